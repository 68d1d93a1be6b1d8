using System;
using Newtonsoft.Json;

namespace RideService
{
	public class RideImage
	{
		public string Picture { get; set; }
		public string PictureURL { get; set; }
		/// <summary>
		/// Holds text rather than a DateTime, so its format depends on the culture in effect when
		/// SetPic ran.
		/// </summary>
		public string PictureModifiedDate { get; set; }

		public static RideImage SetPic(string pPic, string pURL, DateTime? pModifiedDate)
		{
			// A null pModifiedDate gives an empty string, because a Nullable without a value
			// returns that from ToString; otherwise the current culture's default date format
			// applies.
			return new RideImage { Picture = pPic, PictureURL = pURL, PictureModifiedDate = pModifiedDate.ToString() };
		}
	}

	public class RidePhone
	{
		public Int64 CustomerPhoneID { get; set; }
		public string PhoneNumber { get; set; }
		public string PhoneType { get; set; }
		public string PushToken { get; set; }
		public string CertLocation { get; set; }
		public Int64 CustomerDeviceID { get; set; }
	}
}
