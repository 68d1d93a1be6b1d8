/*
 * Wraps mapping web services behind static calls. Each call builds a request URL from a format
 * template, fetches it (synchronously, or asynchronously for place details) and turns the JSON
 * into result objects with Json.NET. Distance lookups and reverse geocoding query Google first.
 * When its status is over_query_limit, they switch to Bing or, for batched distances, to a
 * straight-line estimate at an assumed speed. Bing replies are reshaped into the Google result
 * types, so callers see one form. Most failures are caught and leave an empty or partly filled
 * result instead of an exception. The only shared state is the public static templates, the
 * conversion factors and Bing_Key, which the Bing calls read each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace LanvoDex.GPS
{
    public class MapHelper
    {
        /// <summary>
        /// Conversion factors shared by the distance methods. Distance multiplies its miles by the
        /// first two, and the driving methods turn meters or kilometers into miles with the other
        /// two.
        /// </summary>
        public static double MilesToKilometers = 1.609344;
        public static double MilesToNautical = 0.868976242;
        public static decimal MetersToMiles = 0.000621371m;
        public static double KilometersToMiles = 0.621371;
        /// <summary>
        /// Request templates filled by string.Format; the numbered placeholders take coordinates,
        /// addresses, a reference, a timestamp or a key, in the order each method passes them.
        /// </summary>
        public static string URL_REVERSE_GEOCODE = "https://maps.googleapis.com/maps/api/geocode/json?latlng={0},{1}&sensor=true";
        public static string URL_REVERSE_GEOCODE_BING = "https://dev.virtualearth.net/REST/v1/Locations/{0},{1}?o=json&key={2}";
        public static string URL_DRIVING_DISTANCE = "https://maps.googleapis.com/maps/api/distancematrix/json?origins={0}&destinations={1}&sensor=true";
        public static string URL_PLACE_AUTOCOMPLETE = "https://maps.googleapis.com/maps/api/place/autocomplete/json?input={0}&location={1},{2}&radius={3}&sensor=true&key={4}";
        public static string URL_PLACE_DETAIL = "https://maps.googleapis.com/maps/api/place/details/json?reference={0}&sensor=true&key={1}";
        public static string URL_DRIVING_DISTANCE_BING = "https://dev.virtualearth.net/REST/V1/Routes/Driving?o=json&wp.0={0}&wp.1={1}&key={2}";
        public static string URL_TIME_ZONE = "https://maps.googleapis.com/maps/api/timezone/json?location={0},{1}&timestamp={2}&key={3}";
        public static string URL_DRIVING_DIRECTIONS = "https://maps.googleapis.com/maps/api/directions/json?origin={0}&destination={1}&sensor=true&units=metric&mode=driving";

        public static string Bing_Key = "";

        /// <summary>
        /// Selects the unit Distance returns. Miles is the base unit, and the other two are
        /// converted from it.
        /// </summary>
        public enum UnitsOfLength { Miles, Kilometer, NauticalMiles }

        #region distance l

        /// <summary>
        /// Computes great-circle distance by the spherical law of cosines. The cosine of the
        /// central angle comes from both latitudes and the longitude difference, and Acos gives the
        /// angle. That angle is turned into degrees, then into miles at 60 nautical miles per
        /// degree times 1.1515 statute miles each. Example: two equator points one degree apart
        /// give 1 degree, so 60 * 1.1515 = 69.09 miles, which is 111.19 km or 60.04 nautical miles.
        /// </summary>
        public static double Distance(Coordinate coordinate1, Coordinate coordinate2, UnitsOfLength unitsOfLength)
        {
            // convert degree to radian
            double theta = coordinate1.LongitudeAsDouble - coordinate2.LongitudeAsDouble;
            double distance = Math.Sin(coordinate1.LatitudeAsDouble.ToRadian()) *

                            Math.Sin(coordinate2.LatitudeAsDouble.ToRadian()) +

                            Math.Cos(coordinate1.LatitudeAsDouble.ToRadian()) *

                            Math.Cos(coordinate2.LatitudeAsDouble.ToRadian()) *

                            Math.Cos(theta.ToRadian());

            // The arc angle comes back in radians and is turned into degrees below. Rounding can
            // put the cosine of two equal points a hair above 1, where Acos gives NaN.
            distance = Math.Acos(Math.Min(distance, 1));

            // convert radian to degree
            distance = distance.ToDegree();

            // Degrees of arc become statute miles here. Each later branch scales this miles value,
            // so Miles needs no branch of its own.
            distance = distance * 60 * 1.1515;

            // distance == miles by default

            // convert miles to kilometers

            if (unitsOfLength == MapHelper.UnitsOfLength.Kilometer)

                distance = distance * MapHelper.MilesToKilometers;

            // The two checks are separate ifs, but an enum value can match only one of them, so at
            // most one factor is applied.
            if (unitsOfLength == MapHelper.UnitsOfLength.NauticalMiles)

                distance = distance * MapHelper.MilesToNautical;

            return distance;
        }

        #endregion distance d

        #region distance td

        /// <summary>
        /// Looks up one origin and one destination with the distance matrix service. Travel time
        /// arrives in seconds and is divided by 60 to give minutes. Distance arrives in meters and
        /// is scaled to miles, so 16093 m becomes about 10 miles. An over_query_limit status hands
        /// the whole request to DrivingDistanceBing. Any exception, including one thrown by the
        /// Bing call, is swallowed, and the result keeps whatever fields were set before it.
        /// </summary>
        public static DrivingDistance DrivingDistance(Coordinate pStart, Coordinate pEnd)
        {
            string Origin = string.Format("{0}, {1}", pStart.Latitude, pStart.Longitude);
            string Destination = string.Format("{0},{1}", pEnd.Latitude, pEnd.Longitude);

            string requestUri = string.Format(URL_DRIVING_DISTANCE, Origin, Destination);

            DrivingDistance vResult = new DrivingDistance();

            try
            {
                string vResponse = "";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(requestUri));
                using (var response = request.GetResponse() as HttpWebResponse)
                {

                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    vResponse = reader.ReadToEnd();
                }

                DistanceMatrix vResponse1 = JsonConvert.DeserializeObject<DistanceMatrix>(vResponse);

                if (vResponse1.status.Equals("over_query_limit", StringComparison.OrdinalIgnoreCase))
                {
                    vResult = DrivingDistanceBing(pStart, pEnd);
                }
                else
                {
                    // Keeps only the text before the first comma of the origin address, so '12 Oak
                    // St, Town, ST' gives '12 Oak St'. The drop-off address stays whole.
                    vResult.PickUpAddress = vResponse1.origin_addresses[0].Split(',')[0];
                    // When no destination comes back, only the pick-up address is set, and
                    // distance and time stay 0.
                    if (vResponse1.destination_addresses.Count > 0)
                    {
                        vResult.DropOffAddress = vResponse1.destination_addresses[0];
                        vResult.TravelTime = Convert.ToDecimal(vResponse1.Rows[0].elements[0].duration.value / 60);
                        vResult.Distance = Convert.ToDecimal(vResponse1.Rows[0].elements[0].distance.value) * MetersToMiles;
                    }
                }
            }
            catch (Exception)
            {

            }
            return vResult;
        }

        /// <summary>
        /// Performs the same lookup against the Bing routes service and serves as the quota
        /// fallback. The request and the read sit outside the try, so network errors reach the
        /// caller. Only parsing and summing failures are caught and logged, which leaves zeros. The
        /// result carries no addresses.
        /// </summary>
        public static DrivingDistance DrivingDistanceBing(Coordinate pStart, Coordinate pEnd)
        {
            string Origin = string.Format("{0}, {1}", pStart.Latitude, pStart.Longitude);
            string Destination = string.Format("{0}, {1}", pEnd.Latitude, pEnd.Longitude);

            string requestUri = string.Format(URL_DRIVING_DISTANCE_BING, Origin, Destination, Bing_Key);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(requestUri));
            var response = request.GetResponse() as HttpWebResponse;
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string vResponse = reader.ReadToEnd();

            DrivingDistance vResult = new DrivingDistance();
            try
            {
                BingDistanceDetail vResponse1 = JsonConvert.DeserializeObject<BingDistanceDetail>(vResponse);
                // Distance adds every route leg of every resource in every resource set, then
                // converts the total, treated as kilometers, to miles. Legs of 3.2 and 4.8 km give
                // 8.0 * 0.621371 = 4.97 miles.
                vResult.Distance = Convert.ToDecimal(
                    vResponse1.resourceSets.Select(
                        p => p.resources.Sum(
                            q => q.routeLegs.Sum(
                                r => r.TravelDistance)))
                        .ToList().Sum() * KilometersToMiles);
                // Duration is summed the same way and divided by 60 to turn seconds into minutes,
                // so 1500 s gives 25 minutes.
                vResult.TravelTime = Convert.ToDecimal(vResponse1.resourceSets.Select(
                        p => p.resources.Sum(
                            q => q.routeLegs.Sum(
                                r => r.TravelDuration)))
                        .ToList().Sum() / 60);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return vResult;
        }

        #endregion distance td

        #region multiple distance matrix api

        /// <summary>
        /// Batch form: one origin is checked against many destinations in a single request, with
        /// the destinations joined by '|'. Results follow pEndList order. On over_query_limit no
        /// second service is called. Instead, each entry gets a straight-line mileage from Distance
        /// and a time based on an assumed speed, with no addresses. Any exception returns the
        /// entries built so far, which may be an empty list.
        /// </summary>
        public static List<DrivingDistance> DrivingDistance(Coordinate pStart, List<Coordinate> pEndList)
        {
            string Origin = string.Format("{0}, {1}", pStart.Latitude, pStart.Longitude);

            List<string> Destination = pEndList.Select(p => string.Format("{0}, {1}", p.Latitude, p.Longitude)).ToList();
            string Destination1 = string.Join("|", Destination.ToArray());

            string requestUri = string.Format(URL_DRIVING_DISTANCE, Origin, Destination1);

            List<DrivingDistance> vResult = new List<DrivingDistance>();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(requestUri));
                var response = request.GetResponse() as HttpWebResponse;
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string vResponse = reader.ReadToEnd();

                DistanceMatrix vResponse1 = JsonConvert.DeserializeObject<DistanceMatrix>(vResponse);

                if (vResponse1.status.Equals("over_query_limit", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (Coordinate retriever in pEndList)
                    {
                        DrivingDistance vResult1 = new DrivingDistance();
                        vResult1.Distance = Convert.ToDecimal(Distance(pStart, retriever, UnitsOfLength.Miles));
                        // Minutes at an assumed 30 mph, so 15 miles / 30 * 60 = 30 minutes.
                        vResult1.TravelTime = (vResult1.Distance / 30 * 60);
                        vResult.Add(vResult1);
                    }
                    return vResult;
                }
                // Rows[0] is the only row because there is one origin. Element i lines up with
                // pEndList[i] because the destinations were sent in that order.
                for (int i = 0; i < pEndList.Count; i++)
                {

                    DrivingDistance vResult1 = new DrivingDistance();

                    // When there is no origin address, the entry is still added with default
                    // values, so the list length always equals pEndList.Count. A destination the
                    // service found no route to (no duration or distance) gets zeros.
                    if (vResponse1.origin_addresses.Count > 0)
                    {
                        vResult1.PickUpAddress = vResponse1.origin_addresses[0].Split(',')[0];
                        vResult1.DropOffAddress = vResponse1.destination_addresses[i];
                        vResult1.TravelTime = Convert.ToDecimal((vResponse1.Rows[0].elements[i].duration?.value ?? 0) / 60);
                        vResult1.Distance = Convert.ToDecimal(vResponse1.Rows[0].elements[i].distance?.value ?? 0) * MetersToMiles;
                    }

                    vResult.Add(vResult1);
                }
            }
            catch (Exception)
            {

            }

            return vResult;
        }

        #endregion multiple distance matrix api

        #region reverse geocoding api

        /// <summary>
        /// Reverse geocodes a point with the Google geocoding service and switches to
        /// ReverseGeoCodeUsingBing when the status is over_query_limit. If the request or parsing
        /// throws, the empty object created at the start is returned.
        /// </summary>
        public static ReverseGeoCodeDetail ReverseGeoCode(decimal pLat, decimal pLng)
        {
            ReverseGeoCodeDetail vResult = new ReverseGeoCodeDetail();
            try
            {
                Uri address = new Uri(string.Format(URL_REVERSE_GEOCODE, pLat, pLng));

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                var response = request.GetResponse() as HttpWebResponse;
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string vResponse = reader.ReadToEnd();
                vResult = JsonConvert.DeserializeObject<ReverseGeoCodeDetail>(vResponse);

                if (vResult.status.Equals("over_query_limit", StringComparison.OrdinalIgnoreCase))
                {
                    vResult = ReverseGeoCodeUsingBing(pLat, pLng);
                }
            }
            catch (Exception)
            {
            }
            return vResult;
        }

        /// <summary>
        /// Asks Bing for the point's address and rebuilds it as one Google-style result, so callers
        /// can read it through the same component type tags. Only the first resource of the first
        /// resource set is used. When there is none, or an error is caught and logged, the empty
        /// detail is returned, because the result is added to results only as the last step.
        /// </summary>
        public static ReverseGeoCodeDetail ReverseGeoCodeUsingBing(decimal pLat, decimal pLng)
        {
            ReverseGeoCodeDetail vResult = new ReverseGeoCodeDetail();
            try
            {
                Uri address = new Uri(string.Format(URL_REVERSE_GEOCODE_BING, pLat, pLng, Bing_Key));

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                var response = request.GetResponse() as HttpWebResponse;
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string vResponse = reader.ReadToEnd();
                BingReverseGeoCodeDetail vRes = JsonConvert.DeserializeObject<BingReverseGeoCodeDetail>(vResponse);

                if ((vRes != null) && (vRes.resourceSets.Count > 0) && (vRes.resourceSets[0].resources != null) && (vRes.resourceSets[0].resources.Count > 0))
                {
                    ReverseGeoCodeDetail.Result result = new ReverseGeoCodeDetail.Result();

                    // The result is tagged street_address regardless of what the reply contained.
                    result.types.Add("street_address");

                    // The whole address line is stored as the route component. With no
                    // street_number component, a reader that joins number and route gets just this
                    // line.
                    AddressComponents vAdd = new AddressComponents();
                    vAdd.long_name = vRes.resourceSets[0].resources[0].address.addressLine;
                    vAdd.types.Add("route");
                    result.address_components.Add(vAdd);

                    vAdd = new AddressComponents();
                    vAdd.long_name = vRes.resourceSets[0].resources[0].address.locality;
                    vAdd.types.Add("locality");
                    result.address_components.Add(vAdd);

                    vAdd = new AddressComponents();
                    // The state goes into short_name, matching readers that take short_name for
                    // administrative_area_level_1.
                    vAdd.short_name = vRes.resourceSets[0].resources[0].address.adminDistrict;
                    vAdd.types.Add("administrative_area_level_1");
                    result.address_components.Add(vAdd);

                    vAdd = new AddressComponents();
                    vAdd.long_name = vRes.resourceSets[0].resources[0].address.countryRegion;

                    // Only these three country names get a two-letter short_name here. For any
                    // other country, short_name is left unassigned, so a read based on short_name
                    // finds no code.
                    if (vAdd.long_name.Equals("United States", StringComparison.OrdinalIgnoreCase))
                        vAdd.short_name = "US";

                    if (vAdd.long_name.Equals("Canada", StringComparison.OrdinalIgnoreCase))
                        vAdd.short_name = "CA";

                    if (vAdd.long_name.Equals("Mexico", StringComparison.OrdinalIgnoreCase))
                        vAdd.short_name = "MX";

                    vAdd.types.Add("country");
                    result.address_components.Add(vAdd);

                    vAdd = new AddressComponents();
                    vAdd.long_name = vRes.resourceSets[0].resources[0].address.postalCode;
                    vAdd.types.Add("postal_code");
                    result.address_components.Add(vAdd);

                    vResult.results.Add(result);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Reverse GeoCode Bing: " + ex.Message);
            }
            return vResult;
        }

        #endregion reverse geocoding api

        #region PlaceDetail

        /// <summary>
        /// Fetches place details by reference without blocking and deserializes the reply into
        /// GooglePlaceDetail. Failures are swallowed and return a GooglePlaceDetail with no result,
        /// whose address properties then all yield empty strings.
        /// </summary>
        public static async Task<GooglePlaceDetail> PlaceDetail(string pReferenceNo, string pKey)
        {
            GooglePlaceDetail vResult = new GooglePlaceDetail();

            try
            {
                Uri address = new Uri(string.Format(URL_PLACE_DETAIL, pReferenceNo, pKey));

                WebClient webClient = new WebClient();

                string data = await webClient.DownloadStringTaskAsync(address);

                vResult = JsonConvert.DeserializeObject<GooglePlaceDetail>(data);
            }
            catch (Exception)
            {
            }
            return vResult;
        }

        #endregion PlaceDetail

        #region timezone

        /// <summary>
        /// Looks up the time zone for a point at the current moment. DateTime.Now goes through
        /// DateUtils.ToEpochTime to become the timestamp, which the service uses to decide whether
        /// daylight saving applies. Errors are logged and return an empty TimeZoneResult. The
        /// finally block closes the response on every path that obtained one.
        /// </summary>
        public static TimeZoneResult GetTimeZone(decimal pLat, decimal pLng, string pKey = "")
        {
            TimeZoneResult result = new TimeZoneResult();

            WebResponse response = null;

            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format(URL_TIME_ZONE, pLat, pLng, DateUtils.ToEpochTime(DateTime.Now), pKey));
                httpWebRequest.Method = "GET";

                response = httpWebRequest.GetResponse();

                if (response != null)
                {
                    string responseString = null;

                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            responseString = reader.ReadToEnd();
                        }
                    }

                    result = JsonConvert.DeserializeObject<TimeZoneResult>(responseString);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
            }
            return result;
        }
        #endregion timezone
        /// <summary>
        /// Fetches a metric driving route between two points and returns the parsed reply as it is.
        /// On any caught error, the result is the new empty DrivingDirections.
        /// </summary>
        public static DrivingDirections DrivingDirections(Coordinate pStart, Coordinate pEnd)
        {
            string Origin = string.Format("{0}, {1}", pStart.Latitude, pStart.Longitude);
            string Destination = string.Format("{0},{1}", pEnd.Latitude, pEnd.Longitude);

            string requestUri = string.Format(URL_DRIVING_DIRECTIONS, Origin, Destination);

            DrivingDirections vResult = new DrivingDirections();

            try
            {
                string vResponse = "";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(requestUri));
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    vResponse = reader.ReadToEnd();
                }
                vResult = JsonConvert.DeserializeObject<DrivingDirections>(vResponse);              
            }
            catch (Exception)
            {

            }
            return vResult;
        }
    }
}
