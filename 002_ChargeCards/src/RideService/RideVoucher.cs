namespace RideService
{
    /// <summary>
    /// A voucher attached to a reservation; the app only carries the list.
    /// </summary>
    public class RideVoucher
    {
    }
}
