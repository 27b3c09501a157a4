/*
 * Holds a duration as a TimeSpan that can be reset in place, from milliseconds or from another
 * TimeSpan, plus static helpers that convert between milliseconds, ticks and TimeSpan values.
 * It is serializable because a form's .resx stores one.
 */
using System;

namespace Sollemex.Utils
{
    [Serializable]
    public class TimeSpanExt : ICloneable
    {
        private TimeSpan timeSpanObj = TimeSpan.Zero;

        /// <summary>
        /// The duration held; callers read its parts and TotalMilliseconds.
        /// </summary>
        public TimeSpan TimeSpanObj
        {
            get { return timeSpanObj; }
        }

        public TimeSpanExt()
        {
        }

        public TimeSpanExt(int milliSecs)
        {
            SetToMilliseconds(milliSecs);
        }

        public void SetToMilliseconds(int milliSecs)
        {
            timeSpanObj = GetTimeSpanFromMilliseconds(milliSecs);
        }

        public void SetToTimeSpan(TimeSpan aTimeSpan)
        {
            timeSpanObj = aTimeSpan;
        }

        public object Clone()
        {
            // TimeSpan is a value type, so the copy is independent.
            return this.MemberwiseClone();
        }

        #region Static helpers
        /// <summary>
        /// Drops everything below whole seconds, keeping the Kind.
        /// </summary>
        public static DateTime DateTimeRemoveMillisec(DateTime aDateTime)
        {
            return new DateTime(aDateTime.Ticks - (aDateTime.Ticks % TimeSpan.TicksPerSecond), aDateTime.Kind);
        }

        /// <summary>
        /// Whole milliseconds in the given ticks; the remainder is dropped.
        /// </summary>
        public static int GetMillisecondsFromTicks(long ticks)
        {
            return (int)(ticks / TimeSpan.TicksPerMillisecond);
        }

        public static long GetTicksFromMilliseconds(int milliSecs)
        {
            return (long)milliSecs * TimeSpan.TicksPerMillisecond;
        }

        public static TimeSpan GetTimeSpanFromMilliseconds(int milliSecs)
        {
            return new TimeSpan(GetTicksFromMilliseconds(milliSecs));
        }
        #endregion
    }
}
