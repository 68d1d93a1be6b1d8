/*
 * Implicit values count from Accept = 0 to RideCompleted = 11, so order fixes each value.
 */
namespace ChargeCards.Ride.Enums
{
    public enum RideDriverStep
    {
        Accept = 0,
        DriverOnRoute,
        DriverAvailable,
        DriverNotAvailable,
        OnLocation,
        Start,
        Reject,
        Cancel,
        EndRide,
        InProgress,
        RideCancelled,
        RideCompleted
    }
}
