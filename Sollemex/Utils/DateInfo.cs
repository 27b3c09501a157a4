using System;

namespace Sollemex.Utils
{
    /// <summary>
    /// Date names and helpers for schedules.
    /// Flag bit layouts used by Schedule: flagsDayOfWeek bit n = (int)DayOfWeek n (Sunday = 0);
    /// flagsDatesOfMonth bit n = day n+1, bit 31 = last day of the month;
    /// flagsMonthlyOccurrence bit n = entry n of monthlyOccurrenceStrings.
    /// </summary>
    public static class DateInfo
    {
        public const int DoW_Sun = (int)DayOfWeek.Sunday;
        public const int DoW_Sat = (int)DayOfWeek.Saturday;

        public const long oneMilliSecInSystemTicks = TimeSpan.TicksPerMillisecond;

        /// <summary>
        /// Indexed by (int)DayOfWeek.
        /// </summary>
        public static string[] daysOfWeekStrings = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        public static string[] daysOfWeekAbbrevs = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

        /// <summary>
        /// Index n = day n+1; index 31 = last day of the month.
        /// </summary>
        public static string[] datesOfMonthStrings = {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "Last Day" };

        /// <summary>
        /// Which occurrence in its month a weekday is; same order as GetDayOfWeekOccurrences.
        /// </summary>
        public static string[] monthlyOccurrenceStrings = { "First", "Second", "Third", "Fourth", "Fifth", "Last" };
        public static string[] monthlyOccurrenceAbbrevs = { "1st", "2nd", "3rd", "4th", "5th", "Last" };

        private const int LastOccurrenceIndex = 5;

        /// <summary>
        /// Base date of the millennium day and month counts.
        /// </summary>
        private static readonly DateTime millenniumStart = new DateTime(2000, 1, 1);

        public static DateTime Today
        {
            get { return DateTime.Today; }
        }

        public static DateTime TodayNoon
        {
            get { return DateTime.Today.AddHours(12); }
        }

        /// <summary>
        /// Today at 23:59:59.
        /// </summary>
        public static DateTime TodayMidnight
        {
            get { return DateTime.Today.Add(new TimeSpan(23, 59, 59)); }
        }

        /// <summary>
        /// Days from 1 Jan 2000 to the date (time of day ignored).
        /// </summary>
        public static int GetMillenniumDay(DateTime aDate)
        {
            return (aDate.Date - millenniumStart).Days;
        }

        /// <summary>
        /// Months from January 2000 to the date's month.
        /// </summary>
        public static int GetMillenniumMonth(DateTime aDate)
        {
            return (aDate.Year - millenniumStart.Year) * 12 + (aDate.Month - 1);
        }

        /// <summary>
        /// Days of the month on which the date's weekday falls, one entry per monthlyOccurrenceStrings:
        /// first to fifth (0 when the month has no fifth), then the last.
        /// </summary>
        public static int[] GetDayOfWeekOccurrences(DateTime aDate)
        {
            int[] retVal = new int[monthlyOccurrenceStrings.Length];
            int daysInMonth = DateTime.DaysInMonth(aDate.Year, aDate.Month);
            DayOfWeek firstDayOfWeek = new DateTime(aDate.Year, aDate.Month, 1).DayOfWeek;
            int day = 1 + (((int)aDate.DayOfWeek - (int)firstDayOfWeek + 7) % 7);
            for (int i = 0; i < LastOccurrenceIndex; i++)
            {
                if (day <= daysInMonth)
                {
                    retVal[i] = day;
                    retVal[LastOccurrenceIndex] = day;
                }
                day += 7;
            }
            return retVal;
        }

        public static string GetTimeOfDayWithSeconds(DateTime aDateTime)
        {
            return aDateTime.ToLongTimeString();
        }

        /// <summary>
        /// The same date and time of day in another year; 29 Feb becomes 28 Feb in a non-leap year.
        /// </summary>
        public static DateTime GetDateWithNewYear(DateTime aDateTime, int newYear)
        {
            int day = Math.Min(aDateTime.Day, DateTime.DaysInMonth(newYear, aDateTime.Month));
            DateTime newDate = new DateTime(newYear, aDateTime.Month, day, 0, 0, 0, aDateTime.Kind);
            return newDate.Add(aDateTime.TimeOfDay);
        }

        /// <summary>
        /// The date of dateSource with the time of day of timeSource.
        /// </summary>
        public static DateTime InsertNewTimeIntoDate(DateTime dateSource, DateTime timeSource)
        {
            return dateSource.Date.Add(timeSource.TimeOfDay);
        }
    }
}
