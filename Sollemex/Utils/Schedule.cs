/*
 * Models schedules and decides whether one should fire now. A SchedulePlan holds
 * SchedulePlanItems, each owning one Schedule, and Clone walks down that chain so a copied plan
 * shares no items or schedules with the original. Schedule stores start and end dates and times, a
 * time type, a repeat type and several bit-flag words. Its static checks read these:
 * ScheduleCheckTimeAndDateIsOK tests Enable, then the time of day against DateTime.Now, then
 * today's date, where ScheduleCheckDateIsOK branches on RepeatType into the repeat-frequency and
 * monthly-occurrence helpers. Display format, date-description mode and the TimePeriod list are
 * static, so every Schedule shares them.
 */
using Sollemex.UtilsBase;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Windows;

namespace Sollemex.Utils
{
    [Serializable]
    public class SchedulePlan: IIdentify
    {
        /// <summary>
        /// Static, so one setting applies to every SchedulePlan.
        /// </summary>
        private static bool showExpired = true;

        public static bool ShowExpired
        {
            get
            {
                return SchedulePlan.showExpired; 
            }
            set
            {
                SchedulePlan.showExpired = value;
            }
        }
        
        public List<SchedulePlanItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        private List<SchedulePlanItem> items = new List<SchedulePlanItem>();
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }
     
