using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SSUtils = Sollemex.UtilsBase.SSUtils;

using UIUtils = Sollemex.UILib.UIUtils;
using Sollemex.Utils;

namespace Sollemex.UILib
{
  public partial class SizePositionDialog : Sollemex.UILib.OKCancelDialog
  {
    // = = = = = = =  U S E R   P R O P E R T I E S = = = = = = = 

    #region ==== Public Properties ==== 
    /// <summary>
    /// Callback called when the element location and/or size has been changed
    /// </summary>
    public delegate void DimesChangedCallbackHandler(int actionType);

    public DimesChangedCallbackHandler TheDimesChangedCallbackHandler
    {
      get { return theDimesChangedCallbackHandler; }
      set { theDimesChangedCallbackHandler = value; }
    }
    private DimesChangedCallbackHandler theDimesChangedCallbackHandler = null;
    //----------------------------
    //**Public Double AspectRatioCustom (Get/Set)
    /// <summary>
    /// Custom Apsect Ratio
    /// </summary>
    public Double AspectRatioCustom
    {
      get { return aspectRatioCustom; }
      set { aspectRatioCustom = value; }
    }
    private Double aspectRatioCustom = 1.78;
    //--------------------------------------
    //**Public ToolbarScale (Get/Set)
    /// <summary>
    /// Whether or not to apply App Toolbar Scaling
    /// </summary>
    public bool ToolbarScale
    {
      get { return toolbarScale; }
      set { toolbarScale = value; }
    }
    bool toolbarScale = false;
    //--------------------------------------------------
    //**Public MoveAmount (Get/Set)
    /// <summary>
    /// Amount to move element in pixels using MoveRight, MoveLeft, etc
    /// </summary>
    public int MoveAmount
    {
      get { return moveAmount; }
      set { moveAmount = value; }
    }
    int moveAmount = 1;
    public const int ACT_RELOCATE = 0;
    public const int ACT_RESIZE = 1;
    public const int ACT_BOTH = 2;
    public const int ACT_NONE = 3;
    //**PublicAllowImageChange  (Get/Set)
    /// <summary>
    /// Whether or not to allow set image functions for sample image, on or off.
    /// </summary>
    public bool AllowImageChange
    {
      get { return allowImageChange; }
      set
      {
        allowImageChange = value;
        AllowImageSetEnables();
      }
    }
    bool allowImageChange = true;
    //----------------------------------------
    //**Public ImageLayoutIndex (Get/Set) 
    /// <summary>
    /// Im age Layout Index for sample image
    /// </summary>
    public int ImageLayoutIndex
    {
      get { return imageLayoutIndex; }
      set { imageLayoutIndex = value; }
    }
    int imageLayoutIndex = 2;
    // = = = = = = =  =

    //  <summary>
    /// Image Path for sample image
    /// </summary>
    public string ImageFile
    {
      get { return imageFile; }
      set
      {
        imageFile = value;
        ElementImageSet();
      }
    }
    string imageFile = "";

    /// <summary>
    /// Wyndow Icon
    /// </summary>
    public System.Drawing.Icon IconObject
    {
      set
      {
        iconObject = value;
        this.Icon = iconObject;
      }
    }
    System.Drawing.Icon iconObject = null;

    //**Public IsModal (Get/Set)
    /// <summary>
    /// Whether or not dialog form is modal.
    /// </summary>
    public bool IsModal
    {
      get { return isModal; }
      set
      {
        isModal = value;
        ModalSetup();
      }
    }
    bool isModal = true;
    //**Public CallbacksEnabled (Get/Set)
    /// <summary>
    /// Wheth or not to call callback
    /// </summary>
    public bool CallbacksEnabled
    {
      get { return callbacksEnabled; }
      set { callbacksEnabled = value; }
    }
    bool callbacksEnabled = false;
    //----------------------------
    //**Public AllowNegativeLocationCoords (Get/Set)
    /// <summary>
    /// Whether or not the element is allowed to be moved so that part or all of it is off the 
    /// preview container, with negative x and/or y value.
    /// </summary>
    public bool AllowNegativeLocationCoords
    {
      get { return allowNegativeLocationCoords; }
      set { allowNegativeLocationCoords = value; }
    }
    bool allowNegativeLocationCoords = false;

    //--------------------------------------
    //**Public Property SizeExpandAmount (Get/Set)
    /// <summary>
    /// Amount to expand or contract element size in pixels in a single click (horz and vert directions)
    /// </summary>
    public int SizeExpandAmount
    {
      get { return this.sizeExpandAmount; }
      set { this.sizeExpandAmount = value; }
    }
    //  Default
    int sizeExpandAmount = 10;

    //----------------------------------
    //**Public ColorScheme (Get/Set)
    /// <summary>
    /// Color Scheme
    /// </summary>
    public ColorGroup ColorScheme
    {
      get { return colorScheme; }
      set
      {
        colorScheme = value;
        ColorSchemeSet();
      }
    }
    ColorGroup colorScheme = new ColorGroup();

    //--------------------------------------

