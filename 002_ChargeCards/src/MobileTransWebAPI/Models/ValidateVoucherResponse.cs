/*
 * Holds the kiosk service's reply to a voucher check, read from JSON by ValidateVoucherCallback,
 * which uses only ErrorMsg and Valid.
 */
using Android.App;
using Newtonsoft.Json;
using ChargeCards.Utils;
using ChargeCards.Enums;
using LanvoDex;
using RestSharp;

namespace MobileTransWebAPI.Models
{
    public class ValidateVoucherResponse
    {
        public string ErrorMsg { get; set; }
        public string VoucherNo { get; set; }
        public string TransNo { get; set; }
        public bool Valid { get; set; }
    }
}
