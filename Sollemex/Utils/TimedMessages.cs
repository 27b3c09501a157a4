/*
 * Plays lines read from a text file one at a time through a callback, each shown for
 * MessageDuration and, when WaitDuration is nonzero, followed by an empty string for WaitDuration.
 * A System.Timers.Timer drives the alternation between show and wait phases, a RangeCounter holds
 * the index of the next line, and repeatCount limits how many passes are made. The usual order is
 * MessagesFilename, MessagesRead, TimerInit, then Start; in manual-advance mode the caller pulls
 * lines with ManualAdvance instead.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    public class TimedMessages
    {
        public delegate void theMessageSendCallbackHandler(string nextMessage);
        private theMessageSendCallbackHandler messageSendCallbackHandler;

        System.Timers.Timer timerAppPulse = new System.Timers.Timer();

        /// <summary>
        /// SHOWPHASE means a line is on display; WAITPHASE is the blank gap between lines.
        /// </summary>
        const int SHOWPHASE = 1;
        const int WAITPHASE = 0;

        private TimeSpan messageDuration = new TimeSpan(0, 0, 3);
        private TimeSpan waitDuration = new TimeSpan(0, 0, 3);

        private bool loop = false;
        private int repeatCount = 1;
        private bool haveWaitPhase = true;

        private int currentPhase = WAITPHASE;

        private string messagesFilename = "";

        RangeCounter msgRangeCounter = new RangeCounter(0, 0);

        List<string> messages = new List<string>();

        /// <summary>
        /// Turning looping on sets passes to int.MaxValue; turning it off leaves repeatCount as it
        /// is.
        /// </summary>
        public bool Loop { get { return loop; } set { loop = value; if (loop) { repeatCount = int.MaxValue; } } }

        public TimeSpan WaitDuration
        {
            get { return waitDuration; }
            set
            {
                waitDuration = value;
                // A zero wait drops the blank gap, so every tick sends the next line directly.
                if (waitDuration.TotalMilliseconds == 0)
                {
                    haveWaitPhase = false;
                    currentPhase = SHOWPHASE;
                }
                else
                {
                    haveWaitPhase = true;
                }
            }
        }

        public List<string> Messages { get { return messages; } set { messages = value; } }
        public TimeSpan MessageDuration { get { return messageDuration; } set { messageDuration = value; } }
        public theMessageSendCallbackHandler MessageSendCallbackHandler
        {
            get { return messageSendCallbackHandler; }
            set { messageSendCallbackHandler = value; }
        }
        public string MessagesFilename {  get {return messagesFilename;} set {messagesFilename = value;}}
        public bool IsRunning { get { return isRunning; } set { isRunning = value; } }
        public int RepeatCount { get { return repeatCount; } set { repeatCount = value; } }
        public bool AddLineNumber { get { return addLineNumber; } set { addLineNumber = value; } }
        public bool IsInitialized { get { return isInitialized; } set { isInitialized = value; } }
        public bool IsManualAdvance { get { return isManualAdvance; } set { isManualAdvance = value; } }

        bool addLineNumber = false;
        bool isInitialized = false;
        bool isRunning = false;
        bool isManualAdvance = false;

        /// <summary>
        /// An empty filename leaves state untouched; a file that yields no lines is logged and
        /// leaves the object uninitialized; otherwise the counter spans 0 to Count - 1.
        /// </summary>
        public void MessagesRead()
        {
            if (!string.IsNullOrEmpty(MessagesFilename))
            {
                this.Messages = SSUtils.ReadTextFileToStringList(MessagesFilename);

                if (this.Messages.Count == 0)
                {
                    SSUtils.WriteMessageToAppLog("Error:  Initialization failed. Messages file is empty or not found. Name=" + MessagesFilename);
                    isInitialized = false;
                    return;
                }

                msgRangeCounter = new RangeCounter(0, this.Messages.Count - 1);
                isInitialized = true;
            }
        }
        
        public TimedMessages()
        {
            // Goes through the setter so haveWaitPhase matches the three-second default.
            WaitDuration = new TimeSpan(0, 0, 3);
        }

        public bool Start()
        {
            if (isInitialized)
            {
                currentPhase = SHOWPHASE;
                isRunning = true;

                // Automatic mode sends the first line at once, which also starts the timer.
                if (!IsManualAdvance)
                {
                    SendMessage();
                }
            }
            else
            {
                SSUtils.WriteMessageToAppLog("Error: Could not start Timed Messages. Initialization failed.");
            }

            return isRunning;
        }

        public void Reset()
        {
            Stop();
            msgRangeCounter.Reset();
            repeatCount = 1;

            if (loop)
            {
                // repeatCount was just forced to 1, so looping is reapplied to restore
                // int.MaxValue.
                Loop = true;
            }
        }

        public void TimerInit()
        {
            // setup the timer
            timerAppPulse.Elapsed += new ElapsedEventHandler(timerAppPulse_Tick);
            timerAppPulse.Interval = MessageDuration.TotalMilliseconds;
        }

        public void Stop()
        {
            isRunning = false;

            // In manual mode the timer is left alone; ticks return early anyway once isRunning is
            // false.
            if (!IsManualAdvance)
            {
                timerAppPulse.Stop();
            }
        }

        private void timerAppPulse_Tick(Object source, ElapsedEventArgs e)
        {
            if (!isRunning)
            {
                return;
            }

            if (repeatCount == 0)
            {
                isRunning = false;
                timerAppPulse.Stop();
                if (!haveWaitPhase)
                {
                    SendMessageClear();
                }
                return;
            }

            // Leaving a show phase: switch to the wait interval, blank the display and advance to
            // the next line.
            if ((currentPhase == SHOWPHASE) && haveWaitPhase)
            {
                currentPhase = WAITPHASE;
                timerAppPulse.Interval = WaitDuration.TotalMilliseconds;
                timerAppPulse.Start();
                SendMessageClear();
                MessageCounterBump();
            }
            else
            {
                SendMessage();
            }
        }

        void MessageCounterBump()
        {
            // Reaching the last index means a full pass is complete.
            if (msgRangeCounter.Value == msgRangeCounter.MaxValue)
            {
                repeatCount--;
            }
            msgRangeCounter.Bump();
        }

        /// <summary>
        /// With a wait phase, newValue is the next line shown in either phase, since a show-phase
        /// tick bumps the counter once before the next send.
        /// </summary>
        public void MessageCounterSetValue(int newValue)
        {
            if (currentPhase == WAITPHASE)
            {
                msgRangeCounter.Value = newValue;
            }
            else
            {
                msgRangeCounter.Value = newValue - 1;
            }
        }

        /// <summary>
        /// Returns the current line and advances, without calling the callback or counting passes.
        /// </summary>
        public string ManualAdvance()
        {
            string message = NewMessageGet();
            currentPhase = WAITPHASE;
            msgRangeCounter.Bump();
            return message;
        }

        private void SendMessage()
        {
            // Setting Interval and starting restarts timing from now at the show length.
            timerAppPulse.Interval = MessageDuration.TotalMilliseconds;
            timerAppPulse.Start();
            string message = NewMessageGet();
            currentPhase = SHOWPHASE;

            // Without a wait phase there is no separate step to advance in, so the counter moves
            // right after the line is fetched.
            if (!haveWaitPhase)
            {
                MessageCounterBump();
            }

            if (MessageSendCallbackHandler != null)
            {
                MessageSendCallbackHandler(message);
            }
        }

        string NewMessageGet()
        {
            string nextMessage = Messages[msgRangeCounter.Value];
            if (AddLineNumber)
            {
                // Line numbers are 1-based: index 0 with text Hello becomes "1. Hello".
                nextMessage = (msgRangeCounter.Value + 1).ToString() + ". " + nextMessage;
            }

            return nextMessage;
        }

        private void SendMessageClear()
        {
            if (MessageSendCallbackHandler != null)
            {
                MessageSendCallbackHandler("");
            }
        }
    }
}
