/*
 * Data classes shaped like a JSON directions response, for deserialization. DrivingDirections
 * holds routes, each Route holds legs, and each Leg holds distance, duration, addresses, endpoints
 * and a list of Steps. Property names use lowercase and snake_case to match the JSON keys, so
 * Newtonsoft.Json binds them by name without attributes. The numbered types such as Distance2 have
 * the same shape as their unnumbered pairs and are used only inside Step.
 */
using System.Collections.Generic;
using Android.Locations;
using Android.OS;
using Android.Content;
using Newtonsoft.Json;

namespace LanvoDex.GPS
{
    public class DrivingDirections
    {
        public List<Route> routes { get; set; }
        public string status { get; set; }
    }
    public class Route
    {
        public List<Leg> legs { get; set; }
    }
    public class Distance
    {
        public string text { get; set; }
        public int value { get; set; }
    }
    public class Duration
    {
        public string text { get; set; }
        public int value { get; set; }
    }
    public class EndLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
    public class StartLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
    public class Distance2
    {
        public string text { get; set; }
        public int value { get; set; }
    }
    public class Duration2
    {
        public string text { get; set; }
        public int value { get; set; }
    }
    public class EndLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
    public class Polyline
    {
        /// <summary>
        /// Holds the encoded points string as received; nothing here decodes it.
        /// </summary>
        public string points { get; set; }
    }
    public class StartLocation2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
    public class Step
    {
        public Distance2 distance { get; set; }
        public Duration2 duration { get; set; }
        public EndLocation2 end_location { get; set; }
        public string html_instructions { get; set; }
        public Polyline polyline { get; set; }
        public StartLocation2 start_location { get; set; }
        public string travel_mode { get; set; }
        public string maneuver { get; set; }
    }
    public class Leg
    {
        public Distance distance { get; set; }
        public Duration duration { get; set; }
        public string end_address { get; set; }
        public EndLocation end_location { get; set; }
        public string start_address { get; set; }
        public StartLocation start_location { get; set; }
        public List<Step> steps { get; set; }
        /// <summary>
        /// Typed as object, so each entry keeps whatever untyped token form the JSON library
        /// produces.
        /// </summary>
        public List<object> via_waypoint { get; set; }
    }
}
