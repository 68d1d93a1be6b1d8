/*
 * Holds the profile and configuration that a driver device receives, as plain properties plus a
 * string-keyed Settings map. Typed getters read Settings through overloaded GetSetting helpers.
 * These fall back to a default when a key is absent or unparseable, or, for numbers, zero, and
 * they log errors instead of throwing. Several JSON-bearing values (fee bands, card types,
 * blacklisted cards, pricing, license, vehicle types) are parsed on first access and cached in
 * private fields, so their sources must be filled before they are read. GetMelvaVoFee combines the
 * fee bands with three SmartPhoneFee settings to price a fare, and the swipe-type checks rewrite
 * PrinterType from the app's selection before comparing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChargeCards;
using ChargeCards.Utils;
using CabRideEngineEF;
using MobileTransWebAPI.Models;
using LanvoDex;
using Newtonsoft.Json;

namespace MobileTransWebAPI.Controllers
{
	[Serializable()]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class DriverInfo
	{
		/// <summary>
		/// Backing caches for the lazy properties further down. Each is set on the first read of
		/// its property and then reused, so later changes to Settings or to the raw Object
		/// properties are not picked up.
		/// </summary>
		private List<MelvaVoFees> mTPFeesList = null;
		private List<CardTypes> mCardTypeList = null;
		private List<string> mBlackListedCards = null;
		private DriverPricing mPricingInfo = null;
		private HackLicense mHackLicense = null;

		public double AndroidAppVersion { get; set; }
		public double MinAppVersion { get; set; }
		public string AndroidUpdatedTime { get; set; }
		public int AndroidUpdateDelay { get; set; }
		public int UpdateDriverProfileTimer { get; set; }
		public string ErrorMsg { get; set; }
		public bool DeviceFrozen { get; set; }
		public string DriverName { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Cell { get; set; }
		public long DriverID { get; set; }
		public string DriverPin { get; set; }
		public string HackNo { get; set; }
		public long AffiliateDriverID { get; set; }
		public long AffiliateID { get; set; }
		public string CardDataEntryType { get; set; }
		public bool ForceLogin { get; set; }
		public string AffiliateName { get; set; }
		public string ServiceType { get; set; }
		public int VehiclesCount { get; set; }
		public int DriversCount { get; set; }
		public string TaxiMeterUsageType { get; set; }
		public bool Active { get; set; }
		public bool PaidByRedeemer { get; set; }
		public string FraudMessage { get; set; }
		public bool DispatchJobs { get; set; }
		public bool VivoTech { get; set; }
		// statuslist defines what custom statuses are on driver info page
		public string StatusList { get; set; }
		public string TaxiPayPin { get; set; }
		public string TaxiPayCell { get; set; }
		public bool TPFeeOnFareOnly { get; set; }
		public decimal ChargeMaxAmount { get; set; }
		public decimal ChargeMaxSwipeAmount { get; set; }
		public string TPFeeMsg { get; set; }
		public string WeakSignalMessage { get; set; }
		public string PrinterType { get; set; }
		public decimal AutoPreAuthPct { get; set; }
		public decimal ReceiptMaxAmt { get; set; }
		public bool ReceiptDisplayMaxAmt { get; set; }
		public string AdminCode { get; set; }
		public decimal StartingFare { get; set; }
		public int GPSUpdateTime { get; set; }
		public int GPSMaxUpdateTime { get; set; }
		public decimal PassengerVerificationAmt { get; set; }
		public string PassengerVerificationMsg { get; set; }
		public int GPSWarningRepeatTime { get; set; }
		public int GPSWarningTime { get; set; }
		public string GPSWarningMsg { get; set; }
		public decimal MaxTip { get; set; }
		public string ReceiptTitle { get; set; }
		public bool NoPassengerFee { get; set; }
		public bool AutoTipDriverFee { get; set; }
		public decimal AutoTipPercent { get; set; }
		public string WAPUrl { get; set; }
		public bool DisableCharging { get; set; }
		public bool ChargingJob { get; set; }
		public string DriverNo { get; set; }
		public string ReceiptPhoneNo { get; set; }
		public bool InBackSeat { get; set; }
		public bool TrackTripLog { get; set; }
		public bool FareFirst { get; set; }
		/// <summary>
		/// Raw values whose ToString() text is parsed as JSON by MyTPFeesList, MyCardTypeList and
		/// MyBlackListedCards respectively.
		/// </summary>
		public Object TPFeesList { get; set; }
		public Object CardTypeList { get; set; }
		public Object BlackListedCards { get; set; }
		public double DomainNamesLastUpdated { get; set; }
		public double DomainTopLevelLastUpdated { get; set; }
		public decimal SignatureRequiredAmt { get; set; }
		public bool TrackSwipeCounts { get; set; }
		public string VehicleNo { get; set; }
		public long VehicleID { get; set; }
		public string VehicleKeyCode { get; set; }
		public string VehicleRFID { get; set; }
		public bool HasPayCard { get; set; }
		public bool DriverInitiatedPayment { get; set; }
		public bool AskWhoPaysTPFee { get; set; }
		public decimal DisplayDriverFeeMsgAmount { get; set; }
		public string DriverFeeMsg { get; set; }
		public string NewSignUpMsg { get; set; }
		public string NewDriverWelcomeMsg { get; set; }
		public bool AskForCabNo { get; set; }
		public string NewSignUpLiveCall { get; set; }
		public bool IsRedeemer { get; set; }
		public bool CreateMasterVoucher { get; set; }
		public bool DispatchCarmel { get; set; }
        public bool DispatchCCSi { get; set; }
        public bool DispatchWelvifen { get; set; }
		public decimal DriverPaySwipeFee { get; set; }
		public decimal DriverPaySwipeFeePerAmount { get; set; }
		public string FleetName { get; set; }

		public List<string> OnBoardingMessages;
		public List<string> PushMessages;
		public List<string> vehicleNoList;
		public bool OnBoardingRequired { get; set; }

		public bool HasBankInfo { get; set; }
		public bool DispatchAvailable { get; set; }
		public string DispatchAvailableTime { get; set; }
		public bool ChargeKioskSlip { get; set; }
		public bool CanSubmitCheck { get; set; }
		/// <summary>
		/// Source for every GetSetting overload and for the lazy PricingInfo, HackLicense and
		/// VehicleTypes properties; when the map is null each of those getters yields its default.
		/// </summary>
		public Dictionary<string, string> Settings { get; set; }
		public string Email { get; set; }
		public int MaxPassengers { get; set; }
		public string PickUpLocations { get; set; }
		public decimal AuthAmount { get; set; }
		public int StoreForward { get; set; }
		public bool LoginFailed { get; set; }

		/// <summary>
		/// Default 10; it also serves as the fallback for the two battery-level settings that
		/// follow.
		/// </summary>
		public int PauseGPSOnBatteryPct
		{
			get { return GetSetting("PauseGPSOnBatteryPct", 10); }
		}
		public int ChargingGPSBatteryLevelForMaxUpdates
		{
			// Chained default: with neither this key nor PauseGPSOnBatteryPct set, it yields 10. A
			// stored 0 also falls back, because the int GetSetting treats zero as unset.
			get { return GetSetting("ChargingGPSBatteryLevelForMaxUpdates", PauseGPSOnBatteryPct); }
		}
		public int NotChargingGPSBatteryLevelForMaxUpdates
		{
			get { return GetSetting("NotChargingGPSBatteryLevelForMaxUpdates", PauseGPSOnBatteryPct); }
		}
		public int GPSPulse
		{
			get { return GetSetting("GPSPulse", 5); }
		}
		public int GPSPulseBatterySaver
		{
			get { return GetSetting("GPSPulseBatterySaver", 60); }
		}
		public int GPSPulseBackgroundDriverIdle
		{
			get { return GetSetting("GPSPulseBackgroundDriverIdle", 300); }
		}
		public int GPSDriverIdlePulseCount
		{
			get { return GetSetting("GPSDriverIdlePulseCount", 3); }
		}

		public int GPSMinDistance
		{
			get { return GetSetting("GPSMinDistance", 50); }	// meters; 20 meters = 66 feet; 50 meters = 160 feet
		}
		public int GPSMinDistanceInBackground
		{
			get { return GetSetting("GPSMinDistanceInBackground", 800); }	// meters
		}
		public int GPSMinimumAccuracy
		{
			get { return GetSetting("GPSMinimumAccuracy", 200); }	// meters
		}
		public string BingMapsKey
		{
			get { return GetSetting("BingMapsKey", ""); }
		}
		public int MaxLengthInMinutesOnJobAlertExcludePages
		{
			get { return GetSetting("MaxLengthInMinutesOnJobAlertExcludePages", 3); }	// max 3 minutes when dispatcher doesnt call
		}
		public int GPSListenPulseWhenIdleBeforePulseIsSent
		{
			get { return GetSetting("GPSListenPulseWhenIdleBeforePulseIsSent", 10); }	// max 10 pulses before sending
		}
		/// <summary>
		/// An empty or null ServiceType counts as a taxi fleet regardless of DispatchCarmel.
		/// Otherwise the type must equal "Taxi" ignoring case and DispatchCarmel must be false, so
		/// "taxi" with DispatchCarmel set gives false.
		/// </summary>
		public bool IsTaxiFleet()
		{
			if (StringUtils.IsNullOrEmpty(ServiceType))
				return true;

			return ServiceType.Equals("Taxi", StringComparison.CurrentCultureIgnoreCase) && !DispatchCarmel;
		}

		/// <summary>
		/// Runs GetMySelectedSwipeType first, so the result follows the app's swipe type when one
		/// is set. It is true by default when PrinterType was empty. A non-numeric PrinterType
		/// makes Convert.ToInt32 throw to the caller.
		/// </summary>
		public bool IsRenveDex()
		{
			GetMySelectedSwipeType();
            return Convert.ToInt32(PrinterType) == 5;
        }
	
		/// <summary>
		/// This overwrites PrinterType on every call. It starts from "5" when empty, and the swipe
		/// type chosen in the app replaces it when that is set. IsRenveDex and IsMilaRex therefore
		/// reflect the app choice over the server value.
		/// </summary>
		private void GetMySelectedSwipeType()
		{
			if (StringUtils.IsNullOrEmpty(PrinterType))
			{
				PrinterType = 5.ToString();
			}
			var mt = Application.MyApplication.MySwipeType;
			if (!StringUtils.IsNullOrEmpty(mt))
			{
				PrinterType = mt;
			}
		}

		/// <summary>
		/// Uses the same rewrite as IsRenveDex, so the two checks cannot both be true. With an
		/// empty PrinterType and no app choice, this is false because the value becomes 5.
		/// </summary>
		public bool IsMilaRex()
		{
			GetMySelectedSwipeType();
            return Convert.ToInt32(PrinterType ) == 6;
        }

        /// <summary>
        /// Picks one of three pricing modes from settings. When SmartPhoneFeeAmt is 0, it looks the
        /// amount up in the fee bands. When only SmartPhoneFeeAmtPerRate is 0, it charges
        /// SmartPhoneFeeAmt flat. Otherwise it charges SmartPhoneFeeAmt per started block of
        /// SmartPhoneFeeAmtPerRate, optionally capped by SmartPhoneFeeMaxAmt. With no band match
        /// and an empty band list, the result is 0.
        /// </summary>
        public decimal GetMelvaVoFee(decimal pAmount)
        {
			decimal d = 0;
			bool found = false;
			if (SmartPhoneFeeAmt == 0)
			{
				// Bands are inclusive at both ends, and the first match in list order wins, so
				// overlapping bands resolve to the earlier one.
				foreach (MelvaVoFees fee in MyTPFeesList)
				{
					if (fee.StartAmount <= pAmount && fee.EndAmount >= pAmount)
					{
						d = fee.Fee;
						found = true;
						break;
					}
				}
				// A fare above every band falls back to the last entry's fee. A band whose fee is
				// zero keeps its zero fee.
				if (!found && MyTPFeesList.Count > 0)
				{
					d = MyTPFeesList[MyTPFeesList.Count - 1].Fee; // get last item (which will be max amt)
				}
			}
			else if (SmartPhoneFeeAmtPerRate == 0)
			{
				d = SmartPhoneFeeAmt;
			}
			else
			{
				// Rounds the block count up: amount 25 at rate 10 truncates to 2, the remainder 5
				// adds one, so 3 units; with a fee of 0.50 that gives 1.50.
				int units = Convert.ToInt32(decimal.Truncate(pAmount / SmartPhoneFeeAmtPerRate));
				if (pAmount % SmartPhoneFeeAmtPerRate > 0)
				{
					units++;
				}
				d = units * SmartPhoneFeeAmt;
				// A max of 0 means no cap; with a max of 1.00, the 1.50 from the example above
				// becomes 1.00.
				if ((SmartPhoneFeeMaxAmt != 0) && (d > SmartPhoneFeeMaxAmt))
				{
					d = SmartPhoneFeeMaxAmt;
				}
			}
		
			return d;
        }

		public string ProfilePictureURL
		{
			get { return GetSetting("ProfilePictureURL", ""); }
		}
		public string TwilioCapabilityToken
		{
			get { return GetSetting("TwilioCapabilityToken", ""); }
		}
		public bool ReceiptPromo
		{
			get { return GetSetting("ReceiptPromo", false); }
		}
		public bool SignaturePromo
		{
			get { return GetSetting("SignaturePromo", false); }
		}
		public bool DisplayExtraFees
		{
			get { return GetSetting("DisplayExtraFees", false); }
		}
		public decimal SmartPhoneFeeAmt
		{
			get { return GetSetting("SmartPhoneFeeAmt", 0m); }
		}
		public decimal SmartPhoneFeeAmtPerRate
		{
			get { return GetSetting("SmartPhoneFeeAmtPerRate", 0m); }
		}
		public decimal SmartPhoneFeeMaxAmt
		{
			get { return GetSetting("SmartPhoneFeeMaxAmt", 0m); }
		}
        /// <summary>
        /// Parsed once from the "PricingInfo" setting. A missing key, a null Settings map or
        /// malformed JSON leaves an empty DriverPricing in the cache; malformed JSON is also
        /// logged. Later reads never retry once the field is set.
        /// </summary>
        public DriverPricing PricingInfo
        {
            get
            {
                var key = "PricingInfo";
                if (mPricingInfo == null)
                {
                    mPricingInfo = new DriverPricing();

                    try
                    {
                        if (Settings != null)
                        {
                            if (Settings.ContainsKey(key))
                            {
                                mPricingInfo = JsonConvert.DeserializeObject<DriverPricing>(Settings[key]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", key, ex.Message, ex.StackTrace), true);
                    }
                }

                return mPricingInfo;
            }
        }
        /// <summary>
        /// Read works like PricingInfo with the "HackLicense" key. Assigning replaces the cached
        /// object directly, and the Settings entry is no longer consulted afterwards.
        /// </summary>
        public HackLicense HackLicense
        {
            get
            {
                var key = "HackLicense";
                if (mHackLicense == null)
                {
                    mHackLicense = new HackLicense();

                    try
                    {
                        if (Settings != null)
                        {
                            if (Settings.ContainsKey(key))
                            {
								mHackLicense = JsonConvert.DeserializeObject<HackLicense>(Settings[key]);
							}
                        }
                    }
                    catch (Exception ex)
                    {
						Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", key, ex.Message, ex.StackTrace), true);
                    }
                }

                return mHackLicense;
            }
            set
            {
                mHackLicense = value;
            }
        }

		public string URL_MY_GETRIDE
		{
			get { return GetSetting("URL_MY_GETRIDE", ""); }
		}
        public string URL_HOW_TO
        {
            get { return GetSetting("URL_HOW_TO", ""); }
        }
        public string URL_LEARN_MORE
        {
            get { return GetSetting("URL_LEARN_MORE", ""); }
        }
        public string URL_CASHING_LOCATIONS
        {
            get { return GetSetting("URL_CASHING_LOCATIONS", ""); }
        }
		public string URL_CASHING_LOC
		{
			get { return GetSetting("URL_CASHING_LOC", ""); }
		}
		public string URL_VENDORS
        {
            get { return GetSetting("URL_VENDORS", ""); }
        }
        public string URL_NATIONAL_NETWORK
        {
            get { return GetSetting("URL_NATIONAL_NETWORK", ""); }
        }
        public string URL_BOOKING_APP
        {
            get { return GetSetting("URL_BOOKING_APP", ""); }
        }
        public string RateAppMessage
        {
            get { return GetSetting("RateAppMessage", ""); }
        }
        public int RateAppAfterChargeApprovedCount
        {
            get { return GetSetting("RateAppAfterChargeApprovedCount", 0); }
        }
        public int RateAppRepeatEveryXDays
        {
            get { return GetSetting("RateAppRepeatEveryXDays", 0); }
        }
        public bool HideInfoButton
        {
            get { return GetSetting("HideInfoButton", false); }
        }
        public bool HideMoreButton
        {
            get { return GetSetting("HideMoreButton", false); }
        }
        public bool HideSignUp
        {
        	get { return GetSetting("HideSignUp", false); }
        }
        public bool DisplayLogout
        {
        	get { return GetSetting("DisplayLogout", false); }
        }
        public bool HidePricingInfo
        {
            get { return GetSetting("HidePricingInfo", false); }
        }
        public bool HideLicensePicture
        {
            get { return GetSetting("HideLicensePicture", false); }
        }
        public bool HideLicensing
        {
			get { return GetSetting("HideLicensing", false); }
        }
		/// <summary>
		/// A key whose value fails StringUtils.IsNumeric keeps the default. A conversion exception
		/// is logged and also keeps the default. A parsed 0 is replaced by the default, so a
		/// setting can never force this value to zero unless the default is zero.
		/// </summary>
		private int GetSetting(string pSetting, int pDefaultVal)
		{
			int retval = pDefaultVal;
			try
			{
				if (Settings != null)
				{
					if (Settings.ContainsKey(pSetting))
					{
						if (StringUtils.IsNumeric(Settings[pSetting]))
						{
							retval = Convert.ToInt32(Settings[pSetting]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ChargeCards.Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", pSetting, ex.Message, ex.StackTrace), true);
			}

			if (retval == 0)
				retval = pDefaultVal;
			
			return retval;
		}
		/// <summary>
		/// A present key with a null or empty value still yields the default, so an empty entry
		/// cannot blank out a non-empty default.
		/// </summary>
		private string GetSetting(string pSetting, string pDefaultVal)
		{
			string retval = pDefaultVal;
			try
			{
				if (Settings != null)
				{
					if (Settings.ContainsKey(pSetting))
					{
						retval = Settings[pSetting];
					}
				}
			}
			catch (Exception ex)
			{
				ChargeCards.Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", pSetting, ex.Message, ex.StackTrace), true);
			}
			
			if (StringUtils.IsNullOrEmpty(retval))
			{
				retval = pDefaultVal;
			}
			
			return retval;
		}
		/// <summary>
		/// Same rules as the int overload: non-numeric text, conversion errors and a stored 0 all
		/// return the default. With the 0m defaults used by the SmartPhoneFee properties, a missing
		/// key reads as 0.
		/// </summary>
		private decimal GetSetting(string pSetting, decimal pDefaultVal)
		{
			decimal retval = pDefaultVal;
			try
			{
				if (Settings != null)
				{
					if (Settings.ContainsKey(pSetting))
					{
						if (StringUtils.IsNumeric(Settings[pSetting]))
						{
							retval = Convert.ToDecimal(Settings[pSetting]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ChargeCards.Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", pSetting, ex.Message, ex.StackTrace), true);
			}
			
			if (retval == 0)
			{
				retval = pDefaultVal;
			}
			
			return retval;
		}
		/// <summary>
		/// Unlike the numeric overloads, there is no zero or empty check, so a stored "false"
		/// overrides a true default. Text that Convert.ToBoolean cannot parse throws, the exception
		/// is logged, and the default is kept.
		/// </summary>
		private bool GetSetting(string pSetting, bool pDefaultVal)
		{
			bool retval = pDefaultVal;
			try
			{
				if (Settings != null)
				{
					if (Settings.ContainsKey(pSetting))
					{
						retval = Convert.ToBoolean(Settings[pSetting]);
					}
				}
			}
			catch (Exception ex)
			{
				ChargeCards.Application.LogIt(string.Format("Error parsing driver info {0}: {1}  {2}", pSetting, ex.Message, ex.StackTrace), true);
			}

			return retval;
		}
        /// <summary>
        /// Parses TPFeesList on first read and stays null while TPFeesList is null. Band order
        /// follows the JSON, which GetMelvaVoFee relies on for its first-match and last-entry
        /// rules.
        /// </summary>
        public List<MelvaVoFees> MyTPFeesList
        {
            get
            {
				if (mTPFeesList == null && TPFeesList != null)
				{
					mTPFeesList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MelvaVoFees>>(TPFeesList.ToString());
                }
                return mTPFeesList;
            }
        }
        /// <summary>
        /// Parsed once from CardTypeList's text; it returns null while CardTypeList is null, and
        /// callers see the same list instance afterwards.
        /// </summary>
        public List<CardTypes> MyCardTypeList
        {
            get
            {
                if (mCardTypeList == null)
                    if (CardTypeList != null)
                    {
						mCardTypeList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CardTypes>>(CardTypeList.ToString());
                    }
                return mCardTypeList;
            }
        }
        /// <summary>
        /// Parsed once from BlackListedCards' text; it returns null until that raw value is
        /// present.
        /// </summary>
        public List<string> MyBlackListedCards
        {
            get
            {
                if (mBlackListedCards == null)
                    if (BlackListedCards != null && BlackListedCards != null)
                    {
						mBlackListedCards = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(BlackListedCards.ToString());
                    }
                return mBlackListedCards;
            }
        }
		/// <summary>
		/// Splits the "VehicleTypes" setting on '|' and caches the list. "Sedan|Van" gives two
		/// entries, while a missing or empty setting gives a one-element list holding an empty
		/// string, not an empty list.
		/// </summary>
		public List<string> VehicleTypes
		{
			get
			{
				if(mVehicleTypes == null)
				{
					var v = GetSetting("VehicleTypes","");
					mVehicleTypes = v.Split('|').ToList();
				}
				return mVehicleTypes;
			}
		}
		private List<string> mVehicleTypes;

		public string GetRideSocketsController
		{
			get { return GetSetting("GetRideSocketsController", ""); }
		}
		public string GetRideSocketsControllerOrigin
		{
			get { return GetSetting("GetRideSocketsControllerOrigin", ""); }
		}
        public string DeviceSerial
        {
            get;
            set;
        }
    }
}
