using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace ChargeCards.Forms
{
    /// <summary>
    /// Swipe form.
    /// </summary>
    public class SwipeForm
    {
        /// <summary>
        /// Every screen draws into the one shared application activity instead of its own activity.
        /// </summary>
        private Activity _activity = Application.MyApplication;

        /// <summary>
        /// Show this instance.
        /// </summary>
        public void Show()
        {
            // Only sets the layout; no handlers are attached here.
            _activity.SetContentView(ChargeCards.Resource.Layout.SwipeForm);
        }
    }
}
