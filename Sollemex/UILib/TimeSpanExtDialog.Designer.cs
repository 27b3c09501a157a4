namespace Sollemex.UILib
{
    partial class TimeSpanExtDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSpanExtDialog));
            this.timeSpanExtInputCtl1 = new Sollemex.UILib.TimeSpanExtInputCtl();
            this.SuspendLayout();
            // 
            // timeSpanExtInputCtl1
            // 
            this.timeSpanExtInputCtl1.EnableDaysTextbox = false;
            this.timeSpanExtInputCtl1.EnableHoursTextbox = true;
            this.timeSpanExtInputCtl1.EnableMilliSecondsTextbox = false;
            this.timeSpanExtInputCtl1.EnableMinutesTextbox = true;
            this.timeSpanExtInputCtl1.EnableSecondsTextbox = true;
            this.timeSpanExtInputCtl1.Location = new System.Drawing.Point(8, 24);
            this.timeSpanExtInputCtl1.Name = "timeSpanExtInputCtl1";
            this.timeSpanExtInputCtl1.Size = new System.Drawing.Size(216, 53);
            this.timeSpanExtInputCtl1.TabIndex = 1;
            this.timeSpanExtInputCtl1.TextChangedCallbackHandler = null;
            this.timeSpanExtInputCtl1.TimeSpanExtObject = ((Sollemex.Utils.TimeSpanExt)(resources.GetObject("timeSpanExtInputCtl1.TimeSpanExtObject")));
            // 
            // TimeSpanExtDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(249, 115);
            this.Controls.Add(this.timeSpanExtInputCtl1);
            this.DescriptionVisible = true;
            this.MinimumSize = new System.Drawing.Size(265, 150);
            this.Name = "TimeSpanExtDialog";
            this.Text = "Time Editor";
            this.Title = "Time Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeSpanExtDialog_FormClosing);
            this.Controls.SetChildIndex(this.timeSpanExtInputCtl1, 0);
            this.ResumeLayout(false);
        }

        #endregion
        private TimeSpanExtInputCtl timeSpanExtInputCtl1;
    }
}