    //**Public Alignment 
    /// <summary>
    /// Alignment of element within the container
    /// </summary>
    public int Alignment
    {
      get { return alignment; }
      set { alignment = value; }
    }
    //  Default
    int alignment = 4;

    //--------------------------------

    //**Public ResultRectReal
    /// <summary>
    /// Resulting element rectangle in real (container) units
    /// </summary>
    public System.Drawing.Rectangle ResultRectReal
    {
      get { return resultRectReal; }
      set { resultRectReal = value; }
    }
    System.Drawing.Rectangle resultRectReal;
    //--------------------------------
    //**Public ResultZeroToOne
    /// <summary>
    /// Resulting element rectangle in 0-1 units of the container
    /// </summary>
    public System.Drawing.RectangleF ResultRectF01
    {
      get
      {
        ResultRectCalc();
        return resultRectF01;
      }
    }
    #endregion
    // = = = = = = =  D A T A   M E M B E R S  = = = = = = = 
    #region ==== Private Data Members ========

    /// <summary>
    /// Resulting element rectangle in 0-1 units
    /// </summary>
    System.Drawing.RectangleF resultRectF01;

    /// <summary>
    /// Rectangle of the preview panel
    /// </summary>
    Rectangle previewPanelRect;

    /// <summary>
    /// Initial element location/size in the preview panel
    /// </summary>
    Rectangle initialElementRect;

    /// <summary>
    /// Size of the container in real units
    /// </summary>
    Size containerRealSize;

    Point mousePos;
    int elementLocX;
    int elementLocY;
    int panelDragLimitH;
    int panelDragLimitW;

    /// <summary>
    /// Offset of mouse from the upper left corner of element when drag started
    /// </summary>
    Point mouseMoveGrap;
    bool mouseDragInProgress = false;
    Point lowerRightCorner;

    /// <summary>
    /// Aspect Ratio of the container
    /// </summary>
    float containerAspectRatio = 1.0F;

    /// <summary>
    /// Scale factor for scaling image dimensions to fit in preview container. Equals preview container size/container real size
    /// </summary>
    float scale = 1.0F;

    /// <summary>
    /// inverse of scale
    /// </summary>
    float scaleInverse = 1.0F;

    /// <summary>
    /// Size of the preview panel in pixels (floating pt)
    /// </summary>
    float previewPanelW = 1.0F;
    float previewPanelH = 1.0F;

    /// <summary>
    /// Width and height of Resize Handle
    /// </summary>
    int resizeHandleWH = 12;

    /// <summary>
    /// Custom width in pixels. Used in toorstrip sizing button drop-down items.
    /// </summary>
    int custWidthInPixels = 400;
    int custHeightInPixels = 300;
    // = = = = = ==
    Sollemex.Utils.Range pixelsRange = new Sollemex.Utils.Range(1, 100000);
    Point point00 = new Point(0, 0);

    float custWidthPctFlt = 0.5F;
    float custHeightPctFlt = 0.5F;
    RangeDouble rangePctDbl = new RangeDouble(0.001, 10);
    // = = =
    #endregion
    // = = = = = = =  F U N C T I O N S   = = = = = = = 

    #region  ==== Constructor ====

    public SizePositionDialog()
    {
      InitializeComponent();

      Description = "Click and Drag to resize and relocate the element.";

      // Container controls in Table Panel
      this.panelWorkArea.Controls.Add(this.tableLayoutPanelCtrlsFrame);
      this.tableLayoutPanelCtrlsFrame.Dock = System.Windows.Forms.DockStyle.Fill;

      panelElement.Parent = panelPreview;

      ElementImageSet();
      applyAppToolbarScalingToolStripMenuItem.Checked = this.toolbarScale;
      ToolbarScalePerform();
    }
    #endregion
    // = = = = = = = = = = = = = = = = = =
    #region == Color Scheme ==

