/*
 * Pairs a start and end colour and turns a pair into a top-to-bottom GradientDrawable;
 * AllGradients lists the pairs and NewGradient builds one's drawable.
 */
using Android.Graphics;
using Android.Graphics.Drawables;

namespace LanvoDex
{
	/// <summary>
	/// A two-colour, top-to-bottom gradient for button backgrounds.
	/// </summary>
	public class GradientColor
	{
		public Color StartColor;
		public Color EndColor;

		public GradientColor (Color pStartColor, Color pEndColor)
		{
			StartColor = pStartColor;
			EndColor = pEndColor;
		}

		public static GradientColor[] AllGradients ()
		{
			// The list has one entry, grey 96,96,96 fading to 32,32,32.
			return new GradientColor[] { new GradientColor (new Color (96, 96, 96), new Color (32, 32, 32)) };
		}

		public static Drawable NewGradient (GradientColor pGradient)
		{
			return new GradientDrawable (GradientDrawable.Orientation.TopBottom, new int[] { pGradient.StartColor, pGradient.EndColor });
		}
	}
}
