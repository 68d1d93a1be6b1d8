/*
 * Holds the vehicle data that JsonConvert builds from the GetVehicleInfo reply body.
 * VehicleInfoRequest copies its four vehicle fields into the driver info only when ErrorMsg is
 * null or empty.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.Mobile;
using System.Runtime.CompilerServices;
using RestSharp;
using Android.Locations;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Provider;
using ChargeCards.Enums;
using LanvoDex;




namespace ChargeCards.Utils
{   
    /// <summary>
    /// Vehicle Info Response Object
    /// </summary>
    [Serializable]
    public class VehicleInfoResponse
    {
        public string ErrorMsg { get; set; }
        public string VehicleNo{ get; set; }
        public long VehicleID { get; set; }
        public string VehicleKeyCode { get; set; }
        public string VehicleRFID { get; set; }
    }
}