    /// <summary>
    /// Apply Color Scheme change to box colors
    /// </summary>
    private void ColorSchemeSet()
    {
      panelElement.BackColor = colorScheme.Color1;
      panelPreview.BackColor = colorScheme.Color2;
    }
    #endregion
    //------------------------------
    #region  ==============  I N I T I A L I Z E    ===============
    //--------------------
    //**Public Initialize
    /// <summary>
    /// Initialize with size of the container object and the rectangle of the element within the container.
    /// Sizes are in "real" units (not scaled)
    /// </summary>
    public void Initialize(Size containerSizeIn, Rectangle elementRectIn)
    {
      callbacksEnabled = false; // disable callback first so it wont be called during initialization
      //  Save sizes
      containerRealSize = containerSizeIn;
      resizeHandleWH = panelResizeHandle.Height;
      containerAspectRatio = containerSizeIn.Width / (float)containerSizeIn.Height;
      //  Scale to fit mid panel size
      Size previewSize = SSUtils.ResizeToAspectRatio((double)containerAspectRatio, panelPreview.Size);
      panelPreview.Size = previewSize;
      //  Save preview panel dims
      previewPanelRect = new Rectangle(0, 0, previewSize.Width, previewSize.Height);
      //  Scale factor for reduction 
      scale = panelPreview.Height / (float)containerSizeIn.Height;
      //  Scaled down size and location of element
      float elemWidth = elementRectIn.Width * scale;
      float elemHeight = elementRectIn.Height * scale;
      float elemLocX = elementRectIn.X * scale;
      float elemLocY = elementRectIn.Y * scale;
      //  Set size and location by rectangle
      panelElement.Width = (int)elemWidth;
      panelElement.Height = (int)elemHeight;
      panelElement.Location = new Point((int)elemLocX, (int)elemLocY);

      //  Set the maximum coordinate values from which the element can be dragged
      int edgeMargin = 10;
      panelDragLimitH = panelPreview.Height - edgeMargin;
      panelDragLimitW = panelPreview.Width - edgeMargin;

      //  Set Resize Handle to the lower right corner of element
      Point resizeHandlePoint = new Point(panelElement.Width - resizeHandleWH, panelElement.Height - resizeHandleWH);
      panelResizeHandle.Location = resizeHandlePoint;

      //  Save inverse of scale
      scaleInverse = 1.0F / (float)scale;
      //  Save size of image panel
      previewPanelW = panelPreview.Width;
      previewPanelH = panelPreview.Height;
      //  Remember initial element location/size
      initialElementRect = panelElement.Bounds;
      lowerRightCorner = new Point(previewPanelRect.Width - resizeHandleWH, previewPanelRect.Height - resizeHandleWH);

      ResizeHandleLocationSet();
      ResultRectCalc();
      ResultRectRealCalc();
      tbElementRect.Text = resultRectReal.ToString();

      callbacksEnabled = true;   // Restore callbacks
    }
    #endregion 
    //--------------------------------
    #region ====== Calculate Scale Factor ========
    //--------------------------------
    //**ResultRectCalc

    /// <summary>
    /// Calculates the result rectangle in 0-1 units of the preview panel
    /// </summary>
    private void ResultRectCalc()
    {
      resultRectF01.X = ZeroToOneHorzCalc(panelElement.Location.X);
      resultRectF01.Y = ZeroToOneVertCalc(panelElement.Location.Y);
      resultRectF01.Width = ZeroToOneHorzCalc(panelElement.Width);
      resultRectF01.Height = ZeroToOneVertCalc(panelElement.Height);
    }
    //----------------------
    //**ZeroToOneCalcHorz

    /// <summary>
    /// Calculate 0-1 value of X coordinate
    /// </summary>
    /// <param name="aValue"></param>
    /// <returns></returns>
    private float ZeroToOneHorzCalc(int aValue)
    {
      return aValue / previewPanelW;
    }
    //------------------
    //**ZeroToOneVertCalc

    /// <summary>
    /// Calculate 0-1 value of Y coordinate
    /// </summary>
    /// <param name="aValue"></param>
    /// <returns></returns>
    private float ZeroToOneVertCalc(int aValue)
    {
      return aValue / previewPanelH;
    }
    //--------------------------------
    #endregion 
    //--------------------------------
    #region ====== Element Relocation Functions ======


    //-------------------
    //**ResizeHandleLocationSet

    /// <summary>
    /// Set the resizer handle to the lower right corner coords 
    /// of the element.
    /// </summary>
    private void ResizeHandleLocationSet()
    {
      Point pt = panelElement.Location;
      Point tP = new Point(pt.X + panelElement.Width, pt.Y + panelElement.Height);
      panelResizeHandle.Location = tP;
    }
    //--------------------------
    //**panelElement_MouseDown

    /// <summary>
    /// Mouse has been pressed down
    /// </summary>
    private void panelElement_MouseDown(object sender, MouseEventArgs e)
    {
      mouseDragInProgress = true;
      mouseMoveGrap = panelElement.PointToClient(Cursor.Position);
    }
    //-----------------------------
    //**panelElement_MouseEnter

    private void panelElement_MouseEnter(object sender, EventArgs e)
    {
      Cursor = Cursors.SizeAll;
    }
    //-----------------------------
    //**panelElement_MouseLeave

    private void panelElement_MouseLeave(object sender, EventArgs e)
    {
      Cursor = Cursors.Default;
      // Clear drag flag in case mouse has been left during drag
      mouseDragInProgress = false;
    }
    //------------------------
    //**panelElement_MouseUp
    /// <summary>
    /// Mouse has been released
    /// </summary>
    private void panelElement_MouseUp(object sender, MouseEventArgs e)
    {
      mouseDragInProgress = false;
      ResizeHandleShow();
    }
    //------------------------
    //**panelElement_MouseMove

