namespace Sollemex.UILib
{
    partial class AlignmentDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlignmnt;
        private System.Windows.Forms.Button btNone;
        private System.Windows.Forms.Button btBottomright;
        private System.Windows.Forms.Button btBottom;
        private System.Windows.Forms.Button btBottomleft;
        private System.Windows.Forms.Button btRight;
        private System.Windows.Forms.Button btCenter;
        private System.Windows.Forms.Button btLeft;
        private System.Windows.Forms.Button btTopright;
        private System.Windows.Forms.Button btTop;
        private System.Windows.Forms.Button btTopleft;
        private System.Windows.Forms.Button btOffset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOuter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLocNone;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlignmentDialog));
            this.tableLayoutPanelAlignmnt = new System.Windows.Forms.TableLayoutPanel();
            this.btBottomright = new System.Windows.Forms.Button();
            this.btBottom = new System.Windows.Forms.Button();
            this.btBottomleft = new System.Windows.Forms.Button();
            this.btRight = new System.Windows.Forms.Button();
            this.btCenter = new System.Windows.Forms.Button();
            this.btLeft = new System.Windows.Forms.Button();
            this.btTopright = new System.Windows.Forms.Button();
            this.btTop = new System.Windows.Forms.Button();
            this.btTopleft = new System.Windows.Forms.Button();
            this.btOffset = new System.Windows.Forms.Button();
            this.btNone = new System.Windows.Forms.Button();
            this.tableLayoutPanelOuter = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelLocNone = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAlignmnt.SuspendLayout();
            this.tableLayoutPanelOuter.SuspendLayout();
            this.tableLayoutPanelLocNone.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAlignmnt
            // 
            this.tableLayoutPanelAlignmnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAlignmnt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelAlignmnt.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanelAlignmnt.ColumnCount = 3;
            this.tableLayoutPanelAlignmnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btBottomright, 2, 2);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btBottom, 1, 2);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btBottomleft, 0, 2);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btRight, 2, 1);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btCenter, 1, 1);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btLeft, 0, 1);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btTopright, 2, 0);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btTop, 1, 0);
            this.tableLayoutPanelAlignmnt.Controls.Add(this.btTopleft, 0, 0);
            this.tableLayoutPanelAlignmnt.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAlignmnt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAlignmnt.Name = "tableLayoutPanelAlignmnt";
            this.tableLayoutPanelAlignmnt.RowCount = 3;
            this.tableLayoutPanelAlignmnt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAlignmnt.Size = new System.Drawing.Size(300, 159);
            this.tableLayoutPanelAlignmnt.TabIndex = 1;
            // 
            // btBottomright
            // 
            this.btBottomright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btBottomright.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btBottomright.Image = ((System.Drawing.Image)(resources.GetObject("btBottomright.Image")));
            this.btBottomright.Location = new System.Drawing.Point(203, 109);
            this.btBottomright.Name = "btBottomright";
            this.btBottomright.Padding = new System.Windows.Forms.Padding(3);
            this.btBottomright.Size = new System.Drawing.Size(94, 47);
            this.btBottomright.TabIndex = 8;
            this.btBottomright.UseVisualStyleBackColor = true;
            this.btBottomright.Click += new System.EventHandler(this.btBottomright_Click);
            // 
            // btBottom
            // 
            this.btBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btBottom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btBottom.Image = ((System.Drawing.Image)(resources.GetObject("btBottom.Image")));
            this.btBottom.Location = new System.Drawing.Point(103, 109);
            this.btBottom.Name = "btBottom";
            this.btBottom.Padding = new System.Windows.Forms.Padding(3);
            this.btBottom.Size = new System.Drawing.Size(94, 47);
            this.btBottom.TabIndex = 7;
            this.btBottom.UseVisualStyleBackColor = true;
            this.btBottom.Click += new System.EventHandler(this.btBottom_Click);
            // 
            // btBottomleft
            // 
            this.btBottomleft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btBottomleft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btBottomleft.Image = ((System.Drawing.Image)(resources.GetObject("btBottomleft.Image")));
            this.btBottomleft.Location = new System.Drawing.Point(3, 109);
            this.btBottomleft.Name = "btBottomleft";
            this.btBottomleft.Padding = new System.Windows.Forms.Padding(3);
            this.btBottomleft.Size = new System.Drawing.Size(94, 47);
            this.btBottomleft.TabIndex = 6;
            this.btBottomleft.UseVisualStyleBackColor = true;
            this.btBottomleft.Click += new System.EventHandler(this.btBottomleft_Click);
            // 
            // btRight
            // 
            this.btRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btRight.Image = ((System.Drawing.Image)(resources.GetObject("btRight.Image")));
            this.btRight.Location = new System.Drawing.Point(203, 56);
            this.btRight.Name = "btRight";
            this.btRight.Padding = new System.Windows.Forms.Padding(3);
            this.btRight.Size = new System.Drawing.Size(94, 47);
            this.btRight.TabIndex = 5;
            this.btRight.UseVisualStyleBackColor = true;
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btCenter
            // 
            this.btCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btCenter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btCenter.Image = ((System.Drawing.Image)(resources.GetObject("btCenter.Image")));
            this.btCenter.Location = new System.Drawing.Point(103, 56);
            this.btCenter.Name = "btCenter";
            this.btCenter.Padding = new System.Windows.Forms.Padding(3);
            this.btCenter.Size = new System.Drawing.Size(94, 47);
            this.btCenter.TabIndex = 4;
            this.btCenter.UseVisualStyleBackColor = true;
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            // 
            // btLeft
            // 
            this.btLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btLeft.Image = ((System.Drawing.Image)(resources.GetObject("btLeft.Image")));
            this.btLeft.Location = new System.Drawing.Point(3, 56);
            this.btLeft.Name = "btLeft";
            this.btLeft.Padding = new System.Windows.Forms.Padding(3);
            this.btLeft.Size = new System.Drawing.Size(94, 47);
            this.btLeft.TabIndex = 3;
            this.btLeft.UseVisualStyleBackColor = true;
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btTopright
            // 
            this.btTopright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTopright.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btTopright.Image = ((System.Drawing.Image)(resources.GetObject("btTopright.Image")));
            this.btTopright.Location = new System.Drawing.Point(203, 3);
            this.btTopright.Name = "btTopright";
            this.btTopright.Padding = new System.Windows.Forms.Padding(3);
            this.btTopright.Size = new System.Drawing.Size(94, 47);
            this.btTopright.TabIndex = 2;
            this.btTopright.UseVisualStyleBackColor = true;
            this.btTopright.Click += new System.EventHandler(this.btTopright_Click);
            // 
            // btTop
            // 
            this.btTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btTop.Image = ((System.Drawing.Image)(resources.GetObject("btTop.Image")));
            this.btTop.Location = new System.Drawing.Point(103, 3);
            this.btTop.Name = "btTop";
            this.btTop.Padding = new System.Windows.Forms.Padding(3);
            this.btTop.Size = new System.Drawing.Size(94, 47);
            this.btTop.TabIndex = 1;
            this.btTop.UseVisualStyleBackColor = true;
            this.btTop.Click += new System.EventHandler(this.btTop_Click);
            // 
            // btTopleft
            // 
            this.btTopleft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTopleft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btTopleft.Image = ((System.Drawing.Image)(resources.GetObject("btTopleft.Image")));
            this.btTopleft.Location = new System.Drawing.Point(3, 3);
            this.btTopleft.Name = "btTopleft";
            this.btTopleft.Padding = new System.Windows.Forms.Padding(3);
            this.btTopleft.Size = new System.Drawing.Size(94, 47);
            this.btTopleft.TabIndex = 0;
            this.btTopleft.UseVisualStyleBackColor = true;
            this.btTopleft.Click += new System.EventHandler(this.btTopleft_Click);
            // 
            // btOffset
            // 
            this.btOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btOffset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOffset.Image = Sollemex.UILib.Properties.Resources.Offset;
            this.btOffset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOffset.Location = new System.Drawing.Point(3, 3);
            this.btOffset.Name = "btOffset";
            this.btOffset.Padding = new System.Windows.Forms.Padding(2);
            this.btOffset.Size = new System.Drawing.Size(144, 47);
            this.btOffset.TabIndex = 11;
            this.btOffset.Text = "Location (X,Y)";
            this.btOffset.UseVisualStyleBackColor = true;
            this.btOffset.Click += new System.EventHandler(this.btOffset_Click);
            // 
            // btNone
            // 
            this.btNone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btNone.Image = Sollemex.UILib.Properties.Resources.None;
            this.btNone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNone.Location = new System.Drawing.Point(153, 3);
            this.btNone.Name = "btNone";
            this.btNone.Padding = new System.Windows.Forms.Padding(2);
            this.btNone.Size = new System.Drawing.Size(144, 47);
            this.btNone.TabIndex = 12;
            this.btNone.Text = "None";
            this.btNone.UseVisualStyleBackColor = true;
            this.btNone.Click += new System.EventHandler(this.btNone_Click);
            // 
            // tableLayoutPanelOuter
            // 
            this.tableLayoutPanelOuter.AutoSize = true;
            this.tableLayoutPanelOuter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelOuter.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelOuter.ColumnCount = 1;
            this.tableLayoutPanelOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOuter.Controls.Add(this.tableLayoutPanelAlignmnt, 0, 0);
            this.tableLayoutPanelOuter.Controls.Add(this.tableLayoutPanelLocNone, 0, 1);
            this.tableLayoutPanelOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOuter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOuter.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOuter.Name = "tableLayoutPanelOuter";
            this.tableLayoutPanelOuter.RowCount = 2;
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelOuter.Size = new System.Drawing.Size(298, 212);
            this.tableLayoutPanelOuter.TabIndex = 2;
            // 
            // tableLayoutPanelLocNone
            // 
            this.tableLayoutPanelLocNone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelLocNone.ColumnCount = 2;
            this.tableLayoutPanelLocNone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLocNone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLocNone.Controls.Add(this.btOffset, 0, 0);
            this.tableLayoutPanelLocNone.Controls.Add(this.btNone, 1, 0);
            this.tableLayoutPanelLocNone.Location = new System.Drawing.Point(0, 159);
            this.tableLayoutPanelLocNone.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLocNone.Name = "tableLayoutPanelLocNone";
            this.tableLayoutPanelLocNone.RowCount = 1;
            this.tableLayoutPanelLocNone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLocNone.Size = new System.Drawing.Size(300, 53);
            this.tableLayoutPanelLocNone.TabIndex = 11;
            // 
            // AlignmentDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(298, 212);
            this.Controls.Add(this.tableLayoutPanelOuter);
            this.DescriptionVisible = true;
            this.MinimumSize = new System.Drawing.Size(314, 250);
            this.Name = "AlignmentDialog";
            this.Text = "Select Alignment";
            this.Title = "Select Alignment";
            this.Controls.SetChildIndex(this.tableLayoutPanelOuter, 0);
            this.tableLayoutPanelAlignmnt.ResumeLayout(false);
            this.tableLayoutPanelOuter.ResumeLayout(false);
            this.tableLayoutPanelLocNone.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
