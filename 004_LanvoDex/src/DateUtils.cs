/*
 * Static date helpers, mostly DateTime extensions, for weekday tests, week boundaries, epoch
 * conversion and quarter-hour rounding. Several read the clock on each call, so their results
 * depend on when and in which time zone they run. GetStartOf/GetEndOf and GetWeekRange use
 * Sunday-to-Saturday weeks, while StartOfWeek and DayNoOfWeek follow the current culture's first
 * day. Each End method is its matching Start plus six days.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
namespace LanvoDex
{
  public static class DateUtils
  {
    // Ride service date text, read back by StringUtils.ToDateTime.
    public const string kRideServiceDateTemplate = "MM/dd/yyyy HH:mm:ss";
    public static bool IsWeekDay(DateTime oDate)
    {
      return ((int)oDate.DayOfWeek >= 1) && (oDate.DayOfWeek != DayOfWeek.Saturday);
    }
    public static bool IsBetween(DateTime startDateTime, DateTime endDateTime, DateTime myDateTime)
    {
      return ((myDateTime >= startDateTime) && (myDateTime <= endDateTime));
    }
    public static bool IsDateTimeWithin(DateTime pUTCPickUpDateTime, int pMinHours)
    {
      // Positive while the pickup is still ahead. With pMinHours 3, a pickup 2h30m ahead gives
      // Days 0 and Hours 2, so it returns true. One 30 seconds ahead fails the one-minute test,
      // and one 26 hours ahead has Days 1 and returns false.
      TimeSpan t = pUTCPickUpDateTime.Subtract(DateTime.Now.ToUniversalTime());
      if (t.Days < 0)
        return false;
      if ((t.Days == 0) && (t.Hours < 0)) // cant' be -1 because we're rounding - eg. could be -59 - which rounds to 0
        return false;
      if ((t.Days == 0) && (t.Hours == 0) && (t.Minutes < 1))
        return false;
      return ((t.Hours < pMinHours) && (t.Days == 0));
    }
    public static int GetWeekNumber(DateTime pDate)
    {
      System.Globalization.CultureInfo ciCurr = System.Globalization.CultureInfo.CurrentCulture;
      return ciCurr.Calendar.GetWeekOfYear(pDate, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
    }
    private static DateTime CalcFundingDayOfWeek(DateTime pRunDate, DateTime pFundingDate, bool pACHNormalRun, bool pIgnoreWeekDays)
    {
      System.Globalization.CultureInfo ciCurr = System.Globalization.CultureInfo.InvariantCulture;
      // Uses today's weekday, not the run date's. Sunday is renumbered from 0 to 7 so that Friday,
      // Saturday and Sunday all test as >= 5. Run dates other than Thursday to Sunday return
      // pFundingDate unchanged.
      int currentDayOfWeek = (int)ciCurr.Calendar.GetDayOfWeek(DateTime.Now);
      if (currentDayOfWeek == 0)
        currentDayOfWeek = 7;

      switch (pRunDate.DayOfWeek)
      {
        case DayOfWeek.Thursday:
          if ((!pACHNormalRun) && (!pIgnoreWeekDays))
            pFundingDate = pRunDate.AddDays(4);
          break;
        // Thursday runs move +4 to Monday. Friday runs land on Monday (+3) for a normal ACH run
        // and on Tuesday (+4) otherwise. With pIgnoreWeekDays set, both days keep pFundingDate.
        case DayOfWeek.Friday:
          if (!pIgnoreWeekDays)
          {
            if (pACHNormalRun)
              pFundingDate = pRunDate.AddDays(3); // cater for overflow into the next week for standard run
            else
              pFundingDate = pRunDate.AddDays(4);
          }
          break;
        case DayOfWeek.Saturday:
          // A Saturday run reaches Tuesday (+3) when today is Friday to Sunday, and Monday (+2)
          // otherwise. Sunday below does the same with +2 and +1.
          if (currentDayOfWeek >= 5)
            pFundingDate = pRunDate.AddDays(3);
          else
            pFundingDate = pRunDate.AddDays(2);
          break;
        case DayOfWeek.Sunday:
          if (currentDayOfWeek >= 5)
            pFundingDate = pRunDate.AddDays(2);
          else
            pFundingDate = pRunDate.AddDays(1);
          break;
      }

      return pFundingDate;
    }
    public static DateTime GetStartOfLastWeek()
    {
      // Going back DayOfWeek + 7 days reaches the Sunday one week before this week's. For example,
      // on a Wednesday (3) it steps back 10 days, and the time is then reset to midnight.
      int today = (int)DateTime.Now.DayOfWeek + 7;
      DateTime ld = DateTime.Now.Subtract(TimeSpan.FromDays(today));
      return new DateTime(ld.Year, ld.Month, ld.Day, 0, 0, 0, 0);
    }
    public static DateTime GetEndOfLastWeek()
    {
      DateTime ld = GetStartOfLastWeek().AddDays(6);
      return new DateTime(ld.Year, ld.Month, ld.Day, 23, 59, 59, 999);
    }
    public static DateTime GetStartOfCurrentWeek()
    {
      int today = (int)DateTime.Now.DayOfWeek;
      DateTime ld = DateTime.Now.Subtract(TimeSpan.FromDays(today));
      return new DateTime(ld.Year, ld.Month, ld.Day, 0, 0, 0, 0);
    }
    public static DateTime GetEndOfCurrentWeek()
    {
      DateTime ld = GetStartOfCurrentWeek().AddDays(6);
      return new DateTime(ld.Year, ld.Month, ld.Day, 23, 59, 59, 999);
    }
    /// <summary>
    /// Returns two entries: index 0 is the Sunday and index 1 the Saturday of pDate's week. Unlike
    /// the Start/End methods, both keep pDate's time of day.
    /// </summary>
    static List<DateTime> GetWeekRange(this DateTime pDate)
    {
      List<DateTime> _lImplList = new List<DateTime>();
      TimeSpan time_of_day = new TimeSpan(0, 0, 0, 0);
      DateTime today = pDate;
      DateTime Today = DateTime.Today.Add(time_of_day);

      today = pDate.AddDays(-(int)pDate.DayOfWeek);
      Today = pDate.AddDays(6 - (int)pDate.DayOfWeek);

      _lImplList.Add(today);
      _lImplList.Add(Today);

      return _lImplList;
    }
    public static DateTime StartOfWeek(this DateTime pDate)
    {
      // DayOfWeek values subtract as ints, and a negative gap wraps by 7. With a Monday-first
      // culture and a Sunday date, 0 - 1 = -1 becomes 6, so the result is the Monday six days
      // earlier at midnight.
      int diff = pDate.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
      if (diff < 0)
        diff += 7;
      return pDate.AddDays(-1 * diff).Date;
    }
    public static int DayNoOfWeek(this DateTime pDate)
    {
      // get day numeral of day of week
      int diff = pDate.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
      if (diff < 0)
        diff += 7;
      return diff + 1;
    }
    public static double ToEpochTime(this DateTime pDateTime)
    {
      return ToEpochTime(pDateTime, false);
    }
    public static double ToEpochTime(this DateTime pDateTime, bool pUTCTimeSupplied)
    {
      // The true branch treats pDateTime as UTC as it stands. The default branch converts with
      // ToUniversalTime, which treats an Unspecified kind as local time.
      DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
      if (pUTCTimeSupplied)
      {
        TimeSpan ts = pDateTime.Subtract(dt);
        return ts.TotalSeconds;
      }
      else
        return pDateTime.ToUniversalTime().Subtract(dt).TotalSeconds;
    }
    public static DateTime FromEpochTime(this long pEpochTime)
    {
      DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(pEpochTime);
      return dt;
    }
    public static DateTime RoundDown(this DateTime dateTime)
    {
      // Minutes floor to 0, 15, 30 or 45 and seconds drop, so 10:44:30 becomes 10:30:00.
      return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / 15 * 15, 0);
    }

    public static DateTime RoundUp(
        this DateTime dateTime
    )
    {
      int nextHour = dateTime.Hour;
      // Always advances to the next quarter, even from an exact one, so 10:30 becomes 10:45.
      int nextMinute = ((dateTime.Minute / 15) + 1) * 15;
      if (nextMinute == 60)
      {
        nextMinute = 0;
        nextHour += 1;
      }

      // The hour goes in through AddHours rather than the constructor because nextHour can reach
      // 24. For example, 23:50 yields 00:00 on the next day.
      return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, nextMinute, 0).AddHours(nextHour);
    }
    public static DateTime ToLocalTime(this string dateTime)
    {
      var newDateTime =  Convert.ToDateTime(dateTime);

      // Adds the local-minus-UTC offset, rounded to whole hours by Convert.ToInt32, so an offset
      // of +5.5 hours adds 6. The text is parsed under the current culture.
      return newDateTime.AddHours(Convert.ToInt32(DateTime.Now.Subtract(DateTime.UtcNow).TotalHours));
    }
  }
}