    /// <summary>
    /// Mouse is being moved over the element
    /// </summary>
    private void panelElement_MouseMove(object sender, MouseEventArgs e)
    {
      if (mouseDragInProgress)
      {
        //  Current mouse pos in terms of our container panel
        mousePos = panelPreview.PointToClient(Cursor.Position);
        //  Upper left corner of element should be the mouse pos minus the offset of mouse from 
        //  the upper left corner of element
        Point elemLoc = new Point(mousePos.X - mouseMoveGrap.X, mousePos.Y - mouseMoveGrap.Y);
        //  Don't allow element to be off the panel
        if (!allowNegativeLocationCoords)
        {
          if (elemLoc.X < 0) elemLoc.X = 0;
          if (elemLoc.Y < 0) elemLoc.Y = 0;
        }
        if (elemLoc.X > panelDragLimitW) elemLoc.X = panelDragLimitW;
        if (elemLoc.Y > panelDragLimitH) elemLoc.Y = panelDragLimitH;
        //  Move element
        panelElement.Location = elemLoc;
        //  Move resize handle
        ResizeHandleLocationSet();
        //  Resulting values have been changed
        DimesChanged(ACT_RELOCATE);
        //  Corner close to edge...hide resize handle
        ResizeHandleVisibleCheck();
      }
    }
    #endregion
    // = = = = = = = = = = = = = = = = = = 
    #region ===== Resize Handle Behavior =======


    //--------------------------------
    //**panelResizeHandle_MouseDown
    /// <summary>
    /// Resize Handle MouseDown Event
    /// </summary>
    private void panelResizeHandle_MouseDown(object sender, MouseEventArgs e)
    {
      mouseDragInProgress = true;
    }
    //----------------------------
    //**panelResizeHandle_MouseEnter

    /// <summary>
    /// Mouse has entered into the resize handle
    /// </summary>
    private void panelResizeHandle_MouseEnter(object sender, EventArgs e)
    {
      Cursor = Cursors.SizeNWSE;
    }
    //----------------------------
    //**panelResizeHandle_MouseLeave

    private void panelResizeHandle_MouseLeave(object sender, EventArgs e)
    {
      Cursor = Cursors.Default;
      // Clear drag flag in case mouse has been left during drag
      mouseDragInProgress = false;
    }
    //----------------------------
    //**panelResizeHandle_MouseMove
    /// <summary>
    /// Mouse has been moved with button pressed over the ResizeHandle
    /// </summary>
    private void panelResizeHandle_MouseMove(object sender, MouseEventArgs e)
    {
      if (mouseDragInProgress)
      {
        elementLocX = panelElement.Location.X;
        elementLocY = panelElement.Location.Y;
        //  Current mouse pos in terms of our container panel
        mousePos = panelPreview.PointToClient(Cursor.Position);
        //  Don't allow mouse handle to be off the panel or to the left of or above the element
        if (mousePos.X < elementLocX) mousePos.X = elementLocX;
        if (mousePos.X > panelPreview.Width) mousePos.X = panelPreview.Width;
        if (mousePos.Y < elementLocY) mousePos.Y = elementLocY;
        if (mousePos.Y > panelPreview.Height) mousePos.Y = panelPreview.Height;
        //  Move resize handle
        panelResizeHandle.Location = mousePos;
        //  New element size spans from the element location to the mouse pos
        Size newElemSize = new Size(mousePos.X - elementLocX - 1, mousePos.Y - elementLocY - 1);
        panelElement.Size = newElemSize;
        DimesChanged(ACT_RESIZE);
      }
    }

    //---------------------------------
    //**panelResizeHandle_MouseUp

    private void panelResizeHandle_MouseUp(object sender, MouseEventArgs e)
    {
      mouseDragInProgress = false;
      ResizeHandleShow();
    }
    #endregion 
    // = = = = = = = = = = = = = = = = = =
    #region ====== Result Values Update ======

    //-------------------------------
    //**ResultRectRealCalc

    /// <summary>
    /// Rectangle result in absolute units (type int) 
    /// </summary>
    private void ResultRectRealCalc()
    {
      resultRectReal.X = (int)(containerRealSize.Width * resultRectF01.X);
      resultRectReal.Y = (int)(containerRealSize.Height * resultRectF01.Y);
      resultRectReal.Width = (int)(containerRealSize.Width * resultRectF01.Width);
      resultRectReal.Height = (int)(containerRealSize.Height * resultRectF01.Height);
    }
    //-------------------------------// "Notify"
    //**DimesChanged

    /// <summary>
    /// The values of location/size have been changed. Notify the owner.
    /// </summary>
    private void DimesChanged(int actionType)
    {
      if (actionType == ACT_NONE) return;

      ResultRectCalc();
      ResultRectRealCalc();

      // Call the callback
      if (callbacksEnabled && theDimesChangedCallbackHandler != null)
      {
        theDimesChangedCallbackHandler(actionType);
      }

      tbElementRect.Text = resultRectReal.ToString();
    }
    //--------------------------------
    //**ResizeHandleVisibleCheck

    /// <summary>
    /// Hide or show Resize Handle according to whether the element is in the lower right corner
    /// </summary>
    private void ResizeHandleVisibleCheck()
    {
      if (panelElement.Location.X >= lowerRightCorner.X | panelElement.Location.Y >= lowerRightCorner.Y)
      {
        this.panelResizeHandle.Visible = false;
        return;
      }
      this.panelResizeHandle.Visible = true;
    }
    //--------------------------------
    //**ResizeHandleShow

