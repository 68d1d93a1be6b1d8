/*
 * Holds one drive's addresses, its distance in miles and its travel time in minutes.
 */
namespace LanvoDex.GPS
{
    public class DrivingDistance
    {
        public string PickUpAddress;
        public string DropOffAddress;
        public decimal Distance;
        public decimal TravelTime;
    }
}
