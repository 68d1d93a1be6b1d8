/*
 * Data holder for a distance-matrix reply. Each rows entry holds elements, and each element pairs
 * a distance and a duration, both as display text plus an int value, with its own status beside
 * the top-level one.
 */
using System.Collections.Generic;
using LanvoDex.GPS;
using System.Reflection;

namespace LanvoDex.GPS
{
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  public class DistanceMatrix
  {
    public string status;
    public List<string> destination_addresses;
    public List<string> origin_addresses;
    public List<rows> Rows;

    public class rows
    {
      public List<elements> elements;
    }

    public class elements
    {
      public distance distance;
      public duration duration;
      public string status;
    }

    public class distance
    {
      public string text;
      public int value;
    }

    public class duration
    {
      public string text;
      public int value;
    }

  }
}