    /// <summary>
    /// Make sure resize handle is in a visible location, and show it.
    /// </summary>
    private void ResizeHandleShow()
    {
      //  if resize handle out of view, relocate it to lower right corner of element
      Point rHandlePos = new Point(panelResizeHandle.Location.X + resizeHandleWH, panelResizeHandle.Location.Y + resizeHandleWH);
      if (!previewPanelRect.Contains(rHandlePos))
      {
        Point elemLoc = panelElement.Location;
        int newX = elemLoc.X + panelElement.Width - resizeHandleWH;
        if (newX > previewPanelRect.Width - resizeHandleWH) newX = previewPanelRect.Width - resizeHandleWH;
        int newY = elemLoc.Y + panelElement.Height - resizeHandleWH;
        if (newY > previewPanelRect.Height - resizeHandleWH) newY = previewPanelRect.Height - resizeHandleWH;
        Point newLoc = new Point(newX, newY);
        panelResizeHandle.Location = newLoc;
        ResizeHandleVisibleCheck();
      }
    }
    #endregion 
    //--------------------------------
    #region ==========  Toolstrip Button Handlers ===========
    //-------------------
    //**toolStripBtReset_Click (Toolstrip Button)
    private void toolStripBtReset_Click(object sender, EventArgs e)
    {
      panelElement.Size = initialElementRect.Size;
      panelElement.Location = initialElementRect.Location;
      ResizeHandleLocationSet();
      ResizeHandleShow();
      DimesChanged(ACT_BOTH);
    }
    //----------------------
    //**ResizeElemWidth

    /// <summary>
    /// Resize Preview Element width by the specified scale factor
    /// </summary>
    private void ResizeElemWidth(float aScale)
    {
      panelElement.Width = (int)(previewPanelRect.Width * aScale);
      ResizePostActions();
    }
    //------------------------// Toolstrip Button
    //**widthToolStripMenuItem_Click (Toolstrip Button)
    private void widthToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemWidth(0.25f);
    }
    //------------------------// Toolstrip Button

