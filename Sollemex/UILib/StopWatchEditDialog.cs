/*
 * Edits a StopWatchTimer in place: the time a count-down starts from (its reset value, entered as
 * hours, minutes and seconds) and whether it counts down or up. OK applies both and resets the
 * timer, so it shows the new starting time; Cancel, or OK with an invalid time, leaves the timer
 * as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public class StopWatchEditDialog : OKCancelDialog
    {
        private StopWatchTimer stopWatchTimer;
        private TimeSpanExtInputCtl timeSpanExtInputCtlResetValue;
        private CheckBox cbCountDown;

        public StopWatchEditDialog(StopWatchTimer aStopWatchTimer)
        {
            this.stopWatchTimer = aStopWatchTimer;

            this.timeSpanExtInputCtlResetValue = new TimeSpanExtInputCtl();
            this.timeSpanExtInputCtlResetValue.Location = new Point(8, 8);
            this.timeSpanExtInputCtlResetValue.TimeSpanExtObject = new TimeSpanExt(this.stopWatchTimer.TimerResetValueInMilliSecs);

            this.cbCountDown = new CheckBox();
            this.cbCountDown.AutoSize = true;
            this.cbCountDown.Location = new Point(12, 66);
            this.cbCountDown.Text = "Count down from this time";
            this.cbCountDown.Checked = this.stopWatchTimer.IsCountDownTimer;

            this.panelWorkArea.Controls.Add(this.timeSpanExtInputCtlResetValue);
            this.panelWorkArea.Controls.Add(this.cbCountDown);

            this.Title = "Edit Stop Watch";
            this.Description = "Set the starting time and direction, then click OK.";
            this.ClientSize = new Size(300, 160);
            this.RePerformLayout();
        }

        public override void OkCanelDlgButtonOKAction()
        {
            // An invalid time leaves the timer untouched.
            if (!this.timeSpanExtInputCtlResetValue.IsValidValue)
            {
                return;
            }
            this.stopWatchTimer.TimerResetValueInMilliSecs =
                (int)this.timeSpanExtInputCtlResetValue.TimeSpanExtObject.TimeSpanObj.TotalMilliseconds;
            this.stopWatchTimer.IsCountDownTimer = this.cbCountDown.Checked;
            this.stopWatchTimer.Reset();
        }
    }
}
