/*
 * Data holders for parts of a geocoding result. Location, with decimal lat and lng, serves as the
 * point type for Geometry, for the corners of ViewPort and Bounds, and for BingRouteLeg's start
 * and end.
 */
using System.Collections.Generic;

namespace LanvoDex.GPS
{
  public class AddressComponents
  {
    public string long_name { get; set; }
    public string short_name { get; set; }
    public List<string> types = new List<string>();
  }

  public class Geometry
  {
    public Location location { get; set; }
    public ViewPort viewport { get; set; }
    public Bounds bounds { get; set; }
    public string location_type { get; set; }
  }

  public class Location
  {
    public decimal lat { get; set; }
    public decimal lng { get; set; }
  }

  public class ViewPort
  {
    public Location northeast;
    public Location southwest;
  }

  public class Bounds
  {
    public Location northeast;
    public Location southwest;
  }
}
