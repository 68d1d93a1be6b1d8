/*
 * Turns raw card-reader track data into card number, holder name and expiry: the constructor picks
 * out the track fields, then SetCard checks them and splits the YYMM expiry, with the ExpiryYear
 * setter widening two-digit years.
 */
namespace ChargeCards.Utils
{
	public class SwipedCardData
	{
		private int expiryYear;

		/// <summary>
		/// Reads the card from the reader's track data: track 1 "%B<PAN>^<NAME>^<YYMM>...?" when it is
		/// there, else track 2 ";<PAN>=<YYMM>...?". Data holding neither throws.
		/// </summary>
		public SwipedCardData(string pTrackData)
		{
			MsrTrack = pTrackData;
			int start = pTrackData.IndexOf("%B");
			string[] fields;
			if (start >= 0)
			{
				int end = pTrackData.IndexOf('?', start);
				// Without a closing '?', track 1 runs to the end of the data.
				Track1 = end < 0 ? pTrackData.Substring(start) : pTrackData.Substring(start, end - start + 1);
				fields = Track1.Substring(2).Split('^');
				// Fewer than three fields means track 1 is skipped and track 2 is tried.
				if (fields.Length >= 3)
				{
					CardHolder = fields[1].Trim();
					SetCard(fields[0], fields[2]);
					return;
				}
			}
			start = pTrackData.IndexOf(';');
			fields = start < 0 ? new string[0] : pTrackData.Substring(start + 1).Split('=');
			if (fields.Length < 2)
				throw new System.FormatException("The card could not be read, please swipe again.");
			SetCard(fields[0], fields[1]);
		}

		private void SetCard(string pCardNo, string pExpiry)
		{
			if (pCardNo.Length == 0 || pExpiry.Length < 4)
				throw new System.FormatException("The card could not be read, please swipe again.");
			CardNo = pCardNo;
			// Example: expiry "2503" gives year 25, stored as 2025, and month 3; non-digit text
			// makes Convert throw FormatException.
			ExpiryYear = System.Convert.ToInt32(pExpiry.Substring(0, 2));
			ExpiryMonth = System.Convert.ToInt32(pExpiry.Substring(2, 2));
		}

		public string MsrTrack {
			get;
			set;
		}

		public string Track1 {
			get;
			set;
		}

		public string CardNo {
			get;
			set;
		}

		public int ExpiryMonth {
			get;
			set;
		}
		
		public int ExpiryYear {
			get {
				return expiryYear;
			}
			set {
				// Years below 1000 are taken as two-digit and moved into the 2000s.
				if (value < 1000)
					value += 2000;
				expiryYear = value;
			}
		}
		
		public string CardHolder {
			get;
			set;
		}
		
		public string ErrorMsg {
			get;
			set;
		}
	}
}
