/*
 * Shows an app update screen with OK and Cancel buttons. Unlike the other forms, the layout is
 * loaded in Show, not in the constructor. Cancel gives haptic feedback, sets the step to the main
 * menu and redisplays. OK only gives the feedback.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics;

using ChargeCards.Enums;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
    public class UpdateApp 
    {
        private Activity m_MyActivity = global::ChargeCards.Application.MyApplication;

        #region FORM
        protected TextView tvAppInfo;

        protected ImageView imgLogo;

        protected TextView tvTitle;

        protected View viewLine;

        protected TextView tvMessage;

        protected ImageView btnCancel;

        protected ImageView btnOk;
        #endregion

        #region CONSTRUCTOR
        public UpdateApp()
        { 
        }
        #endregion

        #region PUBLIC METHODS
        public void Show()
        {
            // Creating an UpdateApp does not touch the activity. The FUpdateApp layout replaces
            // the current content only when Show runs. Show must run before the handlers are
            // attached, because the buttons are found here.
            InitializeComponent();

            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
        }
        #endregion

        #region EVENT HANDLERS
        void btnOk_Click(object sender, EventArgs e)
        {
            ((ImageView)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            ((ImageView)sender).PerformHapticFeedback(FeedbackConstants.KeyboardTap, FeedbackFlags.IgnoreGlobalSetting);

            AppInfo.CurrentStep = ChargeStep.MainMenu;
            global::ChargeCards.Application.DisplayStep();
        }
        #endregion

        void InitializeComponent()
        {
            m_MyActivity.SetContentView(Resource.Layout.FUpdateApp);
            
            tvAppInfo = m_MyActivity.FindViewById<TextView>(Resource.Id.tvAppInfo);
            imgLogo = m_MyActivity.FindViewById<ImageView>(Resource.Id.imgLogo);
            tvMessage = m_MyActivity.FindViewById<TextView>(Resource.Id.tvMessage);
            tvTitle = m_MyActivity.FindViewById<TextView>(Resource.Id.tvTitle);
            viewLine = m_MyActivity.FindViewById<View>(Resource.Id.viewLine);

            btnCancel = m_MyActivity.FindViewById<ImageView>(Resource.Id.btnCancel);
            btnOk = m_MyActivity.FindViewById<ImageView>(Resource.Id.btnOk);
        }
    }
}
