/*
 * Lets the user edit a duration through separate day, hour, minute, second and millisecond boxes
 * backed by a TimeSpanExt. Each box's TextChanged handler passes its text to ValidateInput. That
 * method parses and range-checks the text, stores an accepted value in one of the dd..mls fields,
 * rebuilds the TimeSpanExt from all five fields and rejects the edit if the total exceeds
 * MaxMillisecs. Setting TimeSpanExtObject or calling SetToMilliseconds reloads those fields before
 * writing the boxes. A box's Enabled flag also sets its visibility, so fields are hidden through
 * the Enable properties.
 */
using System;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;


namespace Sollemex.UILib
{
    public partial class TimeSpanExtInputCtl : UserControl
    {
        Range range0_59 = new Range(0, 59);
        Range range0_23 = new Range(0, 23);
        Range range0_999 = new Range(0, 999);
        /// <summary>
        /// Days are limited to 0..24, so the widest value the boxes accept is 24 days plus
        /// 23:59:59.999.
        /// </summary>
        Range rangeDays = new Range(0, 24);
        public delegate void theTextChangedCallbackHandler();

        /// <summary>
        /// Called with no arguments after each edit that passes every check in ValidateInput; when
        /// null, no notification is made.
        /// </summary>
        theTextChangedCallbackHandler textChangedCallbackHandler;

        public theTextChangedCallbackHandler TextChangedCallbackHandler
        {
            get { return textChangedCallbackHandler; }
            set { textChangedCallbackHandler = value; }
        }

        /// <summary>
        /// Checked only inside ValidateInput, never when the value arrives through
        /// TimeSpanExtObject or SetToMilliseconds.
        /// </summary>
        private int maxMillisecs = Int32.MaxValue;

        public int MaxMillisecs
        {
            get { return maxMillisecs; }
            set { maxMillisecs = value; }
        }

        TimeSpanExt timeSpanExtObject = new TimeSpanExt(0);

        public TimeSpanExt TimeSpanExtObject
        {
            get { return timeSpanExtObject; }
            set 
            { 
                timeSpanExtObject = (TimeSpanExt)value.Clone();
                // The fields must be reloaded before the boxes are written. Each resulting
                // TextChanged handler rebuilds the object from all five fields, and stale fields
                // would otherwise overwrite the new value.
                ResetInternalValues();
                SetUIToTimeSpan(); 
            }
        }

        /// <summary>
        /// Last accepted value of each box. ValidateInput rebuilds the TimeSpanExt from these, so a
        /// box holding invalid text keeps contributing its previous value.
        /// </summary>
        private int dd, hh, mm, ss, mls;
        /// <summary>
        /// Result of each box's latest validation; IsValidValue is true only when all five are.
        /// </summary>
        private bool ddValid = true, hhValid = true, mmValid = true, ssValid = true, milsValid = true;

