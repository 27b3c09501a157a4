namespace Sollemex.UILib
{
    partial class VideoFilterDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoFilterDialog));
            this.toolStripCmds = new System.Windows.Forms.ToolStrip();
            this.toolStripBtNew2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtSetFromFavs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtSaveToFavs = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtDfltValues = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtAutoName = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtInfo = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanelCtrlsFrame = new System.Windows.Forms.TableLayoutPanel();
            this.panelR4 = new System.Windows.Forms.Panel();
            this.btMoveLR4 = new System.Windows.Forms.Button();
            this.btMoveCR4 = new System.Windows.Forms.Button();
            this.btMoveRR4 = new System.Windows.Forms.Button();
            this.trackBarR4 = new System.Windows.Forms.TrackBar();
            this.panelR3 = new System.Windows.Forms.Panel();
            this.btMoveLR3 = new System.Windows.Forms.Button();
            this.btMoveCR3 = new System.Windows.Forms.Button();
            this.btMoveRR3 = new System.Windows.Forms.Button();
            this.trackBarR3 = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxStyle = new System.Windows.Forms.ComboBox();
            this.lbR1 = new System.Windows.Forms.Label();
            this.lbR2 = new System.Windows.Forms.Label();
            this.lbR3 = new System.Windows.Forms.Label();
            this.lbR4 = new System.Windows.Forms.Label();
            this.lbR5 = new System.Windows.Forms.Label();
            this.lbR6 = new System.Windows.Forms.Label();
            this.lbR7 = new System.Windows.Forms.Label();
            this.panelR5 = new System.Windows.Forms.Panel();
            this.tbValHexR5 = new System.Windows.Forms.TextBox();
            this.btHexR5 = new System.Windows.Forms.Button();
            this.btR5 = new System.Windows.Forms.Button();
            this.panelR6 = new System.Windows.Forms.Panel();
            this.tbValHexR6 = new System.Windows.Forms.TextBox();
            this.btHexR6 = new System.Windows.Forms.Button();
            this.btR6 = new System.Windows.Forms.Button();
            this.comboBoxR7 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbValR1 = new System.Windows.Forms.Label();
            this.lbValR2 = new System.Windows.Forms.Label();
            this.lbValR3 = new System.Windows.Forms.Label();
            this.lbValR4 = new System.Windows.Forms.Label();
            this.lbValR5 = new System.Windows.Forms.Label();
            this.lbValR6 = new System.Windows.Forms.Label();
            this.lbR8 = new System.Windows.Forms.Label();
            this.lbR9 = new System.Windows.Forms.Label();
            this.lbValR8 = new System.Windows.Forms.Label();
            this.lbValR9 = new System.Windows.Forms.Label();
            this.btR8 = new System.Windows.Forms.Button();
            this.btR9 = new System.Windows.Forms.Button();
            this.panelR1 = new System.Windows.Forms.Panel();
            this.btMoveLR1 = new System.Windows.Forms.Button();
            this.btMoveCR1 = new System.Windows.Forms.Button();
            this.btMoveRR1 = new System.Windows.Forms.Button();
            this.trackBarR1 = new System.Windows.Forms.TrackBar();
            this.panelR2 = new System.Windows.Forms.Panel();
            this.btMoveLR2 = new System.Windows.Forms.Button();
            this.btMoveCR2 = new System.Windows.Forms.Button();
            this.btMoveRR2 = new System.Windows.Forms.Button();
            this.trackBarR2 = new System.Windows.Forms.TrackBar();
            this.lbR10 = new System.Windows.Forms.Label();
            this.panelR10 = new System.Windows.Forms.Panel();
            this.tbValHexR10 = new System.Windows.Forms.TextBox();
            this.btHexR10 = new System.Windows.Forms.Button();
            this.btR10 = new System.Windows.Forms.Button();
            this.lbValR10 = new System.Windows.Forms.Label();
            this.toolStripCmds.SuspendLayout();
            this.tableLayoutPanelCtrlsFrame.SuspendLayout();
            this.panelR4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR4)).BeginInit();
            this.panelR3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR3)).BeginInit();
            this.panelR5.SuspendLayout();
            this.panelR6.SuspendLayout();
            this.panelR1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR1)).BeginInit();
            this.panelR2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR2)).BeginInit();
            this.panelR10.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripCmds
            // 
            this.toolStripCmds.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripCmds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtNew2,
            this.toolStripBtSetFromFavs,
            this.toolStripSeparator1,
            this.toolStripBtSaveToFavs,
            this.toolStripBtReset,
            this.toolStripBtDfltValues,
            this.toolStripBtAutoName,
            this.toolStripBtInfo});
            this.toolStripCmds.Location = new System.Drawing.Point(190, 0);
            this.toolStripCmds.Name = "toolStripCmds";
            this.toolStripCmds.Size = new System.Drawing.Size(179, 25);
            this.toolStripCmds.TabIndex = 1;
            this.toolStripCmds.Text = "toolStrip1";
            // 
            // toolStripBtNew2
            // 
            this.toolStripBtNew2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtNew2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtNew2.Image")));
            this.toolStripBtNew2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtNew2.Name = "toolStripBtNew2";
            this.toolStripBtNew2.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtNew2.Text = "Add a Filter";
            this.toolStripBtNew2.Click += new System.EventHandler(this.toolStripBtNew2_Click);
            // 
            // toolStripBtSetFromFavs
            // 
            this.toolStripBtSetFromFavs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtSetFromFavs.Image = global::Sollemex.UILib.Properties.Resources.Favorites;
            this.toolStripBtSetFromFavs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtSetFromFavs.Name = "toolStripBtSetFromFavs";
            this.toolStripBtSetFromFavs.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtSetFromFavs.Text = "Set from a Favorite Filter";
            this.toolStripBtSetFromFavs.Click += new System.EventHandler(this.toolStripBtSetFromFavs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtSaveToFavs
            // 
            this.toolStripBtSaveToFavs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtSaveToFavs.Image = global::Sollemex.UILib.Properties.Resources.FavoritesSave;
            this.toolStripBtSaveToFavs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtSaveToFavs.Name = "toolStripBtSaveToFavs";
            this.toolStripBtSaveToFavs.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtSaveToFavs.Text = "Save as a Favorite Filter";
            this.toolStripBtSaveToFavs.Click += new System.EventHandler(this.toolStripBtSaveToFavs_Click);
            // 
            // toolStripBtReset
            // 
            this.toolStripBtReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtReset.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
            this.toolStripBtReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtReset.Name = "toolStripBtReset";
            this.toolStripBtReset.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtReset.Text = "Reset to Original";
            this.toolStripBtReset.Click += new System.EventHandler(this.toolStripBtReset_Click);
            // 
            // toolStripBtDfltValues
            // 
            this.toolStripBtDfltValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtDfltValues.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtDfltValues.Image")));
            this.toolStripBtDfltValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtDfltValues.Name = "toolStripBtDfltValues";
            this.toolStripBtDfltValues.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtDfltValues.Text = "Reset to Default Values";
            this.toolStripBtDfltValues.Click += new System.EventHandler(this.toolStripBtDfltValues_Click);
            // 
            // toolStripBtAutoName
            // 
            this.toolStripBtAutoName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtAutoName.Image = global::Sollemex.UILib.Properties.Resources.IdTag;
            this.toolStripBtAutoName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtAutoName.Name = "toolStripBtAutoName";
            this.toolStripBtAutoName.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtAutoName.Text = "Auto Rename";
            this.toolStripBtAutoName.Click += new System.EventHandler(this.toolStripBtAutoName_Click);
            // 
            // toolStripBtInfo
            // 
            this.toolStripBtInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtInfo.Image = global::Sollemex.UILib.Properties.Resources.Info;
            this.toolStripBtInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtInfo.Name = "toolStripBtInfo";
            this.toolStripBtInfo.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtInfo.Text = "View Filter Definition";
            this.toolStripBtInfo.Click += new System.EventHandler(this.toolStripBtInfo_Click);
            // 
            // tableLayoutPanelCtrlsFrame
            // 
            this.tableLayoutPanelCtrlsFrame.AutoSize = true;
            this.tableLayoutPanelCtrlsFrame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelCtrlsFrame.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelCtrlsFrame.ColumnCount = 3;
            this.tableLayoutPanelCtrlsFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelCtrlsFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelCtrlsFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR4, 2, 7);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR3, 2, 6);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.label10, 0, 2);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.tbName, 2, 2);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.comboBoxStyle, 2, 3);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR1, 0, 4);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR2, 0, 5);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR3, 0, 6);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR4, 0, 7);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR5, 0, 8);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR6, 0, 9);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR7, 0, 11);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR5, 2, 8);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR6, 2, 9);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.comboBoxR7, 2, 11);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.label3, 1, 1);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR1, 1, 4);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR2, 1, 5);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR3, 1, 6);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR4, 1, 7);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR5, 1, 8);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR6, 1, 9);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR8, 0, 12);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR9, 0, 13);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR8, 1, 12);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR9, 1, 13);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.btR8, 2, 12);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.btR9, 2, 13);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR1, 2, 4);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR2, 2, 5);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.toolStripCmds, 2, 0);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbR10, 0, 10);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelR10, 2, 10);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.lbValR10, 1, 10);
            this.tableLayoutPanelCtrlsFrame.Location = new System.Drawing.Point(0, 58);
            this.tableLayoutPanelCtrlsFrame.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCtrlsFrame.Name = "tableLayoutPanelCtrlsFrame";
            this.tableLayoutPanelCtrlsFrame.RowCount = 15;
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelCtrlsFrame.Size = new System.Drawing.Size(698, 474);
            this.tableLayoutPanelCtrlsFrame.TabIndex = 2;
            // 
            // panelR4
            // 
            this.panelR4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelR4.Controls.Add(this.btMoveLR4);
            this.panelR4.Controls.Add(this.btMoveCR4);
            this.panelR4.Controls.Add(this.btMoveRR4);
            this.panelR4.Controls.Add(this.trackBarR4);
            this.panelR4.Location = new System.Drawing.Point(193, 226);
            this.panelR4.Name = "panelR4";
            this.panelR4.Size = new System.Drawing.Size(502, 34);
            this.panelR4.TabIndex = 83;
            // 
            // btMoveLR4
            // 
            this.btMoveLR4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveLR4.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndL16;
            this.btMoveLR4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveLR4.Location = new System.Drawing.Point(4, 4);
            this.btMoveLR4.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveLR4.Name = "btMoveLR4";
            this.btMoveLR4.Size = new System.Drawing.Size(24, 24);
            this.btMoveLR4.TabIndex = 82;
            this.btMoveLR4.UseVisualStyleBackColor = true;
            this.btMoveLR4.Click += new System.EventHandler(this.btMoveLR4_Click);
            // 
            // btMoveCR4
            // 
            this.btMoveCR4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveCR4.Image = global::Sollemex.UILib.Properties.Resources.CenterCtrl;
            this.btMoveCR4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveCR4.Location = new System.Drawing.Point(32, 4);
            this.btMoveCR4.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveCR4.Name = "btMoveCR4";
            this.btMoveCR4.Size = new System.Drawing.Size(24, 24);
            this.btMoveCR4.TabIndex = 81;
            this.btMoveCR4.UseVisualStyleBackColor = true;
            this.btMoveCR4.Click += new System.EventHandler(this.btMoveCR4_Click);
            // 
            // btMoveRR4
            // 
            this.btMoveRR4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveRR4.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndR16;
            this.btMoveRR4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveRR4.Location = new System.Drawing.Point(60, 4);
            this.btMoveRR4.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveRR4.Name = "btMoveRR4";
            this.btMoveRR4.Size = new System.Drawing.Size(24, 24);
            this.btMoveRR4.TabIndex = 80;
            this.btMoveRR4.UseVisualStyleBackColor = true;
            this.btMoveRR4.Click += new System.EventHandler(this.btMoveRR4_Click);
            // 
            // trackBarR4
            // 
            this.trackBarR4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trackBarR4.AutoSize = false;
            this.trackBarR4.Location = new System.Drawing.Point(95, 4);
            this.trackBarR4.Maximum = 1000;
            this.trackBarR4.Name = "trackBarR4";
            this.trackBarR4.Size = new System.Drawing.Size(404, 25);
            this.trackBarR4.TabIndex = 37;
            this.trackBarR4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarR4.Scroll += new System.EventHandler(this.trackBarR4_Scroll);
            // 
            // panelR3
            // 
            this.panelR3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelR3.Controls.Add(this.btMoveLR3);
            this.panelR3.Controls.Add(this.btMoveCR3);
            this.panelR3.Controls.Add(this.btMoveRR3);
            this.panelR3.Controls.Add(this.trackBarR3);
            this.panelR3.Location = new System.Drawing.Point(193, 186);
            this.panelR3.Name = "panelR3";
            this.panelR3.Size = new System.Drawing.Size(502, 34);
            this.panelR3.TabIndex = 83;
            // 
            // btMoveLR3
            // 
            this.btMoveLR3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveLR3.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndL16;
            this.btMoveLR3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveLR3.Location = new System.Drawing.Point(4, 4);
            this.btMoveLR3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveLR3.Name = "btMoveLR3";
            this.btMoveLR3.Size = new System.Drawing.Size(24, 24);
            this.btMoveLR3.TabIndex = 82;
            this.btMoveLR3.UseVisualStyleBackColor = true;
            this.btMoveLR3.Click += new System.EventHandler(this.btMoveLR3_Click);
            // 
            // btMoveCR3
            // 
            this.btMoveCR3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveCR3.Image = global::Sollemex.UILib.Properties.Resources.CenterCtrl;
            this.btMoveCR3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveCR3.Location = new System.Drawing.Point(32, 4);
            this.btMoveCR3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveCR3.Name = "btMoveCR3";
            this.btMoveCR3.Size = new System.Drawing.Size(24, 24);
            this.btMoveCR3.TabIndex = 81;
            this.btMoveCR3.UseVisualStyleBackColor = true;
            this.btMoveCR3.Click += new System.EventHandler(this.btMoveCR3_Click);
            // 
            // btMoveRR3
            // 
            this.btMoveRR3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveRR3.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndR16;
            this.btMoveRR3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveRR3.Location = new System.Drawing.Point(60, 4);
            this.btMoveRR3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveRR3.Name = "btMoveRR3";
            this.btMoveRR3.Size = new System.Drawing.Size(24, 24);
            this.btMoveRR3.TabIndex = 80;
            this.btMoveRR3.UseVisualStyleBackColor = true;
            this.btMoveRR3.Click += new System.EventHandler(this.btMoveRR3_Click);
            // 
            // trackBarR3
            // 
            this.trackBarR3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trackBarR3.AutoSize = false;
            this.trackBarR3.Location = new System.Drawing.Point(95, 4);
            this.trackBarR3.Maximum = 1000;
            this.trackBarR3.Name = "trackBarR3";
            this.trackBarR3.Size = new System.Drawing.Size(404, 25);
            this.trackBarR3.TabIndex = 35;
            this.trackBarR3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarR3.Scroll += new System.EventHandler(this.trackBarR3_Scroll);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(41, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 24);
            this.label2.TabIndex = 19;
            this.label2.Text = "Attribute";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(393, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Edit/Set Value";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(193, 52);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(502, 21);
            this.tbName.TabIndex = 23;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Filter Type";
            // 
            // comboBoxStyle
            // 
            this.comboBoxStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxStyle.FormattingEnabled = true;
            this.comboBoxStyle.Location = new System.Drawing.Point(193, 79);
            this.comboBoxStyle.Name = "comboBoxStyle";
            this.comboBoxStyle.Size = new System.Drawing.Size(502, 21);
            this.comboBoxStyle.TabIndex = 25;
            this.comboBoxStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxStyle_SelectedIndexChanged);
            // 
            // lbR1
            // 
            this.lbR1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR1.AutoSize = true;
            this.lbR1.Location = new System.Drawing.Point(83, 116);
            this.lbR1.Name = "lbR1";
            this.lbR1.Size = new System.Drawing.Size(34, 13);
            this.lbR1.TabIndex = 26;
            this.lbR1.Text = "Row1";
            // 
            // lbR2
            // 
            this.lbR2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR2.AutoSize = true;
            this.lbR2.Location = new System.Drawing.Point(83, 156);
            this.lbR2.Name = "lbR2";
            this.lbR2.Size = new System.Drawing.Size(34, 13);
            this.lbR2.TabIndex = 27;
            this.lbR2.Text = "Row2";
            // 
            // lbR3
            // 
            this.lbR3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR3.AutoSize = true;
            this.lbR3.Location = new System.Drawing.Point(83, 196);
            this.lbR3.Name = "lbR3";
            this.lbR3.Size = new System.Drawing.Size(34, 13);
            this.lbR3.TabIndex = 28;
            this.lbR3.Text = "Row3";
            // 
            // lbR4
            // 
            this.lbR4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR4.AutoSize = true;
            this.lbR4.Location = new System.Drawing.Point(83, 236);
            this.lbR4.Name = "lbR4";
            this.lbR4.Size = new System.Drawing.Size(34, 13);
            this.lbR4.TabIndex = 29;
            this.lbR4.Text = "Row4";
            // 
            // lbR5
            // 
            this.lbR5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR5.AutoSize = true;
            this.lbR5.Location = new System.Drawing.Point(83, 276);
            this.lbR5.Name = "lbR5";
            this.lbR5.Size = new System.Drawing.Size(34, 13);
            this.lbR5.TabIndex = 30;
            this.lbR5.Text = "Row5";
            // 
            // lbR6
            // 
            this.lbR6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR6.AutoSize = true;
            this.lbR6.Location = new System.Drawing.Point(83, 316);
            this.lbR6.Name = "lbR6";
            this.lbR6.Size = new System.Drawing.Size(34, 13);
            this.lbR6.TabIndex = 41;
            this.lbR6.Text = "Row6";
            // 
            // lbR7
            // 
            this.lbR7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR7.AutoSize = true;
            this.lbR7.Location = new System.Drawing.Point(83, 390);
            this.lbR7.Name = "lbR7";
            this.lbR7.Size = new System.Drawing.Size(34, 13);
            this.lbR7.TabIndex = 44;
            this.lbR7.Text = "Row7";
            // 
            // panelR5
            // 
            this.panelR5.Controls.Add(this.tbValHexR5);
            this.panelR5.Controls.Add(this.btHexR5);
            this.panelR5.Controls.Add(this.btR5);
            this.panelR5.Location = new System.Drawing.Point(193, 266);
            this.panelR5.Name = "panelR5";
            this.panelR5.Size = new System.Drawing.Size(286, 34);
            this.panelR5.TabIndex = 52;
            // 
            // tbValHexR5
            // 
            this.tbValHexR5.Location = new System.Drawing.Point(166, 6);
            this.tbValHexR5.Name = "tbValHexR5";
            this.tbValHexR5.ReadOnly = true;
            this.tbValHexR5.Size = new System.Drawing.Size(100, 21);
            this.tbValHexR5.TabIndex = 80;
            // 
            // btHexR5
            // 
            this.btHexR5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btHexR5.Image = global::Sollemex.UILib.Properties.Resources.Hex;
            this.btHexR5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHexR5.Location = new System.Drawing.Point(134, 4);
            this.btHexR5.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btHexR5.Name = "btHexR5";
            this.btHexR5.Size = new System.Drawing.Size(24, 24);
            this.btHexR5.TabIndex = 79;
            this.btHexR5.UseVisualStyleBackColor = true;
            this.btHexR5.Click += new System.EventHandler(this.btHexR5_Click);
            // 
            // btR5
            // 
            this.btR5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btR5.Image = global::Sollemex.UILib.Properties.Resources.ColorChooser;
            this.btR5.Location = new System.Drawing.Point(4, 4);
            this.btR5.Name = "btR5";
            this.btR5.Size = new System.Drawing.Size(98, 24);
            this.btR5.TabIndex = 39;
            this.btR5.Text = "Edit Color";
            this.btR5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btR5.UseVisualStyleBackColor = true;
            this.btR5.Click += new System.EventHandler(this.btR5_Click);
            // 
            // panelR6
            // 
            this.panelR6.Controls.Add(this.tbValHexR6);
            this.panelR6.Controls.Add(this.btHexR6);
            this.panelR6.Controls.Add(this.btR6);
            this.panelR6.Location = new System.Drawing.Point(193, 306);
            this.panelR6.Name = "panelR6";
            this.panelR6.Size = new System.Drawing.Size(286, 34);
            this.panelR6.TabIndex = 53;
            // 
            // tbValHexR6
            // 
            this.tbValHexR6.Location = new System.Drawing.Point(166, 6);
            this.tbValHexR6.Name = "tbValHexR6";
            this.tbValHexR6.ReadOnly = true;
            this.tbValHexR6.Size = new System.Drawing.Size(100, 21);
            this.tbValHexR6.TabIndex = 82;
            // 
            // btHexR6
            // 
            this.btHexR6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btHexR6.Image = global::Sollemex.UILib.Properties.Resources.Hex;
            this.btHexR6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHexR6.Location = new System.Drawing.Point(134, 4);
            this.btHexR6.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btHexR6.Name = "btHexR6";
            this.btHexR6.Size = new System.Drawing.Size(24, 24);
            this.btHexR6.TabIndex = 81;
            this.btHexR6.UseVisualStyleBackColor = true;
            this.btHexR6.Click += new System.EventHandler(this.btHexR6_Click);
            // 
            // btR6
            // 
            this.btR6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btR6.Image = global::Sollemex.UILib.Properties.Resources.ColorChooser;
            this.btR6.Location = new System.Drawing.Point(4, 4);
            this.btR6.Name = "btR6";
            this.btR6.Size = new System.Drawing.Size(98, 24);
            this.btR6.TabIndex = 80;
            this.btR6.Text = "Edit Color";
            this.btR6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btR6.UseVisualStyleBackColor = true;
            this.btR6.Click += new System.EventHandler(this.btR6_Click);
            // 
            // comboBoxR7
            // 
            this.comboBoxR7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxR7.FormattingEnabled = true;
            this.comboBoxR7.Location = new System.Drawing.Point(193, 386);
            this.comboBoxR7.Name = "comboBoxR7";
            this.comboBoxR7.Size = new System.Drawing.Size(502, 21);
            this.comboBoxR7.TabIndex = 54;
            this.comboBoxR7.SelectedIndexChanged += new System.EventHandler(this.comboBoxR7_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(123, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "Value";
            // 
            // lbValR1
            // 
            this.lbValR1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR1.AutoSize = true;
            this.lbValR1.Location = new System.Drawing.Point(123, 116);
            this.lbValR1.Name = "lbValR1";
            this.lbValR1.Size = new System.Drawing.Size(64, 13);
            this.lbValR1.TabIndex = 48;
            this.lbValR1.Text = "label15";
            // 
            // lbValR2
            // 
            this.lbValR2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR2.AutoSize = true;
            this.lbValR2.Location = new System.Drawing.Point(123, 156);
            this.lbValR2.Name = "lbValR2";
            this.lbValR2.Size = new System.Drawing.Size(64, 13);
            this.lbValR2.TabIndex = 49;
            this.lbValR2.Text = "label15";
            // 
            // lbValR3
            // 
            this.lbValR3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR3.AutoSize = true;
            this.lbValR3.Location = new System.Drawing.Point(123, 196);
            this.lbValR3.Name = "lbValR3";
            this.lbValR3.Size = new System.Drawing.Size(64, 13);
            this.lbValR3.TabIndex = 50;
            this.lbValR3.Text = "label15";
            // 
            // lbValR4
            // 
            this.lbValR4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR4.AutoSize = true;
            this.lbValR4.Location = new System.Drawing.Point(123, 236);
            this.lbValR4.Name = "lbValR4";
            this.lbValR4.Size = new System.Drawing.Size(64, 13);
            this.lbValR4.TabIndex = 51;
            this.lbValR4.Text = "label15";
            // 
            // lbValR5
            // 
            this.lbValR5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValR5.BackColor = System.Drawing.SystemColors.Control;
            this.lbValR5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValR5.Location = new System.Drawing.Point(123, 271);
            this.lbValR5.Name = "lbValR5";
            this.lbValR5.Size = new System.Drawing.Size(24, 24);
            this.lbValR5.TabIndex = 40;
            // 
            // lbValR6
            // 
            this.lbValR6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValR6.BackColor = System.Drawing.SystemColors.Control;
            this.lbValR6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValR6.Location = new System.Drawing.Point(123, 311);
            this.lbValR6.Name = "lbValR6";
            this.lbValR6.Size = new System.Drawing.Size(24, 24);
            this.lbValR6.TabIndex = 43;
            // 
            // lbR8
            // 
            this.lbR8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR8.AutoSize = true;
            this.lbR8.Location = new System.Drawing.Point(83, 418);
            this.lbR8.Name = "lbR8";
            this.lbR8.Size = new System.Drawing.Size(34, 13);
            this.lbR8.TabIndex = 56;
            this.lbR8.Text = "Row8";
            // 
            // lbR9
            // 
            this.lbR9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR9.AutoSize = true;
            this.lbR9.Location = new System.Drawing.Point(83, 448);
            this.lbR9.Name = "lbR9";
            this.lbR9.Size = new System.Drawing.Size(34, 13);
            this.lbR9.TabIndex = 57;
            this.lbR9.Text = "Row9";
            // 
            // lbValR8
            // 
            this.lbValR8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR8.AutoSize = true;
            this.lbValR8.Location = new System.Drawing.Point(123, 418);
            this.lbValR8.Name = "lbValR8";
            this.lbValR8.Size = new System.Drawing.Size(64, 13);
            this.lbValR8.TabIndex = 58;
            this.lbValR8.Text = "label15";
            // 
            // lbValR9
            // 
            this.lbValR9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValR9.AutoSize = true;
            this.lbValR9.Location = new System.Drawing.Point(123, 448);
            this.lbValR9.Name = "lbValR9";
            this.lbValR9.Size = new System.Drawing.Size(64, 13);
            this.lbValR9.TabIndex = 59;
            this.lbValR9.Text = "label15";
            // 
            // btR8
            // 
            this.btR8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btR8.Image = ((System.Drawing.Image)(resources.GetObject("btR8.Image")));
            this.btR8.Location = new System.Drawing.Point(193, 413);
            this.btR8.Name = "btR8";
            this.btR8.Size = new System.Drawing.Size(98, 24);
            this.btR8.TabIndex = 60;
            this.btR8.Text = "Edit Point";
            this.btR8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btR8.UseVisualStyleBackColor = true;
            this.btR8.Click += new System.EventHandler(this.btR8_Click);
            // 
            // btR9
            // 
            this.btR9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btR9.Image = ((System.Drawing.Image)(resources.GetObject("btR9.Image")));
            this.btR9.Location = new System.Drawing.Point(193, 443);
            this.btR9.Name = "btR9";
            this.btR9.Size = new System.Drawing.Size(98, 24);
            this.btR9.TabIndex = 61;
            this.btR9.Text = "Edit Point";
            this.btR9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btR9.UseVisualStyleBackColor = true;
            this.btR9.Click += new System.EventHandler(this.btR9_Click);
            // 
            // panelR1
            // 
            this.panelR1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelR1.Controls.Add(this.btMoveLR1);
            this.panelR1.Controls.Add(this.btMoveCR1);
            this.panelR1.Controls.Add(this.btMoveRR1);
            this.panelR1.Controls.Add(this.trackBarR1);
            this.panelR1.Location = new System.Drawing.Point(193, 106);
            this.panelR1.Name = "panelR1";
            this.panelR1.Size = new System.Drawing.Size(502, 34);
            this.panelR1.TabIndex = 62;
            // 
            // btMoveLR1
            // 
            this.btMoveLR1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveLR1.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndL16;
            this.btMoveLR1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveLR1.Location = new System.Drawing.Point(4, 4);
            this.btMoveLR1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveLR1.Name = "btMoveLR1";
            this.btMoveLR1.Size = new System.Drawing.Size(24, 24);
            this.btMoveLR1.TabIndex = 82;
            this.btMoveLR1.UseVisualStyleBackColor = true;
            this.btMoveLR1.Click += new System.EventHandler(this.btMoveLR1_Click);
            // 
            // btMoveCR1
            // 
            this.btMoveCR1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveCR1.Image = global::Sollemex.UILib.Properties.Resources.CenterCtrl;
            this.btMoveCR1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveCR1.Location = new System.Drawing.Point(32, 4);
            this.btMoveCR1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveCR1.Name = "btMoveCR1";
            this.btMoveCR1.Size = new System.Drawing.Size(24, 24);
            this.btMoveCR1.TabIndex = 81;
            this.btMoveCR1.UseVisualStyleBackColor = true;
            this.btMoveCR1.Click += new System.EventHandler(this.btMoveCR1_Click);
            // 
            // btMoveRR1
            // 
            this.btMoveRR1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveRR1.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndR16;
            this.btMoveRR1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveRR1.Location = new System.Drawing.Point(60, 4);
            this.btMoveRR1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveRR1.Name = "btMoveRR1";
            this.btMoveRR1.Size = new System.Drawing.Size(24, 24);
            this.btMoveRR1.TabIndex = 80;
            this.btMoveRR1.UseVisualStyleBackColor = true;
            this.btMoveRR1.Click += new System.EventHandler(this.btMoveRR1_Click);
            // 
            // trackBarR1
            // 
            this.trackBarR1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trackBarR1.AutoSize = false;
            this.trackBarR1.Location = new System.Drawing.Point(95, 4);
            this.trackBarR1.Maximum = 1000;
            this.trackBarR1.Name = "trackBarR1";
            this.trackBarR1.Size = new System.Drawing.Size(404, 25);
            this.trackBarR1.TabIndex = 31;
            this.trackBarR1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarR1.Scroll += new System.EventHandler(this.trackBarR1_Scroll);
            // 
            // panelR2
            // 
            this.panelR2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelR2.Controls.Add(this.btMoveLR2);
            this.panelR2.Controls.Add(this.btMoveCR2);
            this.panelR2.Controls.Add(this.btMoveRR2);
            this.panelR2.Controls.Add(this.trackBarR2);
            this.panelR2.Location = new System.Drawing.Point(193, 146);
            this.panelR2.Name = "panelR2";
            this.panelR2.Size = new System.Drawing.Size(502, 34);
            this.panelR2.TabIndex = 63;
            // 
            // btMoveLR2
            // 
            this.btMoveLR2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveLR2.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndL16;
            this.btMoveLR2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveLR2.Location = new System.Drawing.Point(4, 4);
            this.btMoveLR2.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveLR2.Name = "btMoveLR2";
            this.btMoveLR2.Size = new System.Drawing.Size(24, 24);
            this.btMoveLR2.TabIndex = 82;
            this.btMoveLR2.UseVisualStyleBackColor = true;
            this.btMoveLR2.Click += new System.EventHandler(this.btMoveLR2_Click);
            // 
            // btMoveCR2
            // 
            this.btMoveCR2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveCR2.Image = global::Sollemex.UILib.Properties.Resources.CenterCtrl;
            this.btMoveCR2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveCR2.Location = new System.Drawing.Point(32, 4);
            this.btMoveCR2.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveCR2.Name = "btMoveCR2";
            this.btMoveCR2.Size = new System.Drawing.Size(24, 24);
            this.btMoveCR2.TabIndex = 81;
            this.btMoveCR2.UseVisualStyleBackColor = true;
            this.btMoveCR2.Click += new System.EventHandler(this.btMoveCR2_Click);
            // 
            // btMoveRR2
            // 
            this.btMoveRR2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMoveRR2.Image = global::Sollemex.UILib.Properties.Resources.MoveToEndR16;
            this.btMoveRR2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoveRR2.Location = new System.Drawing.Point(60, 4);
            this.btMoveRR2.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btMoveRR2.Name = "btMoveRR2";
            this.btMoveRR2.Size = new System.Drawing.Size(24, 24);
            this.btMoveRR2.TabIndex = 80;
            this.btMoveRR2.UseVisualStyleBackColor = true;
            this.btMoveRR2.Click += new System.EventHandler(this.btMoveRR2_Click);
            // 
            // trackBarR2
            // 
            this.trackBarR2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trackBarR2.AutoSize = false;
            this.trackBarR2.Location = new System.Drawing.Point(95, 4);
            this.trackBarR2.Maximum = 1000;
            this.trackBarR2.Name = "trackBarR2";
            this.trackBarR2.Size = new System.Drawing.Size(404, 25);
            this.trackBarR2.TabIndex = 33;
            this.trackBarR2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarR2.Scroll += new System.EventHandler(this.trackBarR2_Scroll);
            // 
            // lbR10
            // 
            this.lbR10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbR10.AutoSize = true;
            this.lbR10.Location = new System.Drawing.Point(77, 356);
            this.lbR10.Name = "lbR10";
            this.lbR10.Size = new System.Drawing.Size(40, 13);
            this.lbR10.TabIndex = 84;
            this.lbR10.Text = "Row10";
            // 
            // panelR10
            // 
            this.panelR10.Controls.Add(this.tbValHexR10);
            this.panelR10.Controls.Add(this.btHexR10);
            this.panelR10.Controls.Add(this.btR10);
            this.panelR10.Location = new System.Drawing.Point(193, 346);
            this.panelR10.Name = "panelR10";
            this.panelR10.Size = new System.Drawing.Size(286, 34);
            this.panelR10.TabIndex = 85;
            // 
            // tbValHexR10
            // 
            this.tbValHexR10.Location = new System.Drawing.Point(166, 6);
            this.tbValHexR10.Name = "tbValHexR10";
            this.tbValHexR10.ReadOnly = true;
            this.tbValHexR10.Size = new System.Drawing.Size(100, 21);
            this.tbValHexR10.TabIndex = 82;
            // 
            // btHexR10
            // 
            this.btHexR10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btHexR10.Image = global::Sollemex.UILib.Properties.Resources.Hex;
            this.btHexR10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHexR10.Location = new System.Drawing.Point(134, 4);
            this.btHexR10.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btHexR10.Name = "btHexR10";
            this.btHexR10.Size = new System.Drawing.Size(24, 24);
            this.btHexR10.TabIndex = 81;
            this.btHexR10.UseVisualStyleBackColor = true;
            this.btHexR10.Click += new System.EventHandler(this.btHexR10_Click);
            // 
            // btR10
            // 
            this.btR10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btR10.Image = global::Sollemex.UILib.Properties.Resources.ColorChooser;
            this.btR10.Location = new System.Drawing.Point(4, 4);
            this.btR10.Name = "btR10";
            this.btR10.Size = new System.Drawing.Size(98, 24);
            this.btR10.TabIndex = 80;
            this.btR10.Text = "Edit Color";
            this.btR10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btR10.UseVisualStyleBackColor = true;
            this.btR10.Click += new System.EventHandler(this.btR10_Click);
            // 
            // lbValR10
            // 
            this.lbValR10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValR10.BackColor = System.Drawing.SystemColors.Control;
            this.lbValR10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValR10.Location = new System.Drawing.Point(123, 351);
            this.lbValR10.Name = "lbValR10";
            this.lbValR10.Size = new System.Drawing.Size(24, 24);
            this.lbValR10.TabIndex = 86;
            // 
            // VideoFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(714, 567);
            this.Controls.Add(this.tableLayoutPanelCtrlsFrame);
            this.DescriptionVisible = true;
            this.Name = "VideoFilterDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Video Filter Edit Tool";
            this.Title = "Video Filter Edit Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoFilterDialog_FormClosing);
            this.Controls.SetChildIndex(this.tableLayoutPanelCtrlsFrame, 0);
            this.toolStripCmds.ResumeLayout(false);
            this.toolStripCmds.PerformLayout();
            this.tableLayoutPanelCtrlsFrame.ResumeLayout(false);
            this.tableLayoutPanelCtrlsFrame.PerformLayout();
            this.panelR4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR4)).EndInit();
            this.panelR3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR3)).EndInit();
            this.panelR5.ResumeLayout(false);
            this.panelR5.PerformLayout();
            this.panelR6.ResumeLayout(false);
            this.panelR6.PerformLayout();
            this.panelR1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR1)).EndInit();
            this.panelR2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR2)).EndInit();
            this.panelR10.ResumeLayout(false);
            this.panelR10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStripCmds;
        private System.Windows.Forms.ToolStripButton toolStripBtReset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCtrlsFrame;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxStyle;
        private System.Windows.Forms.Label lbR1;
        private System.Windows.Forms.Label lbR2;
        private System.Windows.Forms.Label lbR3;
        private System.Windows.Forms.Label lbR4;
        private System.Windows.Forms.Label lbR5;
        private System.Windows.Forms.TrackBar trackBarR1;
        private System.Windows.Forms.TrackBar trackBarR2;
        private System.Windows.Forms.TrackBar trackBarR3;
        private System.Windows.Forms.TrackBar trackBarR4;
        private System.Windows.Forms.Button btR5;
        private System.Windows.Forms.Label lbValR5;
        private System.Windows.Forms.Label lbR6;
        private System.Windows.Forms.Label lbValR6;
        private System.Windows.Forms.Label lbR7;
        private System.Windows.Forms.Label lbValR1;
        private System.Windows.Forms.Label lbValR3;
        private System.Windows.Forms.Label lbValR4;
        private System.Windows.Forms.Label lbValR2;
        private System.Windows.Forms.Panel panelR5;
        private System.Windows.Forms.Panel panelR6;
        private System.Windows.Forms.Button btHexR5;
        private System.Windows.Forms.Button btHexR6;
        private System.Windows.Forms.Button btR6;
        private System.Windows.Forms.ComboBox comboBoxR7;
        private System.Windows.Forms.ToolStripButton toolStripBtAutoName;
        private System.Windows.Forms.ToolStripButton toolStripBtNew2;
        private System.Windows.Forms.ToolStripButton toolStripBtSetFromFavs;
        private System.Windows.Forms.ToolStripButton toolStripBtSaveToFavs;
        private System.Windows.Forms.Label lbR8;
        private System.Windows.Forms.Label lbR9;
        private System.Windows.Forms.Label lbValR8;
        private System.Windows.Forms.Label lbValR9;
        private System.Windows.Forms.Button btR8;
        private System.Windows.Forms.Button btR9;
        private System.Windows.Forms.Panel panelR1;
        private System.Windows.Forms.Button btMoveLR1;
        private System.Windows.Forms.Button btMoveCR1;
        private System.Windows.Forms.Button btMoveRR1;
        private System.Windows.Forms.Panel panelR4;
        private System.Windows.Forms.Button btMoveLR4;
        private System.Windows.Forms.Button btMoveCR4;
        private System.Windows.Forms.Button btMoveRR4;
        private System.Windows.Forms.Panel panelR3;
        private System.Windows.Forms.Button btMoveLR3;
        private System.Windows.Forms.Button btMoveCR3;
        private System.Windows.Forms.Button btMoveRR3;
        private System.Windows.Forms.Panel panelR2;
        private System.Windows.Forms.Button btMoveLR2;
        private System.Windows.Forms.Button btMoveCR2;
        private System.Windows.Forms.Button btMoveRR2;
        private System.Windows.Forms.ToolStripButton toolStripBtDfltValues;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TextBox tbValHexR5;
        private System.Windows.Forms.TextBox tbValHexR6;
        private System.Windows.Forms.ToolStripButton toolStripBtInfo;
        private System.Windows.Forms.Label lbR10;
        private System.Windows.Forms.Panel panelR10;
        private System.Windows.Forms.TextBox tbValHexR10;
        private System.Windows.Forms.Button btHexR10;
        private System.Windows.Forms.Button btR10;
        private System.Windows.Forms.Label lbValR10;
    }
}
