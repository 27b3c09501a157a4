namespace Sollemex.UILib {
    /// <summary>
    /// Color Editor dialog for TriColors.
    /// </summary>
    public partial class TriColorsEditor : Sollemex.UILib.OKCancelDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriColorsEditor));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbColor3Hex = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbColor2Hex = new System.Windows.Forms.TextBox();
			this.tbColor1Hex = new System.Windows.Forms.TextBox();
			this.tbName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBoxSwatch = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btColor3 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.btColor2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.btColor1 = new System.Windows.Forms.Button();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripBtCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtUndoPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtSwapC1C2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtSwapC1C3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtSwapC2C3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtSwapC1C2C3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtTriClrsFavPick = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtTriClrsFavSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtAutoName = new System.Windows.Forms.ToolStripButton();
			this.label6 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwatch)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 196);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.tbColor3Hex);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.tbColor2Hex);
			this.groupBox1.Controls.Add(this.tbColor1Hex);
			this.groupBox1.Controls.Add(this.tbName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.pictureBoxSwatch);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btColor3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.btColor2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.btColor1);
			this.groupBox1.Location = new System.Drawing.Point(3, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 160);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tri-Colors";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(34, 102);
			this.label8.Margin = new System.Windows.Forms.Padding(0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "(RRGGBB)";
			// 
			// tbColor3Hex
			// 
			this.tbColor3Hex.Location = new System.Drawing.Point(325, 84);
			this.tbColor3Hex.Name = "tbColor3Hex";
			this.tbColor3Hex.Size = new System.Drawing.Size(70, 21);
			this.tbColor3Hex.TabIndex = 18;
			this.tbColor3Hex.TextChanged += new System.EventHandler(this.tbColor3Hex_TextChanged);
			this.tbColor3Hex.Enter += new System.EventHandler(this.tbColor3Hex_Enter);
			this.tbColor3Hex.Leave += new System.EventHandler(this.tbColor3Hex_Leave);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 88);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Colors Hex";
			// 
			// tbColor2Hex
			// 
			this.tbColor2Hex.Location = new System.Drawing.Point(210, 84);
			this.tbColor2Hex.Name = "tbColor2Hex";
			this.tbColor2Hex.Size = new System.Drawing.Size(70, 21);
			this.tbColor2Hex.TabIndex = 18;
			this.tbColor2Hex.TextChanged += new System.EventHandler(this.tbColor2Hex_TextChanged);
			this.tbColor2Hex.Enter += new System.EventHandler(this.tbColor2Hex_Enter);
			this.tbColor2Hex.Leave += new System.EventHandler(this.tbColor2Hex_Leave);
			// 
			// tbColor1Hex
			// 
			this.tbColor1Hex.Location = new System.Drawing.Point(95, 84);
			this.tbColor1Hex.Name = "tbColor1Hex";
			this.tbColor1Hex.Size = new System.Drawing.Size(70, 21);
			this.tbColor1Hex.TabIndex = 18;
			this.tbColor1Hex.TextChanged += new System.EventHandler(this.tbColor1Hex_TextChanged);
			this.tbColor1Hex.Enter += new System.EventHandler(this.tbColor1Hex_Enter);
			this.tbColor1Hex.Leave += new System.EventHandler(this.tbColor1Hex_Leave);
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(95, 20);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(300, 21);
			this.tbName.TabIndex = 17;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(55, 24);
			this.label4.Margin = new System.Windows.Forms.Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Name";
			// 
			// pictureBoxSwatch
			// 
			this.pictureBoxSwatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxSwatch.Location = new System.Drawing.Point(95, 119);
			this.pictureBoxSwatch.Name = "pictureBoxSwatch";
			this.pictureBoxSwatch.Size = new System.Drawing.Size(300, 30);
			this.pictureBoxSwatch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxSwatch.TabIndex = 14;
			this.pictureBoxSwatch.TabStop = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 128);
			this.label9.Margin = new System.Windows.Forms.Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(86, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "Gradient Swatch";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(299, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(20, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "C3";
			// 
			// btColor3
			// 
			this.btColor3.Location = new System.Drawing.Point(325, 54);
			this.btColor3.Name = "btColor3";
			this.btColor3.Size = new System.Drawing.Size(70, 24);
			this.btColor3.TabIndex = 4;
			this.btColor3.Text = "Color3";
			this.btColor3.UseVisualStyleBackColor = true;
			this.btColor3.Click += new System.EventHandler(this.btColor3_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(183, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "C2";
			// 
			// btColor2
			// 
			this.btColor2.Location = new System.Drawing.Point(210, 54);
			this.btColor2.Name = "btColor2";
			this.btColor2.Size = new System.Drawing.Size(70, 24);
			this.btColor2.TabIndex = 2;
			this.btColor2.Text = "Color2";
			this.btColor2.UseVisualStyleBackColor = true;
			this.btColor2.Click += new System.EventHandler(this.btColor2_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(69, 60);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(20, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "C1";
			// 
			// btColor1
			// 
			this.btColor1.Location = new System.Drawing.Point(95, 54);
			this.btColor1.Margin = new System.Windows.Forms.Padding(0);
			this.btColor1.Name = "btColor1";
			this.btColor1.Size = new System.Drawing.Size(70, 24);
			this.btColor1.TabIndex = 0;
			this.btColor1.Text = "Color1";
			this.btColor1.UseVisualStyleBackColor = true;
			this.btColor1.Click += new System.EventHandler(this.btColor1_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtCopy,
            this.toolStripBtPaste,
            this.toolStripBtUndoPaste,
            this.toolStripSeparator2,
            this.toolStripBtSwapC1C2,
            this.toolStripBtSwapC1C3,
            this.toolStripBtSwapC2C3,
            this.toolStripBtSwapC1C2C3,
            this.toolStripSeparator1,
            this.toolStripBtTriClrsFavPick,
            this.toolStripBtTriClrsFavSave,
            this.toolStripSeparator3,
            this.toolStripBtAutoName});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(260, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripBtCopy
			// 
			this.toolStripBtCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtCopy.Image = global::Sollemex.UILib.Properties.Resources.CopyHS;
			this.toolStripBtCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtCopy.Name = "toolStripBtCopy";
			this.toolStripBtCopy.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtCopy.Text = "Copy All";
			this.toolStripBtCopy.Click += new System.EventHandler(this.toolStripBtCopy_Click);
			// 
			// toolStripBtPaste
			// 
			this.toolStripBtPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtPaste.Image = global::Sollemex.UILib.Properties.Resources.PasteHS;
			this.toolStripBtPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtPaste.Name = "toolStripBtPaste";
			this.toolStripBtPaste.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtPaste.Text = "Paste All";
			this.toolStripBtPaste.Click += new System.EventHandler(this.toolStripBtPaste_Click);
			// 
			// toolStripBtUndoPaste
			// 
			this.toolStripBtUndoPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtUndoPaste.Image = global::Sollemex.UILib.Properties.Resources.Undo;
			this.toolStripBtUndoPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtUndoPaste.Name = "toolStripBtUndoPaste";
			this.toolStripBtUndoPaste.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtUndoPaste.Text = "Undo Paste";
			this.toolStripBtUndoPaste.Click += new System.EventHandler(this.toolStripBtUndoPaste_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtSwapC1C2
			// 
			this.toolStripBtSwapC1C2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtSwapC1C2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSwapC1C2.Image")));
			this.toolStripBtSwapC1C2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtSwapC1C2.Name = "toolStripBtSwapC1C2";
			this.toolStripBtSwapC1C2.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtSwapC1C2.Text = "Swap C1 and C2";
			this.toolStripBtSwapC1C2.Click += new System.EventHandler(this.toolStripBtSwapC1C2_Click);
			// 
			// toolStripBtSwapC1C3
			// 
			this.toolStripBtSwapC1C3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtSwapC1C3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSwapC1C3.Image")));
			this.toolStripBtSwapC1C3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtSwapC1C3.Name = "toolStripBtSwapC1C3";
			this.toolStripBtSwapC1C3.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtSwapC1C3.Text = "Swap C1 and C3";
			this.toolStripBtSwapC1C3.Click += new System.EventHandler(this.toolStripBtSwapC1C3_Click);
			// 
			// toolStripBtSwapC2C3
			// 
			this.toolStripBtSwapC2C3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtSwapC2C3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSwapC2C3.Image")));
			this.toolStripBtSwapC2C3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtSwapC2C3.Name = "toolStripBtSwapC2C3";
			this.toolStripBtSwapC2C3.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtSwapC2C3.Text = "Swap C2 and C3";
			this.toolStripBtSwapC2C3.Click += new System.EventHandler(this.toolStripBtSwapC2C3_Click);
			// 
			// toolStripBtSwapC1C2C3
			// 
			this.toolStripBtSwapC1C2C3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtSwapC1C2C3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSwapC1C2C3.Image")));
			this.toolStripBtSwapC1C2C3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtSwapC1C2C3.Name = "toolStripBtSwapC1C2C3";
			this.toolStripBtSwapC1C2C3.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtSwapC1C2C3.Text = "Shift Right All Colors";
			this.toolStripBtSwapC1C2C3.Click += new System.EventHandler(this.toolStripBtSwapC1C2C3_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtTriClrsFavPick
			// 
			this.toolStripBtTriClrsFavPick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtTriClrsFavPick.Image = global::Sollemex.UILib.Properties.Resources.Favorites;
			this.toolStripBtTriClrsFavPick.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtTriClrsFavPick.Name = "toolStripBtTriClrsFavPick";
			this.toolStripBtTriClrsFavPick.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtTriClrsFavPick.Text = "Pick from Tri-Colors Favs";
			this.toolStripBtTriClrsFavPick.Click += new System.EventHandler(this.toolStripBtTriClrsFavPick_Click);
			// 
			// toolStripBtTriClrsFavSave
			// 
			this.toolStripBtTriClrsFavSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtTriClrsFavSave.Image = global::Sollemex.UILib.Properties.Resources.FavoritesSave;
			this.toolStripBtTriClrsFavSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtTriClrsFavSave.Name = "toolStripBtTriClrsFavSave";
			this.toolStripBtTriClrsFavSave.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtTriClrsFavSave.Text = "Save to Tri-Colors Favs";
			this.toolStripBtTriClrsFavSave.Click += new System.EventHandler(this.toolStripBtTriClrsFavSave_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtAutoName
			// 
			this.toolStripBtAutoName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtAutoName.Image = global::Sollemex.UILib.Properties.Resources.IdTag;
			this.toolStripBtAutoName.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtAutoName.Name = "toolStripBtAutoName";
			this.toolStripBtAutoName.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtAutoName.Text = "Auto Name";
			this.toolStripBtAutoName.Click += new System.EventHandler(this.toolStripBtAutoName_Click);
			// 
			// label6
			// 
			this.label6.Image = global::Sollemex.UILib.Properties.Resources.TriColor;
			this.label6.Location = new System.Drawing.Point(16, 18);
			this.label6.Margin = new System.Windows.Forms.Padding(0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(24, 24);
			this.label6.TabIndex = 20;
			// 
			// TriColorsEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(423, 239);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "TriColorsEditor";
			this.DescriptionVisible = true;
			this.Text = "Tri-Colors Editor";
			this.Title = "Tri-Colors Editor";
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwatch)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxSwatch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btColor3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btColor2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btColor1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton toolStripBtSwapC1C2;
        private System.Windows.Forms.ToolStripButton toolStripBtSwapC1C3;
        private System.Windows.Forms.ToolStripButton toolStripBtSwapC2C3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtTriClrsFavPick;
        private System.Windows.Forms.ToolStripButton toolStripBtTriClrsFavSave;
        private System.Windows.Forms.ToolStripButton toolStripBtSwapC1C2C3;
        private System.Windows.Forms.ToolStripButton toolStripBtCopy;
        private System.Windows.Forms.ToolStripButton toolStripBtPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtUndoPaste;
        private System.Windows.Forms.TextBox tbColor3Hex;
        private System.Windows.Forms.TextBox tbColor2Hex;
        private System.Windows.Forms.TextBox tbColor1Hex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripButton toolStripBtAutoName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label6;
    }
}
