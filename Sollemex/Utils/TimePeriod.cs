using System;
using System.Collections.Generic;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    /// <summary>
    /// A named time-of-day range (StartTime to EndTime; only the time of day counts) that schedules refer to by Id2.
    /// Id2s 1-20 are reserved for the default periods.
    /// </summary>
    [Serializable]
    public class TimePeriod : ICloneable
    {
        private int id2;
        private string id = "";
        private string name = "";
        private DateTime startTime = DateInfo.Today;
        private DateTime endTime = DateInfo.TodayMidnight;

        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public TimePeriod()
        {
            id2 = SSUtils.Id2RandomGet();
            name = "TimePeriod-" + SSUtils.GetStandardStringIdShort();
        }

        public TimePeriod(DateTime startTimeIn, DateTime endTimeIn) : this()
        {
            startTime = startTimeIn;
            endTime = endTimeIn;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Valid when the start time of day is not later than the end time of day.
        /// </summary>
        public bool IsValid()
        {
            return startTime.TimeOfDay <= endTime.TimeOfDay;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Index of the first period with this Id2, or -1.
        /// </summary>
        public static int FindTimePeriodById(int id2ToFind, List<TimePeriod> timePeriods)
        {
            for (int i = 0; i < timePeriods.Count; i++)
            {
                if (timePeriods[i].Id2 == id2ToFind)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The first period with this Id2, or null.
        /// </summary>
        public static TimePeriod TimePeriodGetById(int id2ToFind, List<TimePeriod> timePeriods)
        {
            int i = FindTimePeriodById(id2ToFind, timePeriods);
            if (i == -1)
            {
                return null;
            }
            return timePeriods[i];
        }

        /// <summary>
        /// The default periods, Id2s 1 and up.
        /// </summary>
        public static List<TimePeriod> GetDefaultTimePeriods()
        {
            List<TimePeriod> retVal = new List<TimePeriod>();
            retVal.Add(DefaultTimePeriodGet(1, "All Day", 0, 24));
            retVal.Add(DefaultTimePeriodGet(2, "Early Morning", 0, 6));
            retVal.Add(DefaultTimePeriodGet(3, "Morning", 6, 12));
            retVal.Add(DefaultTimePeriodGet(4, "Afternoon", 12, 18));
            retVal.Add(DefaultTimePeriodGet(5, "Evening", 18, 24));
            return retVal;
        }

        /// <summary>
        /// A period from startHour:00:00 to one second before endHour:00:00.
        /// </summary>
        private static TimePeriod DefaultTimePeriodGet(int id2In, string nameIn, int startHour, int endHour)
        {
            DateTime today = DateInfo.Today;
            TimePeriod tp = new TimePeriod(today.AddHours(startHour), today.AddHours(endHour).AddSeconds(-1));
            tp.Id2 = id2In;
            tp.Id = id2In.ToString();
            tp.Name = nameIn;
            return tp;
        }
    }
}
