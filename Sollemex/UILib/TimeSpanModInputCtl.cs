/*
 * A Windows Forms user control that edits a private copy of a TimeSpanMod through five textboxes:
 * days, hours, minutes, seconds and milliseconds. Assigning TimeSpanModObject clones the value. It
 * then shows only the enabled boxes with their labels and writes each part of the copy into its
 * box. Each box's TextChanged handler passes the text to ValidateInput, which parses it, checks
 * its range and sets or clears an error marker. Only a valid edit writes that part back into the
 * copy and calls the host callback. IsValidValue combines the five per-box flags.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Sollemex.Utils;

#endregion

namespace Sollemex.UILib
{
    #region TimeSpanModInputCtl

    public class TimeSpanModInputCtl : UserControl
    {
        #region Members

        // members

        // user-defined event - Callback when the timespanmodobject changes
        public delegate void theTextChangedCallbackHandler();
        /// <summary>
        /// Holds the single host callback; assigning the property replaces any earlier one, and
        /// null means edits are not reported.
        /// </summary>
        theTextChangedCallbackHandler textChangedCallbackHandler;

        /// <summary>
        /// Allowed ranges passed to ValidateInput: 0–59 for minutes and seconds, 0–23 for hours,
        /// 0–999 for milliseconds.
        /// </summary>
        Sollemex.Utils.Range range0_59 = new Sollemex.Utils.Range(0, 59);
        Sollemex.Utils.Range range0_23 = new Sollemex.Utils.Range(0, 23);
        Sollemex.Utils.Range range0_999 = new Sollemex.Utils.Range(0, 999);
        // Max Number of days in a time interval is a legacy Duration constraint    
        Sollemex.Utils.Range rangeDays = new Sollemex.Utils.Range(0, 24);


        // the timespanmod object we are displaying
        Sollemex.Utils.TimeSpanMod timeSpanModObject = new Sollemex.Utils.TimeSpanMod(0);

        // variables for holding valid values of input text
        int dd, hh, mm, ss, mls;

        // flags to validate input
        bool ddValid = true, hhValid = true, mmValid = true, ssValid = true, milsValid = true;



        #endregion

        #region Properties (public)

        /// <summary>
        /// Only the last assigned handler is kept. It is called after the copy has been updated, so
        /// it can read the new value through TimeSpanModObject.
        /// </summary>
        public theTextChangedCallbackHandler TextChangedCallbackHandler
        {
            get { return textChangedCallbackHandler; }
            set { textChangedCallbackHandler = value; }
        }

        // gets and sets the timespanmod object that we are changing
        public Sollemex.Utils.TimeSpanMod TimeSpanModObject
        {
            get
            {
                // Returns the stored copy itself, without cloning it again.
                return timeSpanModObject;
            }
            set
            {
                // a copy of the object passed in is the one we will change
                timeSpanModObject = (Sollemex.Utils.TimeSpanMod) value.Clone();

                // ### the following is required
                SetUIControlsVisibility();
                // Must run after the clone so the boxes show the new copy's parts rather than the
                // old ones.
                SetUIToTimeSpan();
            }
        }

        // gets whether the input is valid (when true, timespanmod object contains a valid value)
        public bool IsValidValue
        {
            get
            {
                // A flag stays false until its box again holds in-range text. While it is false,
                // the copy keeps that part's last valid value. Hidden boxes still count, so an
                // out-of-range value in a disabled box makes this false.
                return (ddValid && hhValid && mmValid && ssValid && milsValid);
            }
        }

        /// <summary>
        /// Each Enable property hides or shows the box together with its label. The box's text and
        /// handler are unaffected, so it still validates when its text changes.
        /// </summary>
        public bool EnableMilliSecondsTextbox 
        {
            get { return tbMilliSec.Enabled; }
            set
            {
                tbMilliSec.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableDaysTextbox
        {
            get { return tbDays.Enabled; }
            set
            {
                tbDays.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableHoursTextbox
        {
            get { return tbHours.Enabled; }
            set
            {
                tbHours.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableMinutesTextbox
        {
            get { return tbMin.Enabled; }
            set
            {
                tbMin.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        public bool EnableSecondsTextbox
        {
            get { return tbSec.Enabled; }
            set
            {
                tbSec.Enabled = value;
                SetUIControlsVisibility();
            }
        }

        #endregion

        #region Constructors

        public TimeSpanModInputCtl()
        {
            InitializeComponent();  // initializes GUI elements of this control
            // Days textbox is disabled by default, because it musn't end up > 24 for use in specifying the legacy Duration
            this.tbDays.Enabled = false;
            // Milliseconds start disabled, as they do in the designer setup. Together with days,
            // the initial layout is hours, minutes and seconds only.
            this.tbMilliSec.Enabled = false;

            // Shows the zero-valued copy created with the field, so every box starts with valid
            // text.
            ResetUI();
        }

        /// <summary>
        /// Reapplies visibility and reloads all five boxes from the current copy. This replaces any
        /// invalid text the user left in a box.
        /// </summary>
        public void ResetUI()
        {
                        
            SetUIControlsVisibility();   // sets Visible property of textboxes according to their Enabled state
            SetUIToTimeSpan();
        }
        #endregion

        #region Methods (private)

        // arranges for the visibility of textboxes and their labels according to the Enabled state of the textboxes

        private void SetUIControlsVisibility()
        {
            tbDays.Visible = tbDays.Enabled;  lbDays.Visible = tbDays.Enabled;
            tbHours.Visible = tbHours.Enabled; lbHours.Visible = tbHours.Enabled;
            tbMin.Visible = tbMin.Enabled; lbMins.Visible = tbMin.Enabled;
            tbSec.Visible = tbSec.Enabled; lbSecs.Visible = tbSec.Enabled;
            tbMilliSec.Visible = tbMilliSec.Enabled; lbMSecs.Visible = tbMilliSec.Enabled;
        }
        private void SetUIToTimeSpan()
        {
            // Assigning Text raises TextChanged when the text differs, so each handler
            // re-validates its part, writes it back and may call the host callback during this
            // refresh.
            tbDays.Text = timeSpanModObject.Days.ToString();
            tbHours.Text = timeSpanModObject.Hours.ToString();
            tbMin.Text = timeSpanModObject.Minutes.ToString();
            tbSec.Text = timeSpanModObject.Seconds.ToString();
            tbMilliSec.Text = timeSpanModObject.Milliseconds.ToString();

            // Keeps the holder fields in step with the copy even for boxes whose text did not
            // change and so raised no event.
            dd = timeSpanModObject.Days;
            hh = timeSpanModObject.Hours;
            mm = timeSpanModObject.Minutes;
            ss = timeSpanModObject.Seconds;
            mls = timeSpanModObject.Milliseconds;
        }

        #region Event Handlers (private)

        private void tbSec_TextChanged(object sender, EventArgs e)
        {
            // The flag is stored before the check, so IsValidValue reflects this box at once. On
            // failure the copy keeps its previous seconds and the host is not notified.
            ssValid = ValidateInput(sender, e, "Seconds", ref ss, range0_59);
            if (ssValid)
            {
                timeSpanModObject.Seconds = ss;
                if( textChangedCallbackHandler != null )
                    textChangedCallbackHandler();
            }
        }

        private void tbMilliSec_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as seconds; for example "1000" fails the 0–999 range and leaves the
            // milliseconds unchanged.
            milsValid = ValidateInput(sender, e, "Milli-Seconds", ref mls, range0_999);
            if (milsValid)
            {
                timeSpanModObject.Milliseconds = mls;
                if (textChangedCallbackHandler != null)
                    textChangedCallbackHandler();
            }
        }

        private void tbHours_TextChanged(object sender, EventArgs e)
        {
            hhValid = ValidateInput(sender, e, "Hours", ref hh, range0_23);
            if (hhValid)
            {
                timeSpanModObject.Hours = hh;
                if (textChangedCallbackHandler != null)
                    textChangedCallbackHandler();
            }
        }

        private void tbDays_TextChanged(object sender, EventArgs e)
        {
            // Days use rangeDays (0–24); for example "25" sets the error marker and leaves ddValid
            // false.
            ddValid = ValidateInput(sender, e, "Days", ref dd, rangeDays);
            if (ddValid)
            {
                timeSpanModObject.Days = dd;
                if (textChangedCallbackHandler != null)
                    textChangedCallbackHandler();
            }
        }

        private void tbMin_TextChanged(object sender, EventArgs e)
        {
            mmValid = ValidateInput(sender, e, "Minutes", ref mm, range0_59);
            if (mmValid)
            {
                timeSpanModObject.Minutes = mm;
                if (textChangedCallbackHandler != null)
                    textChangedCallbackHandler();
            }
        }

        /// <summary>
        /// Trims the text and parses it with IntegerFromString. The result is a parse error, a
        /// range error, or success. Only success writes the parsed value into the ref holder, so on
        /// failure the holder keeps its last good value. Example: "  7 " for seconds gives 7, while
        /// "60" shows "Seconds is out of range " followed by the range's text.
        /// </summary>
        private bool ValidateInput(object sender, System.EventArgs e, string textboxName, ref int textboxValueHolder, Sollemex.Utils.Range validRange)
        {
            bool isValid = true;

            // The cast holds because the designer wires these handlers only to TextBox controls.
            TextBox tb = (TextBox)sender;
            IntegerFromString num = new IntegerFromString(tb.Text.Trim());

            if (!num.HasValue)
            {
                // On a parse failure, the marker shows the parser's own message.
                errorProviderTimeSpanDialog.SetError(tb, num.ResultMessage);
                isValid = false;
            }
            else if (!validRange.IsInRange(num.ValueInt32))
            {
                errorProviderTimeSpanDialog.SetError(tb, textboxName + " is out of range " + validRange);
                isValid = false;
            }
            else
            {
                // An empty message removes the error marker from the box.
                errorProviderTimeSpanDialog.SetError(tb, "");
                isValid = true; textboxValueHolder = num.ValueInt32;
            }
            return isValid;
        }

        #endregion

        #endregion

        #region Methods (protected)

        /// <summary>
        /// The components container owns the ErrorProvider, so disposing it releases the provider
        /// with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Components

        #region Members

        // members

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.TextBox tbHours;
        private System.Windows.Forms.TextBox tbDays;
        private System.Windows.Forms.Label lbMins;
        private System.Windows.Forms.TextBox tbSec;
        private System.Windows.Forms.Label lbSecs;
        private System.Windows.Forms.TextBox tbMilliSec;
        private System.Windows.Forms.Label lbMSecs;
        private System.Windows.Forms.Label lbDays;
        private System.Windows.Forms.Label lbHours;
        private System.Windows.Forms.ErrorProvider errorProviderTimeSpanDialog;
        #endregion


        #region Methods (private)

        /// <summary>
        /// Builds a grid of five columns by two rows, with labels in row 0 and boxes in row 1,
        /// ordered days to milliseconds. It wires each box's TextChanged to its handler and creates
        /// the ErrorProvider inside the components container.
        /// </summary>
        private void InitializeComponent() // Initialize GUI
        {
            this.components = new System.ComponentModel.Container(); // components in this control

            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.tbHours = new System.Windows.Forms.TextBox();
            this.tbDays = new System.Windows.Forms.TextBox();
            this.lbMins = new System.Windows.Forms.Label();
            this.tbSec = new System.Windows.Forms.TextBox();
            this.lbSecs = new System.Windows.Forms.Label();
            this.tbMilliSec = new System.Windows.Forms.TextBox();
            this.lbMSecs = new System.Windows.Forms.Label();
            this.lbDays = new System.Windows.Forms.Label();
            this.lbHours = new System.Windows.Forms.Label();
            this.errorProviderTimeSpanDialog = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTimeSpanDialog)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel1.Controls.Add(this.tbMin, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbHours, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbDays, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMins, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbSec, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbSecs, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbMilliSec, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMSecs, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDays, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbHours, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(216, 53);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tbMin
            // 
            this.tbMin.AccessibleName = "Minutes";
            this.tbMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbMin.Location = new System.Drawing.Point(82, 22);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(32, 21);
            this.tbMin.TabIndex = 5;
            this.tbMin.TextChanged += new System.EventHandler(this.tbMin_TextChanged);
            // 
            // tbHours
            // 
            this.tbHours.AccessibleName = "Hours";
            this.tbHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbHours.Location = new System.Drawing.Point(41, 22);
            this.tbHours.Name = "tbHours";
            this.tbHours.Size = new System.Drawing.Size(32, 21);
            this.tbHours.TabIndex = 3;
            this.tbHours.TextChanged += new System.EventHandler(this.tbHours_TextChanged);
            // 
            // tbDays
            // 
            this.tbDays.AccessibleName = "Days";
            this.tbDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDays.Location = new System.Drawing.Point(3, 22);
            this.tbDays.Name = "tbDays";
            this.tbDays.Size = new System.Drawing.Size(32, 21);
            this.tbDays.TabIndex = 1;
            this.tbDays.TextChanged += new System.EventHandler(this.tbDays_TextChanged);
            // 
            // lbMins
            // 
            this.lbMins.AutoSize = true;
            this.lbMins.Location = new System.Drawing.Point(82, 0);
            this.lbMins.Name = "lbMins";
            this.lbMins.Size = new System.Drawing.Size(31, 13);
            this.lbMins.TabIndex = 4;
            this.lbMins.Text = "Mins ";
            // 
            // tbSec
            // 
            this.tbSec.AccessibleName = "Seconds";
            this.tbSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbSec.Location = new System.Drawing.Point(120, 22);
            this.tbSec.Name = "tbSec";
            this.tbSec.Size = new System.Drawing.Size(32, 21);
            this.tbSec.TabIndex = 7;
            this.tbSec.TextChanged += new System.EventHandler(this.tbSec_TextChanged);
            // 
            // lbSecs
            // 
            this.lbSecs.AutoSize = true;
            this.lbSecs.Location = new System.Drawing.Point(120, 0);
            this.lbSecs.Name = "lbSecs";
            this.lbSecs.Size = new System.Drawing.Size(29, 13);
            this.lbSecs.TabIndex = 6;
            this.lbSecs.Text = "Secs";
            // 
            // tbMilliSec
            // 
            this.tbMilliSec.AccessibleName = "Milliseconds";
            this.tbMilliSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbMilliSec.Enabled = false;
            this.tbMilliSec.Location = new System.Drawing.Point(158, 22);
            this.tbMilliSec.Name = "tbMilliSec";
            this.tbMilliSec.Size = new System.Drawing.Size(32, 21);
            this.tbMilliSec.TabIndex = 9;
            this.tbMilliSec.TextChanged += new System.EventHandler(this.tbMilliSec_TextChanged);
            // 
            // lbMSecs
            // 
            this.lbMSecs.AutoSize = true;
            this.lbMSecs.Location = new System.Drawing.Point(158, 0);
            this.lbMSecs.Name = "lbMSecs";
            this.lbMSecs.Size = new System.Drawing.Size(45, 13);
            this.lbMSecs.TabIndex = 8;
            this.lbMSecs.Text = "milliSecs";
            // 
            // lbDays
            // 
            this.lbDays.AutoSize = true;
            this.lbDays.Location = new System.Drawing.Point(3, 0);
            this.lbDays.Name = "lbDays";
            this.lbDays.Size = new System.Drawing.Size(31, 13);
            this.lbDays.TabIndex = 0;
            this.lbDays.Text = "Days";
            // 
            // lbHours
            // 
            this.lbHours.AutoSize = true;
            this.lbHours.Location = new System.Drawing.Point(41, 0);
            this.lbHours.Name = "lbHours";
            this.lbHours.Size = new System.Drawing.Size(35, 13);
            this.lbHours.TabIndex = 2;
            this.lbHours.Text = "Hours";
            // 
            // errorProviderTimeSpanDialog
            // 
            this.errorProviderTimeSpanDialog.ContainerControl = this;
            // 
            // TimeSpanModInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TimeSpanModInputCtl";
            this.Size = new System.Drawing.Size(216, 53);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTimeSpanDialog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }

    #endregion
}
