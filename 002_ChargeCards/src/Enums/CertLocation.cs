/*
 * Four locations with implicit values 0 to 3, starting at AppStore.
 */
namespace ChargeCards.Enums
{
    public enum CertLocation
    {
        AppStore = 0,
        Enterprise,
        Sandbox,
        Android,
    }
}
