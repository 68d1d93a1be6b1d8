using System;

namespace RideService
{
    /// <summary>
    /// Stored payment card with holder, masked and full number, expiry, token and the result of
    /// processing it.
    /// </summary>
    public class RideCard
    {
        /// <summary>
        /// Gets or sets the value of the AccountNo field.
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// Gets or sets the value of the AccountID field.
        /// </summary>
        public Int64 AccountID { get; set; }

        /// <summary>
        /// Gets or sets the value of the CustCardID field.
        /// </summary>
        public Int64 CustCardID { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardHolder field.
        /// </summary>
        public string CardHolder { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardType field.
        /// </summary>
        public string CardType { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardNumber field.
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardNumberDisplay field.
        /// </summary>
        public string CardNumberDisplay { get; set; }

        /// <summary>
        /// Gets or sets the value of the CVV field.
        /// </summary>
        public string CVV { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardExpMonth field.
        /// </summary>
        public string CardExpMonth { get; set; }

        /// <summary>
        /// Expiry year, kept as a string like CardExpMonth.
        /// </summary>
        public string CardExpYear { get; set; }

        /// <summary>
        /// Gets or sets the value of the IsDefault field.
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Flags a card used for testing rather than live charges.
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// Gets or sets the value of the CardToken field.
        /// </summary>
        public string CardToken { get; set; }

        /// <summary>
        /// True when the card was read by swiping instead of typed in.
        /// </summary>
        public bool CardSwiped { get; set; }

        /// <summary>
        /// Reference number and results ID returned for the processed card.
        /// </summary>
        public string ReferenceNo { get; set; }

        public Int64 CardResultsID { get; set; }

        /// <summary>
        /// Error number and message from processing this card.
        /// </summary>
        public int ErrorNo { get; set; }
        public string ErrorMsg { get; set; }
    }
}
