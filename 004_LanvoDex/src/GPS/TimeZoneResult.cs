/*
 * Holds the time zone reply that MapHelper.GetTimeZone deserializes. dstOffset and rawOffset are
 * offsets from UTC in seconds.
 */
using System;

namespace LanvoDex.GPS
{
    [Serializable]
    public class TimeZoneResult
    {
        public int dstOffset { get; set; }
        public int rawOffset { get; set; }
        public string status { get; set; }
        public string timeZoneId { get; set; }
        public string timeZoneName { get; set; }
        public string error_message { get; set; }
    }
}
