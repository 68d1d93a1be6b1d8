/*
 * Shows a full-screen, non-cancelable dialog with a date picker and writes the chosen date back
 * into a given TextView as MM/dd/yyyy. Show inflates new controls, opens the dialog and wires up
 * the OK and cancel buttons. If the TextView already holds text, Show also presets the picker from
 * it. OK reads the picker and stores the formatted text in both Value and the TextView, while
 * cancel only closes the dialog.
 */
using System;
using Android.Views;
using Android.App;
using Android.Content;
using LanvoDex;
using Android.Graphics.Drawables;
using Android.Widget;

namespace ChargeCards.Views
{
    public class MonthYearPicker
    {
        Dialog dialog = null;
        protected DatePicker datePickerMonthYear;
        protected ImageView btnCancel, btnOk;
        protected View MyView;
        /// <summary>
        /// Last date confirmed with OK, in MM/dd/yyyy form; cancel leaves it at its previous value.
        /// </summary>
        public String Value;
        TextView TextViewMonthYear;
        /// <summary>
        /// Used as the inflater and dialog context: the app's single activity.
        /// </summary>
        Activity activity = Application.MyApplication;

        public void Show(TextView pTextView)
        {
            do
            {
                // Inflates the layout again on every call, so each dialog gets new buttons and the
                // handlers below are not attached twice to the same view.
                InitControls();

                do
                {                   
                    TextViewMonthYear = pTextView;

                    Application.LogEvent("Show Date Picker");

                    dialog = new Dialog(activity, Android.Resource.Style.ThemeTranslucentNoTitleBar);
                    
                    dialog.SetContentView(MyView);
                    // The back key cannot dismiss the dialog, so only the two buttons close it.
                    dialog.SetCancelable(false);
                    dialog.Show();

                    btnOk.Click += new EventHandler(btnOk_Click);
                    
                    btnCancel.Click += new EventHandler(btnCancel_Click);

                    if (StringUtils.IsNullOrEmpty(pTextView.Text) == false)
                    {
                        // Text that does not split into three numeric parts is ignored, and the
                        // picker keeps its default date.
                        try
                        {
                            // Expects the MM/dd/yyyy form written by btnOk_Click, so the parts are
                            // month, day and year in that order.
                            string[] dateArray = pTextView.Text.Split(new char[]{'/'});

                            // DatePicker months are zero-based, so a text month of 12 becomes
                            // index 11.
                            datePickerMonthYear.UpdateDate(Convert.ToInt32(dateArray[2]),
                                Convert.ToInt32(dateArray[0]) -1, Convert.ToInt32(dateArray[1]));
                        }
                        catch(Exception e)
                        {
                        }        
                    }
                }
                while(false);
            }
            while(false);
        }
    
        void btnCancel_Click(object sender, EventArgs e)
        {
            do
            {
                btnCancel.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
                // Leaves both Value and the TextView unchanged.
                dialog.Dismiss();
            }
            while (false);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            do
            {
                btnOk.PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

                dialog.Dismiss();
                                                
                // Adds 1 back to the picker's zero-based Month, so index 11 becomes month 12, to
                // build a valid DateTime.
                DateTime dateValue = new DateTime(datePickerMonthYear.Year, datePickerMonthYear.Month +1, datePickerMonthYear.DayOfMonth);
                
                Value = dateValue.ToString("MM/dd/yyyy");
                
                TextViewMonthYear.Text = Value;
            }
            while (false);
        }

        private void InitControls()
        {
            do
            {                
                LayoutInflater inflater = LayoutInflater.From(activity);
                
                MyView = inflater.Inflate(Resource.Layout.DatePickerMonthYear, null);

                datePickerMonthYear = MyView.FindViewById<DatePicker>(Resource.Id.datePickerMonthYear);

                // In this layout the OK button is the view with the id searchTag.
                btnOk = MyView.FindViewById<ImageView>(Resource.Id.searchTag);
                
                btnCancel = MyView.FindViewById<ImageView>(Resource.Id.btnCancel);
            }
            while(false);
        }
    }      
}
