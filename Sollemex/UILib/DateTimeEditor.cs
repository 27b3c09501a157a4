/*
 * A dialog for editing one DateTime in one of four display modes, returned through ResultDateTime.
 * The constructor seeds the picker and the long-date label, and UIReset then sets the picker
 * format, the date label's visibility, the third button and the title for the current
 * FormatOfEditor. Each ValueChanged event copies the picker value into aDateTime. Button 3 cuts
 * the value back to midnight, and closing the form can strip milliseconds, so ResultDateTime is
 * final only after the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib {
    public class DateTimeEditor : OKCancelDialog {

        #region  "Values"

        /// <summary>
        /// Values accepted by FormatOfEditor. Any other number sends UIReset to its "Unknown"
        /// branch, which leaves the picker as it was.
        /// </summary>
        public const int FORMAT_DateAndTime = 0;
        public const int FORMAT_DateOnly = 1;
        public const int FORMAT_TimeOnly12Hour = 2;
        public const int FORMAT_TimeOnly24Hour = 3;
        #endregion
        #region "Private Vars"
        /// <summary>
        /// Custom picker format used only by the 24-hour time mode: hours, minutes and seconds,
        /// with spaces around them as written.
        /// </summary>
        private string timeOnly24HourFormat = " HH':'mm ':'ss ";
        int formatOfEditor;
        private bool removeMillisecs = true;
        #endregion
        /// <summary>
        /// Cleared when TitleText is set, so later UIReset calls keep the caller's title instead of
        /// writing "&lt;mode&gt; Editor".
        /// </summary>
        private bool useAutoTitle = true;
        private string titleText = "";
        /// <summary>
        /// The edited value, kept in step with the picker by dtPickerTime_ValueChanged and read
        /// back through ResultDateTime.
        /// </summary>
        private DateTime aDateTime;
        #region "Properties"
        public int FormatOfEditor {
            get {
                return formatOfEditor;
            }
            // Re-runs UIReset at once, so the mode can be switched after construction.
            set {
                formatOfEditor = value;
                UIReset();
            }
        }
        public bool RemoveMillisecs {
            get {
                return removeMillisecs;
            }
            set {
                removeMillisecs = value;
            }
        }
        public string TitleText {
            get {
                return titleText;
            }
            // Writes the form caption right away and also turns off the automatic per-mode title.
            set {
                titleText = value;
                useAutoTitle = false;
                Text = titleText;
            }
        }
        public DateTime ResultDateTime {
            get {
                return aDateTime;
            }
        }
        #endregion

        #region "Constructors"
        public DateTimeEditor(DateTime dateTimeIn) {
            InitializeComponent();
            // A zero-tick value is default(DateTime), which is taken here as "no value" and
            // replaced with today's date at midnight.
            if (dateTimeIn.Ticks == 0) {
                aDateTime = DateTime.Today;
            } else {
                aDateTime = dateTimeIn;
            }
            dateTimePicker1.Value = aDateTime;
            labelDate.Text = aDateTime.ToLongDateString();

            // Button index 3 is labelled for the midnight reset done in OkCanelDlgButton3Action.
            // UIReset then hides it in date-only mode.
            SetButtonText(3, "Clear Time");
            
            UIReset();
            RePerformLayout();
        }

        #endregion

        #region "Private Code"
        /// <summary>
        /// The picker is reconfigured on each call but its Value is left alone. The title goes to
        /// labelTime, and to the form caption only while useAutoTitle is still true.
        /// </summary>
        private void UIReset() {
            string title = "";
            switch (formatOfEditor) {
                case FORMAT_DateAndTime:
                    title = "Date / Time";
                    dateTimePicker1.ShowUpDown = false;
                    dateTimePicker1.Format = DateTimePickerFormat.Time;
                    labelDate.Visible = true;
                    SetButtonVisibility(3, true);
                    break;
                case FORMAT_DateOnly:
                    title = "Date";
                    dateTimePicker1.ShowUpDown = false;
                    dateTimePicker1.Format = DateTimePickerFormat.Long;
                    labelDate.Visible = true;
                    SetButtonVisibility(3, false);
                    break;
                case FORMAT_TimeOnly12Hour:
                    title = "Time";
                    dateTimePicker1.ShowUpDown = true;
                    dateTimePicker1.Format = DateTimePickerFormat.Time;
                    labelDate.Visible = false;
                    SetButtonVisibility(3, true);
                    break;
                case FORMAT_TimeOnly24Hour:
                    title = "Time";
                    dateTimePicker1.ShowUpDown = true;
                    labelDate.Visible = false;
                    SetButtonVisibility(3, true);

                    dateTimePicker1.Format = DateTimePickerFormat.Custom;
                    dateTimePicker1.CustomFormat = timeOnly24HourFormat;
                    break;
                default:
                    title = "Unknown";
                    break;
            }
            labelTime.Text = title;
            if (useAutoTitle) {
                this.Text = title + " Editor";
            }
        }
        private void dtPickerTime_ValueChanged(System.Object sender, System.EventArgs e) {
            aDateTime = dateTimePicker1.Value;
            labelDate.Text = aDateTime.ToLongDateString();
        }
        /// <summary>
        /// Keeps the date and drops the time of day. For example, 14:35:20 on a given day becomes
        /// 00:00:00 on that same day, and both the picker and the label show the new value.
        /// </summary>
        public override void OkCanelDlgButton3Action() {
            aDateTime = dateTimePicker1.Value;
            aDateTime = new DateTime(aDateTime.Year, aDateTime.Month, aDateTime.Day);
            dateTimePicker1.Value = aDateTime;
            labelDate.Text = aDateTime.ToLongDateString();
        }

        /// <summary>
        /// Runs on every close, whichever button ended the dialog, so ResultDateTime always passes
        /// through TimeSpanExt.DateTimeRemoveMillisec while RemoveMillisecs is true.
        /// </summary>
        private void DateTimeEditor_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (removeMillisecs) {
                aDateTime = TimeSpanExt.DateTimeRemoveMillisec(aDateTime);
            }
        }
        #endregion

        #region "Designer"
        private IContainer components;
        private Label labelTime;
        private Label labelDate;
        private DateTimePicker dateTimePicker1;
        private TableLayoutPanel tableLayoutPanel1;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelTime = new Label();
            this.labelDate = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new Point(6, 6);
            this.labelTime.Margin = new Padding(6);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new Size(62, 13);
            this.labelTime.TabIndex = 3;
            this.labelTime.Text = "Time / Date";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new Point(80, 39);
            this.labelDate.Margin = new Padding(6);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new Size(30, 13);
            this.labelDate.TabIndex = 2;
            this.labelDate.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Format = DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new Point(80, 6);
            this.dateTimePicker1.Margin = new Padding(6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 21);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dtPickerTime_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTime, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDate, 1, 1);
            this.tableLayoutPanel1.Location = new Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(329, 68);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // DateTimeEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(338, 152);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DescriptionVisible = true;
            this.Name = "DateTimeEditor";
            this.Text = "Date Time Editor";
            this.Title = "Date Time Editor";
            this.FormClosing += new FormClosingEventHandler(this.DateTimeEditor_FormClosing);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
