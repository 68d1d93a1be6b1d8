/*
 * Holds one job's trip details, with identifiers, dates and addresses kept as strings and charge
 * amounts as decimals, and turns the object into JSON text through Newtonsoft.Json.
 */
using System;
using Newtonsoft.Json;

namespace ChargeCards.Utils
{
    [Serializable]
    public class JobDetail
    {
        public string JobNo { get; set; }           
        public string PickUpDate { get; set; }      
        public string PassengerName { get; set; }   
        public string PickUpAddress { get; set; }   
        public string DropOffAddress { get; set; }  
        public decimal Fare { get; set; }           
        public decimal Coupon { get; set; }         
        public decimal Parking { get; set; }        
        public decimal Tolls { get; set; }          
        public decimal WaitTime { get; set; }       
        public decimal Stops { get; set; }          

        /// <summary>
        /// Serializes each public property under its own name as key; PickUpDate is written as
        /// whatever string was set, not as a parsed date.
        /// </summary>
        public string toJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    };
}
