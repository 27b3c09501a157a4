/*
 * Edits the timed-message settings of a Marquee2 through the object returned by Clone, or through
 * a new Marquee2 with MarqueeType 1 when none is passed in, and exposes that working object as
 * ResultMarquee. The constructor loads every control from the working marquee. Each event handler
 * then writes its control's value straight back into it, so the object is always current with no
 * separate save step. The helper methods LoopUpdateUI, ManualAdvancChangedUI and
 * MarqueeStyleChangedUpdateUI re-derive enabled states and the style name from the marquee, and
 * are called both at load and after the matching change.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib {
    public partial class MarqueeTimedMsgsEditor : OKCancelDialog {
        /// <summary>
        /// Working marquee mutated by every handler; ResultMarquee returns this same reference.
        /// </summary>
        Marquee2 aMarquee;
        public Marquee2 ResultMarquee {
            get {
                return aMarquee;
            }
        }
        /// <summary>
        /// Shown in the style box when MarqueeStyleId2 is 0 or matches no entry in
        /// UIUtils.Marquee2Styles.
        /// </summary>
        string dfltMarqStyleName = "Default Style";

        public MarqueeTimedMsgsEditor(Marquee2 aMarquee2In) {
            InitializeComponent();
            panelWorkArea.Controls.Add(tableLayoutPanel2);
            DescriptionVisible = false;
            if (aMarquee2In == null) {
                aMarquee = new Marquee2();
                aMarquee.MarqueeType = 1;
            } else {
                // we want to set our new marquee to have the same ID2 regardless of if it
                // is used
                int saveMq2Id2 = aMarquee2In.Id2;
                aMarquee = (Marquee2)aMarquee2In.Clone();
                aMarquee.Id2 = saveMq2Id2;
            }
            tbId2.Text = aMarquee.Id2.ToString();
            tbTmsgFilename.Text = Path.GetFileName(aMarquee.TmsgFilename);
            // The labels only display the durations; the millisecond values themselves stay in
            // aMarquee and are changed only through the stopwatch buttons.
            string msPerMsg = SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TmsgMsgDuration, 1);
            lbTmsgMsgDuration.Text = msPerMsg;
            tbMarqueeName.Text = aMarquee.Name;
            string lgTmsg = SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TmsgWaitDuration, 1);
            lbTmsgWaitDuration.Text = lgTmsg;
            cbTimerStartOnLoad.Checked = aMarquee.TimerStartOnLoad;
            cbTmsgLoop.Checked = aMarquee.TmsgLoop;
            // Called explicitly because setting Checked to a value it already has raises no
            // CheckedChanged, so the handler alone would not set the repeat box's enabled state.
            LoopUpdateUI();
            // NumericUpDown throws if the value lies outside its 1 to 1000000 range, so TmsgRepeat
            // must already be in that range; the same holds for LineHgtMin against 1 to 500 below.
            numericUpDnRepeat.Value = aMarquee.TmsgRepeat;
            cbAddLineNums.Checked = aMarquee.TmsgAddLineNumber;
            cbTmsgHideDuringWait.Checked = aMarquee.TmsgHideDuringWait;
            cbApplyLineHgtMin.Checked = aMarquee.ApplyLineHgtMin;
            // Set directly for the same reason as LoopUpdateUI above: an unchanged Checked value
            // raises no event.
            numericUpDnLineHgtMin.Enabled = aMarquee.ApplyLineHgtMin;
            numericUpDnLineHgtMin.Value = aMarquee.LineHgtMin;

            tbTmsgAdjImage.Text = Path.GetFileName(aMarquee.TmsgAdjImage);

            MarqueeStyleChangedUpdateUI();

            cbManualAdv.Checked = aMarquee.IsManualAdvance;
            // Must follow the assignment of Checked, because it reads IsManualAdvance from the
            // marquee rather than from the checkbox.
            ManualAdvancChangedUI();

            RePerformLayout();
        }

        private void btTmsgFilename_Click(object sender, EventArgs e) {
            string startingVal = aMarquee.TmsgFilename;
            string result = "";
            string title = "File Path";
            string helpText = @"Ex: C:\Media\myMessages.txt ";
            result = UIUtils.EZTextBoxDialog(title, helpText, startingVal, true, true);
            // EZTextBoxDialog returns the DIALOG_CANCELLED value on cancel, and the stored path is
            // then left untouched.
            if (result != UIUtils.DIALOG_CANCELLED) {
                aMarquee.TmsgFilename = result;
                string fn = Path.GetFileName(aMarquee.TmsgFilename);
                tbTmsgFilename.Text = fn;
                fn = Path.GetFileNameWithoutExtension(aMarquee.TmsgFilename);
                // Assigning the text fires tbMarqueeName_TextChanged, so choosing a file also
                // renames the marquee; for "C:\Media\news.txt" the box shows "news.txt" and the
                // name becomes "news".
                tbMarqueeName.Text = fn;
            }
        }

        private void btTmsgMsgDuration_Click(object sender, EventArgs e) {
            int val = UIUtils.EZTimePickerDialog("Message Show Duration", aMarquee.TmsgMsgDuration);
            // EZTimePickerDialog returns -1 for both cancel and bad input, so neither case changes
            // the stored duration.
            if (val != -1) {
                aMarquee.TmsgMsgDuration = val;
                string s1 = SSUtils.TimeNoLeadZerosToStringMillisecs(val, 1);
                lbTmsgMsgDuration.Text = s1;
            } else { // val = -1, cancel or bad input
                string s = "Canceled or incorrect value was entered.";
                StatusMessageSet(s, Severity.Warning);
            }
        }

        private void btTmsgWaitDuration_Click(object sender, EventArgs e) {
            int val = UIUtils.EZTimePickerDialog("Wait Time between Messages", aMarquee.TmsgWaitDuration);
            if (val != -1) {
                aMarquee.TmsgWaitDuration = val;
                string s1 = SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TmsgWaitDuration, 1);
                lbTmsgWaitDuration.Text = s1;
            } else { // val = -1, cancel or bad input
                string s = "Canceled or incorrect value was entered.";
                StatusMessageSet(s, Severity.Warning);
            }
        }

        private void cbTmsgLoop_CheckedChanged(object sender, EventArgs e) {
            aMarquee.TmsgLoop = cbTmsgLoop.Checked;
            LoopUpdateUI();
        }

        private void numericUpDnRepeat_ValueChanged(object sender, EventArgs e) {
            aMarquee.TmsgRepeat = (int)numericUpDnRepeat.Value;
        }

        private void LoopUpdateUI() {
            numericUpDnRepeat.Enabled = !aMarquee.TmsgLoop;
        }

        private void cbAddLineNums_CheckedChanged(object sender, EventArgs e) {
            aMarquee.TmsgAddLineNumber = cbAddLineNums.Checked;
        }

        private void btMarqueeStyle_Click(object sender, EventArgs e) {
            // With no styles there is nothing to pick from, so the picker is not opened at all.
            if (UIUtils.Marquee2Styles.Count == 0) {
                StatusMessageSet("No Marquee Styles exist yet.", Severity.Warning);
                return;
            }
            // Preselects the current style in the list; a cancelled pick returns -1 and keeps the
            // old Id2.
            int index = Marquee2Style.FindStyleIndexById2(aMarquee.MarqueeStyleId2, UIUtils.Marquee2Styles);
            ArrayList list = SSUtils.GetArrayListFromGenericList(UIUtils.Marquee2Styles);
            int stIndex = UIUtils.EZListBoxDialog("Pick Marquee Style", list, index);
            if (stIndex != -1) {
                // The style's Id2 is stored, not its list index, so the display is later resolved
                // by lookup.
                aMarquee.MarqueeStyleId2 = UIUtils.Marquee2Styles[stIndex].Id2;
            }
            // Runs even after a cancel, which simply redisplays the current style.
            MarqueeStyleChangedUpdateUI();
        }

        private void MarqueeStyleChangedUpdateUI() {
            // An Id2 of 0 means no style is assigned; btMarqueeStyleDel_Click clears it to this
            // value.
            if (aMarquee.MarqueeStyleId2 == 0) {
                tbMarqueeStyle.Text = dfltMarqStyleName;
                return;
            }
            Marquee2Style aStyle = Marquee2Style.FindStyleById2(aMarquee.MarqueeStyleId2, UIUtils.Marquee2Styles);
            if (aStyle == null) {
                tbMarqueeStyle.Text = dfltMarqStyleName;
                return;
            }
            tbMarqueeStyle.Text = aStyle.Name;
        }

        private void cbApplyLineHgtMin_CheckedChanged(object sender, EventArgs e) {
            aMarquee.ApplyLineHgtMin = cbApplyLineHgtMin.Checked;
            numericUpDnLineHgtMin.Enabled = aMarquee.ApplyLineHgtMin;

        }

        private void numericUpDnLineHgtMin_ValueChanged(object sender, EventArgs e) {
            aMarquee.LineHgtMin = (int)numericUpDnLineHgtMin.Value;
        }

        private void btMarqueeStyleDel_Click(object sender, EventArgs e) {
            aMarquee.MarqueeStyleId2 = 0;
            MarqueeStyleChangedUpdateUI();
        }

        private void tbMarqueeName_TextChanged(object sender, EventArgs e) {
            aMarquee.Name = tbMarqueeName.Text;
        }

        private void cbTmsgHideDuringWait_CheckedChanged(object sender, EventArgs e) {
            aMarquee.TmsgHideDuringWait = cbTmsgHideDuringWait.Checked;
        }

        private void cbTimerStartOnLoad_CheckedChanged(object sender, EventArgs e) {
            aMarquee.TimerStartOnLoad = cbTimerStartOnLoad.Checked;
        }

        private void cbManualAdv_CheckedChanged(object sender, EventArgs e) {
            aMarquee.IsManualAdvance = cbManualAdv.Checked;
            ManualAdvancChangedUI();
        }

        private void ManualAdvancChangedUI() {
            // Disabling a panel disables every control inside it, so manual advance turns off the
            // loop, repeat, start-on-load, hide-during-wait and both duration buttons together.
            panelTimerCtrls.Enabled = !aMarquee.IsManualAdvance;
            panelDurations.Enabled = !aMarquee.IsManualAdvance;
        }

        private void btTmsgAdjImage_Click(object sender, EventArgs e) {
            string startingVal = aMarquee.TmsgAdjImage;
            string result = "";
            string title = "File Path";
            string helpText = @"Ex: C:\Media\myMessages.txt ";
            result = UIUtils.EZTextBoxDialog(title, helpText, startingVal, true, true);
            if (result != UIUtils.DIALOG_CANCELLED) {
                // The full path is stored in the marquee while the text box shows only the file
                // name.
                aMarquee.TmsgAdjImage = result;
                string fn = Path.GetFileName(aMarquee.TmsgAdjImage);
                tbTmsgAdjImage.Text = fn;
            }
        }
    }
}
