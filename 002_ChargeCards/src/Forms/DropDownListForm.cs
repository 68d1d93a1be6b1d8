/*
 * Shows a full-screen choice from a list of key/value items on the shared application activity and
 * records the pick in the static Value. The constructor seeds Value with the current choice. Show
 * then inflates the layout, fills a spinner with each item's text, preselects the matching item,
 * and wires OK and Cancel to Application.ProcessStep with true or false. Because Value is static,
 * the next step reads the result from the class rather than from an instance.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using ChargeCards.Utils;

using System;
using System.Collections.Generic;
using System.Linq;

using LanvoDex;

namespace ChargeCards.Forms
{
    public class DropDownListForm
    {
        private Activity _mActivity = Application.MyApplication;

        private string _title;
        private string _displayText;
        private List<DropDownListItem> _valueList;
        /// <summary>
        /// Shared by every instance. It is empty while the first list entry is selected and holds
        /// the chosen item's display text otherwise.
        /// </summary>
        public static string Value = "";
        protected ArrayAdapter<string> mAdapter;

        protected ImageView imgLogo;
        protected TextView tvTitle;
        protected View viewLine;
        protected TextView tvMessage;
        protected ImageView btnCancel;
        protected ImageView btnOk;
        protected Spinner spinnerEntry;

        public DropDownListForm(string pTitle, string pDisplayText, List<DropDownListItem> pValueList, string pCurrentValue)
        {
            _title = pTitle;
            _displayText = pDisplayText;
            Value = pCurrentValue;
            _valueList = pValueList;
        }

        public void Show()
        {
            // Read fields for the view objects
            _SetupScreen();

            // Setup drop-down list adapter
            mAdapter = new ArrayAdapter<string>(_mActivity, Android.Resource.Layout.SimpleSpinnerDropDownItem, _valueList.Select(b => b.Value).ToList());
            // Only the item texts go to the adapter, so spinner positions line up with indexes in
            // _valueList.
            mAdapter.SetDropDownViewResource(Resource.Layout.spinner_item);
            spinnerEntry.Adapter = mAdapter;
            spinnerEntry.ItemSelected += (b, c) =>
            {
                Spinner tSpinner = b as Spinner;
                // Position 0 counts as no choice, so the first list entry acts as a placeholder.
                // For any other position Value becomes the item's text, not its Key.
                if (c.Position == 0)
                    Value = "";
                else
                    Value = tSpinner.GetItemAtPosition(c.Position).ToString();
            };
            // A current value may match either an item's Key or its text, ignoring case. For
            // example, with items ("", "Select") and ("V", "Visa"), a current value of "v" or
            // "VISA" selects index 1. With no match the spinner stays at its first entry.
            if (!StringUtils.IsNullOrEmpty(Value))
            {
                var tSelectedItem = _valueList.Where(b => b.Key.Equals(Value, StringComparison.CurrentCultureIgnoreCase) || b.Value.Equals(Value, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                if (tSelectedItem != null)
                    spinnerEntry.SetSelection(_valueList.IndexOf(tSelectedItem), true);
            }

            // Which text size to use depends on the screen size
            tvMessage.Text = _displayText;
            if (AppInfo.IsLargeScreen())
                tvMessage.SetTextSize(ComplexUnitType.Sp, 30);
            else
                AppInfo.IsTinyScreen();

            // Title
            tvTitle.Text = _title;

            btnOk.Click += (b, c) =>
            {
                Android.Views.View v = b as Android.Views.View;
                v.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                // The caller reads Value after ProcessStep, and OK and Cancel differ only in the
                // flag they pass.
                Application.ProcessStep(true);
            };

            btnCancel.Click += (b, c) =>
            {
                Android.Views.View v = b as Android.Views.View;
                v.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                Application.ProcessStep(false);
            };
        }

        private void _SetupScreen()
        {
            _mActivity.SetContentView(Resource.Layout.list_item_tran_type);
            imgLogo = _mActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvTitle = _mActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = _mActivity.FindViewById<View>(Resource.Id.viewLine);
            tvMessage = _mActivity.FindViewById<TextView>(Resource.Id.tvMessage);
            btnCancel = _mActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
            btnOk = _mActivity.FindViewById<ImageView>(Resource.Id.btnOk);
            spinnerEntry = _mActivity.FindViewById<Spinner>(Resource.Id.tranTypeSpinner);
        }
    }
}
