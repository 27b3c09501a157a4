/*
 * The timer model that StopWatchControl operates. While running it counts up from its current
 * value, or, as a count-down timer, down towards zero; Reset puts it back to zero, or to the reset
 * value for a count-down. The time is worked out from the real time elapsed since the last start,
 * so it stays exact whatever the Interval. A System.Windows.Forms.Timer ticks every Interval
 * milliseconds while running and stops a count-down once it reaches zero.
 */
using System;
using System.Diagnostics;

namespace Sollemex.UILib
{
    public class StopWatchTimer
    {
        /// <summary>
        /// Value a count-down timer starts from after Reset.
        /// </summary>
        private int timerResetValueInMilliSecs;
        private bool isCountDownTimer;
        private bool timerIsRunning = false;
        /// <summary>
        /// The time while stopped; while running, the time at the last start or change.
        /// </summary>
        private long baseTimeInMilliSecs = 0;
        /// <summary>
        /// Real time elapsed since baseTimeInMilliSecs was taken.
        /// </summary>
        private Stopwatch elapsed = new Stopwatch();
        private System.Windows.Forms.Timer pulseTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// A positive reset value makes a count-down timer, 0 a count-up one. The timer starts
        /// stopped and reset.
        /// </summary>
        public StopWatchTimer(int resetValueInMilliSecs)
        {
            this.timerResetValueInMilliSecs = resetValueInMilliSecs;
            this.isCountDownTimer = resetValueInMilliSecs > 0;
            this.pulseTimer.Tick += new EventHandler(this.pulseTimer_Tick);
            this.Reset();
        }

        /// <summary>
        /// Milliseconds between the checks made while running.
        /// </summary>
        public int Interval
        {
            get { return this.pulseTimer.Interval; }
            set { this.pulseTimer.Interval = value; }
        }

        public int TimerResetValueInMilliSecs
        {
            get { return this.timerResetValueInMilliSecs; }
            set { this.timerResetValueInMilliSecs = value; }
        }

        /// <summary>
        /// Changing direction keeps the current time and counts on from it the other way.
        /// </summary>
        public bool IsCountDownTimer
        {
            get { return this.isCountDownTimer; }
            set
            {
                this.Rebase();
                this.isCountDownTimer = value;
            }
        }

        public bool TimerIsRunning
        {
            get { return this.timerIsRunning; }
        }

        /// <summary>
        /// The current time shown by the stop watch.
        /// </summary>
        public int TimeInMilliSecs
        {
            get { return (int)this.TimeNow(); }
        }

        public void Start()
        {
            if (this.timerIsRunning)
            {
                return;
            }
            this.timerIsRunning = true;
            this.elapsed.Restart();
            this.pulseTimer.Start();
        }

        public void Stop()
        {
            if (!this.timerIsRunning)
            {
                return;
            }
            this.baseTimeInMilliSecs = this.TimeNow();
            this.elapsed.Reset();
            this.timerIsRunning = false;
            this.pulseTimer.Stop();
        }

        /// <summary>
        /// Sets the time to the reset value for a count-down timer, else to zero. A running timer
        /// keeps running from there.
        /// </summary>
        public void Reset()
        {
            if (this.isCountDownTimer)
            {
                this.baseTimeInMilliSecs = this.timerResetValueInMilliSecs;
            }
            else
            {
                this.baseTimeInMilliSecs = 0;
            }
            if (this.timerIsRunning)
            {
                this.elapsed.Restart();
            }
        }

        /// <summary>
        /// Adds a signed number of seconds to the current time; the time does not go below zero.
        /// </summary>
        public void AddSeconds(int seconds)
        {
            this.Rebase();
            this.baseTimeInMilliSecs += seconds * 1000L;
            if (this.baseTimeInMilliSecs < 0)
            {
                this.baseTimeInMilliSecs = 0;
            }
        }

        /// <summary>
        /// While running, folds the elapsed time into the base so a change applies from now on.
        /// </summary>
        private void Rebase()
        {
            if (this.timerIsRunning)
            {
                this.baseTimeInMilliSecs = this.TimeNow();
                this.elapsed.Restart();
            }
        }

        private long TimeNow()
        {
            long timeNow = this.baseTimeInMilliSecs;
            if (this.timerIsRunning)
            {
                if (this.isCountDownTimer)
                {
                    timeNow -= this.elapsed.ElapsedMilliseconds;
                    if (timeNow < 0)
                    {
                        timeNow = 0;
                    }
                }
                else
                {
                    timeNow += this.elapsed.ElapsedMilliseconds;
                }
            }
            return timeNow;
        }

        private void pulseTimer_Tick(object sender, EventArgs e)
        {
            if (this.isCountDownTimer && this.TimeNow() <= 0)
            {
                this.Stop();
            }
        }
    }
}
