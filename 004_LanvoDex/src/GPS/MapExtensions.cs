using System;

namespace LanvoDex.GPS
{
    public static class MapExtensions
    {
        /// <summary>
        /// Degrees to radians. For example, 180 gives π.
        /// </summary>
        public static double ToRadian(this Double d)
        {
            return d * (Math.PI / 180.0);  //covert in radian
        }

        /// <summary>
        /// Radians to degrees. For example, π gives 180.
        /// </summary>
        public static double ToDegree(this Double r)
        {
            return (r / Math.PI * 180.0); //convert in Decimal Degrees
        }
    }
}
