/*
 * Two steps: AppStartUp is 0 and the default, MainDriver is 1.
 */
namespace ChargeCards.Enums
{
    public enum RideStep
    {
        AppStartUp = 0,
        MainDriver,
    }
}
