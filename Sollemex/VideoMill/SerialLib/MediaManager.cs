/*
 * A static hub for media handling. It holds process-wide settings (the AppState object, the filter
 * and marquee switches, the cross-fade stop flag and the time display mode) and groups of integer
 * constants. Many of those constants are indices into parallel name or value arrays defined
 * alongside them. It also provides helpers that convert rectangles, colours and PairDouble values
 * between System.Drawing and WPF types. Its probing methods fill a VideoItem's media type, natural
 * duration, size and tags from WinAPILib. NatDurationAndTagsAcquire and MediaTypeGet write into
 * one shared static WinAPIMediaInfo and read it back within the same call. AppStateObj must be set
 * before LoadTemplateIndexGet is used.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Media;

using Size = System.Drawing.Size;
using Sollemex.BrameNo;
using Sollemex.CyteDex;
using Sollemex.Utils;
using SSUtils = Sollemex.UtilsBase.SSUtils;

namespace Sollemex.VideoMill.SerialLib {
  public class MediaManager {
    private static bool crossFadeForceStop = false;
    
    private static AppState   appState;
    static bool      timeIsPosition = true;

    public static FilterLib  filterLib;
    static bool      filtersInitCompleted = false;
    static bool      filtersEnabled = false;
    static bool      filtersAllow = false;

    static bool           useMarqueeGlobal = false;
    static Marquee        marqueeGlobal    = null;

    public static Size Size00             = new Size();
    public static Size Size11             = new Size(1, 1);
    public static Size Size640x480        = new Size(640, 480);
    /// <summary>
    /// The stream default is one hour (hours, minutes, seconds). The image default is zero, and
    /// NatDurationAndTagsAcquire gives that zero duration to images and text.
    /// </summary>
    public static TimeSpan streamDfltTimeSpan  = new TimeSpan(1, 0, 0);
    public static TimeSpan imageDfltTimeSpan   = new TimeSpan(0, 0, 0);
    public static TimeSpan ZeroTimeSpan   = new TimeSpan(0);
    public static System.Drawing.Point Point00     = new System.Drawing.Point(0, 0);

    public static Size       mediaScrnDefltSize   = new Size(800, 600);
    public static Rectangle mediaScrnDefltBounds  = new Rectangle(0, 0, 800, 600);
    public static Size      AudioDfltSize      = new Size(1, 1);

    /// <summary>
    /// AspectRatioValues and AspectRatioNames are parallel arrays of twelve entries each. The value
    /// at index i is the ratio named at index i, so the two must be edited together.
    /// </summary>
    public static double[] AspectRatioValues    = new double[] { 1.78, 1.25, 1.33, 1.6,
                                         1.375, 1.43, 1.85, 2.4,
                                         1.6667, 1.618, 1.5, 1.41 };
    public static string[] AspectRatioNames    = new string[] { "1.78:1 (16:9) HD TV Video Std", "1.25:1 (5:4) Large-Format Monitors", 
                                         "1.33:1 (4:3) TV, Computer Monitor", "1.6:1 (16:10) Computer Monitor",
                                         "1.375:1 Academy Film Std", "1.43:1 IMAX Film", "1.85:1 US Widescreen Cinema Std", 
                                         "2.40:1 Widescreen Cinema Std", "1.6667:1 (5:3) European Widescreen Std", 
                                         "1.6180:1 (16.18:10) The Golden Ratio", "1.5:1 (3:2) Classic 35 MM Photo Film", "1.41:1 Lichtenberg Ratio" };
    /// <summary>
    /// Each paste-attribute name array is indexed by its matching constant group below: PAMEDSCRN_*
    /// for this one, then PAPLAYMODS_*, PASCRNLAYT_*, PAVIDEOGEOM_*, PASTARTEND_* and PAVOLBAL_*.
    /// Each constant equals the position of its name, so inserting a name shifts every later
    /// constant.
    /// </summary>
    public static string[]    MedScrnDimesPasteAttrNames = new string[] { "Target Display", 
                                  "Location,Size", "Screen Alignment", "Size Mode",
                                  "Load Template Id", "Exclude Load Template" };
    public static string[]    PlayModsPasteAttrNames     = new string[] { "UnLoad on Media End", "Mute Audio on Load", 
                                  "Hide Screen on Load", "Never Play Audio", "Exclude From Auto-Fades",
                                  "Render by Software", "Loop", "Multi-Play Enable", 
                                  "Multi-Play Number", "Use Effects", "Effects Loop Behavior" };
    public static string[]    ScrnLayoutPasteAttrNames   = new string[] { "Screen Background Style", "Screen Background Color C1", 
                                  "Screen Background Color C2", "Screen Background Video/Image", "Screen Background Image Layout",
                                  "Screen Background Gradient Style", "Opacity", "Border Thickness", 
                                  "Border Color", "Apply Image Transparency", "Text Screen - Theme", 
                                  "Text Screen - Selected Lines" };
    public static string[]    VideoGeomPasteAttrNames    = new string[] { "Stretch Style", "Video Alignment", 
                                  "Fit to Media Screen", "Video Dimensions", "Apply Crop",
                                  "Crop Dimensions", "Crop Style", "Apply Filter", 
                                  "Filter Definition" };
    public static string[]     StartEndPasteAttrNames     = new string[] { "Start-At Enable", "Start-At Time", 
                                  "End-At Enable", "End-At Time", "Pre-Delay Enable",
                                  "Pre-Delay Time", "Post-Delay Enable", "Post-Delay Time", 
                                  "Fade-In Enable", "Fade-In Duration", "Fade-Out Enable",
                                  "Fade-Out Duration" };
    public static string[]    VolBalancePasteAttrNames   = new string[] { "Volume", "Audio Balance" };
    /// <summary>
    /// Indexed by the PA_ATTRSGRP_* constants 0 to 5, in the same order as the six per-group arrays
    /// above.
    /// </summary>
    public static string[]    PasteAttrGroupNames        = new string[] { "Media Screen Dimensions", "Play Modifiers", 
                                  "Screen Layout", "Video Geometry / Filters", 
                                  "Start-At/End-At, Fades", "Volume, Balance" };

    /// <summary>
    /// The global fade mode is one of the F_* constants and starts as no fade.
    /// </summary>
    public static int Fade_Mode = F_NOFADE;
    public static string timePrefix = string.Empty;
    public static bool acquireTimedOut = false;
    public const int durations_secs = 1;       // unit argument of SSUtils.GetFormattedTime for durations: 1 seconds (2 minutes, 3 hours)

    public const int PRIMARY_DISPLAY         = 0;       // MONITOR DEVICE constants
    public const int LOADTMPL_OFF            = 0;
    public const int LOADTMPL_GLOBAL         = 1;
    public const int LOADTMPL_MEDITM_GBL     = 2;
    public const int LOADTMPL_MEDIAITEM      = 3;

    public const int DELAYTYPE_PRE           = 0;
    public const int DELAYTYPE_POST          = 1;

    public const int NOT_OPENED              = 0;
    public const int OPENED                  = 1;
    public const int OPENFAILED              = 2;
    public const int READY                   = 2;
    public const int PLAYING                 = 3;
    public const int PAUSED                  = 4;
    public const int ENDED                   = 5;
    public const int FORM_CLOSED             = 6;
    
    public const int BgndFileId              = 2147483641;   // 0x7FFFFFF9 - used for screen background
    public const int ImageNatDurDflt         = 60000;
    private const int MEDIA_STOPPED          = 7;

    public const int PA_ATTRSGRP_MEDSCRN     = 0;   
    public const int PA_ATTRSGRP_PLAYMODS    = 1;   
    public const int PA_ATTRSGRP_SCRNLAYT    = 2;   
    public const int PA_ATTRSGRP_VIDEOGEOM   = 3;   
    public const int PA_ATTRSGRP_STARTEND    = 4;   
    public const int PA_ATTRSGRP_VOLBAL      = 5;   

    public const int PAMEDSCRN_TARGDISP      = 0;                  // PASTE ATTRIBUTE constants
    public const int PAMEDSCRN_LOCSIZE       = 1;
    public const int PAMEDSCRN_SCRNALIGN     = 2;
    public const int PAMEDSCRN_SIZEMODE      = 3;
    public const int PAMEDSCRN_LOADTMPL      = 4;
    public const int PAMEDSCRN_LOADTMPLX     = 5;
    public const int PAPLAYMODS_ULONEND      = 0;
    public const int PAPLAYMODS_MUTEONLOAD   = 1;
    public const int PAPLAYMODS_HIDEONLOAD   = 2;
    public const int PAPLAYMODS_NOAUDIO      = 3;
    public const int PAPLAYMODS_FADESX       = 4;
    public const int PAPLAYMODS_RENDINSOFT   = 5;
    public const int PAPLAYMODS_LOOP         = 6;
    public const int PAPLAYMODS_MLTPLYENABL  = 7;
    public const int PAPLAYMODS_MLTPLYNUM    = 8;
    public const int PAPLAYMODS_FXENABL      = 9;
    public const int PAPLAYMODS_FXLOOPTYPE   = 10;
    public const int PASCRNLAYT_STYLE        = 0;
    public const int PASCRNLAYT_BACKCLR1     = 1;
    public const int PASCRNLAYT_BACKCLR2     = 2;
    public const int PASCRNLAYT_BACKFILE     = 3;
    public const int PASCRNLAYT_BACKIMGLYT   = 4;
    public const int PASCRNLAYT_BACKGRADSTY  = 5;
    public const int PASCRNLAYT_OPACITY      = 6;
    public const int PASCRNLAYT_BDRWIDTH     = 7;
    public const int PASCRNLAYT_BDRCOLOR     = 8;
    public const int PASCRNLAYT_IMGTRANSP    = 9;
    public const int PASCRNLAYT_TXTSCRNID    = 10;
    public const int PASCRNLAYT_TXTSCRNLNS   = 11;
    public const int PAVIDEOGEOM_STYLE       = 0;
    public const int PAVIDEOGEOM_VIDALIGN    = 1;
    public const int PAVIDEOGEOM_FITTOMEDS   = 2;
    public const int PAVIDEOGEOM_VIDDIMES    = 3;
    public const int PAVIDEOGEOM_APPLYCROP   = 4;
    public const int PAVIDEOGEOM_CLIPDIMES   = 5;
    public const int PAVIDEOGEOM_CLIPSTYLE   = 6;
    public const int PAVIDEOGEOM_APPLYFLTR   = 7;
    public const int PAVIDEOGEOM_FLTROBJ     = 8;
    public const int PASTARTEND_STRTENABL    = 0;
    public const int PASTARTEND_STRTTIME     = 1;
    public const int PASTARTEND_ENDENABL     = 2;
    public const int PASTARTEND_ENDTIME      = 3;
    public const int PASTARTEND_PREDLYENBL   = 4;
    public const int PASTARTEND_PREDLYTIME   = 5;
    public const int PASTARTEND_POSTDLYENAB  = 6;
    public const int PASTARTEND_POSTDLYTIME  = 7;
    public const int PASTARTEND_FADINENAB    = 8;
    public const int PASTARTEND_FADINDUR     = 9;
    public const int PASTARTEND_FADOUTENAB   = 10;
    public const int PASTARTEND_FADOUTDUR    = 11;
    public const int PAVOLBAL_VOL            = 0;
    public const int PAVOLBAL_BAL            = 1;

    /// <summary>
    /// These values index StretchDisplayTypeNames in the same order.
    /// </summary>
    public const int SDISP_FILL              = 0;
    public const int SDISP_UNIFILL_TOP       = 1;
    public const int SDISP_UNIFILL_MID       = 2;
    public const int SDISP_UNIFILL_BOT       = 3;

    public static string[] StretchDisplayTypeNames = new string[] { "Fill", "Uniform Fill / Align Top", 
                                                                  "Uniform Fill / Align Middle", "Uniform Fill / Align Bottom" };

    /// <summary>
    /// ClipStyleNames and CropStyleImageFiles are parallel to each other and to the CLIPGEOM_*
    /// constants 0 to 4. Index 1, for example, is the ellipse name and its circle image file.
    /// </summary>
    public static string[] ClipStyleNames       = new string[] { "Rectangle", "Ellipse", 
                                                                 "Diamond", "Parallelogram Right", 
                                                                 "Parallelogram Left" };

    public static string[] CropStyleImageFiles  = new string[] { "Square450.png", "Circle450.png",
                                                                 "Diamond450.png", "ParallGrmR450.png",
                                                                 "ParallGrmL450.png" };

    public const int CLIPGEOM_RECT             = 0;
    public const int CLIPGEOM_ELIPSE           = 1;
    public const int CLIPGEOM_DIAMOND          = 2;
    public const int CLIPGEOM_PARALLELGRM_R    = 3;
    public const int CLIPGEOM_PARALLELGRM_L    = 4;

    /// <summary>
    /// The vertices lie in unit coordinates (0 to 1 on each axis), the same space as RectFull01.
    /// The diamond runs through the midpoints of the top, right, bottom and left edges.
    /// </summary>
    public static System.Windows.Point[] PathPointsDiamond 
          = new System.Windows.Point[] { new System.Windows.Point(0.5, 0.0), new System.Windows.Point(1.0, 0.5), 
                                        new System.Windows.Point(0.5, 1.0), new System.Windows.Point(0.0, 0.5) };

    /// <summary>
    /// The right-leaning parallelogram's top edge runs from x 0.25 to 1.0 and its bottom edge from
    /// 0.0 to 0.75. The left-leaning shape below mirrors it.
    /// </summary>
    public static System.Windows.Point[] PathParallelgrmR = new System.Windows.Point[] { new System.Windows.Point(0.25, 0.0), new System.Windows.Point(1.0, 0.0),
                                                                                        new System.Windows.Point(0.75, 1.0), new System.Windows.Point(0.0, 1.0) };

    public static System.Windows.Point[] PathParallelgrmL = new System.Windows.Point[] { new System.Windows.Point(0.0, 0.0), new System.Windows.Point(0.75, 0.0),
                                                                                        new System.Windows.Point(1.0, 1.0),  new System.Windows.Point(0.25, 1.0) };

    /// <summary>
    /// The unit rectangle covering the whole normalized 0 to 1 range that RectangleGet scales to
    /// pixels.
    /// </summary>
    public static System.Windows.Rect RectFull01 = new System.Windows.Rect(0, 0, 1, 1);

    /// <summary>
    /// VALIGN_* indexes both VAlignmentNames and VAlignmentValues, which must stay in the same
    /// order.
    /// </summary>
    public const int VALIGN_CENTER           = 0;
    public const int VALIGN_TOP              = 1;
    public const int VALIGN_BOTTOM           = 2;

    public static string[] VAlignmentNames = new string[] { "Center", "Top", "Bottom" };
    public static VerticalAlignment[] VAlignmentValues = new VerticalAlignment[] { VerticalAlignment.Center, VerticalAlignment.Top, VerticalAlignment.Bottom };

    /// <summary>
    /// STRETCH_* indexes StretchNames and StretchValues. Index 2 pairs "Uniform Fill" with
    /// Stretch.UniformToFill.
    /// </summary>
    public const int STRETCH_UNIFORM         = 0;
    public const int STRETCH_FILL            = 1;
    public const int STRETCH_UNIFORMTOFILL   = 2;

    public static string[] StretchNames  = new string[] { "Uniform", "Fill", "Uniform Fill" };
    public static Stretch[] StretchValues = new Stretch[] { System.Windows.Media.Stretch.Uniform, System.Windows.Media.Stretch.Fill, System.Windows.Media.Stretch.UniformToFill };

    public static string[] ScrnLocOffsetNames = new string[] { "Display Reference Dimensions Location", "Current Reference Dimensions Location",
                                                                  "Media Item Dimensions Location" };
    public static string[] ScrnSizeNames      = new string[] { "Full Screen", "Natural Media Size", 
                                                                  "Media Item Dimensions Size", "Current Reference Dimensions" };
    public static string[] LoadTmplSizeNames  = new string[] { "Full Screen", "Natural Media Size", "Template Dimensions" };
      
    public const int SCHEDTYPE_MEDIAITEM     = 0;
    public const int SCHEDTYPE_SCRIPT        = 1;

    /// <summary>
    /// These sizing modes follow the order of ScrnSizeNames, from Full Screen at 0 to Current
    /// Reference Dimensions at 3.
    /// </summary>
    public const int SCRNSIZE_FULLSCRN       = 0;
    public const int SCRNSIZE_NATURAL        = 1;
    public const int SCRNSIZE_MEDIAITEM      = 2;
    public const int SCRNSIZE_CURRREF        = 3;

    /// <summary>
    /// The action codes run 0 to 19 and then 106 upward, with gaps, so they are distinct
    /// identifiers rather than array indices.
    /// </summary>
    public const int ACT_LOAD                = 0;
    public const int ACT_PLAY                = 1;
    public const int ACT_UNLOAD              = 2;
    public const int ACT_VISIBLE             = 3;
    public const int ACT_DELAY               = 4;
    public const int ACT_RUNSCRIPT           = 5;
    public const int ACT_FULLSCRN            = 6;
    public const int ACT_STARTEXTPGM         = 7;
    public const int ACT_STOP                = 8;
    public const int ACT_PAUSE               = 9;
    public const int ACT_RESUME              = 10;
    public const int ACT_RELOAD              = 11;
    public const int ACT_STOPSCRIPT          = 12;
    public const int ACT_PAUSESCRIPT         = 13;
    public const int ACT_RESUMESCRIPT        = 14;
    public const int ACT_STRETCH             = 15;
    public const int ACT_VIDEOALIGN          = 16;
    public const int ACT_UNLOAD_ALL          = 17;
    public const int ACT_HALT_SCRIPTS        = 18;
    public const int ACT_WAIT_ON_SCRIPT      = 19;
    public const int ACT_SHOWTBAR            = 106;
    public const int ACT_HIDETBAR            = 107;
    public const int ACT_SHOWSCRN            = 108;
    public const int ACT_HIDESCRN            = 109;
    public const int ACT_RESIZE              = 110;
    public const int ACT_AUTOSIZE            = 111;
    public const int ACT_SAVESCRN            = 112;
    public const int ACT_FULLSCRN_TOGL       = 113;
    public const int ACT_NTRLSIZE            = 114;
    public const int ACT_STACK               = 115;
    public const int ACT_MOVETODISPLAY       = 116;
    public const int ACT_MOVETO00            = 117;
    public const int ACT_BRING_FRNT          = 118;
    public const int ACT_SEND_BACK           = 119;
    public const int ACT_MUTE                = 120;
    public const int ACT_UNMUTE              = 121;
    public const int ACT_VOLUP               = 122;
    public const int ACT_VOLDOWN             = 123;
    public const int ACT_ALIGN_TOPS          = 124;
    public const int ACT_ALIGN_BOTTOMS       = 125;
    public const int ACT_ALIGN_LEFTS         = 126;
    public const int ACT_ALIGN_RIGHTS        = 127;
    public const int ACT_ALIGN_CENTERS       = 128;
    public const int ACT_ALIGN_MIDDLES       = 129;
    public const int ACT_FASTFWD             = 131;
    public const int ACT_REWIND              = 132;
    public const int ACT_POSITION_SCROLLED   = 133;
    public const int ACT_AUTOALIGN           = 134;
    public const int ACT_DIMESSAVE           = 135;
    public const int ACT_SIZEBYMODE          = 136;
    public const int ACT_NORMALWIN           = 137;
    public const int ACT_FULLSCRN_TRUE       = 138;
    public const int ACT_DIMES_APPLYALL      = 139;
    public const int ACT_VIDEOGEOM_APPLYALL  = 140;
    public const int ACT_VIDEOCLIP           = 142;
    public const int ACT_VIDEOCLIPAPPLY      = 143;
    public const int ACT_VIDEOCLIPSTYLE      = 144;
    public const int ACT_LOCATIONSET         = 145;
    public const int ACT_SIZESET             = 146;
    public const int ACT_VOLSET              = 147;
    public const int ACT_BALANCE             = 148;
    public const int ACT_FADER               = 149;
    public const int ACT_FILTERAPPLY         = 150;
    public const int ACT_FADEIN              = 151;
    public const int ACT_FADEOUT             = 152;
    public const int ACT_OPCSET              = 153;
    public const int ACT_FADEOUTTOP          = 154;
    public const int ACT_FADEOUTBGND         = 155;
    public const int ACT_VIDEOVISTOGGLE      = 156;
    public const int ACT_SIZETOCURRREF       = 157;
    public const int ACT_MARQ_REFRESH        = 158;
    public const int ACT_MARQ_TOGGLEVIS      = 159;
    public const int ACT_MARQ_RESETTIMER     = 160;
    public const int ACT_MARQ_STARTTIMER     = 161;

    public const int APPLYTO_SELECTED        = 0;
    public const int APPLYTO_LOADED          = 1;
    public const int APPLYTO_GROUP           = 2;

    /// <summary>
    /// NOT_FOUND matches the -1 that LoadTemplateIndexGet returns when no template matches.
    /// </summary>
    public const int NOT_FOUND               = -1;
    /// <summary>
    /// Element selectors: MediaElementGetIndex yields only TOP or BGND, and BOTH is left for
    /// callers that act on both elements.
    /// </summary>
    public const int MEID_TOP                = 0;
    public const int MEID_BGND               = 1;
    public const int MEID_BOTH               = 2;

    public const int F_CROSSFADE             = 0;
    public const int F_AUTOFADE              = 1;
    public const int F_NOFADE                = 2;
    public const int AUTOFADE_NONE           = 0;
    public const int AUTOFADE_UP             = 1;
    public const int AUTOFADE_DOWN           = 2;

    public const int FADETYPE_IN             = 0;
    public const int FADETYPE_OUT            = 1;
    public const string FADETYPESTR_IN       = "I";
    public const string FADETYPESTR_OUT      = "O";

    /// <summary>
    /// These four selectors combine a layer (background or top) with the property being faded
    /// (opacity or volume).
    /// </summary>
    public const int BGND_FADEOPC            = 0;
    public const int BGND_FADEVOL            = 1;
    public const int TOP_FADEOPC             = 2;
    public const int TOP_FADEVOL             = 3;

    public static bool FiltersInitCompleted
    { get { return filtersInitCompleted; } set { filtersInitCompleted = value; } }
    public static bool FiltersAllow
    { get { return filtersAllow; } set { filtersAllow = value; } }
    public static bool FiltersEnabled
    { get { return filtersEnabled; } set { filtersEnabled = value; } }

    /// <summary>
    /// Setting this also rebuilds timePrefix: empty while time shows position, and an hourglass
    /// prefix otherwise. The field's starting value of true matches timePrefix starting empty.
    /// </summary>
    public static bool TimeIsPosition
    { get { return timeIsPosition; } set { timeIsPosition = value; timePrefix = timeIsPosition ? "" : "⏳ "; } }

    /// <summary>
    /// LoadTemplateIndexGet dereferences this object, so it must be assigned first.
    /// </summary>
    public static AppState AppStateObj
    { get { return appState; } set { appState = value;} }
    public static Marquee MarqueeGlobal
    { get { return marqueeGlobal; } set { marqueeGlobal = value; } }

    public static bool UseMarqueeGlobal
    { get { return useMarqueeGlobal; } set { useMarqueeGlobal = value; } }

    public static bool CrossFadeForceStop
    { get { return crossFadeForceStop; } set { crossFadeForceStop = value; } }

    /// <summary>
    /// Every field and method of the class is static or const, so an instance carries no state of
    /// its own.
    /// </summary>
    public MediaManager() { }


    // **********************************************  S T A T I C   P U B L I C  **********************************************

    public static System.Windows.Rect RectGet(System.Drawing.RectangleF aRectangleF) {
      // Copies the float fields of a RectangleF into the double fields of a WPF Rect unchanged.
      System.Windows.Rect newRect = new System.Windows.Rect();

      newRect.X      = aRectangleF.X;
      newRect.Y      = aRectangleF.Y;
      newRect.Width  = aRectangleF.Width;
      newRect.Height = aRectangleF.Height;

      return newRect;
    }

    public static System.Windows.Rect RectGet(System.Drawing.Rectangle aRectangle) {
      // The integer coordinates widen to doubles exactly, so no rounding occurs.
      System.Windows.Rect newRect = new System.Windows.Rect();

      newRect.X      = aRectangle.X;
      newRect.Y      = aRectangle.Y;
      newRect.Width  = aRectangle.Width;
      newRect.Height = aRectangle.Height;

      return newRect;
    }

    /// <summary>
    /// Builds a rectangle at origin 0,0 from the size, so the result is relative to the top-left
    /// corner of that area.
    /// </summary>
    public static System.Drawing.Rectangle RectangleGet(System.Drawing.Size aRectSize, System.Windows.Rect aRectValue01) {
      return RectangleGet(new Rectangle(0, 0, aRectSize.Width, aRectSize.Height), aRectValue01);
    }

    /// <summary>
    /// Scales a normalized rectangle by the Width and Height of aRectSize only. Its X and Y do not
    /// offset the result. For an 800 by 600 area and a Rect of (0.25, 0.5, 0.5, 0.25) this gives X
    /// 200, Y 300, Width 400, Height 150. The int casts truncate toward zero, so 0.333 times 800 =
    /// 266.4 becomes 266.
    /// </summary>
    public static System.Drawing.Rectangle RectangleGet(System.Drawing.Rectangle aRectSize, System.Windows.Rect aRectValue01) {
      System.Drawing.Rectangle newRect = new System.Drawing.Rectangle();

      newRect.X      = (int)(aRectSize.Width * aRectValue01.X);
      newRect.Y      = (int)(aRectSize.Height * aRectValue01.Y);
      newRect.Width  = (int)(aRectSize.Width * aRectValue01.Width);
      newRect.Height = (int)(aRectSize.Height * aRectValue01.Height);

      return newRect;
    }

    /// <summary>
    /// As a side effect, a global template id of 0 is replaced by the Id2 of the first template, so
    /// the list needs at least one entry in that case. The search is linear and returns the index
    /// of the first template whose Id2 equals templateId, or -1 if none does.
    /// </summary>
    public static int LoadTemplateIndexGet(int templateId) {
      if (appState.loadTmplGlobalId == 0) { appState.loadTmplGlobalId = appState.loadTemplates[0].Id2; }
      int tmplIndex = -1;
      for (int templateIndex = 0; templateIndex < appState.loadTemplates.Count; templateIndex++) {
        if (appState.loadTemplates[templateIndex].Id2 == templateId) { tmplIndex = templateIndex; break; }
      }
      return tmplIndex;
    }

    public static int MediaElementGetIndex(string medElemName) {
      // The match is exact and case-sensitive. Any other name, including null, falls through to
      // the background element.
      if (medElemName == "mediaElementTop") { return MediaManager.MEID_TOP; }
      return MediaManager.MEID_BGND;
    }

    public static string RectToString(Rect aRect, int decimalPlaces) {
      // The doubled braces produce literal braces. Math.Round rounds midpoints to even by default,
      // so X = 0.125 with 2 places prints as 0.12 and 1.2345 prints as 1.23.
      string resultStr = String.Format("{{X={0},Y={1},Width={2},Height={3}}}", Math.Round(aRect.X, decimalPlaces), 
                                       Math.Round(aRect.Y, decimalPlaces), Math.Round(aRect.Width, decimalPlaces), Math.Round(aRect.Height, decimalPlaces));
      return resultStr;
    }

    public static System.Windows.Media.Color DrawingColorToWPFColor(System.Drawing.Color aColor) {
      // The alpha channel is copied along with red, green and blue, so transparency survives the
      // conversion.
      return System.Windows.Media.Color.FromArgb(aColor.A, aColor.R, aColor.G, aColor.B);
    }

    public static System.Windows.Point PairDoubleToPoint(PairDouble aPairDouble) {
      System.Windows.Point newPoint = new System.Windows.Point();
      newPoint.X = aPairDouble.X;
      newPoint.Y = aPairDouble.Y;
      return newPoint;
    }

    /// <summary>
    /// The pair's X becomes Width and its Y becomes Height.
    /// </summary>
    public static System.Windows.Size PairDoubleToSize(PairDouble aPairDouble) {
      System.Windows.Size newSize = new System.Windows.Size();
      newSize.Width = aPairDouble.X;
      newSize.Height = aPairDouble.Y;
      return newSize;
    }

    public static System.Windows.Vector PairDoubleToVector(PairDouble aPairDouble) {
      System.Windows.Vector newVector = new System.Windows.Vector();
      newVector.X = aPairDouble.X;
      newVector.Y = aPairDouble.Y;
      return newVector;
    }

    /// <summary>
    /// Only URI types 0, 1 and 3 are checked on disk. Every other type, including -1, reports true
    /// without a check.
    /// </summary>
    public static bool FileExistsLocal(VideoItem aVideoItem) {
      bool result = true;
      
      if (aVideoItem.FilePathURIType == 0 |
          aVideoItem.FilePathURIType == 1 | aVideoItem.FilePathURIType == 3) {
        result = SSUtils.FileExists(aVideoItem.Filename, true);
      }
      return result;
    }

    public static TimeSpan NatDurationAndTagsAcquire(VideoItem aVideoItem, bool replaceName) {
      TimeSpan result = new TimeSpan(0);

      // The URI type has to be derived first, because every branch below tests FilePathURIType.
      aVideoItem.FilePathURITypeSet();

      // The | operators bind tighter than &&, so this reads (type 0, 1 or 3) and file missing. A
      // type-3 item with an existing file skips this branch and goes on to the probe.
      if (aVideoItem.FilePathURIType == 0 | aVideoItem.FilePathURIType == 1 | 
          aVideoItem.FilePathURIType == 3 && !SSUtils.FileExists(aVideoItem.Filename, true)) {
        InitVideoItemToDefault(aVideoItem);
        aVideoItem.NaturalDuration = System.TimeSpan.Zero;
        return result;
      }
      // Type 2, or an item already flagged as a stream, is marked as a stream with media type 0
      // and a zero duration. This test runs after the missing-file test, so a flagged type 0, 1 or
      // 3 item whose file is missing returns earlier without gaining the flag.
      if (aVideoItem.FilePathURIType == 2 | aVideoItem.IsStreamMedia) {
        InitVideoItemToDefault(aVideoItem);
        aVideoItem.NaturalDuration = System.TimeSpan.Zero;
        aVideoItem.IsStreamMedia   = true;
        aVideoItem.MediaType       = 0;
        return aVideoItem.NaturalDuration;
      }
      // Every item that reaches this point is treated as non-stream, clearing any earlier flag.
      aVideoItem.IsStreamMedia = false;

      if (aVideoItem.FilePathURIType == -1) {
        InitVideoItemToDefault(aVideoItem);
        aVideoItem.NaturalDuration = System.TimeSpan.Zero;
        return result;
      }

      Boolean error = false;
      // Fills the shared winMediaInfo. The probe counts only if it is valid and reports a non-zero
      // media type, and every other outcome takes the error path below.
      WinAPILib.MediaInfoGet(aVideoItem.Filename, winMediaInfo);
      if (winMediaInfo.IsValid) {
        aVideoItem.MediaType = winMediaInfo.MediaType;
        if (winMediaInfo.MediaType != 0) {
          // The encoded date and the name change only when the probe supplied them. Renaming also
          // needs replaceName, and because & does not short-circuit, both operands are evaluated.
          if (winMediaInfo.DateModified != WinAPILib.NULL_DateTime) { aVideoItem.DateEncoded = winMediaInfo.DateModified; }
          if (winMediaInfo.Title != "" & replaceName) { aVideoItem.Name = winMediaInfo.Title; }
          // A zero probed duration leaves NaturalDuration unchanged and the return value at zero.
          if (winMediaInfo.Duration != System.TimeSpan.Zero ) {
            aVideoItem.NaturalDuration = winMediaInfo.Duration;
            result = winMediaInfo.Duration;
          }
          switch (aVideoItem.MediaType) {
            case WinAPILib.MEDIATYPE_VIDEO:   aVideoItem.NaturalVideoHeight = winMediaInfo.MediaHeight;
                      aVideoItem.NaturalVideoWidth  = winMediaInfo.MediaWidth;
              InitVideoItemByNatSize(aVideoItem);
              break;
            case WinAPILib.MEDIATYPE_AUDIO:   InitVideoItemToDefault(aVideoItem);
              break;
            // Images get the default zero duration here, after the probe's duration was stored
            // above. The method still returns the probed duration held in result, not this field.
            case WinAPILib.MEDIATYPE_IMAGE:   aVideoItem.NaturalDuration     = MediaManager.imageDfltTimeSpan;
                      aVideoItem.NaturalVideoHeight  = winMediaInfo.MediaHeight;
                      aVideoItem.NaturalVideoWidth   = winMediaInfo.MediaWidth;
              InitVideoItemByNatSize(aVideoItem);
              aVideoItem.ImageTransparency = SSUtils.IsImageTransparent(aVideoItem.Filename);
              break;
            // Text items get no measured size, so the 640 by 480 constant becomes both their
            // natural size and their window size.
            case WinAPILib.MEDIATYPE_TEXT:   aVideoItem.NaturalDuration     = MediaManager.imageDfltTimeSpan;
                      aVideoItem.NaturalVideoHeight  = MediaManager.Size640x480.Height;
                      aVideoItem.NaturalVideoWidth   = MediaManager.Size640x480.Width;
              InitVideoItemByNatSize(aVideoItem);
              aVideoItem.ProcessCode = 2;
              break;
            case WinAPILib.MEDIATYPE_UNKNOWN:   error = true;
              break;
            default:  error = true;
              break;
          }
        }
        else { error = true; }
      }
      else { error = true; }
      if (error) {    // On no-data, set to defaults and zero the natural duration.
        InitVideoItemToDefault(aVideoItem);
        // MediaType was set from the probe earlier, so it is reset to 0 here along with the size
        // and duration.
        aVideoItem.MediaType       = 0;
        aVideoItem.NaturalDuration = System.TimeSpan.Zero;
        SSUtils.WriteMessageToAppLog(winMediaInfo.Message);
      }
      return result;
    }

    // Loads an image file fully into a frozen BitmapImage (the file is not kept open); null if it cannot be read.
    public static System.Windows.Media.Imaging.BitmapImage BitmapImageFromFilename(string fileName) {
      // A null, empty or missing path returns null before any decoding is attempted, so no
      // exception is logged for it.
      if (string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName)) { return null; }
      try {
        var bi = new System.Windows.Media.Imaging.BitmapImage();
        bi.BeginInit();
        bi.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
        // GetFullPath turns a relative name into an absolute path, which UriKind.Absolute
        // requires.
        bi.UriSource   = new Uri(System.IO.Path.GetFullPath(fileName), UriKind.Absolute);
        bi.EndInit();
        // A frozen bitmap can be used from threads other than the one that created it.
        bi.Freeze();
        return bi;
      }
      catch (Exception ex) {
        SSUtils.WriteMessageToAppLog("Error: image not loaded: " + fileName + "; " + ex.Message);
        return null;
      }
    }

    public static int MediaTypeGet(string fileName) {
      int result = 0;
      // An empty or null name returns 0 without probing. An invalid probe also returns 0, so
      // callers cannot tell the two apart.
      if (string.IsNullOrEmpty(fileName)) { return result; }
      WinAPILib.MediaTypeGet(fileName, winMediaInfo);
      if (winMediaInfo.IsValid) { result = winMediaInfo.MediaType; }
      return result;
    }
    // **********************************************  S T A T I C   P R I V A T E *********************************************

    static void InitVideoItemToDefault(VideoItem aVideoItem) {
      // SizeMode is set to media-item dimensions and the window to a 1 by 1 size at the origin.
      // The natural size is then copied from the window size just assigned, so both end at 1 by 1.
      // That copy depends on coming after the WindowSize line.
      aVideoItem.SizeMode              = MediaManager.SCRNSIZE_MEDIAITEM;
      aVideoItem.WindowLocation        = MediaManager.Point00;
      aVideoItem.WindowSize            = MediaManager.Size11;
      aVideoItem.NaturalVideoHeight    = aVideoItem.WindowSize.Height;
      aVideoItem.NaturalVideoWidth     = aVideoItem.WindowSize.Width;
    }

    /// <summary>
    /// Unlike InitVideoItemToDefault, this leaves SizeMode alone. The window is placed at the
    /// origin and sized from the natural width and height, so a 1920 by 1080 video gets a 1920 by
    /// 1080 window. The natural fields are then written back from it with the same values.
    /// </summary>
    static void InitVideoItemByNatSize(VideoItem aVideoItem) {
      aVideoItem.WindowLocation        = MediaManager.Point00;
      aVideoItem.WindowSize            = new System.Drawing.Size(aVideoItem.NaturalVideoWidth, aVideoItem.NaturalVideoHeight);
      aVideoItem.NaturalVideoHeight    = aVideoItem.WindowSize.Height;
      aVideoItem.NaturalVideoWidth     = aVideoItem.WindowSize.Width;
    }

    /// <summary>
    /// A single probe buffer shared by NatDurationAndTagsAcquire and MediaTypeGet. Each probe
    /// overwrites it, so its contents hold only until the next call.
    /// </summary>
    static WinAPIMediaInfo winMediaInfo = new WinAPIMediaInfo();
  }
}
