/*
 * Switches the shared activity to the PleaseWaitForm layout; no views are looked up and no
 * handlers are attached.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using ChargeCards.Enums;

namespace ChargeCards.Forms
{
    public class PleaseWaitForm
    {
		#region public methods
        public void Show()
        {
            ((Activity)MyInfo).SetContentView(Resource.Layout.PleaseWaitForm);
        }
        #endregion
		
		#region properties
        /// <summary>
        /// Captured at construction and cast to Activity in Show.
        /// </summary>
        private Application MyInfo = Application.MyApplication;
		#endregion		
    }
}
