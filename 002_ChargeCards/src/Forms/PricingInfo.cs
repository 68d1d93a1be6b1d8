/*
 * Shows a pricing entry screen, fills it from the new driver profile, and on OK writes the entered
 * values into a DriverPricing object attached to that profile. Show first calls InitUI to set the
 * layout and look up every view, then BindData to fill the fields, and only then attaches the
 * button handlers, so the view fields are null until InitUI has run. Both buttons hide the
 * keyboard and hand control back to Application.ProcessStep, passing true on OK and false on
 * Cancel.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using LanvoDex;
using CabRideEngineEF;

using ChargeCards.Utils;

namespace ChargeCards.Forms
{
	public class PricingInfo
	{
		/// <summary>
		/// The activity is read from Application.MyApplication when the object is created, so the
		/// form draws into whichever activity is current at construction.
		/// </summary>
		private Activity context = Application.MyApplication;
		
		protected ImageView imgLogo;
		protected TextView tvTitle;
		protected View viewLine;
		
		protected TableLayout tableLayout1;
		protected TableRow rowBaseFare;
		
		protected TextView lblBaseFare;
		protected EditText  txtBaseFare;
					
		protected TextView lblMinFare;
		protected EditText  txtMinFare;

		protected TextView lblPerMileCharge;
		protected EditText  txtPerMileCharge;
	
		protected TextView lblPerMinuteCharge;
		protected EditText  txtPerMinuteCharge;
		
		protected TextView lblExtras;
		protected EditText  txtExtras;
		
		protected TextView lblFlatRates;
		protected EditText  txtFlatRates;
		
		protected ImageView btnCancel;
		protected ImageView btnOk;

		/// <summary>
		/// Each call replaces the activity's content view and looks up fresh view instances, so the
		/// handlers below attach to the new buttons.
		/// </summary>
		public void Show()
		{
			InitUI();
			BindData();
			btnCancel.Click += delegate {
				btnCancel.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				Application.HideKeyboard(txtExtras);
				Application.ProcessStep(false);
			};	
			
			btnOk.Click += delegate {
				btnOk.PerformHapticFeedback(Android.Views.FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				Application.HideKeyboard(txtExtras);

				// Starts from the driver's existing pricing object when there is one, so its
				// properties that are not assigned below keep their values; a new DriverPricing is
				// used when it is null.
				DriverPricing pricing = Application.MyDriverInfo.PricingInfo;
				if (pricing == null)
					pricing = new DriverPricing();

				pricing.BaseFare = txtBaseFare.Value();
				pricing.MinimumFare = txtMinFare.Value();
				pricing.Extras = txtExtras.Value();
				pricing.PerMileCharge = txtPerMileCharge.Value();
				pricing.PerMinCharge = txtPerMinuteCharge.Value();
				// Flat rates are stored as the raw text of the box, while the other five fields
				// are converted with Value().
				pricing.FlatRates = txtFlatRates.Text;

				// The profile is created on demand so the pricing can be attached even when no
				// earlier step created it.
				if (Application.NewDriverProfile == null)
					Application.NewDriverProfile = new ChargeCards.Utils.DriverProfile();

				Application.NewDriverProfile.Pricing = pricing;
				
				// Cancel calls ProcessStep(false) without touching the profile; only this path
				// stores the pricing.
				Application.ProcessStep(true);
				
			};
		}

		private void InitUI()
		{
			context.SetContentView(Resource.Layout.Pricing);

			imgLogo = context.FindViewById<ImageView>(Resource.Id.divLogo);
			tvTitle = context.FindViewById<TextView>(Resource.Id.tvCaption);
			viewLine = context.FindViewById<View>(Resource.Id.lineStrip);	
			
			tableLayout1 = context.FindViewById<TableLayout>(Resource.Id.tableLayout1);
			rowBaseFare = context.FindViewById<TableRow>(Resource.Id.rowBaseFare);
			lblBaseFare = context.FindViewById<TextView>(Resource.Id.lblBaseFare);
			txtBaseFare = context.FindViewById<EditText>(Resource.Id.txtBaseFare);
			
			lblMinFare = context.FindViewById<TextView>(Resource.Id.lblMinFare);
			txtMinFare = context.FindViewById<EditText>(Resource.Id.txtMinFare);		
			
			lblPerMileCharge = context.FindViewById<TextView>(Resource.Id.lblPerMileCharge);
			txtPerMileCharge = context.FindViewById<EditText>(Resource.Id.txtPerMileCharge);
			
			lblPerMinuteCharge = context.FindViewById<TextView>(Resource.Id.lblPerMinuteCharge);
			txtPerMinuteCharge = context.FindViewById<EditText>(Resource.Id.txtPerMinuteCharge);
			
			lblExtras = context.FindViewById<TextView>(Resource.Id.lblExtras);
			txtExtras = context.FindViewById<EditText>(Resource.Id.txtExtras);	
			
			lblFlatRates = context.FindViewById<TextView>(Resource.Id.lblFlatRates);
			txtFlatRates = context.FindViewById<EditText>(Resource.Id.txtFlatRates);	

		
			btnCancel = context.FindViewById<ImageView>(Resource.Id.btnCancel);
			btnOk = context.FindViewById<ImageView>(Resource.Id.btnSave);
		}
		
		private void BindData()
		{
			DriverPricing _pricingInfo;

			// Unlike the OK handler, which starts from MyDriverInfo.PricingInfo, the form is
			// filled from NewDriverProfile.Pricing, so NewDriverProfile must already exist when
			// Show is called; a null Pricing falls back to an empty DriverPricing.
			if (Application.NewDriverProfile.Pricing != null)
			{
				_pricingInfo = Application.NewDriverProfile.Pricing;
			}
			else
			{
				_pricingInfo = new DriverPricing();
			}

            // A zero amount leaves the box as the layout defines it, so a BaseFare of 0 shows an
            // empty box rather than "0"; the same rule holds for each numeric field below.
            if (_pricingInfo.BaseFare != (decimal)0)
				txtBaseFare.Text = _pricingInfo.BaseFare.ToString();
			
			if (_pricingInfo.MinimumFare != (decimal)0)
				txtMinFare.Text = _pricingInfo.MinimumFare.ToString();
				
			if (_pricingInfo.PerMileCharge != (decimal)0)
				txtPerMileCharge.Text = _pricingInfo.PerMileCharge.ToString();
				
			if (_pricingInfo.PerMinCharge != (decimal)0)
				txtPerMinuteCharge.Text = _pricingInfo.PerMinCharge.ToString();
				
			if (_pricingInfo.Extras != (decimal)0)
				txtExtras.Text = _pricingInfo.Extras.ToString();
				
			if (_pricingInfo.FlatRate != (decimal)0)
				txtFlatRates.Text = _pricingInfo.FlatRate.ToString();

			// This assignment runs last and sets the flat rates box from the FlatRates text, so it
			// determines what that box finally shows.
			txtFlatRates.Text = _pricingInfo.FlatRates;
				
		}
	}
}
