/*
 * Mirrors the place details JSON reply so Json.NET can fill it by matching the lowercase property
 * names, and adds read-only address properties computed from it. Each address property searches
 * result.address_components for the first entry whose types list holds a given tag and reads that
 * entry's long or short name. It returns an empty string when the result, the component list or a
 * match is missing. ZipCode can also fall back to scanning the vicinity text.
 * MapHelper.PlaceDetail produces these objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LanvoDex.GPS
{
    [Obfuscation(Exclude=true,ApplyToMembers=true)]
    public class GooglePlaceDetail
    {
        /// <summary>
        /// One place as the service describes it; the nested Reviews and aspects hold per-review
        /// text and per-aspect ratings.
        /// </summary>
        public class Result
        {
           

            public List<AddressComponents> address_components { get; set; }
            public Geometry geometry { get; set; }
            public string formatted_address { get; set; }
            public string formatted_phone_number { get; set; }
            public string icon { get; set; }
            public string id { get; set; }
            public string international_phone_number { get; set; }
            public string name { get; set; }
            public decimal rating { get; set; }
            public string reference { get; set; }
            public List<string> types { get; set; }
            public string url { get; set; }
            public int utc_offset { get; set; }
            public string vicinity { get; set; }
            public string website { get; set; }

            public List<Reviews> reviews { get; set; }

            
            public class Reviews
            {
                public List<aspects> aspects { get; set; }
                public string author_name { get; set; }
                public string text { get; set; }
                public long time { get; set; }
            }

            public class aspects
            {
                public int rating { get; set; }
                public string type { get; set; }
            }
            
        }

        public Result result { get; set; }
        public string status { get; set; }


        /// <summary>
        /// Joins the street number and the route with a space, each taken from the first matching
        /// long_name. When one part is missing, Trim leaves only the other, so a route of 'Oak St'
        /// with no number gives 'Oak St'.
        /// </summary>
        public string Street
        {
            get
            {
                string No = "";
                if (result != null && (result.address_components != null))
                {
                    No = result.address_components.Where(p => p.types.Contains("street_number")).Select(p => p.long_name).FirstOrDefault();
                    No = No + " " + result.address_components.Where(p => p.types.Contains("route")).Select(p => p.long_name).FirstOrDefault();
                }
                return No.Trim();
            }
        }

        public string City
        {
            get
            {
                string City = "";

                if (result != null && (result.address_components != null))
                {
                    City = result.address_components.Where(p => p.types.Contains("locality")).Select(p => p.long_name).FirstOrDefault();
                }
                return (City ?? "").Trim();
            }
        }

        public string State
        {
            get
            {
                string State = "";

                if (result != null && (result.address_components != null))
                {
                    // State takes short_name, the abbreviated form, while City above takes
                    // long_name.
                    State = result.address_components.Where(p => p.types.Contains("administrative_area_level_1")).Select(p => p.short_name).FirstOrDefault();
                }
                return (State ?? "").Trim();
            }
        }

       
        public string Country
        {
            get
            {
                string Country = "";

                if (result != null && (result.address_components != null))
                {
                    // Country also takes short_name, such as the 'US' that ReverseGeoCodeUsingBing
                    // sets for results it maps.
                    Country = result.address_components.Where(p => p.types.Contains("country")).Select(p => p.short_name).FirstOrDefault();
                }
                return (Country ?? "").Trim();
            }
        }

        /// <summary>
        /// Prefers the first postal_code component. Vicinity is scanned only when that gives
        /// nothing or an empty value.
        /// </summary>
        public string ZipCode
        {
            get
            {
                string Zipcode = "";

                if (result != null && (result.address_components != null))
                {
                    var vPostalCode = result.address_components.Where(p => p.types.Contains("postal_code")).Select(p => p.long_name).ToList();
                    if (vPostalCode != null && vPostalCode.Count > 0)
                    {
                        Zipcode = vPostalCode[0];
                    }

                    if (StringUtils.IsNullOrEmpty(Zipcode) &&
                        !StringUtils.IsNullOrEmpty(result.vicinity))
                    {

                        // Words are tried from last to first and the first qualifying one wins, so
                        // in '10 Elm St Dayton 45402', '45402' is checked first. A word qualifies
                        // if it has five characters and passes StringUtils.IsNumeric, or if it has
                        // ten characters with '-' at index 5 and a numeric part before the dash,
                        // as in '45402-1234'. A word with a trailing comma, such as '45402,', has
                        // the wrong length and is skipped.
                        var vicinityParts = result.vicinity.Split(' ').Reverse().ToList<string>();
                        foreach (string part in vicinityParts)
                        {

                            if ((part.Length == 5 && StringUtils.IsNumeric(part))
                                || (part.Length == 10 && part.Substring(5, 1) == "-" && StringUtils.IsNumeric(part.Split('-')[0])))
                            {
                                Zipcode = part;
                                break;
                            }

                        }
                    }

                }
                return (Zipcode ?? "").Trim();
            }
        }
    }
}