    private void widthToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      ResizeElemWidth(0.5f);
    }
    //------------------------// Toolstrip Button

    private void widthToolStripMenuItem2_Click(object sender, EventArgs e)
    {
      ResizeElemWidth(0.75f);
    }
    //------------------------// Toolstrip Button

    private void customWidthToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Set Width", "Pixels",
        custWidthInPixels, 1, 100000, 0, 50);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        custWidthInPixels = (int)dbReturn;
        // Calc width in current scale
        int tWidth = (int)(custWidthInPixels * scale);
        panelElement.Width = tWidth;
        ResizePostActions();
      }
    }
    //------------------------// Toolstrip Button

    private void width100PctToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemWidth(1f);
    }
    //----------------------
    //**ResizeElemHeight

    /// <summary>
    /// Resize Preview Element height by the specified scale factor
    /// </summary>
    private void ResizeElemHeight(float aScale)
    {
      panelElement.Height = (int)(previewPanelRect.Height * aScale);
      ResizePostActions();
    }
    //------------------------// Toolstrip Button

    private void height25PctToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemHeight(0.25f);
    }
    //------------------------// Toolstrip Button

    private void height50PctToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemHeight(0.5f);
    }
    //------------------------// Toolstrip Button

    private void height75PctToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemHeight(0.75f);
    }
    //------------------------// Toolstrip Button
    private void height100PctToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ResizeElemHeight(1f);
    }
    //------------------------// Toolstrip Button

    private void customHeightToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Set Height", "Pixels",
        custHeightInPixels, 1, 100000, 0, 50);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        custHeightInPixels = (int)dbReturn;
        // Calc height in current scale
        int tHeight = (int)(custHeightInPixels * scale);
        panelElement.Height = tHeight;
        ResizePostActions();
      }
    }
    //------------------------// Toolstrip Button
    //--------------------
    //**toolStripBtScaleToFill_Click

    /// <summary>
    /// Scale Element to Fill Container
    /// </summary>
    private void toolStripBtScaleToFill_Click(object sender, EventArgs e)
    {
      Rectangle rect = new Rectangle(0, 0, previewPanelRect.Width, previewPanelRect.Height);
      panelElement.Bounds = rect;     // Resize and relocate at same time
      ResizeAndLocPostActions();
    }
    //--------------------------
    //**toolStripBtAlign_Click

    private void toolStripBtAlign_Click(object sender, EventArgs e)
    {
      AlignmentDialog alignDlg = new AlignmentDialog(alignment);
      alignDlg.Description = "Align Element within Container.";
      alignDlg.AllowOffsetChoice = false;
      alignDlg.AllowNoneChoice = false;
      alignDlg.UIResize();
      if (alignDlg.ShowDialog() == DialogResult.OK)
      {
        alignment = (int)alignDlg.ResultValue;

        Point tP = Sollemex.UtilsBase.SSUtils.EZAlignmentGet(alignment, panelElement.Bounds, previewPanelRect);
        panelElement.Location = tP;
        RelocatePostActions();
      }
      alignDlg.Dispose();
    }
    //--------------------------
    //**toolStripBtMove00_Click 

    private void toolStripBtMove00_Click(object sender, EventArgs e)
    {
      panelElement.Location = point00;
      RelocatePostActions();
    }
    //***************
    #region == Callback after relocation of element ==

    /// <summary>
    /// Common Callback actions after element relocated
    /// </summary>
    private void RelocatePostActions()
    {
      ResizeHandleLocationSet();
      ResizeHandleShow();
      DimesChanged(ACT_RELOCATE);
    }
    #endregion 
    //***************
    //**ResizeAndLocPostseActions

    /// <summary>
    /// Common actions after element size and location change from code
    /// </summary>
    private void ResizeAndLocPostActions()
    {
      ResizeHandleLocationSet();
      ResizeHandleShow();
      DimesChanged(ACT_BOTH);
    }

    //--------------------------------
    //**toolStripSplitBtMedScrnGrowSize_ButtonClick
    private void toolStripSplitBtMedScrnGrowSize_ButtonClick(object sender, EventArgs e)
    {
      ResizeByExpandAmount(this.sizeExpandAmount);
    }
    //-----------// Toorstrip Button
    /// <summary>
    /// Resize element by shrinking/contracting by same amount (so it stays in the same place)
    /// </summary>
    /// <param name="expandAmountInPixels"></param>
    private void ResizeByExpandAmount(int expandAmountInPixels)
    {
      int newHeight = panelElement.Height + expandAmountInPixels;
      if (newHeight < 1) newHeight = 1;
      int newWidth = panelElement.Width + expandAmountInPixels;
      if (newWidth < 1) newWidth = 1;
      Point newLoc = new Point();
      newLoc.X = panelElement.Location.X - expandAmountInPixels / 2;
      newLoc.Y = panelElement.Location.Y - expandAmountInPixels / 2;
      Size newSiz = new Size();
      newSiz.Width = newWidth;
      newSiz.Height = newHeight;
      Rectangle newRect = new Rectangle(newLoc, newSiz);
      panelElement.Bounds = newRect;

      ResizePostActions();
    }
    //***************
    #region ==  Callback after resizing ==

    /// <summary>
    /// Post actions after resizing element
    /// </summary>
    private void ResizePostActions()
    {
      ResizeHandleLocationSet();
      ResizeHandleShow();
      DimesChanged(ACT_RESIZE);
    }

    //-------------------------------------
    private void toolStripBtContractSize_Click(object sender, EventArgs e)
    {
      ResizeByExpandAmount(-this.sizeExpandAmount);
    }
    #endregion       
    //****************
    //**toolStripBtHelp_Click 
    private void toolStripBtHelp_Click(object sender, EventArgs e)
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Allows resize and relocate of an element box within a container rectangle.");
      sb.AppendLine();
      sb.AppendLine("To Relocate: Move mouse pointer over the element, then click and drag to a new location.");
      sb.AppendLine("To Resize: Click on resize handle at lower right corner of the element. Then drag to new size.");

      System.Windows.Forms.MessageBox.Show(sb.ToString(), "Size/Location Dialog Help",
        MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    private void changeExpandContractAmountToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Change Screen Grow/Contract Amount", "Pixels",
        sizeExpandAmount, 1, 100000, 0, 50);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        sizeExpandAmount = (int)dbReturn;
      }

    }
    //-----------------------// Toolbar Button
    // = = = = = = = = = = = = = = = = = =
    #region == Element Image ==

    //-------------------------
    //**setElementImageToolStripMenuItem_Click

    /// <summary>
    /// Set Element Image
    /// </summary>
    private void setElementImageToolStripMenuItem_Click(object sender, EventArgs e)
    {
      FileDialogParms fDialogParms = new FileDialogParms();
      fDialogParms.FileName = imageFile;
      if (UIUtils.EZOpenFileDialog(fDialogParms) == DialogResult.OK)
      {
        imageFile = fDialogParms.FileName;
        ElementImageSet();
      }
    }
    //-------------------------
    //**ElementImageClear

    /// <summary>
    /// Clear image path and associated background image
    /// </summary>
    private void ElementImageClear()
    {
      imageFile = "";
      Image oldImage = panelElement.BackgroundImage;
      panelElement.BackgroundImage = null;    // Clear image
      if (oldImage != null) oldImage.Dispose();
    }
    //-------------------------
    //**clearElementImageToolStripMenuItem_Click

    private void clearElementImageToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ElementImageClear();
    }
    //------------------------
    //**AllowImageSetEnables

    /// <summary>
    /// Set the visibility of the image set menu items based on AllowImageChange setting
    /// </summary>
    private void AllowImageSetEnables()
    {
      setElementImageToolStripMenuItem.Visible = allowImageChange;
      clearElementImageToolStripMenuItem.Visible = allowImageChange;
      sampleImageLayoutToolStripMenuItem.Visible = allowImageChange;
    }
    //-------------------------
    //**ElementImageSet

    /// <summary>
    /// Element Image Set from path. Open image file and apply to the element
    /// as the background image.
    /// </summary>
    private void ElementImageSet()
    {
      if (imageFile != "")
      {
        try
        {
          Image iMage = Image.FromFile(imageFile);
          Image oldImage = panelElement.BackgroundImage;
          panelElement.BackgroundImage = iMage;
          if (oldImage != null) oldImage.Dispose();
        }
        catch (Exception)
        {
          string msg = "Could not open Element image file.";
          this.StatusMessageSet(msg, Sollemex.Utils.Severity.Warning);
        }
      }
      else
      {
        ElementImageClear();
      }
    }
    #endregion 
    //-------------------------
    //**setElementAndBackgroundColorsToolStripMenuItem_Click

    private void setElementAndBackgroundColorsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ColorGroup colorsIn = UIUtils.EZColorGroupDialog(colorScheme);
      if (colorsIn != null)
      {
        ColorScheme = colorsIn;
      }
    }
    //--------------------------
    //**toolStripBtResizeToAspect_Click

    private void toolStripBtResizeToAspect_Click(object sender, EventArgs e)
    {
      panelElement.Size = SSUtils.ResizeToAspectRatio(this.aspectRatioCustom, panelElement.Size);
      ResizePostActions();
      ShowAspectRatio();
    }
    //----------------------
    //**selectPopularAspectRatioToolStripMenuItem_Click

    private void selectPopularAspectRatioToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Show a list of popular aspect ratios
      int idx = UIUtils.EZListBoxDialog("Pick a Popular Aspect Ratios",
        SSUtils.AspectRatioNames, currPopAspectRatioIdx);
      if (idx != -1)
      {
        currPopAspectRatioIdx = idx;
        aspectRatioCustom = SSUtils.AspectRatioValues[currPopAspectRatioIdx];
      }
      ShowAspectRatio();
    }
    private int currPopAspectRatioIdx = 15;
    //--------------------
    //**setACustomAspectRatioToolStripMenuItem_Click

    private void setACustomAspectRatioToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Custom Aspect Ratio", "Enter a decimal number (ex. 1.78)",
        "Width/Height", (decimal)aspectRatioCustom, 0.2M, 5.0M, 4, 0.5M);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        aspectRatioCustom = (double)dbReturn;
        ShowAspectRatio();

      }
    }
    //-------------------------
    //**toolStripBtExpandSize_Click
    private void toolStripBtExpandSize_Click(object sender, EventArgs e)
    {
      ResizeByExpandAmount(this.sizeExpandAmount);
    }
    //-------------------------
    //**showCurrentAspectRatioToolStripMenuItem_Click
    private void showCurrentAspectRatioToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ShowAspectRatio();
    }
    //------------------------
    //**ShowAspectRatio
    private void ShowAspectRatio()
    {
      StatusMessageSet("Current Aspect Ratio = " + this.aspectRatioCustom.ToString("0.000"));
    }
    //-------------------------
    //** toolStripBtFitByAspect_Click
    private void toolStripBtFitByAspect_Click(object sender, EventArgs e)
    {
      Size newSiz = SSUtils.ResizeToFitContainer(panelElement.Size, previewPanelRect.Size);
      Rectangle newRect = new Rectangle(point00, newSiz);
      panelElement.Bounds = newRect;
      ResizeAndLocPostActions();
    }
    //-------------------------
    //**sampleImageLayoutToolStripMenuItem_Click
    private void sampleImageLayoutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      int idx = UIUtils.EZListBoxDialog("Pick a Sample Image Layout", UIUtils.ImageLayoutNames, imageLayoutIndex);
      if (idx != -1)
      {
        panelElement.BackgroundImageLayout = UIUtils.ImageLayoutValues[idx];
        StatusMessageSet("Sample Image Layout: " + UIUtils.ImageLayoutNames[idx]);
        imageLayoutIndex = idx;
      }
    }
    //-------------------------
    //**applyAppToolbarScalingToolStripMenuItem_Click
    private void applyAppToolbarScalingToolStripMenuItem_Click(object sender, EventArgs e)
    {
      toolbarScale = applyAppToolbarScalingToolStripMenuItem.Checked;
      ToolbarScalePerform();
    }
    //---------------------------
    //**ToolbarScalePerform

    /// <summary>
    /// Implement Toolbar Scaling by applying ScaleFactor
    /// </summary>
    private void ToolbarScalePerform()
    {
      if (toolbarScale)
      {
        ToolStripAttrs.ToolbarScale(this.toolStripResizeDlg, UIUtils.AppToolbarScale, false);
      }
      else
      {
        ToolStripAttrs.ToolbarScale(this.toolStripResizeDlg, 1.0, true);   // restore
      }
    }
    //--------------------------
    //**ModalSetup

    /// <summary>
    /// Show Hide or show controls as required if we are modal or modeless
    /// </summary>
    private void ModalSetup()
    {
      ShowInTaskbar = !isModal;
      if (!isModal)
      {
        SetButtonVisibility((int)DialogResult.Cancel, false);   // no Cancel button
        SetButtonVisibility((int)DialogResult.OK, true);
        SetButtonText((int)DialogResult.OK, "Close");
      }
      else
      {
        SetButtonVisibility((int)DialogResult.Cancel, true);
        SetButtonVisibility((int)DialogResult.OK, true);
        SetButtonText((int)DialogResult.OK, "OK");
      }
    }
    //--------------------
    //**SizePositionDialog_FormClosing

    private void SizePositionDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!isModal && e.CloseReason == CloseReason.UserClosing)       // Non modal cases, cancel closing, just hide the form
      {
        e.Cancel = true;
        Hide();
      }

    }
    //---------------------
    //**MoveLocation

    /// <summary>
    /// Move locaton by amount x and y in pixels
    /// </summary>
    private void MoveLocation(int moveX, int moveY)
    {
      int locX = panelElement.Location.X + moveX;
      int locY = panelElement.Location.Y + moveY;
      Point newLoc = new Point(locX, locY);
      panelElement.Location = newLoc;
      RelocatePostActions();
    }
    //-----------------------// Menu item
    // Move element by predefined Move Amount property values
    private void moveRightToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(moveAmount, 0);
    }
    //-----------------------
    //**moveLeftToolStripMenuItem_Click// Menu item
    private void moveLeftToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(-moveAmount, 0);
    }
    //-----------------------// Menu item
    private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(0, -moveAmount);
    }
    //-----------------------// Menu item
    private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(0, moveAmount);
    }
    //-------------------------
    //**moveToXYLocationToolStripMenuItem_Click

    private void moveToXYLocationToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Point pointDialog = UIUtils.EZPointDialog("Move to Location X,Y", "X(Horizontal), Y(Vertical) in Pixels",
        moveToLocation, -1);
      if (pointDialog.X != UIUtils.DIALOGINT_CANCELLED)
      {
        moveToLocation = pointDialog;
        int locX = (int)(moveToLocation.X * scale);
        int locY = (int)(moveToLocation.Y * scale);
        Point newLoc = new Point(locX, locY);
        panelElement.Location = newLoc;
        RelocatePostActions();
      }
    }
    Point moveToLocation = new Point(0, 0);
    //-------------------
    //**changeMoveAmountToolStripMenuItem_Click

    private void changeMoveAmountToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Change Move Amount", "Pixels",
        moveAmount, 1, 100000, 0, 50);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)   // cancel?
      {
        moveAmount = (int)dbReturn;
      }
    }
    //-------------------
    //** OkCanelDlgButtonOKAction

    /// <summary>
    /// OK or Close button has been pressed. For non modal dialogs just close the form.
    /// (The form is already closed if the dialog result is OK or cancel)
    /// </summary>
    public override void OkCanelDlgButtonOKAction()
    {
      if (!isModal) Hide();   // case: button label = "Close"
    }
    //------------------
    //**moveUpRightDiagonalToolStripMenuItem_Click
    private void moveUpRightDiagonalToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(moveAmount, -moveAmount);
    }
    //------------------// Menu Item
    private void moveUpLeftDiagonalToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(-moveAmount, -moveAmount);
    }
    //-----------------// Menu Item
    private void moveDownLeftDiagonalToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(-moveAmount, moveAmount);
    }
    //------------------// Menu Item
    private void moveDownRightDiagonalToolStripMenuItem_Click(object sender, EventArgs e)
    {
      MoveLocation(moveAmount, moveAmount);
    }
    //--------------
    //**customWidthInPercentToolStripMenuItem_Click
    private void customWidthInPercentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Width in Percent", UIUtils.PctDecimalDesc,
        "Percent in Decimal", (decimal)custWidthPctFlt, 0.001M, 10.0M, 3, 1);

      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        custWidthPctFlt = (float)dbReturn;
        ResizeElemWidth(custWidthPctFlt);
      }
    }
    //,
    //**setHeightInPercentToolStripMenuItem_Click
    private void setHeightInPercentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Height in Percent", UIUtils.PctDecimalDesc,
        "Percent in Decimal", (decimal)custHeightPctFlt, 0.001M, 10.0M, 3, 1);

      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        custHeightPctFlt = (float)dbReturn;
        ResizeElemHeight(custHeightPctFlt);
      }
    }
    //--------------
    //**toolStripBtRefresh_Click

    private void toolStripBtRefresh_Click(object sender, EventArgs e)
    {
      MoveLocation(0, 0);
    }
    //-------------
    //**setWidthHeightInPercentToolStripMenuItem_Click

    private void setWidthHeightInPercentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      decimal dbReturn = UIUtils.EZNumericUpDownDialog("Width and Height in Percent", UIUtils.PctDecimalDesc,
        "Percent in Decimal", (decimal)custWidthPctFlt, 0.001M, 10.0M, 3, 1);
      if (dbReturn != UIUtils.DIALOG_DECIMAL_CANCELLED)
      {
        custWidthPctFlt = (float)dbReturn;
        custHeightPctFlt = (float)dbReturn;
        ResizeElemWidth(custWidthPctFlt);
        ResizeElemHeight(custHeightPctFlt);
      }
    }
    #endregion
  }
}
