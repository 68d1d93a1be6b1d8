/*
 * Holds a latitude and longitude as decimals and clamps each on assignment, latitude to -90..90
 * and longitude to -180..180. The two-argument constructor goes through those setters, so it
 * clamps as well, while the empty constructor leaves 0, 0. The double views feed MapHelper's
 * trigonometry, and the E6 views scale each value by one million. The accuracy fields are plain
 * values that nothing here reads or checks.
 */
namespace LanvoDex.GPS
{
    public class Coordinate
    {
        decimal mLatitude;
        decimal mLongitude;
        public double HorizontalAccuracy;
        public double VerticalAccuracy;

        public Coordinate()
        {
        }

        public Coordinate(decimal pLatitude, decimal pLongitude)
        {
            Latitude = pLatitude;
            Longitude = pLongitude;
        }

        public decimal Latitude
        {
            get
            {
                return mLatitude;
            }
            set
            {
                //lat -90 to 90

                if (value > 90) value = 90;
                // Out-of-range values are clamped, not rejected: 95 becomes 90 and -120 becomes
                // -90.
                if (value < -90) value = -90;

                mLatitude = value;
            }
        }

        public decimal Longitude
        {
            get
            {
                return mLongitude;
            }
            set
            {
                //lng -180 to 180

                if (value > 180) value = 180;
                if (value < -180) value = -180;

                mLongitude = value;
            }
        }

        public double LatitudeAsDouble
        {
            get { return (double)mLatitude; }
        }

        public double LongitudeAsDouble
        {
            get { return (double)mLongitude; }
        }

        public decimal LatitudeE6
        {
            get
            {
                return mLatitude * 1000000;
            }
        }

        public decimal LongitudeE6
        {
            get
            {
                return mLongitude * 1000000;
            }
        }
    }
}
