namespace Sollemex.UILib
{
    partial class DateTimeEditor2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbDateTimeToString = new System.Windows.Forms.TextBox();
            this.bt12AMPM = new System.Windows.Forms.Button();
            this.btStartSetToNow = new System.Windows.Forms.Button();
            this.toolTipSetToNow = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelEditCtls = new System.Windows.Forms.TableLayoutPanel();
            this.groupBxTimeSet = new System.Windows.Forms.GroupBox();
            this.btTimeReset = new System.Windows.Forms.Button();
            this.lbDate = new System.Windows.Forms.Label();
            this.groupBxDateSet = new System.Windows.Forms.GroupBox();
            this.btStartSetDateToday = new System.Windows.Forms.Button();
            this.dTPickerDate1 = new System.Windows.Forms.DateTimePicker();
            this.dTPickerTime1 = new System.Windows.Forms.DateTimePicker();
            this.lbTime = new System.Windows.Forms.Label();
            this.tableLayoutPanelOuter = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelEditCtls.SuspendLayout();
            this.groupBxTimeSet.SuspendLayout();
            this.groupBxDateSet.SuspendLayout();
            this.tableLayoutPanelOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDateTimeToString
            // 
            this.tbDateTimeToString.AccessibleName = "Schedule summary";
            this.tbDateTimeToString.Location = new System.Drawing.Point(3, 142);
            this.tbDateTimeToString.Name = "tbDateTimeToString";
            this.tbDateTimeToString.ReadOnly = true;
            this.tbDateTimeToString.Size = new System.Drawing.Size(269, 21);
            this.tbDateTimeToString.TabIndex = 2;
            this.tbDateTimeToString.Text = "00:00";
            // 
            // bt12AMPM
            // 
            this.bt12AMPM.AccessibleName = "Set Schedule Time to Now";
            this.bt12AMPM.Image = global::Sollemex.UILib.Properties.Resources.CycleGrn;
            this.bt12AMPM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt12AMPM.Location = new System.Drawing.Point(6, 50);
            this.bt12AMPM.Name = "bt12AMPM";
            this.bt12AMPM.Size = new System.Drawing.Size(116, 24);
            this.bt12AMPM.TabIndex = 4;
            this.bt12AMPM.Text = "Cycle 12AM/PM";
            this.bt12AMPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt12AMPM.UseVisualStyleBackColor = true;
            this.bt12AMPM.Click += new System.EventHandler(this.bt12AMPM_Click);
            // 
            // btStartSetToNow
            // 
            this.btStartSetToNow.AccessibleName = "Set Schedule Time to Now";
            this.btStartSetToNow.Image = global::Sollemex.UILib.Properties.Resources.ClockGetTime;
            this.btStartSetToNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStartSetToNow.Location = new System.Drawing.Point(6, 20);
            this.btStartSetToNow.Name = "btStartSetToNow";
            this.btStartSetToNow.Size = new System.Drawing.Size(116, 24);
            this.btStartSetToNow.TabIndex = 2;
            this.btStartSetToNow.Text = "Time to Now";
            this.btStartSetToNow.UseVisualStyleBackColor = true;
            this.btStartSetToNow.Click += new System.EventHandler(this.btStartSetToNow_Click);
            // 
            // tableLayoutPanelEditCtls
            // 
            this.tableLayoutPanelEditCtls.AutoSize = true;
            this.tableLayoutPanelEditCtls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelEditCtls.ColumnCount = 3;
            this.tableLayoutPanelEditCtls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelEditCtls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelEditCtls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelEditCtls.Controls.Add(this.groupBxTimeSet, 2, 3);
            this.tableLayoutPanelEditCtls.Controls.Add(this.lbDate, 0, 1);
            this.tableLayoutPanelEditCtls.Controls.Add(this.groupBxDateSet, 0, 3);
            this.tableLayoutPanelEditCtls.Controls.Add(this.dTPickerDate1, 0, 2);
            this.tableLayoutPanelEditCtls.Controls.Add(this.dTPickerTime1, 2, 2);
            this.tableLayoutPanelEditCtls.Controls.Add(this.lbTime, 2, 1);
            this.tableLayoutPanelEditCtls.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelEditCtls.Name = "tableLayoutPanelEditCtls";
            this.tableLayoutPanelEditCtls.RowCount = 4;
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEditCtls.Size = new System.Drawing.Size(554, 133);
            this.tableLayoutPanelEditCtls.TabIndex = 10;
            // 
            // groupBxTimeSet
            // 
            this.groupBxTimeSet.Controls.Add(this.btTimeReset);
            this.groupBxTimeSet.Controls.Add(this.bt12AMPM);
            this.groupBxTimeSet.Controls.Add(this.btStartSetToNow);
            this.groupBxTimeSet.Location = new System.Drawing.Point(285, 47);
            this.groupBxTimeSet.Name = "groupBxTimeSet";
            this.groupBxTimeSet.Size = new System.Drawing.Size(266, 83);
            this.groupBxTimeSet.TabIndex = 7;
            this.groupBxTimeSet.TabStop = false;
            this.groupBxTimeSet.Text = "Time Quick Sets";
            // 
            // btTimeReset
            // 
            this.btTimeReset.AccessibleName = "Set Schedule Time to Now";
            this.btTimeReset.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
            this.btTimeReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTimeReset.Location = new System.Drawing.Point(137, 20);
            this.btTimeReset.Name = "btTimeReset";
            this.btTimeReset.Size = new System.Drawing.Size(116, 24);
            this.btTimeReset.TabIndex = 5;
            this.btTimeReset.Text = "Reset Time";
            this.btTimeReset.UseVisualStyleBackColor = true;
            this.btTimeReset.Click += new System.EventHandler(this.btTimeReset_Click);
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(3, 4);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(30, 13);
            this.lbDate.TabIndex = 5;
            this.lbDate.Text = "Date";
            // 
            // groupBxDateSet
            // 
            this.groupBxDateSet.Controls.Add(this.btStartSetDateToday);
            this.groupBxDateSet.Location = new System.Drawing.Point(3, 47);
            this.groupBxDateSet.Name = "groupBxDateSet";
            this.groupBxDateSet.Size = new System.Drawing.Size(266, 50);
            this.groupBxDateSet.TabIndex = 6;
            this.groupBxDateSet.TabStop = false;
            this.groupBxDateSet.Text = "Date Quick Sets";
            // 
            // btStartSetDateToday
            // 
            this.btStartSetDateToday.AccessibleName = "Set Schedule Time to Now";
            this.btStartSetDateToday.Image = global::Sollemex.UILib.Properties.Resources.Date;
            this.btStartSetDateToday.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStartSetDateToday.Location = new System.Drawing.Point(6, 20);
            this.btStartSetDateToday.Name = "btStartSetDateToday";
            this.btStartSetDateToday.Size = new System.Drawing.Size(113, 24);
            this.btStartSetDateToday.TabIndex = 3;
            this.btStartSetDateToday.Text = "Date To Today";
            this.btStartSetDateToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btStartSetDateToday.UseVisualStyleBackColor = true;
            this.btStartSetDateToday.Click += new System.EventHandler(this.btStartSetDateToday_Click);
            // 
            // dTPickerDate1
            // 
            this.dTPickerDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTPickerDate1.Location = new System.Drawing.Point(3, 20);
            this.dTPickerDate1.Name = "dTPickerDate1";
            this.dTPickerDate1.Size = new System.Drawing.Size(205, 21);
            this.dTPickerDate1.TabIndex = 8;
            this.dTPickerDate1.ValueChanged += new System.EventHandler(this.dTPickerDate1_ValueChanged);
            // 
            // dTPickerTime1
            // 
            this.dTPickerTime1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dTPickerTime1.Location = new System.Drawing.Point(285, 20);
            this.dTPickerTime1.Name = "dTPickerTime1";
            this.dTPickerTime1.ShowUpDown = true;
            this.dTPickerTime1.Size = new System.Drawing.Size(105, 21);
            this.dTPickerTime1.TabIndex = 9;
            this.dTPickerTime1.ValueChanged += new System.EventHandler(this.dTPickerTime1_ValueChanged);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(285, 4);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(29, 13);
            this.lbTime.TabIndex = 10;
            this.lbTime.Text = "Time";
            // 
            // tableLayoutPanelOuter
            // 
            this.tableLayoutPanelOuter.AutoSize = true;
            this.tableLayoutPanelOuter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelOuter.ColumnCount = 1;
            this.tableLayoutPanelOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOuter.Controls.Add(this.tableLayoutPanelEditCtls, 0, 0);
            this.tableLayoutPanelOuter.Controls.Add(this.tbDateTimeToString, 0, 1);
            this.tableLayoutPanelOuter.Location = new System.Drawing.Point(8, 0);
            this.tableLayoutPanelOuter.Name = "tableLayoutPanelOuter";
            this.tableLayoutPanelOuter.RowCount = 2;
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOuter.Size = new System.Drawing.Size(560, 166);
            this.tableLayoutPanelOuter.TabIndex = 11;
            // 
            // DateTimeEditor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(583, 207);
            this.Controls.Add(this.tableLayoutPanelOuter);
            this.DescriptionVisible = true;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "DateTimeEditor2";
            this.Text = "Date / Time Editor";
            this.Title = "Date / Time Editor";
            this.Controls.SetChildIndex(this.tableLayoutPanelOuter, 0);
            this.tableLayoutPanelEditCtls.ResumeLayout(false);
            this.tableLayoutPanelEditCtls.PerformLayout();
            this.groupBxTimeSet.ResumeLayout(false);
            this.groupBxDateSet.ResumeLayout(false);
            this.tableLayoutPanelOuter.ResumeLayout(false);
            this.tableLayoutPanelOuter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbDateTimeToString;
        private System.Windows.Forms.Button btStartSetToNow;
        private System.Windows.Forms.ToolTip toolTipSetToNow;
        private System.Windows.Forms.Button bt12AMPM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEditCtls;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.GroupBox groupBxDateSet;
        private System.Windows.Forms.Button btStartSetDateToday;
        private System.Windows.Forms.GroupBox groupBxTimeSet;
        private System.Windows.Forms.Button btTimeReset;
        private System.Windows.Forms.DateTimePicker dTPickerDate1;
        private System.Windows.Forms.DateTimePicker dTPickerTime1;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOuter;
    }
}
