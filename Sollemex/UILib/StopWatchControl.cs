/*
 * Provides a toolbar user control that drives a StopWatchTimer. Each button's Click handler acts
 * on the timer held in internalStopWatch. If a callback is registered, the handler then calls
 * ButtonPushedCallback with this control and the button pressed. Every handler except Start and
 * Stop first stops a running timer, so adjustments and edits are made on a paused timer. The timer
 * can be replaced through StopWatchInternalTimer at any time, and handlers always work on
 * whichever instance is current when clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    /// <summary>
    /// Designer enabled user control for new style stop watch timer.
    /// Enables a control for operating the Sollemex stop watch timer.
    /// </summary>
    public partial class StopWatchControl : UserControl
    {
        /// <summary>
        /// The internal timer we paint and operate
        /// </summary>
        private StopWatchTimer internalStopWatch;
        /// <summary>
        /// Amount to add or subtract using API, it MUST BE IN SECONDS
        /// When clicked on the add or subtract buttons, this
        /// is the (signed) amount of seconds added to the overall timer.
        /// It should be a small amount like 1 or 2 seconds...and not
        /// add or detract from the mainstream elapsed time.
        /// </summary>
        private int addButtonAmount = 1;
        /// <summary>
        /// Delegate 
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="buttonPushed"></param>
        public delegate void ButtonPushedCallbackHandler(StopWatchControl caller, StopWatchButton buttonPushed);
        /// <summary>
        /// A delegate which points to a user supplied method
        /// to call when the callback delegate is set to an instance
        /// of StopWatchControl, and
        /// certain events occur.
        /// </summary>
        private ButtonPushedCallbackHandler buttonPushedCallback;
        /// <summary>
        /// Label that precedes the toolstrip controls.
        /// </summary>
        private string controlLabel = "Timer";

        /// <summary>
        /// Constructor
        /// </summary>
        public StopWatchControl()
            : base()
        {
            // InitializeComponent must run first, because ControlLabel and the handlers use the
            // toolbar items it creates.
            InitializeComponent();

            // This sets up an empty internal stop watch ready for the user
            // to set arguments on...you should reset this
            // after creating this user control!
            // Results are indetrminate until the internal
            // stop watch is initialized with time amounts.
            // Call Reset on the internal stop watch.
            // and discard it is necessary
            this.internalStopWatch = new StopWatchTimer(0);
            // The control starts with a count-up timer that has a zero reset value and an Interval
            // of 100, and then calls Reset. Callers replace or reconfigure this timer through
            // StopWatchInternalTimer.
            internalStopWatch.Interval = 100;
            internalStopWatch.IsCountDownTimer = false;
            internalStopWatch.Reset();
        }
        /// <summary>
        /// A delegate can point to a user defined method to call when each button
        /// on this control is pressed.
        /// Set its value as follows:
        /// 
        /// stopWatchControl.ButtonPushedCallback = 
        ///     bew ButtonPushedCallbackHandler(UserMethodToCall);
        /// 
        /// with user supplied 
        /// method of signature "void UserMethodToCall(StopWatchControl, StopWatchButton);
        /// </summary>
        public ButtonPushedCallbackHandler ButtonPushedCallback
        {
            // A null value means no callback, and every handler checks for null before calling it.
            get { return buttonPushedCallback; }
            set { buttonPushedCallback = value; }
        }
        /// <summary>
        /// Return a reference to the underlying internal stop watch that this control
        /// displays and manipulates
        /// </summary>
        public StopWatchTimer StopWatchInternalTimer
        {
            // Replacing the timer does not stop the previous one; handlers simply use the new
            // instance from the next click on.
            get { return this.internalStopWatch; }
            set { this.internalStopWatch = value; }
        }

        /// <summary>
        /// Amount to add or subtract when the add or subtract buttons are pressed
        /// This may be nothing. If so there is no value onthew add or subtract
        /// buttons.
        /// </summary>
        public int AddButtonAmount
        {
            // The value is in signed whole seconds. Add passes it as is and Subtract passes its
            // negation, so the default of 1 gives +1 and -1. A negative value swaps the two
            // buttons' effect, and 0 makes both pass 0 to AddSeconds.
            get { return addButtonAmount; }
            set { addButtonAmount = value; }
        }
        /// <summary>
        /// Label on small dialog control...
        /// </summary>
        public string ControlLabel
        {
            get { return controlLabel; }
            // The toolbar label updates at once. The field default matches the designer's "Timer"
            // text, so reading the property before any set returns the label shown.
            set { controlLabel = value;
            this.toolStripLbName.Text = controlLabel;
            }
        }

        #region Internal button event procedures
        /// <summary>
        /// Start the underlying stop watch. Then call this methods users registered
        /// ButtonPushedCallback delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtStart_Click(object sender, EventArgs e)
        {
            // Start is called without checking TimerIsRunning, so the effect of a second press
            // depends on StopWatchTimer.Start. The callback always runs after the timer action.
            this.internalStopWatch.Start();
            //----------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Start);
            }
        }
        /// <summary>
        /// Stop the underlying stop watch, then call this methods users registered 
        /// ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtStop_Click(object sender, EventArgs e)
        {
            // Stop is called whether or not the timer is running.
            this.internalStopWatch.Stop();
            //----------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Stop);
            }
        }

        /// <summary>
        /// Stop the underlying stop watch and make it count up, then call this
        /// methods users registered ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtClear_Click(object sender, EventArgs e)
        {
            // A running timer is stopped and switched to counting up. This handler does not call
            // Reset, so the current time value is left alone.
            if (this.internalStopWatch.TimerIsRunning)
            {
                internalStopWatch.Stop();
            }
            this.internalStopWatch.IsCountDownTimer = false;
            //------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Clear);
            }
        }
        /// <summary>
        /// Stop and reset the underlying stop watch, then call this methods users registered 
        /// ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtReset_Click(object sender, EventArgs e)
        {
            if (this.internalStopWatch.TimerIsRunning)
            {
                internalStopWatch.Stop();
            }
            // Only a positive reset value turns countdown on. With 0, the direction is left as it
            // was, so after Clear the timer stays count-up. For example, a reset value of 30000
            // sets IsCountDownTimer to true before Reset runs.
            if (this.internalStopWatch.TimerResetValueInMilliSecs > 0)
            {
                this.internalStopWatch.IsCountDownTimer = true;
            }
            // Reset runs after the direction is chosen, so it sees the new IsCountDownTimer value.
            internalStopWatch.Reset();

            //------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Reset);
            }
        }
        /// <summary>
        /// Stop the underlying stop watch add addButtonAmount to it's
        /// time amount.
        /// Call this methods users registered ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtAdd_Click(object sender, EventArgs e)
        {
            if (this.internalStopWatch.TimerIsRunning)
            {
                internalStopWatch.Stop();
            }
            // AddSeconds takes seconds, unlike the millisecond reset value, so with the default
            // amount of 1 each press adds one second to the stopped timer.
            internalStopWatch.AddSeconds(this.addButtonAmount);
            //------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Add);
            }
        }
        /// <summary>
        /// Stop the underlying stop watch subtract addButtonAmount from it's
        /// time amount.
        /// Call this methods users registered ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtSubtract_Click(object sender, EventArgs e)
        {
            if (this.internalStopWatch.TimerIsRunning)
            {
                internalStopWatch.Stop();
            }
            // Writing 0 - amount negates the step, so the default 1 becomes -1.
            internalStopWatch.AddSeconds(0 - this.addButtonAmount);
            //------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Subtract);
            }
        }
        /// <summary>
        /// Stop the underlying stop watch and show the edit dialog for it.
        /// Call this methods users registered ButtonPushedCallback 
        /// delegate, if it is not null.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtEdit_Click(object sender, EventArgs e)
        {
            if (this.internalStopWatch.TimerIsRunning)
            {
                internalStopWatch.Stop();
            }
            // The edit dialog receives the current timer. ShowDialog blocks until the dialog
            // closes, so the callback below runs afterwards, whatever result the dialog returns.
            using (StopWatchEditDialog swed = new StopWatchEditDialog(this.internalStopWatch))
            {
                swed.ShowDialog();
            }
            //------------
            if (this.buttonPushedCallback != null)
            {
                buttonPushedCallback(this, StopWatchButton.Edit);
            }
        }
        #endregion

    }
}
