/*
 * Reads an EditText as a decimal, returning 0 when the text is empty or StringUtils says it is not
 * numeric.
 */
using System;
using Android.Widget;
using LanvoDex;

namespace ChargeCards.Utils
{
	public static class EditTextExtensions
	{
		public static decimal Value(this EditText pText) 
		{
			if (StringUtils.IsNullOrEmpty(pText.Text)) {
				return 0;
			}

			if (StringUtils.IsNumeric(pText.Text)==false) {
				return 0;
			}
			return Convert.ToDecimal (pText.Text);
		}
	}
}
