/*
 * Holds one key/value entry for a drop-down list.
 */
using Android.Content.Res;
using ChargeCards.Utils;
using Am = Android.Media;
using Android.Graphics;
using Color = Android.Graphics.Color;
using Android.Graphics.Drawables;
using Android.Content.PM;

namespace ChargeCards.Utils
{
	public class DropDownListItem
	{
		public string Key { get; set; }
		public string Value { get; set; }
	}
}
