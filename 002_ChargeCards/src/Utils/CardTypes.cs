/*
 * Holds a card type name paired with a validation string.
 */
namespace ChargeCards.Utils
{
	public class CardTypes
	{
		public string CardType { get; set; }
		public string Validation { get; set; }
	}
}
