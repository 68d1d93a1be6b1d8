/*
 * Three payer choices: Passenger is 0 and the default, Driver 1, Split 2.
 */
namespace ChargeCards.Enums
{
    public enum WhoPaysFee
    {
        Passenger = 0,
        Driver,
        Split
    }
}
