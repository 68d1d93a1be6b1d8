/*
 * Printer kinds with explicit values 0 to 6; NoPrinter is 4, not last.
 */
namespace ChargeCards.Enums
{
    public enum HandHeldPrinterTypes
    {
		AMTech = 0,
        Centrodyne = 1,
        BlueBamboo = 2,
        Woosim = 3,
        NoPrinter = 4,
        RenveDex = 5,
        MilaRex = 6
    }
}
