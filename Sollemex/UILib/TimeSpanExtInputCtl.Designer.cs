namespace Sollemex.UILib
{
    partial class TimeSpanExtInputCtl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tbMin
            // 
            this.tbMin.AccessibleName = "Minutes";
            this.tbMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbMin.Location = new System.Drawing.Point(82, 23);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(32, 20);
            this.tbMin.TabIndex = 5;
            this.tbMin.TextChanged += new System.EventHandler(this.tbMin_TextChanged);
            // 
            // tbHours
            // 
            this.tbHours.AccessibleName = "Hours";
            this.tbHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbHours.Location = new System.Drawing.Point(41, 23);
            this.tbHours.Name = "tbHours";
            this.tbHours.Size = new System.Drawing.Size(32, 20);
            this.tbHours.TabIndex = 3;
            this.tbHours.TextChanged += new System.EventHandler(this.tbHours_TextChanged);
            // 
            // tbDays
            // 
            this.tbDays.AccessibleName = "Days";
            this.tbDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDays.Location = new System.Drawing.Point(3, 23);
            this.tbDays.Name = "tbDays";
            this.tbDays.Size = new System.Drawing.Size(32, 20);
            this.tbDays.TabIndex = 1;
            this.tbDays.TextChanged += new System.EventHandler(this.tbDays_TextChanged);
            // 
            // lbMins
            // 
            this.lbMins.AutoSize = true;
            this.lbMins.Location = new System.Drawing.Point(82, 0);
            this.lbMins.Name = "lbMins";
            this.lbMins.Size = new System.Drawing.Size(32, 13);
            this.lbMins.TabIndex = 4;
            this.lbMins.Text = "Mins ";
            // 
            // tbSec
            // 
            this.tbSec.AccessibleName = "Seconds";
            this.tbSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbSec.Location = new System.Drawing.Point(120, 23);
            this.tbSec.Name = "tbSec";
            this.tbSec.Size = new System.Drawing.Size(32, 20);
            this.tbSec.TabIndex = 7;
            this.tbSec.TextChanged += new System.EventHandler(this.tbSec_TextChanged);
            // 
            // lbSecs
            // 
            this.lbSecs.AutoSize = true;
            this.lbSecs.Location = new System.Drawing.Point(120, 0);
            this.lbSecs.Name = "lbSecs";
            this.lbSecs.Size = new System.Drawing.Size(31, 13);
            this.lbSecs.TabIndex = 6;
            this.lbSecs.Text = "Secs";
            // 
            // tbMilliSec
            // 
            this.tbMilliSec.AccessibleName = "Milliseconds";
            this.tbMilliSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbMilliSec.Enabled = false;
            this.tbMilliSec.Location = new System.Drawing.Point(158, 23);
            this.tbMilliSec.Name = "tbMilliSec";
            this.tbMilliSec.Size = new System.Drawing.Size(32, 20);
            this.tbMilliSec.TabIndex = 9;
            this.tbMilliSec.TextChanged += new System.EventHandler(this.tbMilliSec_TextChanged);
            // 
            // lbMSecs
            // 
            this.lbMSecs.AutoSize = true;
            this.lbMSecs.Location = new System.Drawing.Point(158, 0);
            this.lbMSecs.Name = "lbMSecs";
            this.lbMSecs.Size = new System.Drawing.Size(47, 13);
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
            // TimeSpanExtInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TimeSpanExtInputCtl";
            this.Size = new System.Drawing.Size(216, 53);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTimeSpanDialog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
    }
}
