/*
 * Reverse-geocodes a coordinate pair through the GeoNames findNearestAddress web service and turns
 * the reply into address objects. ReverseGeoCodeRequest sends one blocking HTTP GET and reads the
 * body as UTF-8 XML. XmlSerializer then maps the body into ReverseAddress, whose status and
 * repeated address elements become GeoStatus and GeoCodeAddress. GeoCodeAddress builds display
 * strings from its parts through FormattedAddress, Address and ExactAddress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Net;
using System.IO;
using System.Xml;
using LanvoDex;
using LanvoDex.GPS;


namespace LanvoDex.GPS
{
  public class GeoNames
  {
    public static ReverseAddress ReverseGeoCodeRequest(string pLatitude, string pLongitude)
    {
      // Uses a default timeout of 3000 milliseconds.
      return ReverseGeoCodeRequest(pLatitude, pLongitude, 3000);
    }

    public static ReverseAddress ReverseGeoCodeRequest(string pLatitude, string pLongitude, int pTimeOut)
    {
      // The coordinate strings go into the query exactly as passed, so the caller supplies their
      // text form, such as "51.5".
      string requestString = "http://ws.geonames.org/findNearestAddress?lat=" + pLatitude + "&lng=" + pLongitude;

      try
      {
        // set up the request object
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestString);
        // In milliseconds; a reply slower than this makes GetResponse throw a WebException.
        request.Timeout = pTimeOut;
        string resultXML;
        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        using (StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
        {
          // read the response to end
          resultXML = reader.ReadToEnd();
        }

        // deserialise
        XmlSerializer serializer = new XmlSerializer(typeof(ReverseAddress));
        // The root element must be geonames, as set by XmlRoot on ReverseAddress; any other root
        // makes Deserialize throw InvalidOperationException.
        using (XmlReader xmlReader = XmlReader.Create(new StringReader(resultXML)))
        {
          ReverseAddress ls = serializer.Deserialize(xmlReader) as ReverseAddress;
          return ls;
        }
      }
      catch (Exception ex)
      {
        // Network, timeout and parse errors all reach the caller; nothing is returned on failure.
        throw ex;
      }
    }
  }

  [Serializable()]
  [XmlRootAttribute("geonames")]
  public class ReverseAddress
  {
    public GeoStatus status { get; set; }
    private List<GeoCodeAddress> addressList;
    /// <summary>
    /// With XmlElement and no wrapper element, each repeated address element under the root becomes
    /// one list entry.
    /// </summary>
    [XmlElement("address")]
    public List<GeoCodeAddress> address
    {
      get { return addressList; }
      set { addressList = value; }
    }
  }

  public class GeoStatus
  {
    public int value { get; set; }
    public string message { get; set; }
  }

  /// <summary>
  /// characterisation of geonames address results
  /// </summary>
  public class GeoCodeAddress
  {
    /// <summary>
    /// Backing fields for properties whose lowercase names XmlSerializer uses as element names by
    /// default, so renaming a property changes which element fills it.
    /// </summary>
    private string mStreet;
    private string mStreetNumber;
    private decimal mLatitude;
    private decimal mLongitude;
    private decimal mDistance;
    private string mPostalCode;
    private string mPlaceName;
    private string mAdminCode2;
    private string mAdminName2;
    private string mAdminCode1;
    private string mAdminName1;
    private string mCountryCode;

    public string FormattedAddress
    {
      get
      {
        StringBuilder formattedAddress = new StringBuilder();
        string line1 = string.Format("{0} {1}", streetNumber, street);

        if (!StringUtils.IsNullOrEmpty(line1))
        {
          if (!StringUtils.IsNullOrEmpty(formattedAddress.ToString()))
            formattedAddress.Append(" - ");

          formattedAddress.Append(line1);
        }
        else if (!StringUtils.IsNullOrEmpty(placename))
          formattedAddress.Append(placename);

        // A distance above 1 is shown in miles and anything up to 1 in feet, each rounded by
        // Convert.ToInt64. For example, 2.5 × 0.62 = 1.55 shows as "within 2 miles", and 0.5 gives
        // 1636.8, shown as "within 1637 feet". A zero distance adds nothing.
        if (distance != 0)
        {
          if (distance > 1)
          {
            long dist = Convert.ToInt64(distance * Convert.ToDecimal(0.62));
            formattedAddress.Append(string.Format(" within {0} miles", dist));
          }
          else
          {
            long dist = Convert.ToInt64(distance * Convert.ToDecimal(3273.6));
            formattedAddress.Append(string.Format(" within {0} feet", dist));
          }
        }

        return formattedAddress.ToString();
      }

    }

    /// <summary>
    /// see ExactAddress for a more detailed address describing extended areas and postcodes
    /// </summary>
    public string Address
    {
      get
      {
        // Concatenates without checks: null parts become empty, so an entry with neither part
        // gives a single space.
        return mStreetNumber + " " + mStreet;
      }
    }


    /// <summary>
    /// Provides a formatted display based on components 
    /// </summary>
    public string ExactAddress
    {
      get
      {
        string address = "";

        string line1 = streetNumber + " " + street;
        // Trimmed first, so a missing number and street fall back to placename.
        if (!string.IsNullOrEmpty(line1.Trim()))
        {
          if (!string.IsNullOrEmpty(address))
            address += " - ";
          address += line1;
        }
        else if (!string.IsNullOrEmpty(placename))
          address += placename;

        if (!string.IsNullOrEmpty(address))
          address += ", ";

        // Appended even when the address is still empty, so a result with no street or place still
        // shows adminName2 and adminCode1.
        address += adminName2 + " " + adminCode1;

        // Postal codes of four characters or fewer are left out. Number "12", street "High St",
        // adminName2 "Northshire", adminCode1 "NS" and postalcode "12345" give "12 High St,
        // Northshire NS 12345".
        if (!string.IsNullOrEmpty(postalcode) && postalcode.Length > 4)
          address += " " + postalcode;

        return address;
      }
    }
    /// <summary>
    /// Street name or location
    /// </summary>
    public string street
    {
      get { return mStreet; }
      set { mStreet = value; }
    }
    /// <summary>
    /// the street number or building number of the location
    /// </summary>
    public string streetNumber
    {
      get { return mStreetNumber; }
      set { mStreetNumber = value; }
    }
    /// <summary>
    /// latitude
    /// </summary>
    public decimal lat
    {
      get { return mLatitude; }
      set { mLatitude = value; }
    }
    /// <summary>
    /// longitude
    /// </summary>
    public decimal lng
    {
      get { return mLongitude; }
      set { mLongitude = value; }
    }
    /// <summary>
    /// Read by FormattedAddress, where zero means no distance suffix.
    /// </summary>
    public decimal distance
    {
      get { return mDistance; }
      set { mDistance = value; }
    }
    /// <summary>
    /// the postal code of the location
    /// </summary>
    public string postalcode
    {
      get { return mPostalCode; }
      set { mPostalCode = value; }
    }
    /// <summary>
    /// the place name of the location
    /// </summary>
    public string placename
    {
      get { return mPlaceName; }
      set { mPlaceName = value; }
    }
    /// <summary>
    /// code for the admin level
    /// </summary>
    public string adminCode2
    {
      get { return mAdminCode2; }
      set { mAdminCode2 = value; }
    }
    /// <summary>
    /// the name of the administrative level
    /// </summary>
    public string adminName2
    {
      get { return mAdminName2; }
      set { mAdminName2 = value; }
    }
    /// <summary>
    /// code for administration level
    /// </summary>
    public string adminCode1
    {
      get { return mAdminCode1; }
      set { mAdminCode1 = value; }
    }
    /// <summary>
    /// name of the administration level
    /// </summary>
    public string adminName1
    {
      get { return mAdminName1; }
      set { mAdminName1 = value; }
    }
    /// <summary>
    /// the country code of the location
    /// </summary>
    public string countryCode
    {
      get { return mCountryCode; }
      set { mCountryCode = value; }
    }
  }
}
