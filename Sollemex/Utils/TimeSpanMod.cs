/*
 * A duration whose day, hour, minute, second and millisecond parts can each be set on their own,
 * which System.TimeSpan does not allow. The constructor and SetTime split a millisecond count into
 * the parts; ToString shows them as [d.]hh:mm:ss, with .fff when ShowMilliseconds is set.
 */
using System;

namespace Sollemex.Utils
{
    public class TimeSpanMod : ICloneable
    {
        private int days;
        private int hours;
        private int minutes;
        private int seconds;
        private int milliseconds;
        private bool showMilliseconds = false;

        public int Days
        {
            get { return days; }
            set { days = value; }
        }

        public int Hours
        {
            get { return hours; }
            set { hours = value; }
        }

        public int Minutes
        {
            get { return minutes; }
            set { minutes = value; }
        }

        public int Seconds
        {
            get { return seconds; }
            set { seconds = value; }
        }

        public int Milliseconds
        {
            get { return milliseconds; }
            set { milliseconds = value; }
        }

        /// <summary>
        /// When true, ToString adds the milliseconds.
        /// </summary>
        public bool ShowMilliseconds
        {
            get { return showMilliseconds; }
            set { showMilliseconds = value; }
        }

        public TimeSpanMod(int milliSecs)
        {
            SetTime(milliSecs);
        }

        /// <summary>
        /// Replaces all five parts with those of the given number of milliseconds.
        /// </summary>
        public void SetTime(int milliSecs)
        {
            TimeSpan ts = new TimeSpan(0, 0, 0, 0, milliSecs);
            days = ts.Days;
            hours = ts.Hours;
            minutes = ts.Minutes;
            seconds = ts.Seconds;
            milliseconds = ts.Milliseconds;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            string s = "";
            if (days != 0)
            {
                s = days.ToString() + ".";
            }
            s += hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            if (showMilliseconds)
            {
                s += "." + milliseconds.ToString("000");
            }
            return s;
        }
    }
}
