/*
 * Declares a DirectOptions form whose Show method takes no arguments.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using ChargeCards.Utils;

namespace ChargeCards.Forms
{
	public class DirectOptions
	{
		public void Show()
		{
		}
	}
}
