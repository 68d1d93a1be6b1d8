/*
 * Holds one stop of a ride (address, airport and flight details, coordinates) and builds display
 * text from it. CityState joins the trimmed city and the state with a comma. ToString puts the
 * trimmed street first and CityState on the next line, and ToStringWithPlaceName puts a place name
 * above the street or, when there is no street, above CityState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RideService
{
    public class RideAddress
    {
        public short RoutingOrder { get; set; }
        public string Type { get; set; }
        public string RoutingType { get; set; }
        public string PlaceName { get; set; }
        public string Street { get; set; }
        public string Suite { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Zip { get; set; }
        public string Airport { get; set; }
        public string Airline { get; set; }
        public string FlightNo { get; set; }
        public string Terminal { get; set; }
        public string FlightTime { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }


        public string StreetNameOnly
        {
            get
            {
                // Drops the first space-separated word, so "12 Main St" gives "Main St" and a
                // one-word street gives an empty string.
                List<string> StreetArray = this.Street.Split(' ').ToList();
                StreetArray.RemoveAt(0);

                return string.Join(" ", StreetArray.ToArray());
            }
        }

        public string CityState
        {
            get
            {
                string city = this.City;
                if (city == null)
                {
                    city = "";
                }

                // City " Austin " with State "TX" gives "Austin, TX"; an empty city gives "TX"
                // with no comma.
                StringBuilder CityState = new StringBuilder(city.Trim());

                if (!LanvoDex.StringUtils.IsNullOrEmpty(this.State))
                {
                    if (!LanvoDex.StringUtils.IsNullOrEmpty(CityState.ToString()))
                    {
                        CityState.Append(", ");
                    }

                    CityState.Append(this.State);
                }

                return CityState.ToString();
            }
        }

        public override string ToString()
        {
            string street = this.Street;
            if (street == null)
            {
                street = "";
            }

            StringBuilder strRideAddress = new StringBuilder(street.Trim());

            if (!LanvoDex.StringUtils.IsNullOrEmpty(CityState))
            {
                // Only the last comma-separated part of the street is used below, to check whether
                // the street already ends with the city.
                List<string> TempStreet = strRideAddress.ToString().Split(',').ToList();

                if (!LanvoDex.StringUtils.IsNullOrEmpty(strRideAddress.ToString()))
                {
                    // When the last comma part of the street already equals the city, the
                    // CityState text below omits the city.
                    string displayCityState = CityState;
                    // Case-sensitive match against the text before CityState's first comma; "5 Oak
                    // Rd, Austin" with Austin and TX prints "TX" on the second line.
                    if (TempStreet.Last().Trim().Equals(CityState.Split(',')[0]))
                    {
                        displayCityState = LanvoDex.StringUtils.IsNullOrEmpty(this.State) ? "" : this.State;
                    }

                    // With a street present the result ends with a line break after the city and
                    // state line.
                    strRideAddress.AppendLine();
                    strRideAddress.AppendLine(displayCityState);
                }
                else
                {
                    // No street, so CityState alone is returned with no trailing line break.
                    strRideAddress.Append(CityState);
                }
            }

            return strRideAddress.ToString();
        }

        public string ToStringWithPlaceName()
        {
            StringBuilder sbInfo = new StringBuilder();

            // Without a place name the plain ToString layout is used instead.
            if (LanvoDex.StringUtils.IsNullOrEmpty(this.PlaceName))
            {
                return this.ToString();
            }

            sbInfo.AppendLine(this.PlaceName);

            // The street is written untrimmed here, and the city and state are added only when the
            // street is empty.
            if (!LanvoDex.StringUtils.IsNullOrEmpty(this.Street))
            {
                sbInfo.AppendLine(this.Street);
            }
            else if (!LanvoDex.StringUtils.IsNullOrEmpty(this.CityState))
            {
                sbInfo.AppendLine(this.CityState);
            }

            return sbInfo.ToString();
        }
    }
}
