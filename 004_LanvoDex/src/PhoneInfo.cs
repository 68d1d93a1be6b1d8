using System;
using System.Linq;

namespace LanvoDex
{
	/// <summary>
	/// Process-wide static state. Every setter changes what all readers see.
	/// </summary>
	public static class PhoneInfo
	{
		public static string PhoneNo { get; set; }
		public static string SerialNo { get; set; }

		public static bool Test { get; set; }


		static string mPhone;

		/// <summary>
		/// Device phone number, stripped of leading characters that are not digits from 2 to 9.
		/// </summary>
		public static string DevicePhoneNo {
			get {
				return mPhone;
			}
			set {
				mPhone = value;

				if (!mPhone.IsNullOrEmpty ()) {
					// Drops leading characters until the first is a digit from 2 to 9. Whitespace
					// counts as non-numeric. E.g. "+1 (904) 555-1234" becomes "904) 555-1234";
					// characters after the first kept digit are left as they are.
					while (!mPhone.IsNullOrEmpty () && (mPhone.Left (1).IsNumeric () == false || mPhone.Left (1).IsNumeric () && Convert.ToInt32 (mPhone.Left (1)) < 2)) {
						mPhone = mPhone.Substring (1);
					}
				}

			}
		}

		//This is used to template messages in commit ride
		public static string PhoneType { get; set; }

		public static string PushMessageRegistrationID { get; set; }


		public static string EMail { get; set; }

		/// <summary>
		/// Should we ask for promo code
		/// </summary>
		public static bool AskForPromoCode = false;

		/// <summary>
		/// Should we ask if the phone no is correct
		/// </summary>
		public static bool AskIfPhoneNoIsCorrect = false;

		//Phone number to link to passenger
		public static string PassengerCell { get; set; }

		//This contains the driver's ID (Database ID) of the driver matching that PhoneNo
		public static long DriverID = 0l;

		//This contains the affiliate driver's ID (Database ID) of the driver matching that PhoneNo
		public static long AffiliateDriverID = 0l;

		public static int GpsUpdateTime = -1;

		/// <summary>
		/// App Version
		/// </summary>
		public static double AppVersion = 0d;

		static string mCarrier = "";
		public static string CarrierName {
			get {	
				return mCarrier;
			}
			set {
				// Null or whitespace is stored as "", so the getter never returns null.
				if (value.IsNullOrEmpty ()) {
					mCarrier = "";
				} else {
					mCarrier = value;
				}
			}
		}

		#region stat vars
		public static string Manufacturer = "";
		public static string Model = "";
		public static string OSVersion = "";
		#endregion

		public static string GetUniqueSerial ()
		{
			// String concatenation turns a null part into an empty one.
			return SerialNo + DevicePhoneNo;
		}

		public static bool IsApple {
			get {
				return Manufacturer.ToUpper ().Contains ("APPLE");
			}
		}

		public static double SystemVersion {
			get {
				// Keeps the last space-separated token and at most two dot parts, read with
				// invariant culture, e.g. "iOS 12.4.1" gives 12.4 and "9" gives 9. A non-numeric
				// last token throws FormatException.
				string zVersion = OSVersion.Split (' ').Last ();
				var zSubVersions = zVersion.Split ('.').ToList ();
				while (zSubVersions.Count > 2) {
					zSubVersions.RemoveAt (zSubVersions.Count - 1);
				}

				zVersion = string.Join (".", zSubVersions.ToArray ());
				return Convert.ToDouble (zVersion, System.Globalization.CultureInfo.InvariantCulture);
			}
		}
	}
}
