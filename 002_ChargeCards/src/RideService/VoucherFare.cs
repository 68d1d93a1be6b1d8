namespace RideService
{
    /// <summary>
    /// A voucher fare attached to a reservation; the app only carries the list.
    /// </summary>
    public class VoucherFare
    {
    }
}
