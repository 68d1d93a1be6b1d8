/*
 * Fetches a country's state list from a web service and caches it in static fields, then turns the
 * USA list into dropdown items. GetStateNamesForSpinner calls GetStatesForCountry and then reads
 * the shared ErrorMsg to tell success from failure. A failed request leaves StateList null, so the
 * next call tries again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using LanvoDex;
using LanvoDex.Controls;

namespace ChargeCards.Utils
{
	[Serializable]
	public class StatesResult
	{
		public static StatesResult StateList;
		public static string ErrorMsg;
		public List<State> StateNames { get; set; }

		public static StatesResult GetStatesForCountry(string pCountry)
		{
			// Once any list has loaded, later calls return it whatever pCountry is.
			if (StateList == null)
			{
				ErrorMsg = null;
				var restClient = AppInfo.GetWebService();
				var request = new RestRequest("api/account/getstates/{country}", (Method)Enum.Parse(typeof(Method), "GET"));
				request.AddParameter("country", pCountry);
				IRestResponse response = restClient.Execute(request);
				try
				{
					if (StringUtils.IsNullOrEmpty(response.ErrorMessage))
					{
						// Deserialization errors land in the catch below, leaving StateList null.
						StateList = JsonConvert.DeserializeObject<StatesResult>(response.Content);
					}
					else
					{
						ErrorMsg = response.ErrorMessage;
					}
				}
				catch (Exception ex)
				{
					ErrorMsg = ex.Message;
				}
			}

			return StateList;
		}

        public static List<DropDownListItem> GetStateNamesForSpinner()
        {
            StatesResult states = GetStatesForCountry("USA");
            if (StringUtils.IsNullOrEmpty(ErrorMsg))
            {
				var selectState = new State { StateCode = "", StateName = "<Select State>" };
				// The cached list is shared across calls, so this check keeps the placeholder from
				// being inserted again on each call.
				if(states.StateNames != null && states.StateNames.FirstOrDefault(p => p.StateName == selectState.StateName) == null){
					states.StateNames.Insert(0, selectState);
				}
				var stateNames = states.StateNames.Select(s => new DropDownListItem() { Key = s.StateCode, Value = s.StateName }).ToList();
                return stateNames;
            }
            else
            {
                throw new Exception(ErrorMsg);
            }
        }
	}

	public class State
	{
		public string StateCode { get; set; }
		public string StateName { get; set; }
	}	
}
