/*
 * Decides when to show a rate-the-app dialog and keeps its counters and times in the shared
 * preferences file named by PREF_NAME. AppLaunched must run first, since it stores the context,
 * title, message and package name that the dialog and its button handlers read. It counts launches
 * and stamps the first-launch time. The dialog shows when the liked flag or the logged-event count
 * qualifies and over an hour has passed since the last recorded time. Each button stores the
 * current time; Rate Now and No Thanks also set a don't-show-again flag, which later launches
 * honour until RepeatDays have passed.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Text;
using Android.Content.PM;

namespace LanvoDex.Controls
{
    public class AppRater
    {
        private const string DONT_SHOW_AGAIN = "DontShowAgain";
        private const string LAUNCH_COUNT = "launchCount";
        private const string DATE_FIRST_LAUNCH = "dateFirstLaunch";
        private const string DATE_LAST_LAUNCH = "dateLastLaunch";
        public const string LOG_EVENT = "LogEvent";
        public const string USER_LIKES = "UserLikes";
        public const string USER_DISLIKES = "UserDisLikes";

        public const string PREF_NAME = "rate_app";

        public static int DaysUntilPrompt = 5;
        public static int LaunchUntilPrompt = 7;
        /// <summary>
        /// Compared with the LOG_EVENT count; this class only reads that count.
        /// </summary>
        public static int EventsUntilPrompt = 7;
        public static int RepeatDays = 30; //Set this to 0 turn off
        private Dialog mDialog;
        private Context mContext;
        private string mRateAppMsg;
        private string mAppTitle = "GetRide Passenger";
        private string mAppPackageName = "com.ride.passenger";

        public bool ForceDisplay = false; //- Use this to test, display always

        public void AppLaunched(Context pContext, string pAppTitle, string pRateAppMsg, string pAppPackageName)
        {
            mContext = pContext;
            mAppTitle = pAppTitle;
            mRateAppMsg = pRateAppMsg;
            mAppPackageName = pAppPackageName;

            if (ForceDisplay)
            {
                ShowRateDialog(mContext);
                return;
            }

            //Get preferences
            ISharedPreferences prefs = mContext.GetSharedPreferences(PREF_NAME, 0);

            //Check wheter the user doesn't want to be asked again
            float date_firstLaunch = prefs.GetFloat(DATE_FIRST_LAUNCH, 0);
            // A stored value of 0 means the time was never recorded.
            float date_lastLaunch = prefs.GetFloat(DATE_LAST_LAUNCH, 0);
            bool IsLove = prefs.GetBoolean(USER_LIKES, false);

            bool showDialog = false;

            if (RepeatDays > 0)
            {
                if (date_lastLaunch > 0)
                {
                    var now = DateTime.UtcNow;
                    // Counts whole days since the last recorded time, truncated: 30.9 days counts
                    // as 30, which meets a RepeatDays of 30.
                    int days = (int)(now - DateUtils.FromEpochTime((long)date_lastLaunch)).TotalDays;
                    showDialog |= (days >= RepeatDays);
                }
            }

            long log_events = prefs.GetLong(LOG_EVENT, 0);

            // An elapsed repeat period overrides the don't-show-again flag. Otherwise that flag
            // ends the method before anything is written.
            if (!showDialog)
            {
                if (prefs.GetBoolean(DONT_SHOW_AGAIN, false)) { return; }
            }

            ISharedPreferencesEditor editor = prefs.Edit();
            //Increment launch counter
            long launch_count = prefs.GetLong(LAUNCH_COUNT, 0) + 1;
            editor.PutLong(LAUNCH_COUNT, launch_count);

            // Get date of first launch
            if (date_firstLaunch == 0)
            {
                date_firstLaunch = (float)DateUtils.ToEpochTime(DateTime.UtcNow);
                editor.PutFloat(DATE_FIRST_LAUNCH, date_firstLaunch);
            }
            // Show Dialog
            if ((IsLove == true) || (log_events >= EventsUntilPrompt))
            {
                // Holds the dialog back for an hour after the last recorded time, and only the
                // button handlers move that time.
                if (DateTime.UtcNow.Subtract(DateUtils.FromEpochTime((long)date_lastLaunch)).TotalHours > 1)
                {
                    ShowRateDialog(mContext);
                }
            }
            // This writes back the value that was read, so the last-launch date only moves forward
            // when a dialog button is pressed.
            editor.PutFloat(DATE_LAST_LAUNCH, date_lastLaunch);
            editor.Commit();
        }
        /// <summary>
        /// The parameter hides the mContext field, so the dialog is built on the passed context
        /// while the handlers use the field set by AppLaunched. The dialog is not cancelable, so it
        /// closes only through one of its three buttons.
        /// </summary>
        public void ShowRateDialog(Context mContext)
        {
            mDialog = new Dialog(mContext);
            var builder = new AlertDialog.Builder(mContext);
            builder.SetMessage(Html.FromHtml(mRateAppMsg))
                .SetTitle("Rate " + mAppTitle)
                .SetIcon(mContext.ApplicationInfo.Icon)
                .SetCancelable(false)
                .SetPositiveButton("Rate Now", RateNow_Clicked)
                .SetNeutralButton("Later", Later_Clicked)
                .SetNegativeButton("No, Thanks", NoThanks_Clicked);

            mDialog = builder.Create();
            mDialog.Show();
        }
        private void RateNow_Clicked(object sender, DialogClickEventArgs e)
        {
            // With ForceDisplay on, nothing is saved, so test runs leave the stored state
            // unchanged.
            if (!ForceDisplay)
            {
                //save pref for DONT_SHOW_AGAIN
                ISharedPreferences prefs = mContext.GetSharedPreferences(PREF_NAME, 0);
                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutBoolean(DONT_SHOW_AGAIN, true);
                editor.PutFloat(DATE_LAST_LAUNCH, (float)DateUtils.ToEpochTime(DateTime.UtcNow));
                editor.Commit();
            }
            // Opens the app's store page through a view intent. StartActivity throws if no
            // activity handles the URI, and the dialog is then not dismissed.
            mContext.StartActivity(new Intent(Intent.ActionView,
                    Android.Net.Uri.Parse("market://details?id=" + mAppPackageName)));
            mDialog.Dismiss();
        }
        /// <summary>
        /// Only moves the last-recorded time, so the dialog can return an hour later if the other
        /// conditions still hold.
        /// </summary>
        void Later_Clicked(object sender, DialogClickEventArgs e)
        {
            if (!ForceDisplay)
            {
                //save pref for DATE_LAST_LAUNCH
                ISharedPreferences prefs = mContext.GetSharedPreferences(PREF_NAME, 0);
                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutFloat(DATE_LAST_LAUNCH, (float)DateUtils.ToEpochTime(DateTime.UtcNow));
                editor.Commit();
            }
            mDialog.Dismiss();
        }
        /// <summary>
        /// Stores the same state as Rate Now but does not open the store page.
        /// </summary>
        void NoThanks_Clicked(object sender, DialogClickEventArgs e)
        {
            if (!ForceDisplay)
            {
                //save pref for DONT_SHOW_AGAIN
                ISharedPreferences prefs = mContext.GetSharedPreferences(PREF_NAME, 0);
                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutBoolean(DONT_SHOW_AGAIN, true);
                editor.PutFloat(DATE_LAST_LAUNCH, (float)DateUtils.ToEpochTime(DateTime.UtcNow));
                editor.Commit();
            }
            mDialog.Dismiss();
        }
    }

}
