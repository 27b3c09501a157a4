/*
 * Edits a date and a time in two DateTimePickers and shows the combined value as read-only text.
 * The date picker supplies the calendar day and the time picker supplies the time of day;
 * DateTimeGetFromUI joins them. Picker changes, the quick-set buttons and format changes refresh
 * the summary box through UIUpdateForTimerChanged. FormatType picks which pickers show and how the
 * summary reads, and the constructor records the starting time of day so Reset Time can restore
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public partial class DateTimeEditor2 : OKCancelDialog
    {
        private Sollemex.Utils.Schedule scheduleFavorite = null;      //scheduleFavorite
        /// <summary>
        /// Time of day of the constructor argument in milliseconds, e.g. 14:30:00 gives 52,200,000.
        /// </summary>
        double resetTime = 0;

        public Sollemex.Utils.Schedule ScheduleFavorite
        {
            get
            {
                return scheduleFavorite;
            }
            set
            {
                scheduleFavorite = value;
            }
        }

        /// <summary>
        /// 0 is time only, 1 date only, 2 date and time, 4 a custom 24-hour time; any other value
        /// changes no controls and leaves the summary empty.
        /// </summary>
        private int formatType = 2;
        public int FormatType
        {
            get
            {
                return formatType;
            }
            set
            {
                // Applied at once, so the controls and summary follow each assignment.
                formatType = value;
                FormatSet();
            }
        }

        DateTime resultDateTime = DateTime.Now;
        /// <summary>
        /// Built from the pickers on each read, so it reflects whatever the user last set.
        /// </summary>
        public DateTime ResultDateTime
        {
            get
            {
                return DateTimeGetFromUI();
            }
        }

        public TimeSpan ResultTime
        {
            get
            {
                return DateTimeGetFromUI().TimeOfDay;
            }
        }

        string timepattern = "";
        string datepattern = "";
        string datetimepattern = "";
        /// <summary>
        /// How many summary-box widths ReSizeUI gives the dialog.
        /// </summary>
        int numColumns = 2;

        static TimeSpan time12AM = new TimeSpan(0L);
        static TimeSpan timeNoon = new TimeSpan(12, 0, 0);

        public DateTimeEditor2(DateTime aDateTimeIn)
        {
            InitializeComponent();

            // Both pickers get the full value, but only the date part of the first and the time
            // part of the second are read back.
            dTPickerDate1.Value = aDateTimeIn;
            dTPickerTime1.Value = aDateTimeIn;

            EnableAutoSize(true);
            this.panelWorkArea.Controls.Add(this.tableLayoutPanelOuter);
            tableLayoutPanelOuter.Location = new Point(0, 0);

            resetTime = aDateTimeIn.TimeOfDay.TotalMilliseconds;

            UIUpdateForTimerChanged();

            Description = "Edit the time, then click Ok.";

            UIUpdateForTimerChanged();
            FormatSet();
            RePerformLayout();
        }


        private void FormatSet()
        {
            switch (formatType)
			{
                case 0:
                    Title = "Time Editor";
                    ///long time
                    lbDate.Visible = false;
                    dTPickerDate1.Visible = false;
                    groupBxDateSet.Visible = false;
                    numColumns = 1;
                    break;
                case 1:
                    Title = "Date Editor";
                    ///long date
                    lbTime.Visible = false;
                    dTPickerTime1.Visible = false;
                    groupBxTimeSet.Visible = false;
                    numColumns = 1;
                    break;
				case 2:
                    Title = "Date / Time Editor";
                    ///long date and time
                    numColumns = 2;
                    break;
                case 4:
                    System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                    System.Globalization.DateTimeFormatInfo dtf = ci.DateTimeFormat;
                    timepattern = dtf.LongTimePattern;
                    // Upper-case H turns 12-hour fields into 24-hour ones and dropping t removes
                    // the AM/PM designator, so "h:mm:ss tt" becomes "H:mm:ss " with its trailing
                    // space.
                    timepattern = timepattern.Replace("h", "H").Replace("t", "");

                    dTPickerTime1.Format = DateTimePickerFormat.Custom;
                    dTPickerTime1.CustomFormat = timepattern;
                    groupBxDateSet.Visible = false;
                    Title = "Time Editor";
                    ///custom time
                    lbDate.Visible = false;
                    dTPickerDate1.Visible = false;
                    groupBxDateSet.Visible = false;
                    numColumns = 1;
                    break;
			}

            UIUpdateForTimerChanged();
        }

        public void ReSizeUI()
        {
            int colW = 40;

            int dHeight = 0;

            tableLayoutPanelEditCtls.Refresh();

            // Window frame height (outer minus client) plus a fixed 88 pixels beyond the outer
            // layout panel.
            dHeight = this.Height - this.ClientSize.Height + 88;

            int heightNew = tableLayoutPanelOuter.Height + dHeight;
            // With two columns and the 269-pixel summary box this gives 2 * 269 + 40 = 578.
            int widthNew = (numColumns * tbDateTimeToString.Width) + colW;

            Size size = new Size(widthNew, heightNew);
            this.Size = size;

            RePerformLayout();
        }

        private void btStartSetToNow_Click(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now.TimeOfDay;
            // Drops the milliseconds so the picker holds whole seconds.
            ts = new TimeSpan(ts.Hours, ts.Minutes, ts.Seconds);
            DateTime newVal = AddTimeSpanToPickerDate(ts);
            dTPickerTime1.Value = newVal;

            UIUpdateForTimerChanged();
        }


        /// <summary>
        /// Keeps the time picker's own day and replaces only its time of day; the day never reaches
        /// the result, since DateTimeGetFromUI reads just TimeOfDay here.
        /// </summary>
        private DateTime AddTimeSpanToPickerDate(TimeSpan aTimeSpan)
        {
            DateTime newVal = dTPickerTime1.Value;
            newVal = newVal.Date;
            newVal = newVal.Date + aTimeSpan;
            return newVal;
        }

        /// <summary>
        /// E.g. date picker on some day at 08:00 and time picker at 17:45 gives that day at 17:45.
        /// </summary>
        private DateTime DateTimeGetFromUI()
        {
            DateTime newVal = dTPickerDate1.Value.Date;
            TimeSpan ts = dTPickerTime1.Value.TimeOfDay;
            newVal = newVal + ts;
            return newVal;
        }


        private void UIUpdateForTimerChanged()
        {
            string ts = "";
            DateTime dt = DateTimeGetFromUI();

            switch (formatType)
            {
                case 0:
                    ///long time
                    ts = dt.ToLongTimeString();
                    break;
                case 1:
                    ///long date
                    ts = dt.ToLongDateString();
                    break;
                case 2:
                    ///Date and time
                    ts = dt.ToLongDateString() + " @ " + dt.ToLongTimeString();
                    break;
                case 4:
                    ///Custom time
                    ts = dt.ToString(timepattern);
                    break;
            }
            tbDateTimeToString.Text = ts;
        }


        private void dateTimePickerStartTime_ValueChanged(object sender, EventArgs e)
        {
            UIUpdateForTimerChanged();
        }

        int cycleStart = 0;
        /// <summary>
        /// Alternates midnight and noon on each click. The summary refreshes through the picker's
        /// ValueChanged, which fires only when the new value differs from the old one.
        /// </summary>
        private void bt12AMPM_Click(object sender, EventArgs e)
        {
            TimeSpan ts = cycleTimeGet(cycleStart);
            DateTime newVal = AddTimeSpanToPickerDate(ts);
            dTPickerTime1.Value = newVal;

            // Wraps the index back to 0 after 1, so it stays within the cases cycleTimeGet names.
            cycleStart++;
            if (cycleStart > 1)
                cycleStart = 0;
        }

        /// <summary>
        /// Index 0 gives midnight and 1 gives noon, each with a status message; any other index
        /// falls back to midnight.
        /// </summary>
        TimeSpan cycleTimeGet(int cycleIdx)
        {
            string sMsg = "";
            TimeSpan ts;

            switch (cycleIdx)
            {
                case 0:
                    ts = time12AM;
                    sMsg = "Midnight";
                    break;
                case 1:
                    ts = timeNoon;
                    sMsg = "Noon time";
                    break;
                default:
                    ts = time12AM;
                    break;
            }
            StatusMessageSet(sMsg, Severity.Info);

            return ts;
        }

        /// <summary>
        /// Swaps in today's date but keeps the picker's current time of day, which is never read
        /// from this picker anyway.
        /// </summary>
        private void btStartSetDateToday_Click(object sender, EventArgs e)
        {
            DateTime newVal = DateTime.Now;
            newVal = newVal.Date;
            DateTime picVal = dTPickerDate1.Value;
            TimeSpan ts = picVal.TimeOfDay;
            newVal = newVal.Date + ts;
            dTPickerDate1.Value = newVal;

            UIUpdateForTimerChanged();
        }

        private void btTimeReset_Click(object sender, EventArgs e)
        {
            // Fits in an int, since a day is at most 86,400,000 ms; the cast drops any fraction of
            // a millisecond.
            int total = (int)resetTime;
            TimeSpan ts = new TimeSpan(0, 0, 0, 0, total);
            DateTime newVal = AddTimeSpanToPickerDate(ts);
            dTPickerTime1.Value = newVal;
            UIUpdateForTimerChanged();
        }

        private void dTPickerDate1_ValueChanged(object sender, EventArgs e)
        {
            UIUpdateForTimerChanged();
        }


        private void dTPickerTime1_ValueChanged(object sender, EventArgs e)
        {
            UIUpdateForTimerChanged();
        }

    }
}
