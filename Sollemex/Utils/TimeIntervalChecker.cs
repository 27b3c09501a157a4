using System;
using System.Diagnostics;

namespace Sollemex.Utils
{
    /// <summary>
    /// Measures time since it was started or reset and tells when an interval (in milliseconds) has passed.
    /// </summary>
    public class TimeIntervalChecker
    {
        private int intervalMillisecs;
        private Stopwatch stopwatch;

        public TimeIntervalChecker(int intervalMillisecsIn)
        {
            this.intervalMillisecs = intervalMillisecsIn;
            this.stopwatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Time measured since the last Reset (or construction).
        /// </summary>
        public TimeSpan ElaspedTime
        {
            get { return this.stopwatch.Elapsed; }
        }

        /// <summary>
        /// True once the interval has passed since the last Reset (or construction).
        /// </summary>
        public bool IsExpired
        {
            get { return this.stopwatch.ElapsedMilliseconds >= this.intervalMillisecs; }
        }

        /// <summary>
        /// Starts measuring; no effect if already running.
        /// </summary>
        public void Start()
        {
            this.stopwatch.Start();
        }

        /// <summary>
        /// Restarts the measure from zero.
        /// </summary>
        public void Reset()
        {
            this.stopwatch.Restart();
        }
    }
}
