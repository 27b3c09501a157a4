namespace Sollemex.UILib
{
    partial class StopWatchControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopWatchControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLbName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtSubtract = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLbName,
            this.toolStripSeparator1,
            this.toolStripBtStart,
            this.toolStripBtStop,
            this.toolStripSeparator3,
            this.toolStripBtClear,
            this.toolStripBtReset,
            this.toolStripSeparator2,
            this.toolStripBtAdd,
            this.toolStripBtSubtract,
            this.toolStripBtEdit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(350, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLbName
            // 
            this.toolStripLbName.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLbName.Image")));
            this.toolStripLbName.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripLbName.Name = "toolStripLbName";
            this.toolStripLbName.Size = new System.Drawing.Size(49, 22);
            this.toolStripLbName.Text = "Timer";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtStart
            // 
            this.toolStripBtStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtStart.Image")));
            this.toolStripBtStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtStart.Name = "toolStripBtStart";
            this.toolStripBtStart.Size = new System.Drawing.Size(51, 22);
            this.toolStripBtStart.Text = "Start";
            this.toolStripBtStart.Click += new System.EventHandler(this.toolStripBtStart_Click);
            // 
            // toolStripBtStop
            // 
            this.toolStripBtStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtStop.Image")));
            this.toolStripBtStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtStop.Name = "toolStripBtStop";
            this.toolStripBtStop.Size = new System.Drawing.Size(49, 22);
            this.toolStripBtStop.Text = "Stop";
            this.toolStripBtStop.Click += new System.EventHandler(this.toolStripBtStop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtClear
            // 
            this.toolStripBtClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtClear.Image")));
            this.toolStripBtClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtClear.Name = "toolStripBtClear";
            this.toolStripBtClear.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtClear.Text = "Clear";
            this.toolStripBtClear.Click += new System.EventHandler(this.toolStripBtClear_Click);
            // 
            // toolStripBtReset
            // 
            this.toolStripBtReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtReset.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtReset.Image")));
            this.toolStripBtReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtReset.Name = "toolStripBtReset";
            this.toolStripBtReset.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtReset.Text = "Reset";
            this.toolStripBtReset.Click += new System.EventHandler(this.toolStripBtReset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtAdd
            // 
            this.toolStripBtAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtAdd.Image")));
            this.toolStripBtAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtAdd.Name = "toolStripBtAdd";
            this.toolStripBtAdd.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtAdd.Text = "Add";
            this.toolStripBtAdd.Click += new System.EventHandler(this.toolStripBtAdd_Click);
            // 
            // toolStripBtSubtract
            // 
            this.toolStripBtSubtract.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtSubtract.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSubtract.Image")));
            this.toolStripBtSubtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtSubtract.Name = "toolStripBtSubtract";
            this.toolStripBtSubtract.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtSubtract.Text = "Subtract";
            this.toolStripBtSubtract.Click += new System.EventHandler(this.toolStripBtSubtract_Click);
            // 
            // toolStripBtEdit
            // 
            this.toolStripBtEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtEdit.Image")));
            this.toolStripBtEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtEdit.Name = "toolStripBtEdit";
            this.toolStripBtEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtEdit.Text = "Edit Time";
            this.toolStripBtEdit.Click += new System.EventHandler(this.toolStripBtEdit_Click);
            // 
            // StopWatchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Name = "StopWatchControl";
            this.Size = new System.Drawing.Size(350, 28);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLbName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtStart;
        private System.Windows.Forms.ToolStripButton toolStripBtStop;
        private System.Windows.Forms.ToolStripButton toolStripBtClear;
        private System.Windows.Forms.ToolStripButton toolStripBtReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtAdd;
        private System.Windows.Forms.ToolStripButton toolStripBtSubtract;
        private System.Windows.Forms.ToolStripButton toolStripBtEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
