/*
 * Edits a TimeSpanExt through the embedded input control. When the form closes, it records whether
 * the control's value is valid and, if so, takes that value as the result in TimeSpanExtObj. The
 * third button, "Clear All", resets the control to a zero-length span.
 */
using System;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    /// <summary>
    /// Modal dialog that displays timespan in hours : minutes : seconds format
    /// </summary>
    public partial class TimeSpanExtDialog : OKCancelDialog
    {
        int maxMillisecs = int.MaxValue;
        TimeSpanExtInputCtl timeSpanExtInputCtlObj = null;
        TimeSpanExt timeSpanExtObj = null;

        bool isValid = true;

        /// <summary>
        /// The default of int.MaxValue sets no practical cap; setting this passes the limit on to
        /// the input control.
        /// </summary>
        public int MaxMillisecs
        {
            get { return maxMillisecs; }
            set
            {
                maxMillisecs = value;
                timeSpanExtInputCtl1.MaxMillisecs = maxMillisecs;
            }
        }

        /// <summary>
        /// Refers to the embedded control only when the constructor gets a non-null span; otherwise
        /// it stays null.
        /// </summary>
        public TimeSpanExtInputCtl TimeSpanExtInputCtlObj
        {
            get { return timeSpanExtInputCtlObj; }
            set { timeSpanExtInputCtlObj = value; }
        }

        public TimeSpanExt TimeSpanExtObj
        {
            get { return timeSpanExtObj; }
            set { timeSpanExtObj = value; }
        }

        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public TimeSpanExtDialog(TimeSpanExt aTimeSpanExt)
        {
            InitializeComponent();
            // With null input, the clear action supplies a zero span, so the control still shows a
            // value.
            if (aTimeSpanExt == null)
            {
                OkCanelDlgButton3Action();
            }
            else
            {
                timeSpanExtInputCtlObj = this.timeSpanExtInputCtl1;
                // The control gets the result of Clone rather than aTimeSpanExt, so the edited
                // value is read back from TimeSpanExtObj.
                timeSpanExtObj = (TimeSpanExt)aTimeSpanExt.Clone();
                timeSpanExtInputCtl1.TimeSpanExtObject = timeSpanExtObj;
            }

            SetButtonVisibility(3, true);
            SetButtonText(3, "Clear All");
            // Location only takes effect with Manual start position; the form is placed from the
            // mouse position and its own size.
            StartPosition = FormStartPosition.Manual;
            Location = UIUtils.FormLocateOnDisplay(MousePosition, Size);

        }

        public override void OkCanelDlgButton3Action()
        {
            TimeSpanExt emptyTimeSpanExt = new TimeSpanExt();
            emptyTimeSpanExt.SetToTimeSpan(new TimeSpan());
            timeSpanExtObj = emptyTimeSpanExt;
            this.timeSpanExtInputCtl1.TimeSpanExtObject = timeSpanExtObj;
        }

        private void TimeSpanExtDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel; an invalid value leaves timeSpanExtObj
            // unchanged and IsValid false.
            if (timeSpanExtInputCtl1.IsValidValue)
            {
                isValid = true;
                timeSpanExtObj = timeSpanExtInputCtl1.TimeSpanExtObject;
            }
            else
                isValid = false;
        }
    }
}
