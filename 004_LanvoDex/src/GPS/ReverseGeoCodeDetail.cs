/*
 * Holds a reverse-geocoding response as a list of results plus a status string, and derives postal
 * address fields from it. Each address property calls GetStreetData to pick one result, then takes
 * the first address component tagged with the wanted type. Any exception inside a getter is
 * swallowed, and a missing result or component yields an empty string, so the properties never
 * return null. ToString joins street, city and state with commas.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Newtonsoft.Json;
using System.Linq;

namespace LanvoDex.GPS
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ReverseGeoCodeDetail
    {
		public ReverseGeoCodeDetail ()
        {
        }

        public List<Result> results = new List<Result> ();
		public class Result{
			public string formatted_address
			{
				get;
				set;
			}
			public List<AddressComponents> address_components = new List<AddressComponents>  ();
			public List<string> types = new List<string> ();
		}


		public string status {
			get;
			set;
		}

		public Result GetStreetData ()
		{
			// Only results whose types include "street_address" qualify, so a response without
			// such a result leaves every address property empty.
			var zStreets = results.Where (p => p.types.Contains("street_address"));

			// Null when nothing matches; each property checks for that before reading components.
			Result zResult = zStreets.FirstOrDefault ();

			return zResult;
		}

		public string Street{
			get{
				string zName = "";
				try {
					Result zData = this.GetStreetData ();
						
					if (zData !=  null && zData.address_components != null) {

						// If the number is absent, zName becomes null, and appending " " plus the
						// route gives " Main St", which the final Trim turns into "Main St"; "12"
						// and "Main St" give "12 Main St".
						zName = zData.address_components
							.Where (p => p.types.Contains("street_number"))
							.Select (p => p.long_name)
							.FirstOrDefault ();

						zName += " " + zData.address_components
							.Where (p => p.types.Contains("route"))
							.Select (p => p.long_name)
							.FirstOrDefault ();
					}
				} catch(Exception e) {
				}
				// Trim also turns a lone " " into "" when both the number and the route are
				// missing.
				return (zName ?? "").Trim ();
			}
		}

		public string City{
			get{
				string zName = "";
				try {
					Result zData = this.GetStreetData ();

                    if (zData != null && zData.address_components != null)
                    {
                        zName = zData.address_components
                            .Where(p => p.types.Contains("locality"))
                            .Select(p => p.long_name)
                            .FirstOrDefault ();
                    }
                
                } catch(Exception e) {
				}
				return (zName ?? "").Trim ();
			}
		}

		public string State{
			get{
				string zName = "";
				try {
					Result zData = this.GetStreetData ();

                    if (zData != null && zData.address_components != null)
                    {
                        zName = zData.address_components
                            .Where(p => p.types.Contains("administrative_area_level_1"))
                            .Select(p => p.short_name)
                            .FirstOrDefault ();
                    }


                } catch(Exception e) {
				}
				return (zName ?? "").Trim ();
			}
		}

		public string Country{
			get{
				string zName = "";
				try {
					Result zData = this.GetStreetData ();

                    if (zData != null && zData.address_components != null)
                    {
                        zName = zData.address_components
                            .Where(p => p.types.Contains("country"))
                            .Select(p => p.short_name)
                               .FirstOrDefault();
                    }


                } catch(Exception e) {
				}
				return (zName ?? "").Trim ();
			}
		}

		public string ZipCode{
			get{
				string zName = "";
				try {
					Result zData = this.GetStreetData ();

                    if (zData != null && zData.address_components != null)
                    {
                        zName = zData.address_components
                            .Where(p => p.types.Contains("postal_code"))
                            .Select(p => p.long_name)
                            .FirstOrDefault();
                    }

                } catch(Exception e) {
				}
				return (zName ?? "").Trim ();
			}
		}
		public override string ToString ()
		{
			// With no street result this returns ", , ".
			return string.Format ("{0}, {1}, {2}", this.Street, this.City, this.State);
		}
    }

}
