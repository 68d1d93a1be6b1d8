/*
 * Keypad kinds numbered 0 to 6, with None as 0 and default.
 */
namespace ChargeCards.Enums
{
    public enum KeyPadType
    {
        None = 0,
        Currency,
        Number,
        PhoneNo,
        Text,
        Email,
        ProperCase

    }
}
