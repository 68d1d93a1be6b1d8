namespace RideService
{
    /// <summary>
    /// Paths of the ride service calls under TaxiRideService.svc/json/, and the format of the Key
    /// timestamps the ride requests carry.
    /// </summary>
    public static class Constants
    {
        public const string RIDE_API_BaseUrl = "RideService";
        public const string RIDE_API_SetAvailability = "SetAvailability";
        public const string RIDE_API_ActiveRides = "Rides/";
        public const string RIDE_API_GetActiveRides = "GetActiveRides";
        public const string RIDE_API_Account = "Account/";
        public const string RIDE_API_UploadProfileImage = "UploadProfileImage";
        public const string RIDE_API_Driver = "Driver";
        public const string RIDE_API_Booking = "Booking/";
        public const string RIDE_API_GetPracticeBooking = "GetPracticeBooking";
        public const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
    }
}
