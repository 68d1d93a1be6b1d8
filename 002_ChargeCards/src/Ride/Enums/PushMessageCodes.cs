/*
 * Every code is explicit, mostly spaced by ten, so member order never changes a value.
 */
namespace ChargeCards.Ride.Enums
{
    public enum PushMessageCodes
    {
        NewRide = 10,
        RideAwarded = 20,
        RideEnRoute = 30,
        DriverArrived = 40,
        DriverRideStarted = 50,
        DriverRideEnded = 60,
        DriverRideCancelled = 90,
        PassengerCancelled = 100,
        RideRevoked = 110,
        FutureRide = 200,
        ConfirmingDriver = 210,
        SightingTrip = 220,
        RideCompleted = 1000,
        /// <summary>
        /// Declared last, Unknown still equals 53, between 50 and 60.
        /// </summary>
        Unknown = 53,
    }
}
