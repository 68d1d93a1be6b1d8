/*
 * Shows the driver profile screen on the application's shared activity, fills it from the current
 * driver info, and sends an updated profile when the user confirms. Show must run first: it sets
 * the layout, binds every control, fills the state spinner and attaches both button handlers. On
 * OK, every failed check adds one line to a single message shown in one alert, and only input with
 * no failures is copied into a DriverProfile and passed to UpdateProfile. mStateList is shared by
 * SetState, which fills it, and btnOk_Click, which reads it, so spinner positions must stay equal
 * to list indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using LanvoDex;
using MobileTransWebAPI.Controllers;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class DriverProfileForm
    {
        /// <summary>
        /// Rebuilt on each SetState call from the Value of every item in mStateList, in list order.
        /// </summary>
        protected ArrayAdapter<string> mAdapter;

        /// <summary>
        /// The spinner displays each item's Value, while the saved profile takes the Key at the
        /// selected position.
        /// </summary>
        List<DropDownListItem> mStateList = new List<DropDownListItem>();

		#region Controls

		/// <summary>
		/// Captured when the form is constructed; views are looked up on it and dialogs are built
		/// on it.
		/// </summary>
		private Activity mActivity = Application.MyApplication;

        protected ImageView imgLogo;
		protected TextView tvTitle;
		protected View viewLine;
        protected TableLayout tableLayout1;
        protected TableRow rowName;
		protected TextView lblName;
		protected EditText txtName;
		protected TextView lblPhoneNo;
		protected EditText txtPhoneNo;
		protected TextView lblCity;
		protected EditText txtCity;
		protected TextView lblState;
		protected Spinner ddlState;
		protected TextView lblFleetName;
		protected EditText txtFleetName;
		protected TextView lblVehicleNo;
		protected EditText txtVehicleNo;
        protected TextView lblNewPIN;
        protected EditText txtNewPIN;
        protected TextView lblConfirmPIN;
        protected EditText txtConfirmPIN;
		protected ImageView btnCancel;
		protected ImageView btnOk;

		#endregion

        #region Event Handlers

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
            
            Application.HideKeyboard(txtName);
            // Nothing from the form is saved on this path.
            Application.ProcessStep(false);
        }

        protected void btnOk_Click(object sender, EventArgs e)
		{
            btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            Application.HideKeyboard(txtName);

            // Checks do not stop at the first failure, so the user sees every problem at once; any
            // appended line blocks the update below.
            StringBuilder sb = new StringBuilder();

            // The else-if gives at most one message per field: an empty name never also gets the
            // alphanumeric message.
            if (StringUtils.IsNullOrEmpty(txtName.Text))
                sb.AppendLine("- Please enter name.");       
            else if (!StringUtils.IsAlphaNumeric(txtName.Text))
                sb.AppendLine("- Only alpha-numeric characters are allowed in the driver's name.");
            
            if (StringUtils.IsNullOrEmpty(txtPhoneNo.Text))
                sb.AppendLine("- Please enter phone number.");           
            else if (!StringUtils.IsNumeric(txtPhoneNo.Text))
                sb.AppendLine("- Only numeric characters are allowed in phone number.");          

            // This check is separate from the numeric one, so "abc" gets both the numeric and the
            // length message, while "12345" gets only the length message.
            if (txtPhoneNo.Text.Length != 10)
                sb.AppendLine("- Please enter valid phone number.");           

            if (StringUtils.IsNullOrEmpty(txtFleetName.Text))
                sb.AppendLine("- Please enter fleet name.");            
            else if (!StringUtils.IsAlphaNumeric(txtFleetName.Text))
                sb.AppendLine("- Only alpha-numeric characters are allowed in fleet name.");

            // The PIN is optional, and a blank entry skips all PIN checks. Checks run in order:
            // characters, then length of at least 4, then match. For example, "12a" reports only
            // the length, and "1234" with a confirmation of "1243" reports the mismatch.
            if(!StringUtils.IsNullOrEmpty(txtNewPIN.Text))
            {
                if (!StringUtils.IsAlphaNumeric(txtNewPIN.Text))
                    sb.AppendLine("- Only alpha-numeric characters are allowed in PIN.");
                else if (txtNewPIN.Text.Length < 4)
                    sb.AppendLine("- PIN must be at least 4 characters.");
                else if (txtNewPIN.Text != txtConfirmPIN.Text)                
                    sb.AppendLine("- Confirm PIN do not match. Please try again.");
                
            }           

            // An empty Key at the selected position counts as no state chosen.
            string state = mStateList[ddlState.SelectedItemPosition].Key;

            if (StringUtils.IsNullOrEmpty(state))
                sb.AppendLine("- Please select state.");

            if (!StringUtils.IsNullOrEmpty(sb.ToString()))
            {
                AlertDialog alert = new AlertDialog.Builder(mActivity).Create();
                alert.SetTitle("Invalid Profile Information");               
                alert.SetMessage(sb.ToString());
                // AlertOkClicked does nothing, so OK only closes the dialog and the form keeps
                // what the user typed.
                alert.SetButton((int)DialogButtonType.Positive, "OK", (EventHandler<DialogClickEventArgs>)AlertOkClicked);
                alert.Show();
                return;
            }

            #region Update Driver Profile

            DriverProfile driverProfile = new DriverProfile();
                        
            driverProfile.DriverName = txtName.Text;           
            driverProfile.PhoneNo = txtPhoneNo.Text;            
            driverProfile.City = txtCity.Text;
            // This is the same Key that passed the empty check above.
            driverProfile.State = mStateList[ddlState.SelectedItemPosition].Key;
            driverProfile.VehicleNo = txtVehicleNo.Text;
            driverProfile.FleetName = txtFleetName.Text;

            // When no new PIN is entered, PIN is left unset on the profile.
            if (!StringUtils.IsNullOrEmpty(txtNewPIN.Text))
                driverProfile.PIN = txtNewPIN.Text;
            
            // The list must not be empty here, because Last throws InvalidOperationException on an
            // empty sequence.
            driverProfile.UpdateProfile(AppInfo.PreviousStepList.Last());
            
            #endregion            
        }

        #endregion

        #region Private Method

        /// <summary>
        /// The PIN fields are not filled from the driver info and start blank.
        /// </summary>
        public void Show()
		{
            LoadControls();

            Application.LogEvent("Driver profile form showed");

            DriverInfo di = Application.MyDriverInfo;

            txtName.Text = di.DriverName;
            txtPhoneNo.Text = di.Cell;
            txtCity.Text = di.City;

            // This builds the adapter before selecting a position, so a matching state is shown as
            // soon as the screen appears.
            SetState(di.State);
            txtFleetName.Text = di.FleetName;
            txtVehicleNo.Text = di.VehicleNo;            

            // The handlers are attached only after the fields are filled, and only here, so the
            // buttons do nothing until Show has run.
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        protected void AlertOkClicked(object sender, DialogClickEventArgs e)
        {                       
        }       

        /// <summary>
        /// Loads the state list only while it is empty, then binds a new adapter to the spinner. A
        /// name is matched against either an item's Key or its Value, ignoring case, and a match
        /// selects that item's index. An empty name or no match leaves the spinner at its default
        /// first position.
        /// </summary>
        private void SetState(string pStateName)
        {
            if (mStateList.Count == 0)
                mStateList = StatesResult.GetStateNamesForSpinner();

            mAdapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleSpinnerDropDownItem, mStateList.Select(n => n.Value).ToList());
            mAdapter.SetDropDownViewResource(Resource.Layout.SpinnerItem);            
            ddlState.Adapter = mAdapter;

            if (!StringUtils.IsNullOrEmpty(pStateName))
            {
                // If several items match, the first in list order wins.
                DropDownListItem match = mStateList.Where(p => p.Key.Equals(pStateName, StringComparison.CurrentCultureIgnoreCase) || p.Value.Equals(pStateName, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                if (match != null)
                    ddlState.SetSelection(mStateList.IndexOf(match), true);
            }
        }

        private void LoadControls()
        {
            // This replaces the activity's content, and every lookup below must follow it, since
            // they find views in this layout.
            mActivity.SetContentView(Resource.Layout.DriverProfile);

            imgLogo = mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
			tvTitle = mActivity.FindViewById<TextView>(Resource.Id.tvTitle);
			viewLine = mActivity.FindViewById<View>(Resource.Id.viewLine);
            tableLayout1 = mActivity.FindViewById<TableLayout>(Resource.Id.tableLayout1);
            rowName = mActivity.FindViewById<TableRow>(Resource.Id.rowName);
			lblName = mActivity.FindViewById<TextView>(Resource.Id.lblName);
			txtName = mActivity.FindViewById<EditText>(Resource.Id.txtName);
			lblPhoneNo = mActivity.FindViewById<TextView>(Resource.Id.lblPhoneNo);
			txtPhoneNo = mActivity.FindViewById<EditText>(Resource.Id.txtPhoneNo);
			lblCity = mActivity.FindViewById<TextView>(Resource.Id.lblCity);
			txtCity = mActivity.FindViewById<EditText>(Resource.Id.txtCity);
			lblState = mActivity.FindViewById<TextView>(Resource.Id.lblState);
			ddlState = mActivity.FindViewById<Spinner>(Resource.Id.ddlState);
			lblFleetName = mActivity.FindViewById<TextView>(Resource.Id.lblFleetName);
			txtFleetName = mActivity.FindViewById<EditText>(Resource.Id.txtFleetName);
			lblVehicleNo = mActivity.FindViewById<TextView>(Resource.Id.lblVehicleNo);
			txtVehicleNo = mActivity.FindViewById<EditText>(Resource.Id.txtVehicleNo);
            lblNewPIN = mActivity.FindViewById<TextView>(Resource.Id.lblNewPIN);
            txtNewPIN = mActivity.FindViewById<EditText>(Resource.Id.txtNewPIN);
            lblConfirmPIN = mActivity.FindViewById<TextView>(Resource.Id.lblConfirmPIN);
            txtConfirmPIN = mActivity.FindViewById<EditText>(Resource.Id.txtConfirmPIN);
			btnCancel = mActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
			btnOk = mActivity.FindViewById<ImageView>(Resource.Id.btnOk);
        }

        #endregion      
    }
}
