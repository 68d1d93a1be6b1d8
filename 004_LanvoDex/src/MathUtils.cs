/*
 * Extension helpers: a zero-filling right shift for int and a range test for decimal.
 */
namespace LanvoDex
{
	//BASIC MATH CLASS
	public static class MathUtils
	{
		public static int RightShift (this int pValue, int pShift){
			// Going through uint fills with zeros rather than the sign bit: -8 shifted by 1 gives
			// 2147483644, not -4.
			uint operand = (uint) pValue;
			int new_value = (int) (operand >> pShift);
			return new_value;
		}

		public static bool IsBetween(this decimal pValue, decimal pStart, decimal pEnd){
			// An end of zero means no upper bound, so IsBetween(5, 3, 0) is true.
			if (pEnd == 0) {
				if (pValue >= pStart)
					return true;
			} else {
				if (pValue >= pStart && pValue <= pEnd)
					return true;
			}
			return false;
		}
	}
}
