/*
 * Holds the outcome of one card charge: the processor's response codes and authorization details,
 * the card number, and a decimal breakdown of fare, tolls, tip and fees.
 */
using System;

namespace ChargeCards.Utils
{    
    /// <summary>
    /// [Serializable] marks the type for runtime serialization, and each auto-property's backing
    /// field is included.
    /// </summary>
    [Serializable]
    public class ChargeResult
    {
        public string ErrorMsg { get; set; }
        public string AVSResultCode { get; set; }
        public string CVVResultCode { get; set; }
        public string AuthCode { get; set; }
        public string VoucherNo { get; set; }
        public bool IsTestCard { get; set; }
        public decimal TPFee { get; set; }
        /// <summary>
        /// The authorization and charge dates are kept as plain strings, so their format is
        /// whatever the code that fills them writes.
        /// </summary>
        public string AuthDate { get; set; }
        public string ChargeDate { get; set; }
        public bool Saved { get; set; }
        public string CardNo {get; set;}
        public decimal Fare { get; set; }
        public decimal Tolls { get; set; }
        public decimal Tip { get; set; }
        public decimal DriverFee { get; set; }
        public decimal DispatchFee { get; set; }
        public decimal DriverTotal { get; set; }
        public decimal BookingFee { get; set; }
        public decimal AirportFee { get; set; }
        public decimal DropFee { get; set; }
        public decimal MiscFee { get; set; }
    }
}
