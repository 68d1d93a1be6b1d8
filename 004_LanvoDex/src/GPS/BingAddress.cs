/*
 * Plain data holders, with no behaviour, for a Bing route-distance or reverse-geocode reply. Data
 * nests from the reply envelope through resourceSets and resources, down to routeLegs for
 * distances or to address for reverse geocoding.
 */
using System.Collections.Generic;

namespace LanvoDex.GPS
{
  public class BingDistanceDetail
  {
    public string copyright { get; set; }
    public string brandLogoUri { get; set; }
    public int statusCode { get; set; }
    public string statusDescription { get; set; }
    public string authenticationResultCode { get; set; }
    public string errorDetails { get; set; }
    public string traceId { get; set; }

    /// <summary>
    /// Starts as an empty list, so code reading a newly created object can loop over it without a
    /// null check.
    /// </summary>
    public List<BingResourceSets> resourceSets = new List<BingResourceSets>();
  }

  /// <summary>
  /// Has the same members as BingDistanceDetail; only the type name tells the two replies apart.
  /// </summary>
  public class BingReverseGeoCodeDetail
  {
    public string copyright { get; set; }
    public string brandLogoUri { get; set; }
    public int statusCode { get; set; }
    public string statusDescription { get; set; }
    public string authenticationResultCode { get; set; }
    public string errorDetails { get; set; }
    public string traceId { get; set; }

    public List<BingResourceSets> resourceSets = new List<BingResourceSets>();
  }

  public class BingResourceSets
  {
    public long estimatedTotal { get; set; }
    public List<BingResource> resources = new List<BingResource>();
  }

  public class BingResource
  {
    public string __type { get; set; }
    public string id { get; set; }
    /// <summary>
    /// Unit names for the bare numbers in routeLegs, whose TravelDistance and TravelDuration carry
    /// no unit themselves.
    /// </summary>
    public string distanceUnit { get; set; }
    public string durationUnit { get; set; }
    public string name { get; set; }

    public BingAddress address { get; set; }

    public List<double> bbox = new List<double>();

    public List<BingRouteLeg> routeLegs = new List<BingRouteLeg>();
  }

  public class BingRouteLeg
  {
    public double TravelDistance;
    public double TravelDuration;
    public BingPoint actualStart;
    public BingPoint actualEnd;
    /// <summary>
    /// Location is the decimal lat/lng holder from GoogleAddress.cs, shared with the Google types.
    /// </summary>
    public Location StartLocation;
    public Location EndLocation;
  }

  public class BingShape
  {
    public List<double> BoundingBox = new List<double>();
  }

  /// <summary>
  /// Inherits BoundingBox from BingShape; coordinates holds the point's numbers as a flat list.
  /// </summary>
  public class BingPoint : BingShape
  {
    public string type;
    public string CalculationMethod;
    public string UsageTypes;
    public List<double> coordinates = new List<double>();
  }

  public class BingLocation
  {
    public string Name;
    public BingPoint Point;
    public string EntityType;
    public BingAddress Address;
    public string Confidence;
    public string MatchCodes;
    public List<BingPoint> GeocodePoints = new List<BingPoint>();
  }

  public class BingAddress
  {
    public string addressLine { get; set; }
    public string adminDistrict { get; set; }
    public string adminDistrict2 { get; set; }
    public string countryRegion { get; set; }
    public string formattedAddress { get; set; }
    public string locality { get; set; }
    public string postalCode { get; set; }
  }
}
