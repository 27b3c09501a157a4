/*
 * Runs a dialog that edits a time period's start and end times of day, its name and its numeric
 * id. The constructor stores the caller's period in tp and edits a clone in tpObj. The clone's
 * year is forced to 2000, and its end time is reset if the period is invalid. The pickers, buttons
 * and text box write straight into tpObj through their event handlers and report problems on the
 * status strip. When the form closes, the edited times are merged back with tp's dates and an
 * empty Id is filled, so callers should read ResultTimePeriod only after the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Sollemex.Utils;

namespace Sollemex.UILib
{
    /// <summary>
    /// The editing controls are built on their own table and moved into the work area that
    /// OKCancelDialog provides, above its OK and Cancel buttons.
    /// </summary>
    public class TimePeriodEditor : OKCancelDialog
    {
        private const int HEIGHTNONCLIENT = 28;
        /// <summary>
        /// Highest index that cycleTimeGet handles, so each cycle counter runs 0, 1, 2 and then
        /// wraps back to 0.
        /// </summary>
        private const int CLAMPTIMECYCLE = 2;

        private TimePeriod tp;          // The Original passed to our constructor.
        private TimePeriod tpObj;       // A clone of the original we edit and use for Our editable Copy
        /// <summary>
        /// The Start and End cycle buttons each keep their own position, and both start at 0.
        /// </summary>
        private int cycleStart;
        private int cycleEnd;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEditCtls;
        private System.Windows.Forms.Panel panelStartTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelEndTime;
        private System.Windows.Forms.Panel panelNameId;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btSetEndToStart;
        private System.Windows.Forms.Button btSetStartToEnd;
        private System.Windows.Forms.Button btStartSetToNow;
        private System.Windows.Forms.Button btEndSetToNow;
        private System.Windows.Forms.Button btSet12AM;
        private System.Windows.Forms.Button btSetMidnight;
        private System.Windows.Forms.ToolTip toolTipEndSetToNow;
        private System.Windows.Forms.ToolTip toolTipStartSetToNow;
        private System.Windows.Forms.ToolTip toolTipStartFillsOther;
        private System.Windows.Forms.ToolTip toolTipEndFillsOther;
        private System.Windows.Forms.ToolStripStatusLabel statusMsg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btId;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Checks the edited copy, so it reflects the pickers' latest values rather than the period
        /// passed in.
        /// </summary>
        public bool IsValid
        {
            get { return tpObj.IsValid(); }
        }
        /// <summary>
        /// Returns the edited clone itself. The merge with the original dates happens in
        /// FormClosing, so it is only complete after the dialog has closed.
        /// </summary>
        public TimePeriod ResultTimePeriod
        {
            get { return tpObj; }
        }

        private bool enableNameEdit = true;
        public bool EnableNameEdit
        {
            get { return enableNameEdit;  }
            // Calling UIReset here means a change made after construction hides or shows the name
            // panel and resizes the form at once.
            set { enableNameEdit = value; UIReset();  }
        }
        public TimePeriodEditor( TimePeriod tpIn )
        {
            InitializeComponent();
            this.EnableAutoSize(true);
            // The designer adds the table to the form at (0,20), so it is moved into panelWorkArea
            // and pinned to that panel's top-left corner.
            this.panelWorkArea.Controls.Add(this.tableLayoutPanelEditCtls);
            this.tableLayoutPanelEditCtls.Location = new System.Drawing.Point(0, 0);
            this.Description =
                "Set values, then press OK.";
            // This must run after InitializeComponent because it writes to the controls. Setting
            // the picker values fires their ValueChanged handlers.
            SetTimePeriod(tpIn);
            
            if (UIUtils.ShowToolTips)
            {
                toolTipEndSetToNow.SetToolTip(btEndSetToNow, "Set End Time to Now");
                toolTipStartSetToNow.SetToolTip(btStartSetToNow, "Set Start Time to Now");
                toolTipEndFillsOther.SetToolTip(btSetStartToEnd, "Set Start from End Time.");
                toolTipStartFillsOther.SetToolTip(btSetEndToStart, "Set End from Start Time.");
            }
            UIReset();
            // Manual placement is needed for the Location assignment to take effect; the form is
            // positioned from the current mouse point.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = UIUtils.FormLocateOnDisplay(System.Windows.Forms.Control.MousePosition, this.Size);
        }

        void UIReset()
        {
            panelNameId.Visible = enableNameEdit;
            if (!enableNameEdit)
            {
                this.Title = "Time Range Edit";
            }
            ReSizeUI();
        }
        /// <summary>
        /// Form height is 28 plus the frame's non-client height plus the base button and
        /// description panel plus the auto-sized table. For example, 28 + 30 + 60 + 146 gives 264.
        /// Because the table grows and shrinks with its contents, hiding panelNameId lowers the
        /// result.
        /// </summary>
        public void ReSizeUI()
        {
            int height = 0;
            int borderWidth = (this.Width - this.ClientSize.Width) / 2;
            int borderHeight = this.Height - this.ClientSize.Height;
            height = HEIGHTNONCLIENT;       // This would be the OS Window Border for a standard Window. Not a Fixed Border form
            height += borderHeight;         // This would be the OS Window Border for a standard Window. Not a Fixed Border form
            height += this.HeightButtonPanelAndDesc;        // This is hgt OF the Button Panel attached by OKCancelDialog
            int newHeight = this.tableLayoutPanelEditCtls.Height + height;
            this.Height = newHeight;
        }
        private void SetTimePeriod( TimePeriod aTimePeriod )
        {
            // A null argument is replaced by a default TimePeriod, so tp and tpObj are never null
            // afterwards.
            if ( aTimePeriod == null )
            {
                tp = new TimePeriod();
            }
            else
            {
                tp = aTimePeriod;
            }
            tpObj = (TimePeriod) tp.Clone();
            // Both times are moved into the year 2000 so that validity depends on the time of day;
            // the original dates stay in tp for FormClosing.
            tpObj.StartTime = DateInfo.GetDateWithNewYear(tpObj.StartTime, 2000);
            tpObj.EndTime = DateInfo.GetDateWithNewYear(tpObj.EndTime, 2000);
            // The times are corrected before the pickers are loaded, so the pickers show the
            // corrected end.
            this.ResetToValidTimes();

            tbName.Text = tpObj.Name;
            // Start is set before End, so the start handler's validity check already sees the
            // corrected EndTime.
            dateTimePickerStart.Value = tpObj.StartTime;
            dateTimePickerEnd.Value = tpObj.EndTime;
            tbId.Text = tpObj.Id2.ToString();
        }

        void ResetToValidTimes()
        {
            if (!tpObj.IsValid())
            {
                // An invalid period such as 14:00–09:00 becomes 14:00–14:00.
                tpObj.EndTime = tpObj.StartTime;
                StatusMessageSet("Start time later than End time. End was" +
                    " reset.", Severity.Warning);
            }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            tpObj.Name = tbName.Text;
            // Editing the name clears any pending warning or error.
            UIUtils.MessageWithSeverityClear(statusMsg);
        }

        private void SetValidMsg()
        {
            // A message is only set here, never cleared, so an earlier error stays visible until
            // some other action clears it.
            if (!tpObj.IsValid())
            {
                string msg = "End time is not later " + "than Start time.";
                StatusMessageSet(msg, Severity.Error);
            }
        }
        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            tpObj.StartTime = dateTimePickerStart.Value;
            SetValidMsg();
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            tpObj.EndTime = dateTimePickerEnd.Value;
            SetValidMsg();
        }

        private void btSetEndToStart_Click(object sender, EventArgs e)
        {
            // This assignment fires the End picker's handler, which updates tpObj and may post an
            // error. The Clear that follows then removes that message.
            dateTimePickerEnd.Value = dateTimePickerStart.Value;
            UIUtils.MessageWithSeverityClear(statusMsg);
        }

        private void btSetStartToEnd_Click(object sender, EventArgs e)
        {
            // This assignment fires the Start picker's handler, which updates tpObj.StartTime. Any
            // message it posts is cleared on the next line.
            dateTimePickerStart.Value = dateTimePickerEnd.Value;
            UIUtils.MessageWithSeverityClear(statusMsg);
        }

        private void btStartSetToNow_Click(object sender, EventArgs e)
        {
            dateTimePickerStart.Value = System.DateTime.Now;
            SetValidMsg();
        }

        private void btEndSetToNow_Click(object sender, EventArgs e)
        {
            dateTimePickerEnd.Value = System.DateTime.Now;
            SetValidMsg();
        }
        void btSet12AM_Click(object sender, EventArgs e)
        {
            // Successive clicks give 12AM, then noon, then midnight, then 12AM again.
            dateTimePickerStart.Value = cycleTimeGet( cycleStart );
            SetValidMsg();
            cycleStart++;
            if (cycleStart > CLAMPTIMECYCLE)
            {
                cycleStart = 0;
            }
        }
        void btSetMidnight_Click(object sender, EventArgs e)
        {
            // The End button cycles the same three times using its own counter, cycleEnd.
            dateTimePickerEnd.Value = cycleTimeGet(cycleEnd);
            SetValidMsg();
            cycleEnd++;
            if (cycleEnd > CLAMPTIMECYCLE)
            {
                cycleEnd = 0;
            }
        }

        /// <summary>
        /// Besides returning the chosen time, this posts an Info message naming it. An index
        /// outside 0–2 falls back to today's 00:00 with a bare "Time: " message.
        /// </summary>
        DateTime cycleTimeGet( int cycleIdx )
        {
            string msgArg = "";
            DateTime cycleTime;
            switch (cycleIdx)
            {
                case 0:
                    cycleTime = System.DateTime.Today;
                    msgArg = "12AM = 00:00:00";
                    break;
                case 1:
                    cycleTime = DateInfo.TodayNoon;
                    msgArg = "Noon = 12:00:00";
                    break;
                case 2:
                    cycleTime = DateInfo.TodayMidnight;
                    msgArg = "Midnight = 23:59:59";
                    break;
                default:
                    cycleTime = System.DateTime.Today;
                    break;
            }
            string eMsg = "Time: " + msgArg;
            this.StatusMessageSet(eMsg, Severity.Info);
            return cycleTime;
        }
        void TimePeriodEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Size frmSz = this.Size;
            // The merge uses tp's original start and end values together with the edited ones,
            // replacing the year-2000 dates set up in SetTimePeriod. FormClosing fires on OK and
            // on Cancel alike.
            tpObj.StartTime = DateInfo.InsertNewTimeIntoDate(tp.StartTime, tpObj.StartTime);
            tpObj.EndTime = DateInfo.InsertNewTimeIntoDate(tp.EndTime, tpObj.EndTime);
            if (tpObj.Id == "")
            {
                // The string Id is filled only when empty, and it is separate from the numeric Id2
                // edited through btId.
                tpObj.Id = Sollemex.UtilsBase.SSUtils.GetRandomString(4, 2, true);
            }
        }

        private void btId_Click(object sender, EventArgs e)
        {
            Sollemex.Utils.Range idRange = new Sollemex.Utils.Range(1, int.MaxValue);
            // The id range is 1 to int.MaxValue, and a return of -1 is treated as no change.
            int newId = UIUtils.EZOneIntDialog(tpObj.Id2, "Identifier", idRange);
            if (newId != -1)
            {
                tpObj.Id2 = newId;
                tbId.Text = tpObj.Id2.ToString();
                // Ids from 1 to 20 are still accepted, but a warning is shown.
                if (newId < 21 )
                {
                    string Tip = "Ids 1-20 Reserved for Default Periods.";
                    StatusMessageSet(Tip, Severity.Warning);
                }
            }

        }

        /// <summary>
        /// The components container owns the four tooltips created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the name/id row, the Start row and the End row, and wires every event handler.
        /// The table's GrowAndShrink auto-size mode is what lets ReSizeUI follow the table when the
        /// name panel is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelEditCtls = new System.Windows.Forms.TableLayoutPanel();
            this.panelStartTime = new System.Windows.Forms.Panel();
            this.btSet12AM = new System.Windows.Forms.Button();
            this.btStartSetToNow = new System.Windows.Forms.Button();
            this.btSetEndToStart = new System.Windows.Forms.Button();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEndTime = new System.Windows.Forms.Panel();
            this.btSetMidnight = new System.Windows.Forms.Button();
            this.btEndSetToNow = new System.Windows.Forms.Button();
            this.btSetStartToEnd = new System.Windows.Forms.Button();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panelNameId = new System.Windows.Forms.Panel();
            this.btId = new System.Windows.Forms.Button();
            this.tbId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTipEndSetToNow = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipStartSetToNow = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipStartFillsOther = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipEndFillsOther = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelEditCtls.SuspendLayout();
            this.panelStartTime.SuspendLayout();
            this.panelEndTime.SuspendLayout();
            this.panelNameId.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelEditCtls
            // 
            this.tableLayoutPanelEditCtls.AutoSize = true;
            this.tableLayoutPanelEditCtls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelEditCtls.ColumnCount = 1;
            this.tableLayoutPanelEditCtls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEditCtls.Controls.Add(this.panelStartTime, 0, 1);
            this.tableLayoutPanelEditCtls.Controls.Add(this.panelEndTime, 0, 2);
            this.tableLayoutPanelEditCtls.Controls.Add(this.panelNameId, 0, 0);
            this.tableLayoutPanelEditCtls.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanelEditCtls.Name = "tableLayoutPanelEditCtls";
            this.tableLayoutPanelEditCtls.RowCount = 3;
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEditCtls.Size = new System.Drawing.Size(372, 146);
            this.tableLayoutPanelEditCtls.TabIndex = 1;
            // 
            // panelStartTime
            // 
            this.panelStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelStartTime.Controls.Add(this.btSet12AM);
            this.panelStartTime.Controls.Add(this.btStartSetToNow);
            this.panelStartTime.Controls.Add(this.btSetEndToStart);
            this.panelStartTime.Controls.Add(this.dateTimePickerStart);
            this.panelStartTime.Controls.Add(this.label1);
            this.panelStartTime.Location = new System.Drawing.Point(3, 69);
            this.panelStartTime.Name = "panelStartTime";
            this.panelStartTime.Size = new System.Drawing.Size(366, 34);
            this.panelStartTime.TabIndex = 0;
            // 
            // btSet12AM
            // 
            this.btSet12AM.AccessibleName = "Set Start to 12 AM";
            this.btSet12AM.AutoSize = true;
            this.btSet12AM.Image = Properties.Resources.CycleGrn;
            this.btSet12AM.Location = new System.Drawing.Point(230, 6);
            this.btSet12AM.Name = "btSet12AM";
            this.btSet12AM.Size = new System.Drawing.Size(79, 24);
            this.btSet12AM.TabIndex = 16;
            this.btSet12AM.Text = "Cycle 12s";
            this.btSet12AM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSet12AM.UseVisualStyleBackColor = true;
            this.btSet12AM.Click += new System.EventHandler(this.btSet12AM_Click);
            // 
            // btStartSetToNow
            // 
            this.btStartSetToNow.AccessibleName = "Set Start to Now";
            this.btStartSetToNow.AutoSize = true;
            this.btStartSetToNow.Image = Properties.Resources.ClockGetTime;
            this.btStartSetToNow.Location = new System.Drawing.Point(177, 6);
            this.btStartSetToNow.Name = "btStartSetToNow";
            this.btStartSetToNow.Size = new System.Drawing.Size(37, 24);
            this.btStartSetToNow.TabIndex = 15;
            this.btStartSetToNow.UseVisualStyleBackColor = true;
            this.btStartSetToNow.Click += new System.EventHandler(this.btStartSetToNow_Click);
            // 
            // btSetEndToStart
            // 
            this.btSetEndToStart.AccessibleName = "Set End from Start Time";
            this.btSetEndToStart.AutoSize = true;
            this.btSetEndToStart.Image = Properties.Resources.FillDownHS;
            this.btSetEndToStart.Location = new System.Drawing.Point(317, 6);
            this.btSetEndToStart.Name = "btSetEndToStart";
            this.btSetEndToStart.Size = new System.Drawing.Size(37, 24);
            this.btSetEndToStart.TabIndex = 14;
            this.btSetEndToStart.UseVisualStyleBackColor = true;
            this.btSetEndToStart.Click += new System.EventHandler(this.btSetEndToStart_Click);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.AccessibleName = "Time Period Start";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerStart.Location = new System.Drawing.Point(46, 8);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.ShowUpDown = true;
            this.dateTimePickerStart.Size = new System.Drawing.Size(115, 21);
            this.dateTimePickerStart.TabIndex = 1;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start";
            // 
            // panelEndTime
            // 
            this.panelEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelEndTime.Controls.Add(this.btSetMidnight);
            this.panelEndTime.Controls.Add(this.btEndSetToNow);
            this.panelEndTime.Controls.Add(this.btSetStartToEnd);
            this.panelEndTime.Controls.Add(this.dateTimePickerEnd);
            this.panelEndTime.Controls.Add(this.label2);
            this.panelEndTime.Location = new System.Drawing.Point(3, 109);
            this.panelEndTime.Name = "panelEndTime";
            this.panelEndTime.Size = new System.Drawing.Size(366, 34);
            this.panelEndTime.TabIndex = 1;
            // 
            // btSetMidnight
            // 
            this.btSetMidnight.AccessibleName = "Set End to Midnight";
            this.btSetMidnight.AutoSize = true;
            this.btSetMidnight.Image = Properties.Resources.CycleGrn;
            this.btSetMidnight.Location = new System.Drawing.Point(230, 5);
            this.btSetMidnight.Name = "btSetMidnight";
            this.btSetMidnight.Size = new System.Drawing.Size(79, 24);
            this.btSetMidnight.TabIndex = 17;
            this.btSetMidnight.Text = "Cycle 12s";
            this.btSetMidnight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSetMidnight.UseVisualStyleBackColor = true;
            this.btSetMidnight.Click += new System.EventHandler(this.btSetMidnight_Click);
            // 
            // btEndSetToNow
            // 
            this.btEndSetToNow.AccessibleName = "Set End to Now";
            this.btEndSetToNow.AutoSize = true;
            this.btEndSetToNow.Image = Properties.Resources.ClockGetTime;
            this.btEndSetToNow.Location = new System.Drawing.Point(177, 5);
            this.btEndSetToNow.Name = "btEndSetToNow";
            this.btEndSetToNow.Size = new System.Drawing.Size(37, 24);
            this.btEndSetToNow.TabIndex = 16;
            this.btEndSetToNow.UseVisualStyleBackColor = true;
            this.btEndSetToNow.Click += new System.EventHandler(this.btEndSetToNow_Click);
            // 
            // btSetStartToEnd
            // 
            this.btSetStartToEnd.AccessibleName = "Set Start from End Time";
            this.btSetStartToEnd.AutoSize = true;
            this.btSetStartToEnd.Image = Properties.Resources.FillUpHS;
            this.btSetStartToEnd.Location = new System.Drawing.Point(317, 5);
            this.btSetStartToEnd.Name = "btSetStartToEnd";
            this.btSetStartToEnd.Size = new System.Drawing.Size(37, 24);
            this.btSetStartToEnd.TabIndex = 15;
            this.btSetStartToEnd.UseVisualStyleBackColor = true;
            this.btSetStartToEnd.Click += new System.EventHandler(this.btSetStartToEnd_Click);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.AccessibleName = "Time Period End";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(46, 7);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.ShowUpDown = true;
            this.dateTimePickerEnd.Size = new System.Drawing.Size(115, 21);
            this.dateTimePickerEnd.TabIndex = 3;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "End";
            // 
            // panelNameId
            // 
            this.panelNameId.Controls.Add(this.btId);
            this.panelNameId.Controls.Add(this.tbId);
            this.panelNameId.Controls.Add(this.label4);
            this.panelNameId.Controls.Add(this.tbName);
            this.panelNameId.Controls.Add(this.label3);
            this.panelNameId.Location = new System.Drawing.Point(3, 3);
            this.panelNameId.Name = "panelNameId";
            this.panelNameId.Size = new System.Drawing.Size(366, 60);
            this.panelNameId.TabIndex = 2;
            // 
            // btId
            // 
            this.btId.AccessibleName = "Set Custom Wait Time  ";
            this.btId.Image = Properties.Resources.Id;
            this.btId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btId.Location = new System.Drawing.Point(177, 30);
            this.btId.Name = "btId";
            this.btId.Size = new System.Drawing.Size(72, 24);
            this.btId.TabIndex = 15;
            this.btId.Text = "Change";
            this.btId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btId.UseVisualStyleBackColor = true;
            this.btId.Click += new System.EventHandler(this.btId_Click);
            // 
            // tbId
            // 
            this.tbId.Location = new System.Drawing.Point(46, 33);
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.tbId.Size = new System.Drawing.Size(125, 21);
            this.tbId.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Id";
            // 
            // tbName
            // 
            this.tbName.AccessibleName = "Time Period  Name";
            this.tbName.Location = new System.Drawing.Point(46, 6);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(308, 21);
            this.tbName.TabIndex = 4;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Name";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(366, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusMsg
            // 
            this.statusMsg.AccessibleName = "Status message";
            this.statusMsg.Name = "statusMsg";
            this.statusMsg.Size = new System.Drawing.Size(25, 17);
            this.statusMsg.Text = "Ok.";
            // 
            // TimePeriodEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(381, 230);
            this.Controls.Add(this.tableLayoutPanelEditCtls);
            this.DescriptionVisible = true;
            this.MinimumSize = new System.Drawing.Size(397, 219);
            this.Name = "TimePeriodEditor";
            this.Text = "Time Period Edit";
            this.Title = "Time Period Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimePeriodEditor_FormClosing);
            this.Controls.SetChildIndex(this.tableLayoutPanelEditCtls, 0);
            this.tableLayoutPanelEditCtls.ResumeLayout(false);
            this.panelStartTime.ResumeLayout(false);
            this.panelStartTime.PerformLayout();
            this.panelEndTime.ResumeLayout(false);
            this.panelEndTime.PerformLayout();
            this.panelNameId.ResumeLayout(false);
            this.panelNameId.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
