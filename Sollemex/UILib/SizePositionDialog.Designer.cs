namespace Sollemex.UILib
{
  partial class SizePositionDialog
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizePositionDialog));
      this.tbElementRect = new System.Windows.Forms.TextBox();
      this.lbElemName = new System.Windows.Forms.Label();
      this.panelPreview = new System.Windows.Forms.Panel();
      this.panelResizeHandle = new System.Windows.Forms.Panel();
      this.panelElement = new System.Windows.Forms.Panel();
      this.toolStripResizeDlg = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripBtReset = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtScaleToFit = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtFitByAspect = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripBtResizeToAspect = new System.Windows.Forms.ToolStripButton();
      this.tStripSplitBtWidth = new System.Windows.Forms.ToolStripSplitButton();
      this.widthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.widthToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.widthToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.width100PctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customWidthInPercentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tStripSplitBtHeight = new System.Windows.Forms.ToolStripSplitButton();
      this.height25PctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.height50PctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.height75PctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.height100PctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setHeightInPercentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.customHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripBtExpandSize = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtContractSize = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripBtAlign = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtMove00 = new System.Windows.Forms.ToolStripButton();
      this.toolStripDDBtLocNudge = new System.Windows.Forms.ToolStripDropDownButton();
      this.moveRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveUpRightDiagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveUpLeftDiagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveDownLeftDiagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveDownRightDiagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.moveToXYLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripBtRefresh = new System.Windows.Forms.ToolStripButton();
      this.toolStripDDBtOptions = new System.Windows.Forms.ToolStripDropDownButton();
      this.changeExpandContractAmountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.changeMoveAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.setElementImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.clearElementImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sampleImageLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setElementAndBackgroundColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.selectPopularAspectRatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setACustomAspectRatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.showCurrentAspectRatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.applyAppToolbarScalingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripBtHelp = new System.Windows.Forms.ToolStripButton();
      this.tableLayoutPanelCtrlsFrame = new System.Windows.Forms.TableLayoutPanel();
      this.panelDimesReadout = new System.Windows.Forms.Panel();
      this.setWidthHeightInPercentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.panelPreview.SuspendLayout();
      this.toolStripResizeDlg.SuspendLayout();
      this.tableLayoutPanelCtrlsFrame.SuspendLayout();
      this.panelDimesReadout.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbElementRect
      // 
      this.tbElementRect.Location = new System.Drawing.Point(72, 7);
      this.tbElementRect.Name = "tbElementRect";
      this.tbElementRect.ReadOnly = true;
      this.tbElementRect.Size = new System.Drawing.Size(268, 21);
      this.tbElementRect.TabIndex = 381;
      this.tbElementRect.Text = "Elem Rect";
      // 
      // lbElemName
      // 
      this.lbElemName.AutoSize = true;
      this.lbElemName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbElemName.Location = new System.Drawing.Point(6, 10);
      this.lbElemName.Name = "lbElemName";
      this.lbElemName.Size = new System.Drawing.Size(60, 13);
      this.lbElemName.TabIndex = 380;
      this.lbElemName.Text = "Dimensions";
      this.lbElemName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panelPreview
      // 
      this.panelPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelPreview.BackColor = System.Drawing.Color.Black;
      this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelPreview.Controls.Add(this.panelResizeHandle);
      this.panelPreview.Controls.Add(this.panelElement);
      this.panelPreview.Location = new System.Drawing.Point(3, 68);
      this.panelPreview.Name = "panelPreview";
      this.panelPreview.Size = new System.Drawing.Size(431, 339);
      this.panelPreview.TabIndex = 377;
      // 
      // panelResizeHandle
      // 
      this.panelResizeHandle.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panelResizeHandle.BackColor = System.Drawing.Color.Red;
      this.panelResizeHandle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelResizeHandle.Location = new System.Drawing.Point(138, 97);
      this.panelResizeHandle.Name = "panelResizeHandle";
      this.panelResizeHandle.Size = new System.Drawing.Size(12, 12);
      this.panelResizeHandle.TabIndex = 1;
      this.panelResizeHandle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelResizeHandle_MouseDown);
      this.panelResizeHandle.MouseEnter += new System.EventHandler(this.panelResizeHandle_MouseEnter);
      this.panelResizeHandle.MouseLeave += new System.EventHandler(this.panelResizeHandle_MouseLeave);
      this.panelResizeHandle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelResizeHandle_MouseMove);
      this.panelResizeHandle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelResizeHandle_MouseUp);
      // 
      // panelElement
      // 
      this.panelElement.BackColor = System.Drawing.Color.Aquamarine;
      this.panelElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panelElement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelElement.Location = new System.Drawing.Point(19, 15);
      this.panelElement.Margin = new System.Windows.Forms.Padding(0);
      this.panelElement.Name = "panelElement";
      this.panelElement.Size = new System.Drawing.Size(110, 74);
      this.panelElement.TabIndex = 2;
      this.panelElement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelElement_MouseDown);
      this.panelElement.MouseEnter += new System.EventHandler(this.panelElement_MouseEnter);
      this.panelElement.MouseLeave += new System.EventHandler(this.panelElement_MouseLeave);
      this.panelElement.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelElement_MouseMove);
      this.panelElement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelElement_MouseUp);
      // 
      // toolStripResizeDlg
      // 
      this.toolStripResizeDlg.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripResizeDlg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripBtReset,
            this.toolStripBtScaleToFit,
            this.toolStripBtFitByAspect,
            this.toolStripSeparator5,
            this.toolStripBtResizeToAspect,
            this.tStripSplitBtWidth,
            this.tStripSplitBtHeight,
            this.toolStripBtExpandSize,
            this.toolStripBtContractSize,
            this.toolStripSeparator1,
            this.toolStripBtAlign,
            this.toolStripBtMove00,
            this.toolStripDDBtLocNudge,
            this.toolStripSeparator4,
            this.toolStripBtRefresh,
            this.toolStripDDBtOptions,
            this.toolStripBtHelp});
      this.toolStripResizeDlg.Location = new System.Drawing.Point(0, 0);
      this.toolStripResizeDlg.Name = "toolStripResizeDlg";
      this.toolStripResizeDlg.Size = new System.Drawing.Size(453, 25);
      this.toolStripResizeDlg.TabIndex = 376;
      this.toolStripResizeDlg.Text = "Crop Tools";
      // 
      // toolStripLabel2
      // 
      this.toolStripLabel2.Name = "toolStripLabel2";
      this.toolStripLabel2.Size = new System.Drawing.Size(36, 22);
      this.toolStripLabel2.Text = "Tools";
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
      // toolStripBtScaleToFit
      // 
      this.toolStripBtScaleToFit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtScaleToFit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtScaleToFit.Image")));
      this.toolStripBtScaleToFit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtScaleToFit.Name = "toolStripBtScaleToFit";
      this.toolStripBtScaleToFit.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtScaleToFit.Text = "Fill Container";
      this.toolStripBtScaleToFit.Click += new System.EventHandler(this.toolStripBtScaleToFill_Click);
      // 
      // toolStripBtFitByAspect
      // 
      this.toolStripBtFitByAspect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtFitByAspect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtFitByAspect.Image")));
      this.toolStripBtFitByAspect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtFitByAspect.Name = "toolStripBtFitByAspect";
      this.toolStripBtFitByAspect.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtFitByAspect.Text = "Fit, Preserve Aspect Ratio";
      this.toolStripBtFitByAspect.Click += new System.EventHandler(this.toolStripBtFitByAspect_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripBtResizeToAspect
      // 
      this.toolStripBtResizeToAspect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtResizeToAspect.Image = global::Sollemex.UILib.Properties.Resources.AspectRatio;
      this.toolStripBtResizeToAspect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtResizeToAspect.Name = "toolStripBtResizeToAspect";
      this.toolStripBtResizeToAspect.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtResizeToAspect.Text = "Resize to Aspect Ratio";
      this.toolStripBtResizeToAspect.Click += new System.EventHandler(this.toolStripBtResizeToAspect_Click);
      // 
      // tStripSplitBtWidth
      // 
      this.tStripSplitBtWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tStripSplitBtWidth.DropDownButtonWidth = 22;
      this.tStripSplitBtWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.widthToolStripMenuItem,
            this.widthToolStripMenuItem1,
            this.widthToolStripMenuItem2,
            this.width100PctToolStripMenuItem,
            this.customWidthInPercentToolStripMenuItem,
            this.customWidthToolStripMenuItem,
            this.toolStripSeparator7,
            this.setWidthHeightInPercentToolStripMenuItem});
      this.tStripSplitBtWidth.Image = ((System.Drawing.Image)(resources.GetObject("tStripSplitBtWidth.Image")));
      this.tStripSplitBtWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tStripSplitBtWidth.Name = "tStripSplitBtWidth";
      this.tStripSplitBtWidth.Size = new System.Drawing.Size(43, 22);
      this.tStripSplitBtWidth.Text = "Set Width";
      // 
      // widthToolStripMenuItem
      // 
      this.widthToolStripMenuItem.Name = "widthToolStripMenuItem";
      this.widthToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
      this.widthToolStripMenuItem.Text = "25% Width";
      this.widthToolStripMenuItem.Click += new System.EventHandler(this.widthToolStripMenuItem_Click);
      // 
      // widthToolStripMenuItem1
      // 
      this.widthToolStripMenuItem1.Name = "widthToolStripMenuItem1";
      this.widthToolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
      this.widthToolStripMenuItem1.Text = "50% Width";
      this.widthToolStripMenuItem1.Click += new System.EventHandler(this.widthToolStripMenuItem1_Click);
      // 
      // widthToolStripMenuItem2
      // 
      this.widthToolStripMenuItem2.Name = "widthToolStripMenuItem2";
      this.widthToolStripMenuItem2.Size = new System.Drawing.Size(242, 22);
      this.widthToolStripMenuItem2.Text = "75% Width ";
      this.widthToolStripMenuItem2.Click += new System.EventHandler(this.widthToolStripMenuItem2_Click);
      // 
      // width100PctToolStripMenuItem
      // 
      this.width100PctToolStripMenuItem.Name = "width100PctToolStripMenuItem";
      this.width100PctToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
      this.width100PctToolStripMenuItem.Text = "100% Width";
      this.width100PctToolStripMenuItem.Click += new System.EventHandler(this.width100PctToolStripMenuItem_Click);
      // 
      // customWidthInPercentToolStripMenuItem
      // 
      this.customWidthInPercentToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Percent;
      this.customWidthInPercentToolStripMenuItem.Name = "customWidthInPercentToolStripMenuItem";
      this.customWidthInPercentToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
      this.customWidthInPercentToolStripMenuItem.Text = "Set Width in Percent...";
      this.customWidthInPercentToolStripMenuItem.Click += new System.EventHandler(this.customWidthInPercentToolStripMenuItem_Click);
      // 
      // customWidthToolStripMenuItem
      // 
      this.customWidthToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Pixels;
      this.customWidthToolStripMenuItem.Name = "customWidthToolStripMenuItem";
      this.customWidthToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
      this.customWidthToolStripMenuItem.Text = "Set Width in Pixels...";
      this.customWidthToolStripMenuItem.Click += new System.EventHandler(this.customWidthToolStripMenuItem_Click);
      // 
      // tStripSplitBtHeight
      // 
      this.tStripSplitBtHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tStripSplitBtHeight.DropDownButtonWidth = 22;
      this.tStripSplitBtHeight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.height25PctToolStripMenuItem,
            this.height50PctToolStripMenuItem,
            this.height75PctToolStripMenuItem,
            this.height100PctToolStripMenuItem,
            this.setHeightInPercentToolStripMenuItem,
            this.customHeightToolStripMenuItem});
      this.tStripSplitBtHeight.Image = ((System.Drawing.Image)(resources.GetObject("tStripSplitBtHeight.Image")));
      this.tStripSplitBtHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tStripSplitBtHeight.Name = "tStripSplitBtHeight";
      this.tStripSplitBtHeight.Size = new System.Drawing.Size(43, 22);
      this.tStripSplitBtHeight.Text = "Set Height";
      // 
      // height25PctToolStripMenuItem
      // 
      this.height25PctToolStripMenuItem.Name = "height25PctToolStripMenuItem";
      this.height25PctToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.height25PctToolStripMenuItem.Text = "25% Height";
      this.height25PctToolStripMenuItem.Click += new System.EventHandler(this.height25PctToolStripMenuItem_Click);
      // 
      // height50PctToolStripMenuItem
      // 
      this.height50PctToolStripMenuItem.Name = "height50PctToolStripMenuItem";
      this.height50PctToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.height50PctToolStripMenuItem.Text = "50% Height";
      this.height50PctToolStripMenuItem.Click += new System.EventHandler(this.height50PctToolStripMenuItem_Click);
      // 
      // height75PctToolStripMenuItem
      // 
      this.height75PctToolStripMenuItem.Name = "height75PctToolStripMenuItem";
      this.height75PctToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.height75PctToolStripMenuItem.Text = "75% Height";
      this.height75PctToolStripMenuItem.Click += new System.EventHandler(this.height75PctToolStripMenuItem_Click);
      // 
      // height100PctToolStripMenuItem
      // 
      this.height100PctToolStripMenuItem.Name = "height100PctToolStripMenuItem";
      this.height100PctToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.height100PctToolStripMenuItem.Text = "100% Height";
      this.height100PctToolStripMenuItem.Click += new System.EventHandler(this.height100PctToolStripMenuItem_Click);
      // 
      // setHeightInPercentToolStripMenuItem
      // 
      this.setHeightInPercentToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Percent;
      this.setHeightInPercentToolStripMenuItem.Name = "setHeightInPercentToolStripMenuItem";
      this.setHeightInPercentToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.setHeightInPercentToolStripMenuItem.Text = "Set Height in Percent...";
      this.setHeightInPercentToolStripMenuItem.Click += new System.EventHandler(this.setHeightInPercentToolStripMenuItem_Click);
      // 
      // customHeightToolStripMenuItem
      // 
      this.customHeightToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Pixels;
      this.customHeightToolStripMenuItem.Name = "customHeightToolStripMenuItem";
      this.customHeightToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
      this.customHeightToolStripMenuItem.Text = "Set Height in Pixels...";
      this.customHeightToolStripMenuItem.Click += new System.EventHandler(this.customHeightToolStripMenuItem_Click);
      // 
      // toolStripBtExpandSize
      // 
      this.toolStripBtExpandSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtExpandSize.Image = global::Sollemex.UILib.Properties.Resources.ReSizeExpand;
      this.toolStripBtExpandSize.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtExpandSize.Name = "toolStripBtExpandSize";
      this.toolStripBtExpandSize.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtExpandSize.Text = "Expand Size";
      this.toolStripBtExpandSize.Click += new System.EventHandler(this.toolStripBtExpandSize_Click);
      // 
      // toolStripBtContractSize
      // 
      this.toolStripBtContractSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtContractSize.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtContractSize.Image")));
      this.toolStripBtContractSize.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtContractSize.Name = "toolStripBtContractSize";
      this.toolStripBtContractSize.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtContractSize.Text = "Contract Size";
      this.toolStripBtContractSize.Click += new System.EventHandler(this.toolStripBtContractSize_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripBtAlign
      // 
      this.toolStripBtAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtAlign.Image = global::Sollemex.UILib.Properties.Resources.Alignment;
      this.toolStripBtAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtAlign.Name = "toolStripBtAlign";
      this.toolStripBtAlign.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtAlign.Text = "Align to Container";
      this.toolStripBtAlign.Click += new System.EventHandler(this.toolStripBtAlign_Click);
      // 
      // toolStripBtMove00
      // 
      this.toolStripBtMove00.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtMove00.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtMove00.Image")));
      this.toolStripBtMove00.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtMove00.Name = "toolStripBtMove00";
      this.toolStripBtMove00.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtMove00.Text = "Move to (0,0)";
      this.toolStripBtMove00.Click += new System.EventHandler(this.toolStripBtMove00_Click);
      // 
      // toolStripDDBtLocNudge
      // 
      this.toolStripDDBtLocNudge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripDDBtLocNudge.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveRightToolStripMenuItem,
            this.moveLeftToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.moveUpRightDiagonalToolStripMenuItem,
            this.moveUpLeftDiagonalToolStripMenuItem,
            this.moveDownLeftDiagonalToolStripMenuItem,
            this.moveDownRightDiagonalToolStripMenuItem,
            this.moveToXYLocationToolStripMenuItem});
      this.toolStripDDBtLocNudge.Image = global::Sollemex.UILib.Properties.Resources.Location;
      this.toolStripDDBtLocNudge.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDDBtLocNudge.Name = "toolStripDDBtLocNudge";
      this.toolStripDDBtLocNudge.Size = new System.Drawing.Size(29, 22);
      this.toolStripDDBtLocNudge.Text = "Move Location";
      // 
      // moveRightToolStripMenuItem
      // 
      this.moveRightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveRightToolStripMenuItem.Image")));
      this.moveRightToolStripMenuItem.Name = "moveRightToolStripMenuItem";
      this.moveRightToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.moveRightToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveRightToolStripMenuItem.Text = "Move Right";
      this.moveRightToolStripMenuItem.Click += new System.EventHandler(this.moveRightToolStripMenuItem_Click);
      // 
      // moveLeftToolStripMenuItem
      // 
      this.moveLeftToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveLeftToolStripMenuItem.Image")));
      this.moveLeftToolStripMenuItem.Name = "moveLeftToolStripMenuItem";
      this.moveLeftToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.moveLeftToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveLeftToolStripMenuItem.Text = "Move Left";
      this.moveLeftToolStripMenuItem.Click += new System.EventHandler(this.moveLeftToolStripMenuItem_Click);
      // 
      // moveUpToolStripMenuItem
      // 
      this.moveUpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveUpToolStripMenuItem.Image")));
      this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
      this.moveUpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveUpToolStripMenuItem.Text = "Move Up";
      this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
      // 
      // moveDownToolStripMenuItem
      // 
      this.moveDownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveDownToolStripMenuItem.Image")));
      this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
      this.moveDownToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveDownToolStripMenuItem.Text = "Move Down";
      this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
      // 
      // moveUpRightDiagonalToolStripMenuItem
      // 
      this.moveUpRightDiagonalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveUpRightDiagonalToolStripMenuItem.Image")));
      this.moveUpRightDiagonalToolStripMenuItem.Name = "moveUpRightDiagonalToolStripMenuItem";
      this.moveUpRightDiagonalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
      this.moveUpRightDiagonalToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveUpRightDiagonalToolStripMenuItem.Text = "Move Up/Right Diagonal";
      this.moveUpRightDiagonalToolStripMenuItem.Click += new System.EventHandler(this.moveUpRightDiagonalToolStripMenuItem_Click);
      // 
      // moveUpLeftDiagonalToolStripMenuItem
      // 
      this.moveUpLeftDiagonalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveUpLeftDiagonalToolStripMenuItem.Image")));
      this.moveUpLeftDiagonalToolStripMenuItem.Name = "moveUpLeftDiagonalToolStripMenuItem";
      this.moveUpLeftDiagonalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
      this.moveUpLeftDiagonalToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveUpLeftDiagonalToolStripMenuItem.Text = "Move Up/Left Diagonal";
      this.moveUpLeftDiagonalToolStripMenuItem.Click += new System.EventHandler(this.moveUpLeftDiagonalToolStripMenuItem_Click);
      // 
      // moveDownLeftDiagonalToolStripMenuItem
      // 
      this.moveDownLeftDiagonalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveDownLeftDiagonalToolStripMenuItem.Image")));
      this.moveDownLeftDiagonalToolStripMenuItem.Name = "moveDownLeftDiagonalToolStripMenuItem";
      this.moveDownLeftDiagonalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
      this.moveDownLeftDiagonalToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveDownLeftDiagonalToolStripMenuItem.Text = "Move Down/Left Diagonal";
      this.moveDownLeftDiagonalToolStripMenuItem.Click += new System.EventHandler(this.moveDownLeftDiagonalToolStripMenuItem_Click);
      // 
      // moveDownRightDiagonalToolStripMenuItem
      // 
      this.moveDownRightDiagonalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveDownRightDiagonalToolStripMenuItem.Image")));
      this.moveDownRightDiagonalToolStripMenuItem.Name = "moveDownRightDiagonalToolStripMenuItem";
      this.moveDownRightDiagonalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
      this.moveDownRightDiagonalToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveDownRightDiagonalToolStripMenuItem.Text = "Move Down/Right Diagonal";
      this.moveDownRightDiagonalToolStripMenuItem.Click += new System.EventHandler(this.moveDownRightDiagonalToolStripMenuItem_Click);
      // 
      // moveToXYLocationToolStripMenuItem
      // 
      this.moveToXYLocationToolStripMenuItem.Name = "moveToXYLocationToolStripMenuItem";
      this.moveToXYLocationToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
      this.moveToXYLocationToolStripMenuItem.Text = "Move to X,Y Location...";
      this.moveToXYLocationToolStripMenuItem.Click += new System.EventHandler(this.moveToXYLocationToolStripMenuItem_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripBtRefresh
      // 
      this.toolStripBtRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtRefresh.Image = global::Sollemex.UILib.Properties.Resources.RefreshValue;
      this.toolStripBtRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtRefresh.Name = "toolStripBtRefresh";
      this.toolStripBtRefresh.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtRefresh.Text = "Refresh";
      this.toolStripBtRefresh.Click += new System.EventHandler(this.toolStripBtRefresh_Click);
      // 
      // toolStripDDBtOptions
      // 
      this.toolStripDDBtOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripDDBtOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeExpandContractAmountToolStripMenuItem1,
            this.changeMoveAmountToolStripMenuItem,
            this.toolStripSeparator2,
            this.setElementImageToolStripMenuItem,
            this.clearElementImageToolStripMenuItem,
            this.sampleImageLayoutToolStripMenuItem,
            this.setElementAndBackgroundColorsToolStripMenuItem,
            this.toolStripSeparator3,
            this.selectPopularAspectRatioToolStripMenuItem,
            this.setACustomAspectRatioToolStripMenuItem,
            this.showCurrentAspectRatioToolStripMenuItem,
            this.toolStripSeparator6,
            this.applyAppToolbarScalingToolStripMenuItem});
      this.toolStripDDBtOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDDBtOptions.Image")));
      this.toolStripDDBtOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDDBtOptions.Name = "toolStripDDBtOptions";
      this.toolStripDDBtOptions.Size = new System.Drawing.Size(29, 22);
      this.toolStripDDBtOptions.Text = "Preferences";
      // 
      // changeExpandContractAmountToolStripMenuItem1
      // 
      this.changeExpandContractAmountToolStripMenuItem1.Image = global::Sollemex.UILib.Properties.Resources.ReSizeExpand;
      this.changeExpandContractAmountToolStripMenuItem1.Name = "changeExpandContractAmountToolStripMenuItem1";
      this.changeExpandContractAmountToolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
      this.changeExpandContractAmountToolStripMenuItem1.Text = "Change Expand/Contract Amount...";
      this.changeExpandContractAmountToolStripMenuItem1.Click += new System.EventHandler(this.changeExpandContractAmountToolStripMenuItem1_Click);
      // 
      // changeMoveAmountToolStripMenuItem
      // 
      this.changeMoveAmountToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Location;
      this.changeMoveAmountToolStripMenuItem.Name = "changeMoveAmountToolStripMenuItem";
      this.changeMoveAmountToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.changeMoveAmountToolStripMenuItem.Text = "Change Move Amount...";
      this.changeMoveAmountToolStripMenuItem.Click += new System.EventHandler(this.changeMoveAmountToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
      // 
      // setElementImageToolStripMenuItem
      // 
      this.setElementImageToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.Folder;
      this.setElementImageToolStripMenuItem.Name = "setElementImageToolStripMenuItem";
      this.setElementImageToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.setElementImageToolStripMenuItem.Text = "Set Sample Image...";
      this.setElementImageToolStripMenuItem.Click += new System.EventHandler(this.setElementImageToolStripMenuItem_Click);
      // 
      // clearElementImageToolStripMenuItem
      // 
      this.clearElementImageToolStripMenuItem.Name = "clearElementImageToolStripMenuItem";
      this.clearElementImageToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.clearElementImageToolStripMenuItem.Text = "Clear Sample Image";
      this.clearElementImageToolStripMenuItem.Click += new System.EventHandler(this.clearElementImageToolStripMenuItem_Click);
      // 
      // sampleImageLayoutToolStripMenuItem
      // 
      this.sampleImageLayoutToolStripMenuItem.Name = "sampleImageLayoutToolStripMenuItem";
      this.sampleImageLayoutToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.sampleImageLayoutToolStripMenuItem.Text = "Sample Image Layout...";
      this.sampleImageLayoutToolStripMenuItem.Click += new System.EventHandler(this.sampleImageLayoutToolStripMenuItem_Click);
      // 
      // setElementAndBackgroundColorsToolStripMenuItem
      // 
      this.setElementAndBackgroundColorsToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.ColorGroup;
      this.setElementAndBackgroundColorsToolStripMenuItem.Name = "setElementAndBackgroundColorsToolStripMenuItem";
      this.setElementAndBackgroundColorsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.setElementAndBackgroundColorsToolStripMenuItem.Text = "Set Color Scheme...";
      this.setElementAndBackgroundColorsToolStripMenuItem.Click += new System.EventHandler(this.setElementAndBackgroundColorsToolStripMenuItem_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(260, 6);
      // 
      // selectPopularAspectRatioToolStripMenuItem
      // 
      this.selectPopularAspectRatioToolStripMenuItem.Image = global::Sollemex.UILib.Properties.Resources.AspectRatio;
      this.selectPopularAspectRatioToolStripMenuItem.Name = "selectPopularAspectRatioToolStripMenuItem";
      this.selectPopularAspectRatioToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.selectPopularAspectRatioToolStripMenuItem.Text = "Select a Popular Aspect Ratio...";
      this.selectPopularAspectRatioToolStripMenuItem.Click += new System.EventHandler(this.selectPopularAspectRatioToolStripMenuItem_Click);
      // 
      // setACustomAspectRatioToolStripMenuItem
      // 
      this.setACustomAspectRatioToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setACustomAspectRatioToolStripMenuItem.Image")));
      this.setACustomAspectRatioToolStripMenuItem.Name = "setACustomAspectRatioToolStripMenuItem";
      this.setACustomAspectRatioToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.setACustomAspectRatioToolStripMenuItem.Text = "Set a Custom Aspect Ratio...";
      this.setACustomAspectRatioToolStripMenuItem.Click += new System.EventHandler(this.setACustomAspectRatioToolStripMenuItem_Click);
      // 
      // showCurrentAspectRatioToolStripMenuItem
      // 
      this.showCurrentAspectRatioToolStripMenuItem.Name = "showCurrentAspectRatioToolStripMenuItem";
      this.showCurrentAspectRatioToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
      this.showCurrentAspectRatioToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.showCurrentAspectRatioToolStripMenuItem.Text = "Show Current Aspect Ratio";
      this.showCurrentAspectRatioToolStripMenuItem.Click += new System.EventHandler(this.showCurrentAspectRatioToolStripMenuItem_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(260, 6);
      // 
      // applyAppToolbarScalingToolStripMenuItem
      // 
      this.applyAppToolbarScalingToolStripMenuItem.CheckOnClick = true;
      this.applyAppToolbarScalingToolStripMenuItem.Name = "applyAppToolbarScalingToolStripMenuItem";
      this.applyAppToolbarScalingToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.applyAppToolbarScalingToolStripMenuItem.Text = "Apply App Toolbar Scaling";
      this.applyAppToolbarScalingToolStripMenuItem.Click += new System.EventHandler(this.applyAppToolbarScalingToolStripMenuItem_Click);
      // 
      // toolStripBtHelp
      // 
      this.toolStripBtHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtHelp.Image = global::Sollemex.UILib.Properties.Resources.Help;
      this.toolStripBtHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtHelp.Name = "toolStripBtHelp";
      this.toolStripBtHelp.Size = new System.Drawing.Size(23, 20);
      this.toolStripBtHelp.Text = "Dialog Help";
      this.toolStripBtHelp.Click += new System.EventHandler(this.toolStripBtHelp_Click);
      // 
      // tableLayoutPanelCtrlsFrame
      // 
      this.tableLayoutPanelCtrlsFrame.ColumnCount = 1;
      this.tableLayoutPanelCtrlsFrame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelPreview, 0, 2);
      this.tableLayoutPanelCtrlsFrame.Controls.Add(this.toolStripResizeDlg, 0, 0);
      this.tableLayoutPanelCtrlsFrame.Controls.Add(this.panelDimesReadout, 0, 1);
      this.tableLayoutPanelCtrlsFrame.Location = new System.Drawing.Point(4, 4);
      this.tableLayoutPanelCtrlsFrame.Name = "tableLayoutPanelCtrlsFrame";
      this.tableLayoutPanelCtrlsFrame.RowCount = 3;
      this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelCtrlsFrame.Size = new System.Drawing.Size(453, 415);
      this.tableLayoutPanelCtrlsFrame.TabIndex = 373;
      // 
      // panelDimesReadout
      // 
      this.panelDimesReadout.Controls.Add(this.tbElementRect);
      this.panelDimesReadout.Controls.Add(this.lbElemName);
      this.panelDimesReadout.Location = new System.Drawing.Point(3, 28);
      this.panelDimesReadout.Name = "panelDimesReadout";
      this.panelDimesReadout.Size = new System.Drawing.Size(447, 34);
      this.panelDimesReadout.TabIndex = 377;
      // 
      // setWidthHeightInPercentToolStripMenuItem
      // 
      this.setWidthHeightInPercentToolStripMenuItem.Name = "setWidthHeightInPercentToolStripMenuItem";
      this.setWidthHeightInPercentToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
      this.setWidthHeightInPercentToolStripMenuItem.Text = "Set Width && Height in Percent...";
      this.setWidthHeightInPercentToolStripMenuItem.Click += new System.EventHandler(this.setWidthHeightInPercentToolStripMenuItem_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(239, 6);
      // 
      // SizePositionDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(469, 464);
      this.Controls.Add(this.tableLayoutPanelCtrlsFrame);
      this.DescriptionVisible = true;
      this.Name = "SizePositionDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Set Size and Location";
      this.Title = "Set Size and Location";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SizePositionDialog_FormClosing);
      this.Controls.SetChildIndex(this.tableLayoutPanelCtrlsFrame, 0);
      this.panelPreview.ResumeLayout(false);
      this.toolStripResizeDlg.ResumeLayout(false);
      this.toolStripResizeDlg.PerformLayout();
      this.tableLayoutPanelCtrlsFrame.ResumeLayout(false);
      this.tableLayoutPanelCtrlsFrame.PerformLayout();
      this.panelDimesReadout.ResumeLayout(false);
      this.panelDimesReadout.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    private System.Windows.Forms.ToolStrip toolStripResizeDlg;
    private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    private System.Windows.Forms.ToolStripButton toolStripBtReset;
    private System.Windows.Forms.Panel panelPreview;
    private System.Windows.Forms.Label lbElemName;
    private System.Windows.Forms.Panel panelResizeHandle;
    private System.Windows.Forms.Panel panelElement;
    private System.Windows.Forms.ToolStripButton toolStripBtScaleToFit;
    private System.Windows.Forms.TextBox tbElementRect;
    private System.Windows.Forms.ToolStripSplitButton tStripSplitBtWidth;
    private System.Windows.Forms.ToolStripMenuItem widthToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem widthToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem widthToolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem customWidthToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem width100PctToolStripMenuItem;
    private System.Windows.Forms.ToolStripSplitButton tStripSplitBtHeight;
    private System.Windows.Forms.ToolStripMenuItem height25PctToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem height50PctToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem height75PctToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem height100PctToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem customHeightToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripBtAlign;
    private System.Windows.Forms.ToolStripButton toolStripBtMove00;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripBtContractSize;
    private System.Windows.Forms.ToolStripButton toolStripBtHelp;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDDBtOptions;
    private System.Windows.Forms.ToolStripMenuItem changeExpandContractAmountToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem setElementImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem clearElementImageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem setElementAndBackgroundColorsToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripBtResizeToAspect;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem selectPopularAspectRatioToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem setACustomAspectRatioToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripBtExpandSize;
    private System.Windows.Forms.ToolStripMenuItem showCurrentAspectRatioToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripBtFitByAspect;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCtrlsFrame;
    private System.Windows.Forms.ToolStripMenuItem sampleImageLayoutToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem applyAppToolbarScalingToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDDBtLocNudge;
    private System.Windows.Forms.ToolStripMenuItem moveRightToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveLeftToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveToXYLocationToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem changeMoveAmountToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveUpRightDiagonalToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveUpLeftDiagonalToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownLeftDiagonalToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownRightDiagonalToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem customWidthInPercentToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem setHeightInPercentToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton toolStripBtRefresh;
    private System.Windows.Forms.Panel panelDimesReadout;
    private System.Windows.Forms.ToolStripMenuItem setWidthHeightInPercentToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
  }
}
