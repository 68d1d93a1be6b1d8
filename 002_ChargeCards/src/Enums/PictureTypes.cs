/*
 * A single picture kind, VoidedCheck, which is 0 and the default.
 */
namespace ChargeCards.Enums
{
    public enum PictureTypes
    {
        VoidedCheck = 0
    }
}
