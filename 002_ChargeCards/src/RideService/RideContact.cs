namespace RideService
{
    /// <summary>
    /// The passenger of a reservation, as the ride service describes them to the driver.
    /// </summary>
    public class RideContact
    {
        public string Name { get; set; }
        public int CustomerRides { get; set; }
        public int CustomerRating { get; set; }
        public bool RepeatCustomer { get; set; }
        public string CellPhone { get; set; }
        public bool SelectedDriver { get; set; }
    }
}
