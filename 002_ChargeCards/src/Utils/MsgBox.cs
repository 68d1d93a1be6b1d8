/*
 * Shows a yes/no alert dialog on the application object, with German button labels, and runs the
 * positive or negative callback when the matching button is pressed.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;

namespace ChargeCards.Utils
{
    public class MsgBox
    {
        public static void ShowMessage(
                        string pTitle, string pMessage,
                        Action pPositiveCallback, Action pNegativeCallback)
		{
			new AlertDialog.Builder(Application.MyApplication).
				SetTitle(pTitle).
				SetMessage(pMessage).
				SetPositiveButton(ChargeCards.Languages.German.ButtonYes, (sender, args) => pPositiveCallback   ()).
				SetNegativeButton(ChargeCards.Languages.German.ButtonNo , (sender, args) => pNegativeCallback   ()).
				Show();
		}
    }
}
