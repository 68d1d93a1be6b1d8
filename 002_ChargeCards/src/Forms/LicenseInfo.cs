/*
 * Shows a screen that collects a license class, license number and expiry, an email, pickup
 * locations and a maximum passenger count, and saves them into NewDriverProfile. Show sets the
 * shared activity's content view, binds the widgets, attaches click handlers, fills both spinners
 * and prefills fields from NewDriverProfile where set, otherwise from MyDriverInfo. The license
 * class list comes from a web API once and is cached in a static field, so later Show calls reuse
 * it without a request. Confirm validates, writes the values and calls ProcessStep(true); Cancel
 * calls ProcessStep(false) without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using LanvoDex;
using RestSharp;
using Newtonsoft.Json;
using ChargeCards.Utils;
using MobileTransWebAPI.Models;
using MobileTransWebAPI.Controllers;

namespace ChargeCards.Forms
{
	public class LicenseInfo
	{
		/// <summary>
		/// Every view lookup and adapter goes through this activity, captured when the instance is
		/// created.
		/// </summary>
		private Activity _LicenseInfo = Application.MyApplication; 
		/// <summary>
		/// Static, so the list outlives any one instance; it stays null until a request completes,
		/// so a failed request means the next Show asks again.
		/// </summary>
		private static List<string> _LicenseClasses;
		private List<string> _MaxClassPassengers;
		
		protected ImageView imgLogo;
		protected TextView tvTitle;
		protected View viewLine;
		protected TableLayout tableLayout1;
		protected TableRow rowBaseFare;
		protected TextView lblLicenseClass;
		protected Spinner ddlLicenseClass;
		protected TextView lblMaxPassengers;
		protected Spinner ddlMaxPassengers;
		protected TextView lblEmail;
		protected EditText txtEmail;
		protected TextView lblLicenseNo;
		protected EditText txtLicenseNo;
		protected TextView lblLicenseExp;
		protected TextView txtLicenseExp;
		protected TextView lblPickUp;
		protected EditText txtPickUp;
		protected ImageView btnCancel;
		protected ImageView btnOk;

		void CallMelvavoWebService()
		{
			// The response callback may arrive off the UI thread, so it is passed to RunOnUiThread
			// before the spinner is touched; the wait indicator shown after queuing is hidden in
			// loadLicenseClassesJson.
			if (_LicenseClasses == null)
			{
				var client = AppInfo.GetWebService();
				var request = new RestRequest(AppInfo.GetMelvaVoWebApiUri() + "DriverInfo/GetLookupListLicenseClasses", Method.GET);
				request.RequestFormat = DataFormat.Json;
				// Milliseconds, so ten seconds.
				request.Timeout = 10000;

				client.ExecuteAsync(request, (response) =>
				{
					//Do UI stuff on main thread.
					Application.MyApplication.RunOnUiThread(() => { loadLicenseClassesJson(response); });

				});
				Application.ShowWaitProgress();


			}
			else
			{
				loadLicenseClasses();
			}
		}



		private void loadLicenseClassesJson(IRestResponse response)
		{
			// Only a Completed transport status is deserialized; otherwise the cache stays null
			// and the spinner empty, but the wait indicator is still hidden.
			if (response.ResponseStatus == ResponseStatus.Completed)
			{
				_LicenseClasses = JsonConvert.DeserializeObject<List<string>>(response.Content);
				loadLicenseClasses();
			}
			Application.HideWaitProgress();
		}

		private void loadLicenseClasses()
		{
			var adapter = new ArrayAdapter<string>(_LicenseInfo, Android.Resource.Layout.SimpleSpinnerItem, _LicenseClasses);
			adapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
			this.ddlLicenseClass.Adapter = adapter;
			// Preselects the class already on MyDriverInfo when the list contains it, otherwise
			// the "TLC" entry.
			if (!StringUtils.IsNullOrEmpty(Application.MyDriverInfo.HackLicense.LicenseClass) && _LicenseClasses.Contains(Application.MyDriverInfo.HackLicense.LicenseClass))
				this.ddlLicenseClass.SetSelection(_LicenseClasses.IndexOf(Application.MyDriverInfo.HackLicense.LicenseClass), true);
			else
				this.ddlLicenseClass.SetSelection(_LicenseClasses.IndexOf("TLC"), true);
		}

		private void AssignEventHandlers()
		{
			this.btnCancel.Click += new EventHandler(_Cancel_Clicked);
			this.btnOk.Click += new EventHandler(_Confirm_Clicked);
			// txtLicenseExp is made non-focusable in Show, so the expiry can only be entered
			// through the month-year picker.
			this.txtLicenseExp.Click += new EventHandler(TxtLicenseExp_Click);
		}

		void TxtLicenseExp_Click(object sender, EventArgs e)
		{
			var dialog = new ChargeCards.Views.MonthYearPicker();
			dialog.Show(this.txtLicenseExp);
		}

		private void GetFormViewElements()
		{
			imgLogo = _LicenseInfo.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle = _LicenseInfo.FindViewById<TextView>(Resource.Id.tvTitle);
			viewLine = _LicenseInfo.FindViewById<View>(Resource.Id.viewLine);
			tableLayout1 = _LicenseInfo.FindViewById<TableLayout>(Resource.Id.tableLayout1);
			rowBaseFare = _LicenseInfo.FindViewById<TableRow>(Resource.Id.rowBaseFare);
			lblLicenseClass = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblLicenseClass);
			ddlLicenseClass = _LicenseInfo.FindViewById<Spinner>(Resource.Id.ddlLicenseClass);
			lblMaxPassengers = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblMaxPassengers);
			ddlMaxPassengers = _LicenseInfo.FindViewById<Spinner>(Resource.Id.ddlMaxPassengers);
			lblEmail = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblEmail);
			txtEmail = _LicenseInfo.FindViewById<EditText>(Resource.Id.txtEmail);
			lblLicenseNo = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblLicenseNo);
			txtLicenseNo = _LicenseInfo.FindViewById<EditText>(Resource.Id.txtLicenseNo);
			lblLicenseExp = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblLicenseExp);
			txtLicenseExp = _LicenseInfo.FindViewById<TextView>(Resource.Id.txtLicenseExp);
			lblPickUp = _LicenseInfo.FindViewById<TextView>(Resource.Id.lblPickUp);
			txtPickUp = _LicenseInfo.FindViewById<EditText>(Resource.Id.txtPickUp);
			btnCancel = _LicenseInfo.FindViewById<ImageView>(Resource.Id.btnCancel);
			btnOk = _LicenseInfo.FindViewById<ImageView>(Resource.Id.btnOk);
		}

		public void Show()
		{
			// The layout must be set before the widgets are looked up, and the widgets bound
			// before handlers are attached, or FindViewById finds nothing and the fields stay
			// null.
			_LicenseInfo.SetContentView(Resource.Layout.LicenseInfo);
			GetFormViewElements(); 
			AssignEventHandlers();
			this._MaxClassPassengers = new List<string>();
			// Builds "3" through "8" plus "9+", seven entries in all.
			for (int i = 3; i < 9; i++)
			{
				_MaxClassPassengers.Add(i.ToString());
			}
			_MaxClassPassengers.Add("9+");

			// On the first call the class spinner fills later, when the response arrives; the rest
			// of Show runs without waiting.
			this.CallMelvavoWebService();
			
			var dArrMaxCP = new ArrayAdapter<string>(_LicenseInfo, Android.Resource.Layout.SimpleSpinnerItem, _MaxClassPassengers);
			dArrMaxCP.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
			ddlMaxPassengers.Adapter = dArrMaxCP;

			var txtPickUpLoc = Application.MyDriverInfo.PickUpLocations;
			if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.PickUpLocations))
				txtPickUpLoc = Application.NewDriverProfile.PickUpLocations;
			this.txtPickUp.Text = txtPickUpLoc;

			var maxPassengers = Application.MyDriverInfo.MaxPassengers;
			if (Application.NewDriverProfile.MaxPassengers > 0)
				maxPassengers = Application.NewDriverProfile.MaxPassengers;
			
			// Values are clamped into the list: 2 selects "3", 12 selects "9+", 5 selects "5". A
			// NewDriverProfile count replaces MyDriverInfo's only when above zero.
			if (maxPassengers < 3)
				this.ddlMaxPassengers.SetSelection(_MaxClassPassengers.IndexOf("3"), true);
			else if (maxPassengers > 8)
				this.ddlMaxPassengers.SetSelection(_MaxClassPassengers.IndexOf("9+"), true);
			else
				this.ddlMaxPassengers.SetSelection(_MaxClassPassengers.IndexOf(maxPassengers.ToString()), true);

			var email = Application.MyDriverInfo.Email;
			if (!StringUtils.IsNullOrEmpty(Application.NewDriverProfile.Email))
				email = Application.NewDriverProfile.Email;
			// The chosen email is shown only if it has an '@' and MyDriverInfo's own email does
			// not start with the cell number followed by '@'; that second check always looks at
			// MyDriverInfo, even when the NewDriverProfile email was chosen.
			if (email.Contains('@') && !Application.MyDriverInfo.Email.StartsWith(string.Format("{0}@", Application.MyDriverInfo.Cell)))
				this.txtEmail.Text = email;

			var h = Application.MyDriverInfo.HackLicense;
			// The new profile's license wins only when it has a license number; with neither
			// available an empty HackLicense keeps the field reads below from meeting null.
			if (Application.NewDriverProfile.HackLicense != null && !StringUtils.IsNullOrEmpty(Application.NewDriverProfile.HackLicense.LicenseNo))
				h = Application.NewDriverProfile.HackLicense;
			if (h == null)
				h = new HackLicense();

			this.txtLicenseNo.Text = h.LicenseNo;
			// Dates in year 2000 or earlier, such as an unset default DateTime, leave the expiry
			// blank.
			if (h.LicenseExpiry.Year > 2000)
				this.txtLicenseExp.Text = h.LicenseExpiry.ToString("MM/dd/yyyy");
			this.txtLicenseExp.Focusable = false;
		}

		void _Confirm_Clicked(object sender, EventArgs e)
		{
			((View)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			Application.HideKeyboard(this.txtEmail);	
			// Every field is checked so all errors show at once, but the keyboard or picker opens
			// only for the first invalid field, since later checks test isValid first.
			var isValid = true;
			if (StringUtils.IsNullOrEmpty(this.txtEmail.Text))
			{
				this.txtEmail.Error = "Email is required...";
				Application.ShowKeyboard(txtEmail);
				isValid = false;
			}
			else if (!StringUtils.IsEmail(this.txtEmail.Text))
			{
				this.txtEmail.Error = "Email is not valid...";
				Application.ShowKeyboard(txtEmail);
				isValid = false;
			}
			
			if (StringUtils.IsNullOrEmpty(this.txtLicenseNo.Text))
			{
				this.txtLicenseNo.Error = "License # is required...";
				if (isValid)
					Application.ShowKeyboard(txtLicenseNo);
				isValid = false;
			}
			if (StringUtils.IsNullOrEmpty(this.txtLicenseExp.Text))
			{
				this.txtLicenseExp.Error = "License Exp is required...";
				if (isValid)
					TxtLicenseExp_Click(this.btnOk, null);
				isValid = false;
			}
			if (isValid)
			{
				var h = new HackLicense();
				h.LicenseClass = this.ddlLicenseClass.SelectedItem.ToString();
				h.LicenseNo = this.txtLicenseNo.Text;
				// Parses either the picker's text or the "MM/dd/yyyy" prefill written in Show.
				h.LicenseExpiry = Convert.ToDateTime(this.txtLicenseExp.Text);
				Application.NewDriverProfile.Email = this.txtEmail.Text;
				Application.NewDriverProfile.PickUpLocations = this.txtPickUp.Text;
				var maxPassengers = this.ddlMaxPassengers.SelectedItem.ToString();
				// "9+" is stored as 9, which Show maps back to "9+" through its above-8 branch.
				if (maxPassengers.Contains("9+"))
					Application.NewDriverProfile.MaxPassengers = 9;
				else
					Application.NewDriverProfile.MaxPassengers = Convert.ToInt32(maxPassengers);
				Application.NewDriverProfile.HackLicense = h;
				// Called only after NewDriverProfile holds every field, so the next step sees the
				// saved values.
				Application.ProcessStep(true);
			}
		}

		void _Cancel_Clicked(object sender, EventArgs e)
		{
			((View)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
			Application.HideKeyboard(this.txtEmail);
			// Nothing typed on this screen is written to NewDriverProfile before moving back.
			Application.ProcessStep(false);
		}
	}
}