        public bool IsValidValue
        {
            get
            {
                // Hidden boxes still count here, with whatever their last validation produced.
                if (ddValid && hhValid && mmValid && ssValid && milsValid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool EnableMilliSecondsTextbox
        {
            get
            {
                return tbMilliSec.Enabled;
            }
            set
            {
                tbMilliSec.Enabled = value;
                // Enabled state drives visibility, so disabling a box also hides it and its label.
                SetUIControlsVisibility();
            }
        }

        public bool EnableDaysTextbox
        {
            get
            {
                return tbDays.Enabled;
            }
            set
            {
                tbDays.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableHoursTextbox
        {
            get
            {
                return tbHours.Enabled;
            }
            set
            {
                tbHours.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableMinutesTextbox
        {
            get
            {
                return tbMin.Enabled;
            }
            set
            {
                tbMin.Enabled = value;
                SetUIControlsVisibility();
            }
        }
        public bool EnableSecondsTextbox
        {
            get
            {
                return tbSec.Enabled;
            }
            set
            {
                tbSec.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public TimeSpanExtInputCtl()
        {
            InitializeComponent();
            // Days and milliseconds start hidden; hours, minutes and seconds are shown.
            tbDays.Enabled = false;
            tbMilliSec.Enabled = false;
            ResetUI();
        }

        public void ResetUI()
        {
            SetUIControlsVisibility();
            SetUIToTimeSpan();
        }

        public void SetToMilliseconds(int milliSecs)
        {
            // Days or milliseconds in the value still fill those fields and boxes even while the
            // boxes are hidden.
            timeSpanExtObject.SetToMilliseconds(milliSecs);
            ResetInternalValues();
            SetUIToTimeSpan();
        }

        private void ResetInternalValues()
        {
            // Uses the component parts, so 90,061,001 ms gives dd=1, hh=1, mm=1, ss=1, mls=1.
            dd = timeSpanExtObject.TimeSpanObj.Days;
            hh = timeSpanExtObject.TimeSpanObj.Hours;
            mm = timeSpanExtObject.TimeSpanObj.Minutes;
            ss = timeSpanExtObject.TimeSpanObj.Seconds;
            mls = timeSpanExtObject.TimeSpanObj.Milliseconds;
        }

        private void ResetTimeSpanExtObj()
        {
            // Hidden fields take part too. For example, dd=0, hh=2, mm=30, ss=0, mls=0 gives
            // 9,000,000 ms.
            timeSpanExtObject.SetToTimeSpan(new TimeSpan(dd, hh, mm, ss, mls));
        }

        private void SetUIControlsVisibility()
        {
            tbDays.Visible = tbDays.Enabled;
            lbDays.Visible = tbDays.Enabled;

            tbHours.Visible = tbHours.Enabled;
            lbHours.Visible = tbHours.Enabled;

            tbMin.Visible = tbMin.Enabled;
            lbMins.Visible = tbMin.Enabled;

            tbSec.Visible = tbSec.Enabled;
            lbSecs.Visible = tbSec.Enabled;

            tbMilliSec.Visible = tbMilliSec.Enabled;
            lbMSecs.Visible = tbMilliSec.Enabled;
        }


        private void SetUIToTimeSpan()
        {
            // Each assignment that changes a box's text raises its TextChanged handler. That
            // handler validates the box and may invoke the callback.
            tbDays.Text = timeSpanExtObject.TimeSpanObj.Days.ToString();
            tbHours.Text = timeSpanExtObject.TimeSpanObj.Hours.ToString();
            tbMin.Text = timeSpanExtObject.TimeSpanObj.Minutes.ToString();
            tbSec.Text = timeSpanExtObject.TimeSpanObj.Seconds.ToString();
            tbMilliSec.Text = timeSpanExtObject.TimeSpanObj.Milliseconds.ToString();
        }

        private void tbSec_TextChanged(object sender, EventArgs e)
        {
            ssValid = ValidateInput(sender, e, "Seconds", ref ss, range0_59);
            if (ssValid && textChangedCallbackHandler != null)
            {
                textChangedCallbackHandler();
            }
        }

        private void tbMilliSec_TextChanged(object sender, EventArgs e)
        {
            milsValid = ValidateInput(sender, e, "Milli-Seconds", ref mls, range0_999);
            if (milsValid && textChangedCallbackHandler != null)
            {
                textChangedCallbackHandler();
            }
        }

        private void tbHours_TextChanged(object sender, EventArgs e)
        {
            hhValid = ValidateInput(sender, e, "Hours", ref hh, range0_23);
            if (hhValid && textChangedCallbackHandler != null)
            {
                textChangedCallbackHandler();
            }

        }

        private void tbDays_TextChanged(object sender, EventArgs e)
        {
            ddValid = ValidateInput(sender, e, "Days", ref dd, rangeDays);
            if (ddValid && textChangedCallbackHandler != null)
            {
                textChangedCallbackHandler();
            }
        }

        private void tbMin_TextChanged(object sender, EventArgs e)
        {
            mmValid = ValidateInput(sender, e, "Minutes", ref mm, range0_59);
            if (mmValid && textChangedCallbackHandler != null)
            {
                textChangedCallbackHandler();
            }

        }

        private bool ValidateInput(object sender, EventArgs e, string textboxName, ref int textboxValueHolder, Range validRange)
        {
            bool retval = true;

            TextBox tb = (TextBox)sender;
            // Text is trimmed before parsing. A parse failure shows IntegerFromString's own
            // message, which does not name the field.
            IntegerFromString sss = new IntegerFromString(tb.Text.Trim());
            if (!sss.HasValue)
            {
                errorProviderTimeSpanDialog.SetError(tb, sss.ResultMessage);
                retval = false;
            }
            else if (!validRange.IsInRange(sss.ValueInt32))
            {
                errorProviderTimeSpanDialog.SetError(tb, textboxName + " is out of range " + validRange.ToString());
                retval = false;
            }
            else
            {

                errorProviderTimeSpanDialog.SetError(tb, "");
                retval = true;
                // The field changes only on this branch, so rejected input leaves the previous
                // value in place.
                textboxValueHolder = sss.ValueInt32;
            }
            if (retval)
            {
                // The total is checked only after the field passes its own range. It combines the
                // new value with the other four fields' last accepted values.
                ResetTimeSpanExtObj();
                // An over-limit total leaves the new field value and the rebuilt object in place
                // while the box shows an error. For example, with MaxMillisecs at 3,600,000 and
                // the other fields at 0, entering 2 hours gives 7,200,000 and is rejected.
                if (timeSpanExtObject.TimeSpanObj.TotalMilliseconds > maxMillisecs)
                {
                    string sMaxTimeSpan = SSUtils.GetFormattedTime(TimeSpanExt.GetTimeSpanFromMilliseconds(maxMillisecs), 3, 1);
                    errorProviderTimeSpanDialog.SetError(tb, textboxName + " is out of maximum range " + sMaxTimeSpan);
                    retval = false;
                }
            }
            return retval;
        }
    }
}