        /// <summary>
        /// Text and Name both read and write this one field.
        /// </summary>
        private string name = "SchedulePlan";
        public string Text
        {
            get { return name; }
            set { name = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Each new plan gets a random Id2 from SSUtils.Id2RandomGet and a name built from a short
        /// generated id.
        /// </summary>
        public SchedulePlan()
        {
            id2 = SSUtils.Id2RandomGet();
            name = "SchedulePlan-" + SSUtils.GetStandardStringIdShort();
        }

        /// <summary>
        /// MemberwiseClone alone would leave the copy pointing at the same items list, so a new
        /// list of cloned items replaces it. The copy also gets a fresh Id2, while the cloned items
        /// keep the Id2 values of their originals.
        /// </summary>
        public object Clone()
        {
            SchedulePlan t = ((SchedulePlan)this.MemberwiseClone());
            t.Id2 = SSUtils.Id2RandomGet();

            List<SchedulePlanItem> newItems = new List<SchedulePlanItem>();

            SchedulePlanItem sp;

            foreach (SchedulePlanItem spx in items)
            {
                sp = (SchedulePlanItem)spx.Clone();
                newItems.Add(sp);
            }
            t.items = newItems;
            return t;
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Links one Schedule to an object through PlanObjectId, with ItemType stored alongside as a
    /// plain int.
    /// </summary>
    [Serializable]
    public class SchedulePlanItem : IIdentify
    {
        private int id2;
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        private string name = "SchedulePlanItem";
        public string Text
        {
            get { return name; }
            set { name = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int planObjectId;
        public int PlanObjectId
        {
            get
            {
                return this.planObjectId;
            }
            set
            {
                this.planObjectId = value;
            }
        }

        private int itemType;
        public int ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }


        private Schedule scheduleObj = new Schedule();
        public Schedule ScheduleObj
        {
            get { return scheduleObj; }
            set { scheduleObj = value; }
        }


        public SchedulePlanItem()
        {
            id2 = SSUtils.Id2RandomGet();
            name = "PlanItem-" + SSUtils.GetStandardStringIdShort();
        }

        /// <summary>
        /// Copies Id2 and Name unchanged but gives the copy its own Schedule, so editing one item's
        /// schedule leaves the other alone.
        /// </summary>
        public object Clone()
        {
            SchedulePlanItem t = ((SchedulePlanItem)this.MemberwiseClone());
            Schedule newSchedule = (Schedule)scheduleObj.Clone();
            t.ScheduleObj = newSchedule;
            return t;
        }


        /// <summary>
        /// Shows Schedule.SymbEnabled or SymbDisable, then the Schedule's text, which depends on
        /// the static Schedule.ToStringFormat, then the item name.
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if (this.scheduleObj.Enable)
            {
                s = Schedule.SymbEnabled;
            }
            else
            {
                s = Schedule.SymbDisable;
            }
            string s2 = this.scheduleObj.ToString();
            return s + " " + s2 + ", " + name;
        }
    }

    /// <summary>
    /// Holds one schedule's settings. The static check methods below take a Schedule and return one
    /// of the SCHED_ codes.
    /// </summary>
    [Serializable]
    public class Schedule: IIdentify
    {
        public const int TOSTRING_STARTTIME = 0;
        public const int TOSTRING_STARTDATETIME2 = 1;
        public const int TOSTRING_STARTTIME2 = 2;

        public static int ToStringFormat
        {
            get { return Schedule.toStringFormat; }
            set { Schedule.toStringFormat = value; }
        }

        public static bool ShowDateDescription
        {
            get { return Schedule.showDateDescription; }
            set { Schedule.showDateDescription = value; }
        }

        //-- Could be local time variant.
        ///<summary>
        /// DateTime.Now.ToString("o"); to format as a string.
        ///</summary>
        public DateTime StartDate //-- Relevant only if time of day is not set yet.
        {
            get { return startDate; }
            set { startDate = value; }
        }
        private DateTime startDate = DateInfo.Today;

        
        ///<summary>
        /// DateTime.Now.ToString("o"); to format as a string.
        ///</summary>
        public TimeSpan StartTimeTS2
        {
            get
            {
                // Comes from startDate's time of day, not from StartTime.
                return this.startDate.TimeOfDay;
            }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public DateTime EndDate //-- Relevant only if time of day is not set yet. Or we just run within the range input.
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private DateTime startTime = DateInfo.Today;
        private string id = "";

        public string Id //-- call it unit  -- e.g. DataPath (Existing folder and file name.), or LastAssetID.
        {
            get { return id; }
            set { id = value; }
        }
        private DateTime endDate = DateInfo.Today;
        private DateTime endTime = DateInfo.TodayMidnight;

        //----------
        //- Flags
        
        private int id2;
        /// <summary>
        /// A stored 0 is replaced by a random id on first read, so setting Id2 to 0 makes the next
        /// read generate a new id.
        /// </summary>
        public int Id2
        {
            get {
                if (id2 == 0)
                {
                    id2 = SSUtils.Id2RandomGet();
                }
                return id2;
            }
            set
            {
                id2 = value;
            }
        }

        private string name = "";
        public string Text
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }


        //- Time Period
        private int timePeriodId2;
        public int TimePeriodId2
        {
            get
            {
                return this.timePeriodId2;
            }
            set
            {
                this.timePeriodId2 = value;
            }
        }

        private string timePeriodId = "";
        public string TimePeriodId
        {
            get
            {
                return this.timePeriodId;
            }
            set
            {
                this.timePeriodId = value;
            }
        }


        private int timeType;
        public int TimeType
        {
            get
            {
                return this.timeType;
            }
            set
            {
                this.timeType = value;
            }
        }

        /// <summary>
        /// Holds the UsesTimePeriod, UseMonthlyOccurence and UseRepeatFrequency flags, read and
        /// written through SSUtils.IsBitSet and BitFlagSet with the MASK_ constants.
        /// </summary>
        private uint flagsMisc;

        public bool UsesTimePeriod
        {
            get
            {
                return SSUtils.IsBitSet(this.flagsMisc, Schedule.MASK_UsesTimePeriod);
            }
            set
            {
                this.flagsMisc = SSUtils.BitFlagSet(this.flagsMisc, Schedule.MASK_UsesTimePeriod, value);
            }
        }


        public const int MASK_UsesTimePeriod = 4;

        //---
        //- Timer Options Flags
        public bool UseMonthlyOccurence
        {
            get
            {
                return SSUtils.IsBitSet(this.flagsMisc, Schedule.MASK_UseMonthlyOccurence);
            }
            set
            {
                this.flagsMisc = SSUtils.BitFlagSet(this.flagsMisc, Schedule.MASK_UseMonthlyOccurence, value);
            }
        }

        public bool UseRepeatFrequency
        {
            get
            {
                return SSUtils.IsBitSet(this.flagsMisc, Schedule.MASK_UseRepeatFrequency);
            }
            set
            {
                this.flagsMisc = SSUtils.BitFlagSet(this.flagsMisc, Schedule.MASK_UseRepeatFrequency, value);
            }
        }

        public const int MASK_UseMonthlyOccurence = 8;
        public const int MASK_UseRepeatFrequency = 16;

        public const int MASK_ExcludeWeekends = 2;

        /// <summary>
        /// A separate flag word for ApplyDateRange and ExcludeWeekendDates. MASK_ApplyDateRange has
        /// the same value as MASK_UseMonthlyOccurence, and they do not clash because they apply to
        /// different fields.
        /// </summary>
        private uint flagsTimerType;

        public const int MASK_ApplyDateRange = 8;

        public bool ApplyDateRange
        {
            get
            {
                return SSUtils.IsBitSet(this.flagsTimerType, Schedule.MASK_ApplyDateRange);
            }
            set
            {
                this.flagsTimerType = SSUtils.BitFlagSet(this.flagsTimerType, Schedule.MASK_ApplyDateRange, value);
            }
        }
        public bool ExcludeWeekendDates
        {
            get
            {
                return SSUtils.IsBitSet(this.flagsTimerType, Schedule.MASK_ExcludeWeekends);
            }
            set
            {
                this.flagsTimerType = SSUtils.BitFlagSet(this.flagsTimerType, Schedule.MASK_ExcludeWeekends, value);
            }
        }

        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        private bool enable = true;

        private int repeatType;
        public int RepeatType
        {
            get { return this.repeatType; }
            set { this.repeatType = value; }
        }
        /// <summary>
        /// Serves as the divisor in the repeat-frequency checks, so it must be at least 1 when
        /// UseRepeatFrequency is set; 0 makes those checks throw DivideByZeroException.
        /// </summary>
        private int repeatFrequency = 2; //-- 1 or more.

        public int RepeatFrequency
        {
            get { return repeatFrequency; }
            set { repeatFrequency = value; }
        }

        /// <summary>
        /// Position i matches the int value of DayOfWeek, so Sunday is 0 and Saturday is 6, as
        /// ScheduleCheckDateIsOK tests it.
        /// </summary>
        public uint flagsDayOfWeek;
        //---- MonthlyOccurenceFlags
        public uint flagsMonthlyOccurrence;
        //---
        public uint flagsDatesOfMonth;
        //------------

        public const int REPEAT_Daily = 0;
        /// <summary>
        /// ScheduleCheckDateIsOK handles only Daily, Weekly and MonthlyByDate. MonthlyByDay and
        /// Yearly reach its default branch and fail the date test.
        /// </summary>
        public const int REPEAT_Weekly = 1;
        public const int REPEAT_MonthlyByDate = 2;
        public const int REPEAT_MonthlyByDay = 3;
        public const int REPEAT_Yearly = 4;


        //----
        public static string[] SchedRunModeNames = {"Select by Time Only, Ignore Dates", "Select by Today's Date/Time Only", "Select by Today and Future Dates"};


        /// <summary>
        /// Indexed by the SCHED_ result codes, so SchedTestNames[SCHED_TIMEFAIL] is "Time Miss".
        /// </summary>
        public static string[] SchedTestNames = { "Passed", "Date Miss", "Time Miss", "Not Enabled" };

        public const int SCHED_PASSED = 0;
        public const int SCHED_DATEFAIL = 1;
        public const int SCHED_TIMEFAIL = 2;
        public const int SCHED_NOENABLE = 3;

        /// <summary>
        /// SchedRunModeNames lists its labels in the order of these three values.
        /// </summary>
        public const int SCHEDMODE_IGNOREDATE = 0;
        public const int SCHEDMODE_TODAY = 1; //-- Today plus future dates.
        public const int SCHEDMODE_FUTURE = 2;

        public const int TIMETYPE_TOD = 0;    //-- Time is a TOD.
        public const int TIMETYPE_RANGE = 1;    //-- Time of day is a range
        public const int TIMETYPE_PERIOD = 2;    //-- Period is a range - period shared by multiple devices.

        /// <summary>
        /// Indexed by the TIMETYPE_ values.
        /// </summary>
        public static string[] TimeTypeNames = { "Time of Day", "Time Range", "Time Period" };

        /// <summary>
        /// Both arrays have entries only for repeat types 0 to 2, and GetDescription indexes them
        /// with repeatType.
        /// </summary>
        public static string[] scheduleRepeatTypes = { "Daily", "Weekly", "Monthly by Date" };
        public static string[] scheduleRepeatTypeUnits = { "days", "weeks", "months" };

        public static string SymbEnabled = SSUtils.Symb_Checkmark;
        public static string SymbDisable = SSUtils.Symb_XBox;

        private static int testDurationInDays = 180;

        public static int TestDurationInDays
        {
            get
            {
                return Schedule.testDurationInDays;
            }
            set
            {
                int d = value;
                // Zero falls back to the 180-day default. Any other value, negatives included, is
                // stored as given.
                if (d == 0)
                {
                    d = 180;
                }
                Schedule.testDurationInDays = d;
            }
        }

        private static int toStringFormat = TOSTRING_STARTTIME;
        private static bool showDateDescription = false;

        /// <summary>
        /// Shared by every Schedule. TIMETYPE_PERIOD schedules look up their period here by
        /// TimePeriodId2.
        /// </summary>
        private static List<TimePeriod> timePeriods = new List<TimePeriod>();

        public static List<TimePeriod> TimePeriods
        {
            get { return Schedule.timePeriods; }
            set { Schedule.timePeriods = value; }
        }

        /// <summary>
        /// Like the plan classes, a new Schedule gets a random Id2 and a generated name.
        /// </summary>
        public Schedule()
        {
            id2 = SSUtils.Id2RandomGet();
            name = "Schedule-" + SSUtils.GetStandardStringIdShort();
        }

        public object Clone()
        {
            // Every instance field is a value type or a string, so MemberwiseClone yields an
            // independent copy that keeps Id2 and Name.
            return this.MemberwiseClone();
        }

        public override string ToString()  //- Might have ScheduleObj property - Which outputs this ToString.
        {
            //- Use StartTime as the asset's timer lastID.
            string s;
            // Reads the static format, so changing Schedule.ToStringFormat changes the text of
            // every Schedule. TOSTRING_STARTTIME uses StartTime, the other two use StartDate, and
            // unknown values fall back to StartTime.
            switch (ToStringFormat)
            {
                case TOSTRING_STARTTIME:
                    s = DateInfo.GetTimeOfDayWithSeconds(startTime); //- Local time.
                    break;
                case TOSTRING_STARTTIME2:
                    s = startDate.ToLongTimeString(); //- Local time.
                    break;
                case TOSTRING_STARTDATETIME2:
                       s = startDate.Date.ToShortDateString() + ", " + startDate.ToLongTimeString(); //- Local time.
                    break;
                default:
                       s = DateInfo.GetTimeOfDayWithSeconds(startTime); //- Local time.
                    break;
            }
            return s;
        }

        public string GetTimeRange()
        {
            string s = "";
            // A timeType outside the three TIMETYPE_ values matches no case and returns an empty
            // string.
            switch (this.timeType)
            {
                case TIMETYPE_TOD:
                    s = "At " + SSUtils.TimeString(startTime);
                    break;
                case TIMETYPE_RANGE:
                    s = SSUtils.TimeString(startTime) + " To " + SSUtils.TimeString(endTime);
                    break;
                case TIMETYPE_PERIOD:
                    // FindTimePeriodById returns -1 when no period in the static list has this
                    // TimePeriodId2.
                    if (timePeriods != null)
                    {
                        //- We find the id2 now.
                        int i = TimePeriod.FindTimePeriodById(this.TimePeriodId2, timePeriods);
                        //- Test
                        if (i > -1)
                        {
                            s = "Period: " + timePeriods[i].Name;
                        }
                        else
                        {
                            s = "ERROR, Period  Not Found. Id=" + this.TimePeriodId2;
                        }
                    }
                    else
                    {
                        s = "ERROR, No Time Periods available.";
                    }

                    break;
            }
            return s;
        }

        public string GetDescription()
        {
            // With ShowDateDescription off, only the time range is returned. Otherwise the pieces
            // below are appended after it in a fixed order.
            if (showDateDescription == false)
            {
                return GetTimeRange();
            }


            string sRepeatType = "Repeats: " + scheduleRepeatTypes[this.repeatType];
            string bow = "";
            string sDatesOfMonth = "";
            string sDateRange = "";
            string sExlcudeWeekends = "";
            string sMonthlyOccurrence = "";
            string sRepeatFrequency = "";

            if (RepeatType == REPEAT_Daily)
            {
                sRepeatType += ".";
            }
            if (RepeatType == REPEAT_Weekly)
            {
                bow = " on ";   //-- Must be set for weekly
                for (int i = 0; i < DateInfo.daysOfWeekAbbrevs.Length; i++)
                {
                    if (SSUtils.IsBitSet(this.flagsDayOfWeek, i))
                    {
                        bow = bow + DateInfo.daysOfWeekAbbrevs[i] + ",";
                    }
                }
                // Drops the comma after the last selected day. With positions 1 and 3 set, the
                // text is " on " plus abbreviation 1, a comma and abbreviation 3, then ". ". With
                // no day set, the trailing space of " on " is cut instead.
                bow = bow.Substring(0, bow.Length - 1);
                bow += ". ";
                // Monthly occurrence is described only under weekly repeat. This matches
                // ScheduleCheckDateIsOK, which applies it only in the weekly case.
                if (this.UseMonthlyOccurence)
                {
                    sMonthlyOccurrence += "On ";
                    for (int i = 0; i < DateInfo.monthlyOccurrenceStrings.Length; i++)
                    {
                        if (SSUtils.IsBitSet(this.flagsMonthlyOccurrence, i))
                        {
                            sMonthlyOccurrence = sMonthlyOccurrence + DateInfo.monthlyOccurrenceAbbrevs[i] + ",";
                        }
                    }
                    sMonthlyOccurrence = sMonthlyOccurrence.Substring(0, sMonthlyOccurrence.Length - 1);
                    sMonthlyOccurrence += " Monthly Occurrence. ";
                }
            }
            if (RepeatType == Schedule.REPEAT_MonthlyByDate)
            {
                sDatesOfMonth = " on day ";   //-- Must be set for montly
                for (int i = 0; i < DateInfo.datesOfMonthStrings.Length; i++)
                {
                    if (SSUtils.IsBitSet(this.flagsDatesOfMonth, i))
                    {
                        sDatesOfMonth = sDatesOfMonth + DateInfo.datesOfMonthStrings[i] + ",";
                    }
                }
                sDatesOfMonth = sDatesOfMonth.Substring(0, sDatesOfMonth.Length - 1);
                sDatesOfMonth += ". ";
            }
            if (this.UseRepeatFrequency)
            {
                sRepeatFrequency +=
                         " Every "
                           + this.repeatFrequency.ToString()
                           + " " + scheduleRepeatTypeUnits[this.repeatType] + ". ";
            }
            // Mirrors the date check: with ApplyDateRange both ends bound the schedule, and equal
            // start and end dates read as a single day; without it only the start date is shown.
            if (this.ApplyDateRange)
            {
                if (startDate.Date == endDate.Date)
                {
                    sDateRange = ", Only on ";
                    sDateRange += startDate.ToShortDateString();
                }
                else
                {
                    sDateRange = " From ";
                    sDateRange += startDate.ToShortDateString() + " to " + endDate.ToShortDateString();
                }
            }
            else
            {
                sDateRange = " Starts " + startDate.ToShortDateString() + " [No end date.]";
            }
            if (ExcludeWeekendDates)
            {
                sExlcudeWeekends += " Exclude Weekends.";
            }

            return GetTimeRange() + ". " + sRepeatType + bow + sMonthlyOccurrence + sDatesOfMonth + sRepeatFrequency + sDateRange + sExlcudeWeekends; 
        }

        ///<summary>
        /// Return the scheduleTest value.
        /// </summary>
        public static int ScheduleCheckTimeAndDateIsOK(Schedule aSchedule)
        {
            // Checks run in the order enabled, time, date, and the first failure is returned, so a
            // schedule that misses both time and date reports SCHED_TIMEFAIL. The result depends
            // on the clock at the moment of the call.
            if (aSchedule.Enable == false)
            {
                return SCHED_NOENABLE;
            }

                  //-- We check the time, date in order, if everything is OK then we really run something.
                  int ScheduleTest = ScheduleCheckTimeIsOK(aSchedule);
                  if (ScheduleTest != SCHED_PASSED)
                  {
                      return ScheduleTest;
                  }

                  //- Now, do we run today??
                  ScheduleTest = ScheduleCheckDateIsOK(aSchedule, System.DateTime.Now.Date);
                  return ScheduleTest;
        }

        /// <summary>
        /// Return a schedule test enumeration.
        /// </summary>
        public static int ScheduleCheckTimeIsOK(Schedule aSchedule)
        {
            // itemIntTime holds the current time of day and nowTime the latest time that still
            // passes. The test passes when the current time is at or before that limit.
            int scheduleTest = SCHED_PASSED;

            //- Enable
            if (aSchedule.Enable == false)
            {
                return SCHED_NOENABLE;
            }

            //---
            long itemIntTime = System.DateTime.Now.TimeOfDay.Ticks;
            long nowTime = 0;

            // A tick is 100 ns, so 5,000,000 ticks is half a second.
            const long graceTimeTicks = 5000000;

            switch (aSchedule.TimeType)
            {
                case TIMETYPE_TOD:
                    // TIMETYPE_TOD has no lower bound: any time from midnight up to StartTime plus
                    // the grace passes. With StartTime 14:00, 09:00 and 14:00:00.4 pass but
                    // 14:00:01 fails.
                    nowTime = aSchedule.StartTime.TimeOfDay.Ticks + graceTimeTicks;  //-- Allow .5 seconds grace.
                    break;
                case TIMETYPE_RANGE:
                    nowTime = aSchedule.EndTime.TimeOfDay.Ticks + graceTimeTicks;  //-- Allow .5 seconds grace.
                    // -1 is below every time-of-day tick count, so any time before StartTime
                    // fails. For 08:00 to 17:00, 07:59 fails, 12:00 and 17:00:00.4 pass, and
                    // 17:00:01 fails. StartTime must be earlier than EndTime for any time to pass.
                    if (itemIntTime < aSchedule.StartTime.TimeOfDay.Ticks) { nowTime = -1; }  //-- Not started yet.
                    break;
                case TIMETYPE_PERIOD:
                    //- Find the relevant period. 
                    TimePeriod tPeriod = TimePeriod.TimePeriodGetById(aSchedule.TimePeriodId2, TimePeriods);
                    // If the period is not found, or the time type is unknown, nowTime stays 0 and
                    // only exactly midnight passes.
                    if (tPeriod != null)
                    {
                        nowTime = tPeriod.EndTime.TimeOfDay.Ticks + graceTimeTicks;  //-- Allow .5 seconds grace.
                        if (itemIntTime < tPeriod.StartTime.TimeOfDay.Ticks) { nowTime = -1; }  //-- Not started yet.
                    }
                    break;
            }

            //- Check time.
            if (itemIntTime <= nowTime)
            {
               scheduleTest = SCHED_PASSED;
            }
            else
            {
                scheduleTest = SCHED_TIMEFAIL;
            }
            return scheduleTest;
        }


        /// <summary>
        /// testDate is compared with .Date values, so it should carry no time part;
        /// ScheduleCheckTimeAndDateIsOK passes DateTime.Now.Date. The tests run in order: date
        /// range or start date, then weekend exclusion, then the rule for RepeatType. The first
        /// miss returns SCHED_DATEFAIL.
        /// </summary>
        public static int ScheduleCheckDateIsOK(Schedule aSchedule, DateTime testDate)
        {
            //-- Check enable
            if (aSchedule.Enable == false)
            {
                return SCHED_NOENABLE;
            }
            //--
            int scheduleState = SCHED_PASSED;

            bool retval = true;
            if (aSchedule.ApplyDateRange)
            {
                // A start after the end is corrected by writing StartDate into EndDate on the
                // schedule passed in, so this check changes the caller's object.
                if (aSchedule.StartDate > aSchedule.EndDate)
                {
                    aSchedule.EndDate = new System.DateTime(aSchedule.StartDate.Ticks);
                }
                // Both ends are inclusive by date: start 3 May and end 5 May accept 3, 4 and 5
                // May.
                if (!(testDate >= aSchedule.StartDate.Date && testDate <= aSchedule.EndDate.Date))
                {
                    return SCHED_DATEFAIL;
                }
            }
            else
            {
                // Without a date range, only dates before StartDate fail; there is no end.
                if (aSchedule.StartDate.Date > testDate)
                {
                    return SCHED_DATEFAIL;
                }
            }

            //- Weekend Date
            int dayOfWeek = (int)testDate.DayOfWeek;
            // DayOfWeek runs from Sunday 0 to Saturday 6, and DateInfo.DoW_Sun and DoW_Sat are
            // compared against that int.
            if (aSchedule.ExcludeWeekendDates &&
                (dayOfWeek == DateInfo.DoW_Sun || (dayOfWeek == DateInfo.DoW_Sat)))
            {
                return SCHED_DATEFAIL;
            }

            //- Weekday Bow : check only if repeat type is weekly.
            switch (aSchedule.RepeatType)
            {
                // Daily always goes through the frequency check, which itself passes when
                // UseRepeatFrequency is off.
                case REPEAT_Daily:
                    //-- Check repeat over span of multiple days..
                    retval = ScheduleTestDateForRepeatFrequencyMatch(aSchedule, testDate, REPEAT_Daily);
                    break;
                case REPEAT_Weekly:
                    // Weekly needs the weekday bit first. If enabled, the frequency and
                    // monthly-occurrence checks follow, each tried only while the earlier ones
                    // have passed.
                    if (!(SSUtils.IsBitSet(aSchedule.flagsDayOfWeek, dayOfWeek)))
                    {
                        retval = false;
                    }
                    //-- Check repeat over span of multiple days..
                    if (retval)
                    {
                        if (aSchedule.UseRepeatFrequency)
                        {
                            retval = ScheduleTestDateForRepeatFrequencyMatch(aSchedule, testDate, REPEAT_Weekly);
                        }
                    }

                    //-- Day of week occurrence.
                    if (retval)
                    {
                        //-- Check monthly occurrence
                        if (aSchedule.UseMonthlyOccurence)
                        {
                            retval = ScheduleTestDateForMonthlyOccurenceMatch(aSchedule, testDate);
                        }
                    }

                    break;
                case REPEAT_MonthlyByDate:
                    int monthDay = testDate.Day;
                    // flagsDatesOfMonth keeps day d at position d-1, so day 1 is position 0 and
                    // day 31 is position 30.
                    if (!(SSUtils.IsBitSet(aSchedule.flagsDatesOfMonth, monthDay - 1)))
                    {
                        retval = false;
                    }
                    //- Month has 28..31 days, nonexistent days when 1..28.
                    if (SSUtils.IsBitSet(aSchedule.flagsDatesOfMonth, 31) && !retval)
                    {
                        int daysInMonth = System.DateTime.DaysInMonth(testDate.Year, testDate.Month);
                        if (monthDay == daysInMonth)
                        {
                            retval = true;
                        }
                    }
                    //-- Check month over span of multiple months.
                    if (retval)
                    {
                        if (aSchedule.UseRepeatFrequency)
                        {
                            retval = ScheduleTestDateForMonthRepeatFrequencyMatch(aSchedule, testDate);
                        }
                    }


                    break;
                default:
                    // MonthlyByDay, Yearly and any other value fail.
                    retval = false;
                    break;
            }

            if (retval)
            {
                scheduleState = SCHED_PASSED;
            }
            else
            {
                scheduleState = SCHED_DATEFAIL;
            }
            return scheduleState;
        }

        /// <summary>
        /// Checks UseMonthlyOccurence itself, so it can be called directly and passes when the flag
        /// is off. Position i of flagsMonthlyOccurrence pairs with entry i of
        /// DateInfo.GetDayOfWeekOccurrences(testDate). The date passes when any flagged entry
        /// equals testDate.Day.
        /// </summary>
        public static bool ScheduleTestDateForMonthlyOccurenceMatch(Schedule aSchedule, DateTime testDate)
        {
            bool retval = true; //- Init so all checks pass if not turned on.
            if (aSchedule.UseMonthlyOccurence)
            {
                retval = false; //- Set to false for test.

                int monthDay = testDate.Day; //- TestDate, get next date on this month.
                int[] dayOfMonthOccurrencesNumbers = DateInfo.GetDayOfWeekOccurrences(testDate);

                for (int i = 0; i < dayOfMonthOccurrencesNumbers.Length; i++)
                {
                    if (SSUtils.IsBitSet(aSchedule.flagsMonthlyOccurrence, i) && (monthDay == dayOfMonthOccurrencesNumbers[i]))
                    {
                        retval = true;
                        break;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// repeatType indexes repeatMults, so only REPEAT_Daily (0) and REPEAT_Weekly (1) are
        /// valid, and the step in days is the multiplier times RepeatFrequency. The date passes
        /// when its distance from the anchor day number, from DateInfo.GetMillenniumDay, is a whole
        /// number of steps. For daily repeat with frequency 2 and anchor 100, day numbers 102 and
        /// 104 pass and 103 fails.
        /// </summary>
        public static bool ScheduleTestDateForRepeatFrequencyMatch(Schedule aSchedule, DateTime testDate, int repeatType)
        {
            bool retval = true;  //-- Init true, so if we don't pass changes, it is ignored.
            int[] repeatMults = {1, 7}; //- Daily mult, weekly mult.
            if (aSchedule.UseRepeatFrequency)   
            {
                //- Check .. We don't ever use Monthly settings here.
                int repeatAdvanceDays = repeatMults[repeatType];
                repeatAdvanceDays *= aSchedule.RepeatFrequency;
                int repeatStartMillenniumDay = DateInfo.GetMillenniumDay(aSchedule.StartDate);

                //- Modify for Weekly repeat.
                if (repeatType == REPEAT_Weekly)
                {
                    // For weekly repeat, the anchor moves from StartDate forward to the first day
                    // with testDate's weekday. With a Wednesday (3) start and a Monday (1) test, 1
                    // < 3 gives (7 - 3) + 1 = 5, which lands on the following Monday. With
                    // frequency 2 the step is 14, so day numbers 0, 14, 28 and so on past that
                    // shifted anchor pass.
                    int dayIncrease = 0;
                    int dayOfWeekToTest = (int)testDate.DayOfWeek;
                    int dayOfWeekStart = (int)aSchedule.StartDate.DayOfWeek;

                    if (dayOfWeekToTest >= dayOfWeekStart)
                    {
                        dayIncrease = dayOfWeekToTest - dayOfWeekStart;
                    }
                    else
                    {
                        dayIncrease = (7 - dayOfWeekStart) + dayOfWeekToTest;
                    }
                    repeatStartMillenniumDay += dayIncrease;
                }

                //- Test date to repeat..        
                int dateToTest = DateInfo.GetMillenniumDay(testDate);
                // Math.Abs makes dates before the anchor match symmetrically;
                // ScheduleCheckDateIsOK has already rejected dates before StartDate.
                int dateDifference = Math.Abs(dateToTest - repeatStartMillenniumDay);

                int mod = dateDifference % repeatAdvanceDays;
                if (mod == 0)
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }
            return retval;
        }

        /// <summary>
        /// Compares month numbers from DateInfo.GetMillenniumMonth, and the day within the month
        /// plays no part. With RepeatFrequency 3 and start month number 40, month numbers 43 and 46
        /// pass while 44 fails.
        /// </summary>
        public static bool ScheduleTestDateForMonthRepeatFrequencyMatch(Schedule aSchedule, DateTime testDate)
        {
            bool retval = true;
            if (aSchedule.UseRepeatFrequency)
            {
                int repeatAdvanceMonths = aSchedule.RepeatFrequency;  //- No Mult need for weeks, Repeat has single Day.
                int repeatStartMondth = DateInfo.GetMillenniumMonth(aSchedule.StartDate);
                int dateToTestMonth = DateInfo.GetMillenniumMonth(testDate);

                int monthDifference = Math.Abs(dateToTestMonth - repeatStartMondth);

                int mod = monthDifference % repeatAdvanceMonths;
                if (mod == 0)
                {
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }
            return retval;
        }
    }
}
