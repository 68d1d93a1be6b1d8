namespace ChargeCards.Utils
{
	public class SwipedCardData
	{
		private int expiryYear;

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
				// Values below 1000 are taken as two-digit years and moved into the 2000s, so 27
				// becomes 2027; 2027 is kept as is.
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
