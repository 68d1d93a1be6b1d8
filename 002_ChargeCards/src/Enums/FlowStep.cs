/*
 * Three members numbered implicitly 0 to 2, with MainMenu as default.
 */
namespace ChargeCards.Enums
{
    public enum FlowStep
    {
        MainMenu,
        MoreMenu,
        ProfileComplete
    }
}
