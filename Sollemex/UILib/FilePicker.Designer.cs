namespace Sollemex.UILib
{
    partial class FilePicker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOuter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Label lbFileTitle;
        private System.Windows.Forms.Button btFileOpen;
        private System.Windows.Forms.Button btDeleteFilename;
        private System.Windows.Forms.Label lbFilename;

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
            this.tableLayoutPanelOuter = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btFileOpen = new System.Windows.Forms.Button();
            this.btDeleteFilename = new System.Windows.Forms.Button();
            this.lbFileTitle = new System.Windows.Forms.Label();
            this.lbFilename = new System.Windows.Forms.Label();
            this.tableLayoutPanelOuter.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOuter
            // 
            this.tableLayoutPanelOuter.AutoSize = true;
            this.tableLayoutPanelOuter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelOuter.ColumnCount = 1;
            this.tableLayoutPanelOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOuter.Controls.Add(this.tableLayoutPanelButtons, 0, 0);
            this.tableLayoutPanelOuter.Controls.Add(this.lbFilename, 0, 1);
            this.tableLayoutPanelOuter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOuter.Name = "tableLayoutPanelOuter";
            this.tableLayoutPanelOuter.RowCount = 2;
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOuter.Size = new System.Drawing.Size(119, 49);
            this.tableLayoutPanelOuter.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.AutoSize = true;
            this.tableLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelButtons.Controls.Add(this.btFileOpen, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.btDeleteFilename, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.lbFileTitle, 2, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(113, 30);
            this.tableLayoutPanelButtons.TabIndex = 0;
            // 
            // btFileOpen
            // 
            this.btFileOpen.AccessibleName = "File Open";
            this.btFileOpen.Image = global::Sollemex.UILib.Properties.Resources.openHS;
            this.btFileOpen.Location = new System.Drawing.Point(3, 3);
            this.btFileOpen.Name = "btFileOpen";
            this.btFileOpen.Size = new System.Drawing.Size(48, 24);
            this.btFileOpen.TabIndex = 1;
            this.btFileOpen.UseVisualStyleBackColor = true;
            this.btFileOpen.Click += new System.EventHandler(this.btFileOpen_Click);
            // 
            // btDeleteFilename
            // 
            this.btDeleteFilename.AccessibleName = "Delete Filename";
            this.btDeleteFilename.Image = global::Sollemex.UILib.Properties.Resources.DeleteRed;
            this.btDeleteFilename.Location = new System.Drawing.Point(57, 3);
            this.btDeleteFilename.Name = "btDeleteFilename";
            this.btDeleteFilename.Size = new System.Drawing.Size(24, 24);
            this.btDeleteFilename.TabIndex = 2;
            this.btDeleteFilename.UseVisualStyleBackColor = true;
            this.btDeleteFilename.Click += new System.EventHandler(this.btDeleteFilename_Click);
            // 
            // lbFileTitle
            // 
            this.lbFileTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFileTitle.AutoSize = true;
            this.lbFileTitle.Location = new System.Drawing.Point(87, 8);
            this.lbFileTitle.Name = "lbFileTitle";
            this.lbFileTitle.Size = new System.Drawing.Size(23, 13);
            this.lbFileTitle.TabIndex = 0;
            this.lbFileTitle.Text = "File";
            // 
            // lbFilename
            // 
            this.lbFilename.AccessibleName = "Filename";
            this.lbFilename.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFilename.AutoSize = true;
            this.lbFilename.Location = new System.Drawing.Point(3, 36);
            this.lbFilename.Name = "lbFilename";
            this.lbFilename.Size = new System.Drawing.Size(49, 13);
            this.lbFilename.TabIndex = 1;
            this.lbFilename.Text = "Filename";
            // 
            // FilePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanelOuter);
            this.Name = "FilePicker";
            this.Size = new System.Drawing.Size(122, 52);
            this.tableLayoutPanelOuter.ResumeLayout(false);
            this.tableLayoutPanelOuter.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
