// The ride screens' resource ids: strings from Resources/values/strings.xml and the two ride layouts.
namespace ChargeCards.Ride
{
	/// <summary>
	/// Each member copies a generated Resource id into a const int, which compiles only while that
	/// id is itself constant and lets these ids serve as switch labels.
	/// </summary>
	public static class R
	{
		public const int Ride_Menu = Resource.Layout.RideMenu;
		/// <summary>
		/// The login dialog uses the PinPrompt layout, so changes to this dialog belong in that
		/// layout.
		/// </summary>
		public const int Ride_Dialog_Login = Resource.Layout.PinPrompt;
		/// <summary>
		/// From here on the values are string resource ids, not text, and must be resolved through
		/// the resources before display.
		/// </summary>
		public const int Menu_Charge_InProgress_Characters = Resource.String.Menu_Charge_InProgress_Characters;
		public const int button_chargeVoucher = Resource.String.button_chargeVoucher;
		public const int button_chargeHistory = Resource.String.button_chargeHistory;
		public const int more_takeTour = Resource.String.more_takeTour;
		public const int more_RideTestBooking = Resource.String.more_RideTestBooking;
		public const int more_ownerCabFormat = Resource.String.more_ownerCabFormat;
		public const int more_fleetVehFormat = Resource.String.more_fleetVehFormat;
		public const int button_more = Resource.String.button_more;
		public const int button_help = Resource.String.button_help;
		public const int more_Logout = Resource.String.more_Logout;
		public const int button_Ok = Resource.String.button_Ok;
		public const int button_Cancel = Resource.String.button_Cancel;
		public const int AvailabilityConfirmation_Title = Resource.String.AvailabilityConfirmation_Title;
		public const int AvailabilityConfirmation_Message = Resource.String.AvailabilityConfirmation_Message;
	}
}
