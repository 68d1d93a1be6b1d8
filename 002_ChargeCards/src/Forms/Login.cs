/*
 * Builds the driver login screen on the shared activity, prefills it from the saved login info
 * and, when the login image is tapped, checks the entries and hands them to
 * AffDriverLoginInfo.Login. When the driver info carries a vehicle list, the vehicle is picked
 * from a spinner; otherwise it is typed in. Show hides exactly one of those two rows, and the
 * click handler reads the one that is left. Show must run first, since it inflates the layout and
 * looks up every view the handler uses.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.Views;
using Android.Widget;
using MobileTransWebAPI.Models;
using Android.Util;
using ChargeCards.Utils;
using LanvoDex;
using Newtonsoft.Json;

namespace ChargeCards.Forms
{
	public class Login
	{
		private Activity mActivity = Application.MyApplication;
		protected ArrayAdapter<string> mAdapter;
		protected ImageView imgHeaderBar, imgLogo, btnLogin;
		protected TableLayout tableLayout1;
		protected TableRow rowPhone, rowVehicleNo, rowVehicleNoList;
		protected TextView lblPhone, lblPIN, lblVehicleNo, lblVehicleNoList, lblAppInfo;
		protected EditText txtPhone, txtPIN, txtVehicleNo;
		protected Spinner spinnerVehicleNo;
		public void Show() {
			findViewsById();
			MelvaVoGpsService.Kill_GPS = true;
			// With vehicleNoList holding two entries, the text row is hidden and the spinner lists
			// both; with an empty list, the spinner row is hidden instead.
			if(Application.MyDriverInfo.vehicleNoList.Count > 0) {
				rowVehicleNo.Visibility = ViewStates.Gone;
				mAdapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleSpinnerDropDownItem, Application.MyDriverInfo.vehicleNoList);
				mAdapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
				spinnerVehicleNo.Adapter = mAdapter;
			}
			else {
				rowVehicleNoList.Visibility = Android.Views.ViewStates.Gone;
			}
      var v = Application.GetLoginInfo();
			txtPhone.Text = v.Phone;;
			txtVehicleNo.Text = v.Vehicle;;
			// Focus goes to the PIN when a phone number was restored, otherwise to the phone
			// field.
			if(!StringUtils.IsNullOrEmpty(txtPhone.Text)) {
				Application.ShowKeyboard(txtPIN);
				txtPIN.RequestFocus();
			}
			else {
				Application.ShowKeyboard(txtPhone);
				txtPhone.RequestFocus();
			}
			btnLogin.Click += (s, e) =>
			{
				btnLogin.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
				AffDriverLoginInfo info = new AffDriverLoginInfo();
				info.DriverID = Application.MyDriverInfo.DriverID;
				info.Phone = txtPhone.Text;
				info.PIN = txtPIN.Text;
				// goodEntry is passed to SetError before it is cleared, so only the first failing
				// field receives true; with both phone and PIN empty, txtPhone gets true and
				// txtPIN gets false.
				var goodEntry = true;
        if (StringUtils.IsNullOrEmpty(info.Phone)) { ControlUtils.SetError(txtPhone, "Please enter your phone number", goodEntry); goodEntry = false; }
        if (StringUtils.IsNullOrEmpty(info.PIN)) { ControlUtils.SetError(txtPIN, "Please enter your pin", goodEntry); goodEntry = false; }
        var vehicleFromList = false;
        // When the spinner is in use, its selection is copied into txtVehicleNo, so the same empty
        // check and the same info.Vehicle assignment serve both input modes.
        if (rowVehicleNoList.Visibility == ViewStates.Visible) { txtVehicleNo.Text = spinnerVehicleNo.SelectedItem.ToString(); vehicleFromList = true; }
        // info.Vehicle is assigned only when a vehicle row is visible or the spinner supplied the
        // value.
        if (rowVehicleNo.Visibility == ViewStates.Visible || vehicleFromList)
        {
          info.Vehicle = txtVehicleNo.Text;
          if (StringUtils.IsNullOrEmpty(info.Vehicle)) { ControlUtils.SetError(txtVehicleNo, "Please enter your vehicle no", goodEntry); goodEntry = false; }
        }
				// Any failed check stops here, so Login is not called while a required visible
				// field is empty.
				if(!goodEntry) {
          return;
				}
        Application.HideKeyboard(txtVehicleNo);
        info.Login();
			};
			lblAppInfo.Text = Application.VersionLabel;
		}
		private void findViewsById() {
			mActivity.SetContentView(Resource.Layout.login);
			imgHeaderBar = mActivity.FindViewById<ImageView>(Resource.Id.imgHeaderBar);
			imgLogo = mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
      lblAppInfo = mActivity.FindViewById<TextView>(Resource.Id.lblAppInfo);
			tableLayout1 = mActivity.FindViewById<TableLayout>(Resource.Id.tableLayout1);
			rowPhone = mActivity.FindViewById<TableRow>(Resource.Id.rowPhone);
			lblPhone = mActivity.FindViewById<TextView>(Resource.Id.lblPhone);
			txtPhone = mActivity.FindViewById<EditText>(Resource.Id.txtPhone);
			lblPIN = mActivity.FindViewById<TextView>(Resource.Id.lblPIN);
			txtPIN = mActivity.FindViewById<EditText>(Resource.Id.txtPIN);
			rowVehicleNo = mActivity.FindViewById<TableRow>(Resource.Id.rowVehicleNo);
			lblVehicleNo = mActivity.FindViewById<TextView>(Resource.Id.lblVehicleNo);
			txtVehicleNo = mActivity.FindViewById<EditText>(Resource.Id.txtVehicleNo);
			rowVehicleNoList = mActivity.FindViewById<TableRow>(Resource.Id.rowVehicleNoList);
			lblVehicleNoList = mActivity.FindViewById<TextView>(Resource.Id.lblVehicleNoList);
			spinnerVehicleNo = mActivity.FindViewById<Spinner>(Resource.Id.spinnerVehicleNo);
			btnLogin = mActivity.FindViewById<ImageView>(Resource.Id.btnLogin);
		}
	}
}
