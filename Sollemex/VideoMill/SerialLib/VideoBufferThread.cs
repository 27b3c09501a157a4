/*
 * Runs one media screen: it builds a window that holds a top and a background media element from a
 * media item, loads files into them, plays and parks them, and applies fades, start and end
 * points, pre- and post-delays, effects, marquee and layout. VideoBufferThreadCreate builds the
 * instance on the caller's thread, which also creates the window through InitializeFull. It then
 * starts StartVideoBufferThread on a background thread, which wakes every threadPulseInterval
 * milliseconds to watch load time-outs and audio retries. While media plays, that loop posts
 * PulseMediaElementUpdate to the element's dispatcher. Work that must run on the UI thread is
 * requested through the dispatcher* flags, which callers set before MedElemDispatch and the posted
 * update consumes. Open, failure and end events are reported through static notifiers and three
 * static id lists, and in cross-fade mode the two elements take turns, with ActiveMedElemIdx
 * choosing which one most calls act on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Threading;

using Sollemex.BrameNo;
using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.VideoMill.SerialLib
{
  /// <summary>
  /// One instance serves one loaded media item. Most instance properties read or write
  /// medElemCBs[activeMEIdx], so their meaning moves with ActiveMedElemIdx. The static members are
  /// shared by every instance: the save-screen settings, the notifiers, the fade flags and the
  /// ended and failed id lists. The constructor reads AppStateObj, so that property must be set
  /// before any instance is built.
  /// </summary>
  public class VideoBufferThread
  {
	  /// <summary>
	  /// Return codes of InitializeFull and FileLoadToMediaElement, also kept in InitializeRC. Only
	  /// INITRC_OK (0) means success; each other value names the step that stopped the load.
	  /// </summary>
	  public const int INITRC_OK = 0;
     public const int INITRC_BLANKFILENAME = 4;
	  public const int INITRC_MEDELEMINIT = 8;
	  public const int INITRC_INITFULL = 12;
	  public const int INITRC_BADURI = 16;
	  public const int INITRC_VIDWIN_NULL = 20;
	  public const int INITRC_TARGDISP_NOTFOUND = 24;

     /// <summary>
     /// Indexes into medElemCBs. The same 0 and 1 also appear as the first argument of vidWin.Fade,
     /// for the top and the background element.
     /// </summary>
     public const int MEID_TOP = 0;
     public const int MEID_BGND = 1;

     private const int ACT_SHOWTBAR = 6;
     private const int ACT_HIDETBAR = 7;
     private const int ACT_SHOWSCRN = 8;
     private const int ACT_HIDESCRN = 9;
     private const int ACT_RESIZE = 10;
     private const int ACT_AUTOSIZE = 11;
     private const int ACT_SAVESCRN = 12;
     private const int ACT_TILE = 13;

    public static int ed = 1;

    public static bool isAutoMgrRunning = false;

    /// <summary>
    /// List of item ids whose play has ended. MediaEndedIdsAdd stores an id at mediaEndAddPtr and
    /// bumps the pointer; MediaEndedIdsGet drains the list. A slot holding 0 counts as empty and
    /// ends the drain, so ids are expected to be non-zero.
    /// </summary>
    public static object mediaEndedIdsLock = new object();
    public static int[] mediaEndedIds = new int[SerialDefinitions.MAX_MEDIA_EVENTS_STACK];
    public static RangeCounter mediaEndAddPtr = new RangeCounter(0, SerialDefinitions.MAX_MEDIA_EVENTS_STACK - 1);

    /// <summary>
    /// A second ended-id list in the same layout, read by the auto manager.
    /// MediaEndedReportToAutoMgr adds to it only while isAutoMgrRunning is true. In cross-fade mode
    /// a finished fade-out also counts as an end here.
    /// </summary>
    public static object mediaEndedIdsAutoMgrLock = new object();
    public static int[] mediaEndedIdsAutoMgr = new int[SerialDefinitions.MAX_MEDIA_EVENTS_STACK];
    public static RangeCounter mediaEndAddPtrAutoMgr = new RangeCounter(0, SerialDefinitions.MAX_MEDIA_EVENTS_STACK - 1);

    /// <summary>
    /// Ids of items whose open failed. MediaFailedCallback adds to this list only while
    /// isAutoMgrRunning is true, and MediaOpenFailedAutoMgrGet drains it.
    /// </summary>
    public static object mediaOpenFailedAutoMgrLock = new object();
    public static int[] mediaOpenFailedAutoMgr = new int[SerialDefinitions.MAX_MEDIA_EVENTS_STACK];
    public static RangeCounter mediaOpenFailedAutoMgrPtr = new RangeCounter(0, SerialDefinitions.MAX_MEDIA_EVENTS_STACK - 1);

    /// <summary>
    /// Save-screen options. InitializeFull copies these into the VideoWindow statics when it
    /// creates a window, so later changes reach only windows created afterwards.
    /// </summary>
    public static bool saveScreenFileAddDate = true;
    public static bool saveScreenFileAddTime = true;
    public static bool saveScreenFileAddCounter = false;
    private static bool edUltimate = false;

    public static bool EdUltimate
    {
      get { return edUltimate; }
      set { edUltimate = value; } 
    }

    public static string saveScreenFilePath = "";
    public static string saveScreenFilename = "Image";
    public static int saveScreenFileExtIdx = SerialDefinitions.SAVETYPE_PNG;
    private static int saveScreenFileCounterSave = SerialDefinitions.INITIAL_FILEPOLLING_COUNTER;

    public static int SaveScreenFileCounterSave
    {
      get { return saveScreenFileCounterSave; }
      set { saveScreenFileCounterSave = value; }
    }

    private static int saveScreenFileCounter = SerialDefinitions.INITIAL_FILEPOLLING_COUNTER;

    /// <summary>
    /// The setter keeps three copies in step: this field, the VideoWindow static counter and the
    /// saved copy. FormClosingCallback later reads the window counter back into
    /// SaveScreenFileCounterSave, so numbering carries on across windows.
    /// </summary>
    public static int SaveScreenFileCounter
    {
      get { return saveScreenFileCounter; }
      set 
      { 
        saveScreenFileCounter = value;
        Sollemex.BrameNo.VideoWindow.SaveScreenFileCounter = value;
        saveScreenFileCounterSave = value;
      }
    }


    /// <summary>
    /// Global fade defaults. FadeCheck and FadeEffectiveGet fall back on them when an item has no
    /// fade of its own.
    /// </summary>
    private static bool fadeInAll = true;
    private static bool fadeOutAll = true;
    /// <summary>
    /// Captured when the type loads and refreshed by DisplaysChanged. LayoutPerform uses it for the
    /// desktop background style and for windows that have no border.
    /// </summary>
    private static System.Drawing.Color desktopBgndClr = System.Drawing.SystemColors.Desktop;

    private static Sollemex.Utils.DisplaysCB2 displaysCB2;

    public static Sollemex.Utils.DisplaysCB2 DisplaysCB2
    {
      get { return displaysCB2; }
      set { displaysCB2 = value; }
    }

    public static bool FadeInAll
    {
      get { return fadeInAll; }
      set { fadeInAll = value; }
    }

    public static bool FadeOutAll
    {
      get { return fadeOutAll; }
      set { fadeOutAll = value; }
    }

		/// <summary>
		/// Duration of the active element, in milliseconds. The setter stores the same value as
		/// natDurTs too: 6000 becomes a 6-second TimeSpan, which NaturalDurationGet returns.
		/// </summary>
		public int NatDuration
		{
			get { return medElemCBs[activeMEIdx].natDuration; }
      set 
      { 
        medElemCBs[activeMEIdx].natDuration = value;
        medElemCBs[activeMEIdx].natDurTs = new TimeSpan(0,0,0,0, value);
      }
		}

    public bool IsImage
    {
      get { return medElemCBs[activeMEIdx].isImage; }
    }

    private bool isMarqueeVisible = false;

    public bool IsMarqueeVisible
    {
      get 
      {
        if (vidWin == null)
        {
          return false;
        }
        return vidWin.IsMarqueeVisible;
      }
    }

    public bool LoadTimeOut
    {
      get { return loadTimeOut; }
      set { loadTimeOut = value; }
    }

    private int mediaTypeAcquired = SerialLib.SerialDefinitions.MEDIA_TYPE_NONE;

    public int MediaTypeAcquired
    {
      get { return mediaTypeAcquired; }
      set { mediaTypeAcquired = value; }
    }

    private TimeSpan natDurationAcquired = TimeSpan.Zero;

    public TimeSpan NatDurationAcquired
    {
      get { return natDurationAcquired; }
      set { natDurationAcquired = value; }
    }

    private TimeSpan topVideoNatDuration = TimeSpanZERO;

    public TimeSpan TopVideoNatDuration
    {
      get { return topVideoNatDuration; }
      set { topVideoNatDuration = value; }
    }

    private TimeSpan bgndVideoNatDuration = TimeSpanZERO;

    public TimeSpan BgndVideoNatDuration
    {
      get { return bgndVideoNatDuration; }
      set { bgndVideoNatDuration = value; }
    }
 
    private bool loadTimeOut = false;
    private bool loadInProgress = false;

    public bool ForceStopOnFadeOutEnd
    {
      get { return forceStopOnFadeOutEnd; }
      set 
      {
        forceStopOnFadeOutEnd = value;
        if (vidWin != null)
        {
          vidWin.ForceStopOnFadeOutEnd = value;
        }
      }
    }

    public int RetryCtr
    {
      get { return retryCtr; }
      set { retryCtr = value; }
    }
 
    public bool FadeInUsed
    {
      get { return fadeInUsed; }
      set { fadeInUsed = value; }
    }

    public bool FadeOutUsed
    {
      get { return fadeOutUsed; }
      set { fadeOutUsed = value; }
    }

    public bool AcqMedInfoOnOpen
    {
      get { return acqMedInfoOnOpen; }
      set { acqMedInfoOnOpen = value; }
    }

    private bool isRenderInSoftware = false;

    public bool IsRenderInSoftware
    {
      get { return isRenderInSoftware; }
      set { isRenderInSoftware = value; }
    }

    private static AppState appState = null;

    public static AppState AppStateObj
    {
      get { return appState; }
      set { appState = value; }
    }

    /// <summary>
    /// Every BgndVideo* method checks this first, so none of them touches the background element
    /// before its open callback has set OPEN_STATUS_OPEN.
    /// </summary>
    public bool IsBgndVideoOpen
    {
      get
      {
        if (meCBBgnd.OpenStatus != MedElemCB.OPEN_STATUS_OPEN)
        {
          return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Reads false when there is no window, and the setter does nothing in that case.
    /// </summary>
    public bool IsFullScreen
    {
      get 
      {
        bool rc = false;
        if (VideoWindowObj != null)
        {
          rc = VideoWindowObj.IsInFullScreenMode;
        }
        return rc;
      }
      set
      {
        if (VideoWindowObj != null)
        {
          VideoWindowObj.FullScreenMode(value);
        }
      }
    }

    private bool isLoadTemplate = false;

    public bool IsLoadTemplate
    {
      get { return isLoadTemplate; }
      set { isLoadTemplate = value; }
    }

    private int loadTemplateId = -1;

    public int LoadTemplateId
    {
      get { return loadTemplateId; }
      set { loadTemplateId = value; }
    }

    private string name = "Video Buffer";

		public string Name
		{
			get { return  medElemCBs[activeMEIdx].ViName; }
		}

    private static bool layoutColorBgndBypass = true;

    public static bool LayoutColorBgndBypass
    {
      get { return layoutColorBgndBypass; }
      set { layoutColorBgndBypass = value; }
    }

		public TimeSpan StartAtTimeSpan
		{
      get { return startAtTimeSpan; }
      set { startAtTimeSpan = value; }
		}

    /// <summary>
    /// When a window exists, the setter shows the top element and arms
    /// playPositionFromScrubberActive. The next InitForPlayRun then starts from this position (in
    /// ms) instead of the start-at point, once, and clears the flag. Without a window only the
    /// number is stored; the flag stays off, so the value is not used.
    /// </summary>
    public int PlayPositionFromScrubber
    { 
      get { return playPositionFromScrubber; }
      set 
      {
        if (IsNullVideoWindowOrMediaElement())
        {
          playPositionFromScrubber = value;
          return;
        }
        VideoShow(vidWin.MediaElementTop);
        playPositionFromScrubber = value;
        playPositionFromScrubberActive = true;  
      }
    }

    public string playPositionText = "00:00:00";
    private TimeSpan currPosition = new TimeSpan(0);
    private TimeSpan endAtTimeSpan = new TimeSpan();

    public bool IsPaused
    {
      get
      {
        if (PlayStatus == MedElemCB.PLAY_STATUS_PAUSED)
        {
          return true;
        }
        return false;
      }
    }

    // --- Used During Render To Target ---
    public double centerX = 0;
    /// <summary>
    /// centerX and centerY are the origin of the rotate, scale and skew transforms;
    /// InitEffectTransform sets them to the window size times the effect origin. The curr* fields
    /// hold the latest effect values, which CurrentValuesReset sets back to their start values.
    /// </summary>
    public double centerY = 0;
    public double currOpacityX = SerialDefinitions.EFFECT_INITIAL_OPACITY;
    public double currScaleX = SerialDefinitions.EFFECT_INITIAL_SCALE;
    public double currScaleY = SerialDefinitions.EFFECT_INITIAL_SCALE;
    public double currSkewX = 0;
    public double currSkewY = 0;
    public double currTranslateX = 0;
    public double currTranslateY = 0;
    public double currRotateX = 0;
    public double currRotateY = 0;
    /// <summary>
    /// Counts play passes: 1 on the first play, raised by MediaTopEndedCallback each time the item
    /// loops. InitForPlayRun reads it to decide how effects behave on later passes.
    /// </summary>
    public int playPass = 1;

    private int playPositionFromScrubber = 0;
    private bool playPositionFromScrubberActive = false;
 
		/// <summary>
		/// Set true by InitEffectTransform when it builds at least one effect. While true,
		/// PulseTickChores keeps posting updates and PulseMediaElementUpdate drives the effects.
		/// </summary>
		private bool processEffects = false;

    public static bool AWindowClosed
    {
      get { return aWindowClosed; }
      set { aWindowClosed = value; }
    }

    /// <summary>
    /// Acts on the active element's control block, so it can change when ActiveMedElemIdx changes.
    /// </summary>
    public int OpenStatus
    {
      get 
      { 
        return medElemCBs[activeMEIdx].OpenStatus; 
      }
      set 
      { 
        medElemCBs[activeMEIdx].OpenStatus = value;  
      }
    }

    public bool IsPlaying
    { 
	    get
      {
        if (PlayStatus == MedElemCB.PLAY_STATUS_PLAYING)
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// StartVideoBufferThread stops its loop when this becomes PLAY_STATUS_TERMINATE. It runs pulse
    /// chores only for values &gt;= PLAY_STATUS_PLAYING, so that test depends on how the status
    /// constants are ordered.
    /// </summary>
    public int PlayStatus
    {
      get
      {
        return medElemCBs[activeMEIdx].PlayStatus;
      }
      set
      {
        medElemCBs[activeMEIdx].PlayStatus = value;
      }
    }

    /// <summary>
    /// MediaOpenedTopSetup loads this from the item's MultiPlayNumber, and MediaTopEndedCallback
    /// lowers it by one at each end of the top element.
    /// </summary>
    public int MultiPlayCounter
    {
      get 
      {
        return multiPlayCounter; 
      }
      set {multiPlayCounter = value;}
    }

    /// <summary>
    /// This and the other handler setters below only forward to the window. With no window the
    /// value is dropped, so they must be assigned after InitializeFull has created vidWin.
    /// </summary>
    public Sollemex.BrameNo.VideoWindow.FormClosingCallbackDelegate FormClosingCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.FormClosingCallbackHandler = value;
        }
      }
    }

    /// <summary>
    /// Both notifiers are static and shared by all instances. Each is called with the ViId2 of the
    /// element concerned, and stays silent while unset.
    /// </summary>
    public delegate void MediaFailedMainAppNotifierDelegate(int senderId);
    public delegate void MediaOpenedMainAppNotifierDelegate(int senderId);

    private static MediaFailedMainAppNotifierDelegate mediaFailedMainAppNotifier = null;
    private static MediaOpenedMainAppNotifierDelegate mediaOpenedMainAppNotifier = null;

    public static MediaFailedMainAppNotifierDelegate MediaFailedMainAppNotifier
    {
      get { return mediaFailedMainAppNotifier; }
      set { mediaFailedMainAppNotifier = value; }
    }

    public static MediaOpenedMainAppNotifierDelegate MediaOpenedMainAppNotifier
    {
      get { return mediaOpenedMainAppNotifier; }
      set { mediaOpenedMainAppNotifier = value; }
    }

    public Sollemex.BrameNo.VideoWindow.PostDelayCallbackDelegate PostDelayCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.PostDelayCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.PreDelayCallbackDelegate PreDelayCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.PreDelayCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaOpenedCallbackDelegate MediaBgndOpenedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaBgndOpenedCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaOpenedCallbackDelegate MediaOpenedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaOpenedCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaFailedCallbackDelegate MediaFailedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaFailedCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaEndedCallbackDelegate MediaBgndEndedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaBgndEndedCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaEndedCallbackDelegate MediaEndedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaEndedCallbackHandler = value;
        }
      }
    }

    public Sollemex.BrameNo.VideoWindow.MediaFadeCompletedCallbackDelegate MediaFadeCompletedCallbackHandler
    {
      set
      {
        if (vidWin != null)
        {
          vidWin.MediaFadeCompletedCallbackHandler = value;
        }
      }
    }

    private int initializeRC;

    public int InitializeRC
    {
      get { return initializeRC; }
      set { initializeRC = value; }
    }

    /// <summary>
    /// Passed to PulseTickChores, which returns at once when it is null. Per-pulse UI updates
    /// therefore run only after a caller has set this property.
    /// </summary>
    private VideoBufferThread videoBufferThreadObj = null;

    public VideoBufferThread VideoBufferThreadObj
    {
      get { return videoBufferThreadObj; }
      set { videoBufferThreadObj = value; }
    }

    private Sollemex.BrameNo.VideoWindow vidWin = null;

    public Sollemex.BrameNo.VideoWindow VideoWindowObj
    {
      get { return vidWin; }
      set { vidWin = value; }
    }


    public System.Drawing.Point AbsoluteLocation
    {
      get { return AbsoluteLocationGet(); }
    }

    /// <summary>
    /// vidItemIn is the item as handed in; vidItem is the working copy (a clone, or a template
    /// merge) that the window also holds. FadeOutPositionCalc and the reset methods read vidItemIn;
    /// most playback settings come from vidItem.
    /// </summary>
    private VideoItem vidItemIn = null;

    public VideoItem VidItemIn
    {
      get { return vidItemIn; }
      set { vidItemIn = value; }
    }

    private VideoItem vidItem = null;

    public VideoItem VideoItemObj
    {
      get { return vidItem; }
      set { vidItem = value; }
    }

    public int Id2
    {
      get { return medElemCBs[activeMEIdx].ViId2; }
      set { medElemCBs[activeMEIdx].ViId2 = value; }
    }

    /// <summary>
    /// The constructor first records the creating thread here. VideoBufferThreadCreate then
    /// replaces it with the worker thread, which is the one FormClosingCallback aborts.
    /// </summary>
    private	Thread threadObject;
    public Thread ThreadObject
    {
      get { return threadObject; }
      set { threadObject = value; }
    }

    /// <summary>
    /// When true, the opened callbacks go on to play; when false they stop and wait. PlayButtonPush
    /// sets it when the media is not yet open, so that opening finishes in play.
    /// </summary>
    private bool playOnOpenComplete = false;

    public bool PlayOnOpenComplete
    {
      get { return playOnOpenComplete; }
      set { playOnOpenComplete = value; }
    }

    /// <summary>
    /// InitializeFull hands this same array to vidWin.medElemCBs, so the window and this class read
    /// and write the same control blocks.
    /// </summary>
    public MedElemCB[] medElemCBs = new MedElemCB[SerialDefinitions.NUM_MEDIA_ELEMENTS];

    /// <summary>
    /// Fixed aliases for the two blocks, unlike the properties that follow activeMEIdx.
    /// </summary>
    private MedElemCB meCBTop;
    private MedElemCB meCBBgnd;

    /// <summary>
    /// Baselines for IsSizeChanged and IsLocationChanged. Each detected change updates them, so
    /// each change is reported only once.
    /// </summary>
    private System.Drawing.Point prevLocation = new System.Drawing.Point(0,0);
    private System.Drawing.Size prevSize = new System.Drawing.Size(0, 0);
    private System.Drawing.Point point00;
    /// <summary>
    /// Fallback size, returned by ScreenSize and SizeToNaturalVideo when there is no window or in
    /// full-screen mode.
    /// </summary>
    private System.Drawing.Size sizeDeflt = new System.Drawing.Size(400, 300);

    private TimeSpan startAtTimeSpan = new TimeSpan();
    /// <summary>
    /// Returns zero unless the working item uses a start-at point, which StartAt gives in
    /// milliseconds.
    /// </summary>
    public  TimeSpan StartAtTimeGet()
    {
      TimeSpan rc = new TimeSpan();
      if (vidItem.UseStartAt)
      {
        rc = TimeSpanExt.GetTimeSpanFromMilliseconds(vidItem.StartAt);
      }
      return rc;
    }

    private List<VideoEffectRunCB> effCBList = new List<VideoEffectRunCB>();

    /// <summary>
    /// In cross-fade mode it finds which element holds the id and reads that element's flag; an id
    /// held by neither leaves the result true. Otherwise the id is ignored and the top block
    /// answers.
    /// </summary>
    public bool IsCompletedGet(int vidItemId)
    {
      bool rc = true;
      if (isCrossFadeThrd)
      {
        int medElemIdx = MedElemIndexFromVIId2(vidItemId);
        if (medElemIdx != -1)
        {
          rc = medElemCBs[medElemIdx].IsCompleted;
        }
      }
      else
      {
        rc = medElemCBs[MEID_TOP].IsCompleted;
      }
      return rc;
    }

    /// <summary>
    /// The cross-fade branch always returns true. The other branch returns the value just stored in
    /// the top block.
    /// </summary>
    public bool IsCompletedSet(int vidItemId, bool setValue)
    {
      bool rc = true;
      if (isCrossFadeThrd)
      {
        int medElemIdx = MedElemIndexFromVIId2(vidItemId);
        if (medElemIdx != -1)
        {
          medElemCBs[medElemIdx].IsCompleted = setValue;
        }
      }
      else
      {
        medElemCBs[MEID_TOP].IsCompleted = setValue;
        rc = medElemCBs[MEID_TOP].IsCompleted;
      }
      return rc;
    }

    /// <summary>
    /// Set this through the property rather than the field, so that vidWin.ActiveMedElemIdx stays
    /// in step with activeMEIdx.
    /// </summary>
    public int ActiveMedElemIdx
    {
      get { return activeMEIdx; }
      set 
      {
        activeMEIdx = value;
        if (vidWin != null)
        {
          vidWin.ActiveMedElemIdx = activeMEIdx; 
        }
      }
    }

    public bool IsCrossFadeThrd
    {
      get { return isCrossFadeThrd; }
      set { isCrossFadeThrd = value; }
    }

    /// <summary>
    /// Acts only on text-screen items. It renders the text to a temporary PNG and points the active
    /// block's filename at it. It returns true for any text-screen item; when rendering fails the
    /// filename is left as it was.
    /// </summary>
    private bool TextScreenSetup(VideoItem sourceVidtem)
    {
      bool rc = false;
      if (sourceVidtem.ProcessCode == VideoItem.PROCESS_AS_TEXTSCREEN)
      {
        acqMedInfoOnOpen = true; // Natural Size acq needed for HandleScreenSize()
        rc = true;
        string fileInname = TextScreenCreateImageFile(sourceVidtem);
        if (fileInname != "")
        {
          // Set the media element collection.
          //
          medElemCBs[activeMEIdx].ViFilename = fileInname;
        }
      }
      return rc;
    }

    /// <summary>
    /// A theme id of 0, or an id not found in the favourites, uses TextScreenDefault.
    /// TxtScrnLines.X and .Y are passed as the top offset and the bottom margin. The active block
    /// is marked as an image, and as transparent when the theme's background is video, so the
    /// background element shows through. Returns "" when no bitmap was produced.
    /// </summary>
    private string TextScreenCreateImageFile(VideoItem aVideoItem)
    {
      string vidFilename = aVideoItem.Filename;

      string textScreenOutFile = SSUtils.TempFileNameGet("png");

      TextScreen textScreen;
      if (aVideoItem.TxtScrnThemeId == 0)
      {
        textScreen = TextScreenDefault;
      } 
      else
      {
        textScreen = TextScreen.FindById(aVideoItem.TxtScrnThemeId, appState.txtScrnFavs);
        if (textScreen == null)
        {
          textScreen = TextScreenDefault; // No TextSreen with matching Id-2 in Favorites.
        }
      }

      ColorGroup cBlendNew = new ColorGroup();
      cBlendNew.Color1 = aVideoItem.BackGroundColor1;
      cBlendNew.Color2 = aVideoItem.BackGroundColor2;

      int topOffset = aVideoItem.TxtScrnLines.X;
      int botMargin = aVideoItem.TxtScrnLines.Y;

      if (textScreen.BgndStyle == Sollemex.UILib.BackGround.BGND_VID)
      {
        MeCBImageTransparencySet(true, true);
      }
      else
      {
        MeCBImageTransparencySet(true, false);
      }
      // The bitmap is written to the temp PNG and then disposed, so no handle on the file is kept
      // once the media element loads it.
      Bitmap bitmap = UIUtils.TextFileToBitMap(vidFilename, textScreen, topOffset, botMargin);
      if (bitmap != null)
      {
        bitmap.Save(textScreenOutFile, System.Drawing.Imaging.ImageFormat.Png);
        bitmap.Dispose();
        bitmap = null;
      }
      else
      {
        textScreenOutFile = "";
      }
      return textScreenOutFile;
    }

    /// <summary>
    /// Returns (fade-in ms, fade-out ms, their sum). An item's own duration wins; otherwise the app
    /// default applies when the global flag is on or in cross-fade mode; otherwise 0. Example: item
    /// fade-in 2000, no item fade-out, fadeOutAll true with a default of 3000 gives (2000, 3000,
    /// 5000). Unlike FadeCheck, it looks at neither edUltimate nor AutofadesExclude.
    /// </summary>
    private Tuple<int, int, int> FadeEffectiveGet(VideoItem aVideoItem)
    {
      int durFadeIn = 0;
      int durFadeOut = 0;
      int rtnVal = 0;

      // Determine effective Fade-In duration.
      //
      if (vidItem.UseFadeIn) // Establish effective Fade-In duration and Fade-In state.
      {
        durFadeIn = vidItem.FadeInDuration;
      }
      else 
      {
        if (fadeInAll | isCrossFadeThrd) // Global flag request or auto state is crossfade.
        {
          durFadeIn = appState.fadeInDurDflt;
        }
      }

      // Determine effective Fade-Out duration.
      //
      if (vidItem.UseFadeOut) // Establish effective fadeOutDur and Fade-Out state.
      {
        durFadeOut = vidItem.FadeOutDuration;
      }
      else
      {
        if (fadeOutAll | isCrossFadeThrd) // Global flag request or auto state is crossfade.
        {
          durFadeOut = appState.fadeOutDurDflt;
        }
      }

      rtnVal = durFadeIn + durFadeOut;
      return new Tuple<int, int, int>(durFadeIn, durFadeOut, rtnVal);
    }

    /// <summary>
    /// Starts at 5000 ms until FadeCheck computes the real value.
    /// </summary>
    private int fadeInEffectiveDur = 5000;

    /// <summary>
    /// Resets the effect values and recomputes the end-at point from EndAt (ms). It mutes the top
    /// element when the item is muted, but never unmutes here. It then sets scrubbing, starts a
    /// fresh transform group, rebuilds the effects and prepares a play pass. InitializeFull and
    /// Restart both call it.
    /// </summary>
    public void InitOnReloadFromVideoItem()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }
      CurrentValuesReset();
      endAtTimeSpan = TimeSpanExt.GetTimeSpanFromMilliseconds(vidItem.EndAt);

      // Top-element-only attributs
      //
      if (vidWin.MediaElementTop != null)
      {
		    MediaElement me = vidWin.MediaElementTop;
		    if (vidItem.IsAlwaysMuted | vidItem.IsMuted)
		    {
			    me.IsMuted = true;
		    }
      }
      ScrubbingModeSet();

      groupXfm = new TransformGroup(); // Create a new, unused grp xfm to avoid propogation of current values
                                          // into newly created xfms, if any.
      InitEffectTransform();
      InitForPlayRun();
    }

    private bool fadeInUsed = false;
    private bool fadeOutUsed = false;
    private bool acqMedInfoOnOpen = false;

    /// <summary>
    /// Set by FadeOutPositionCalc when the end point is still unknown. MediaOpenedTopSetup reruns
    /// the calculation once the element has reported its duration.
    /// </summary>
    private bool fadeOutDelayCalc = false;
    private bool fadeOutHandled = false;

    /// <summary>
    /// True means no end-at check is due. PulseMediaElementUpdate sets it once the end point is
    /// reached, so the end fires once per run.
    /// </summary>
    private bool endAtHandled = false;
    private bool forceStopOnFadeOutEnd=false;

    private int retryCtr = 0;
    private int replays = 0;
    /// <summary>
    /// Set by FadeInStartPrep and Play while a pre-delay runs. PulseMediaElementUpdate applies the
    /// deferred fade-in and visibility once vidWin.InDelay turns false.
    /// </summary>
    private bool delayedFadeIn = false;
    private bool delayedVisibility = false;

    /// <summary>
    /// Prepares one play pass, in this order: end-at flag, fades, start position (a pending
    /// scrubber position wins once), completion flag, then effects. Items without effects return
    /// before the effect state is touched.
    /// </summary>
    private void InitForPlayRun()
    {
      if (vidItem.UseEndAt)
      {
        endAtHandled = false;
      }
      else
      {
        endAtHandled = true;
      }
      FadeCheck();

      // The scrubber position is used once and cleared, so later passes fall back on
      // effectiveStartTS.
      if (playPositionFromScrubberActive)
      {
        startAtTimeSpan = TimeSpanExt.GetTimeSpanFromMilliseconds(playPositionFromScrubber);
        playPositionFromScrubber = 0;
        playPositionFromScrubberActive = false;
      }
      else
      {
        startAtTimeSpan = effectiveStartTS;
      }

      // IsCompleted to false.
      //
      IsCompletedSet(vidItem.Id2, false);

      // Any effect state left from an earlier item stays as it is when this item has no effects.
      if (effCBList.Count <= 0)
      {
        return;
      }

      if (playPass == 1)
      {  // First play.
        groupXfm = new TransformGroup();
        CurrentValuesReset();
        processEffects = true;
      }
      else
      { // Not first play.
        // On later passes, LOOP_BEHAVIOR_RESET starts the transforms and values over,
        // LOOP_BEHAVIOR_NOFCHANGE stops effect processing, and any other behaviour keeps the
        // current values running.
        switch (vidItem.LoopBehavior)
        {
          case VideoItem.LOOP_BEHAVIOR_RESET:
            groupXfm = new TransformGroup();
            CurrentValuesReset();
		        break;
			    case VideoItem.LOOP_BEHAVIOR_NOFCHANGE:
				    processEffects = false;
				    break;
        }
      }

      if (processEffects)
      {
        foreach (VideoEffectRunCB effCB in effCBList)
        {
          effCB.state = EffectCBPlus.STATE_IDLE;
          // Attach effect transforms to current groupXfm.
			    effCB.GroupXfm = groupXfm;
        }
      }
    }

    /// <summary>
    /// Computes whether fades are used and for how long. With edUltimate false, fades and
    /// background video are all switched off. Items that exclude autofades get no fades. Cross-fade
    /// mode forces both fades on. Otherwise the item's own setting wins over the global flags.
    /// </summary>
    private void FadeCheck()
    {
      if (vidWin == null)
      {
        return;
      }

      if (edUltimate == false)
      {
        fadeInUsed = false;
        fadeOutUsed = false;
        bgndVideoInUse = false;
        return;
      }

      // The durations and flags are cleared first, so an item that uses no fade does not inherit
      // the previous item's values.
      fadeInEffectiveDur = 0;
      fadeOutEffectiveDur = 0;
      fadeInUsed = false;
      fadeOutUsed = false;

      if (vidItem.AutofadesExclude)
      {
        return;
      }

      if (isCrossFadeThrd)
      {
        fadeInEffectiveDur = appState.fadeInDurDflt;
        fadeOutEffectiveDur = appState.fadeInDurDflt;
        fadeInUsed = true;
        fadeOutUsed = true;
      }
      else
      {
        if (vidItem.UseFadeIn) // Establish effective Fade-In duration and Fade-In state.
        {
          fadeInEffectiveDur = vidItem.FadeInDuration;
          fadeInUsed = true;
        }
        else if (fadeInAll) // Global flag request.
        {
          fadeInEffectiveDur = appState.fadeInDurDflt;
          fadeInUsed = true;
        }

        if (vidItem.UseFadeOut) // Establish effective fadeOutDur and Fade-Out state.
        {
          fadeOutEffectiveDur = vidItem.FadeOutDuration;
          fadeOutUsed = true;
        }
        else if (fadeOutAll) // Global flag request.
        {
          fadeOutEffectiveDur = appState.fadeOutDurDflt;
          fadeOutUsed = true;
        }
      } 

      // The fade-out duration goes into the active block. For the listed media types the top
      // element is marked to fade out at its end, and the start position of that fade is computed.
      if (fadeOutUsed)
      {
        medElemCBs[activeMEIdx].fadeOutDurMs = fadeOutEffectiveDur;

        if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_AUDIO | 
            vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_VIDEO |
            vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE | 
            vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_DIRECTMX)
        {
          meCBTop.fadeOutAtEnd = true;
          FadeOutPositionCalc();
        }

        if (bgndVideoInUse && fadeOutUsed && 
            bgndVideoMediaType == SerialDefinitions.MEDIA_TYPE_AUDIO | 
            bgndVideoMediaType == SerialDefinitions.MEDIA_TYPE_VIDEO | 
            bgndVideoMediaType == SerialDefinitions.MEDIA_TYPE_PICTURE)
        {
          meCBBgnd.fadeOutAtEnd = true;
        }
      }
    }

    /// <summary>
    /// Posts PulseMediaElementUpdate to the chosen element's dispatcher and returns at once. The
    /// update reads the dispatcher* flags when it actually runs, so callers set the flags before
    /// this call.
    /// </summary>
    private void MedElemDispatch(int mediaElemIdx)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (mediaElemIdx == MEID_BGND)
      {
        medElemBgndDispatcher.BeginInvoke(DispatcherPriority.Normal, medElemDelegate, vidWin.MediaElementBgnd);
      }
      else
      {
        medElemTopDispatcher.BeginInvoke(DispatcherPriority.Normal, medElemDelegate, vidWin.MediaElementTop);
      }
    }

    /// <summary>
    /// Finds where the fade-out must begin: the end point minus the fade-out duration. Example:
    /// EndAt 60000 and a 5000 fade give fadeOutPosMs 55000. Images are skipped. A result that is
    /// not positive leaves fadeOutPosMs as it was.
    /// </summary>
    private void FadeOutPositionCalc()
    {
      TimeSpan normVidDur = TimeSpanZERO;
      if (medElemCBs[activeMEIdx].isImage)
      {
        return;
      }

      if (fadeOutUsed)
      {
        TimeSpan effectiveEndAt;
        // A used end-at of 0 is replaced by the natural duration, and that value is written back
        // into vidItemIn.
        if (vidItemIn.UseEndAt)
        {
          if (vidItemIn.EndAt == 0)
          {
            vidItemIn.EndAt = (int)vidItemIn.NaturalDuration.TotalMilliseconds;
          }
          effectiveEndAt = new TimeSpan(0, 0, 0, 0, vidItemIn.EndAt);
        }
        else
        {
          effectiveEndAt = new TimeSpan(0, 0, 0, 0, (int)vidItemIn.NaturalDuration.TotalMilliseconds);
        }

        // No known end yet: the calculation uses the 10-hour longTimeTS for now, and
        // fadeOutDelayCalc asks for a rerun after the media opens.
        if (effectiveEndAt.CompareTo(TimeSpan.Zero) == 0)
        {
          fadeOutDelayCalc = true;
          effectiveEndAt = longTimeTS;
        }

        TimeSpan fadeOutDur = new TimeSpan(0, 0, 0, 0, fadeOutEffectiveDur);
        normVidDur = effectiveEndAt.Subtract(fadeOutDur);
        if (normVidDur.TotalMilliseconds > 0)
        {
          medElemCBs[activeMEIdx].fadeOutPosMs = (int)normVidDur.TotalMilliseconds;
        }
      } // End if fadeOutUsed
    }

    /// <summary>
    /// Asks the window to fade the top element (index 0) with fade type 0 to 1.0 over
    /// fadeInEffectiveDur milliseconds.
    /// </summary>
    private void FadeInStart()
    {
      if (vidWin != null)
      {
        vidWin.Fade(0, 0, 1, fadeInEffectiveDur);
      }
    }

    /// <summary>
    /// Makes the window visible but the element transparent, and sets the volume to the same
    /// INVISIBLE_OPACITY unless fades leave the volume alone. The fade then rises from that level.
    /// </summary>
    private void FadeInInit(MediaElement me)
    {
      if (me == null)
      {
        return;
      }
      if (fadeInUsed)
      {
        VideoWindowVisibleSet(true);
        me.Opacity = SerialDefinitions.INVISIBLE_OPACITY;
        if (me.Visibility != Visibility.Visible)
        {
          me.Visibility = Visibility.Visible;
        }
        if (!appState.fadeExcludeVolume)
        {
          me.Volume = SerialDefinitions.INVISIBLE_OPACITY;
        }
      }
    }

    /// <summary>
    /// Sets opacity and, unless fades leave the volume alone, the volume to one fraction. The
    /// fraction is clamped first: 1.3 becomes 1.0 and -0.2 becomes 0.0.
    /// </summary>
    public void Fade(double aFadePercent)
    {
      if (vidWin == null)
      {
        return;
      }

      if (aFadePercent > 1.0)
      {
        aFadePercent = 1.0;
      }
      else if (aFadePercent < 0)
      {
        aFadePercent = 0.0;
      }

      Opacity(aFadePercent);

      if (!appState.fadeExcludeVolume)
      {
        Volume2(aFadePercent);
      }

      // At 0 it pauses when faderPauseOnOut is set; any non-zero level resumes paused media, so
      // raising a fader restarts it.
      if (aFadePercent == 0)
      {
        if (faderPauseOnOut)
        {
          Pause(false);
        }
      }
      else if (PlayStatus == MedElemCB.PLAY_STATUS_PAUSED)
      {
        Resume(false);
      }

    }

    private static TimeSpan TimeSpanZERO = new TimeSpan(0);

    public static System.Drawing.Icon appIcon = null;
    private static bool aWindowClosed = false;

    /// <summary>
    /// Start position from the item's StartAt, set in InitializeFull. Stops rewind to it, and
    /// InitForPlayRun uses it when no scrubber position is pending.
    /// </summary>
    private TimeSpan effectiveStartTS = TimeSpanZERO;
    private bool stopOnFadeOutCompleted = true;

    private static int acquireDimensionsRequestId = 0;

    public static int AcquireDimensionsRequestId
    {
      get { return acquireDimensionsRequestId; }
      set { acquireDimensionsRequestId = value; }
    }

    private static TextScreen textScreenDefault = null;

    public static TextScreen TextScreenDefault
    {
      get { return textScreenDefault; }
      set { textScreenDefault = value; }
    }

    private bool displayTargetFound = true; // Used during autoload to detect
                                            //missing display per load template.

    public bool DisplayTargetFound
    {
      get { return displayTargetFound; }
      set { displayTargetFound = value; }
    }

    private const int INT_NOTSET = 0x7fffffff; // 2,147,483,647.

    /// <summary>
    /// The worker loop sleeps this many milliseconds per pass, about 30 passes a second.
    /// </summary>
    private static int threadPulseInterval = 33; // Pulse-interval for this thread in milliseconds.

    /// <summary>
    /// Audio opens may retry twice as often as other media; AudioRetrySetup resets this to
    /// appState.retryOpenMax * 2.
    /// </summary>
    private int retryAudioMax = SerialDefinitions.RETRY_DEFAULT_COUNT * 2;
    private int fadeOutEffectiveDur = 5000;
    private int appPulseTicksPerSec = SerialDefinitions.PULSES_PER_SEC_DEFAULT;

    /// <summary>
    /// Within each 33 ms pass, loadPulseTimeChecker limits how often the load checks run, and
    /// audioRetryTimeChecker sets the spacing between audio reload attempts.
    /// </summary>
    private Sollemex.Utils.TimeIntervalChecker loadPulseTimeChecker = new Sollemex.Utils.TimeIntervalChecker(SerialDefinitions.PULSE_INTERVAL_FOR_LOAD_CHK_DEFAULT);
    private Sollemex.Utils.TimeIntervalChecker audioRetryTimeChecker = new Sollemex.Utils.TimeIntervalChecker(SerialDefinitions.PULSE_INTERVAL_FOR_AUDIO_RETRY_DEFAULT);
    private Sollemex.Utils.TimeIntervalChecker delayTimeChecker = new Sollemex.Utils.TimeIntervalChecker(1000);

    /// <summary>
    /// Built in VideoBufferThreadInit from appState.loadTimeOutInterval and restarted by
    /// LoadStartSetup at each new load. An open that takes longer is closed and treated as failed.
    /// </summary>
    private Sollemex.Utils.TimeIntervalChecker loadTimeOutTimeChecker = null;

    /// <summary>
    /// Supported alignment properties for VideoItem and its backers
    /// </summary>
    public const int ALIGN_TOPLEFT = 0;
    /// <summary>
    /// Alignment codes. EZLocationGet uses them to place the window on a display, and
    /// VideoAlignment uses them to align the element inside the window. ALIGN_OFFSET places the
    /// window at the item's saved offset.
    /// </summary>
    public const int ALIGN_TOPCTR = 1;
    public const int ALIGN_TOPRIGHT = 2;
    public const int ALIGN_MIDLEFT = 3;
    public const int ALIGN_MIDCTR = 4;
    public const int ALIGN_MIDRIGHT = 5;
    public const int ALIGN_BOTLEFT = 6;
    public const int ALIGN_BOTCTR = 7;
    public const int ALIGN_BOTRIGHT = 8;
    public const int ALIGN_NONE = 9;
    public const int ALIGN_OFFSET = 10;

    private bool isFadeInType = true;
    private int fadeTickEveryMs = SerialDefinitions.INITIAL_FADE_TICK_MS;
    private double fadeBump = SerialDefinitions.INITIAL_FADE_BUMP;
    private int fadeTotalTicks;
    private int fadeAutoTicksExpired = 0;
    private double fadeEndValue;
    private double fadeStartValue;
    private double fadeValue;
    /// <summary>
    /// Copied from appState, but forced false for pictures and text screens over a video
    /// background, so fading them out does not pause.
    /// </summary>
    private bool faderPauseOnOut = false;

    private int multiPlayCounter = 1;

    /// <summary>
    /// When true, stop, pause, resume and the play button also act on the background element.
    /// </summary>
    private bool bgndVideoSyncPlayCtrls = false;

		private int aCtr;

    private int ctrinit = 0;

    private int activeMEIdx = MEID_TOP;

    /// <summary>
    /// The first FileLoadCrossFade call swaps in MediaTopOpenedCallback and forces fades and
    /// background video on; this flag keeps that to once.
    /// </summary>
    private bool crossFadeSetupDone = false;
    
    private bool isCrossFadeThrd = false;

    /// <summary>
    /// Set by MediaFailedCallback. The next FileLoadCrossFade then keeps the same active element,
    /// so the failed slot is reused rather than the other one being faded out.
    /// </summary>
    private bool prevLoadFailed = false;

    /// <summary>
    /// While true, and a load is in progress, the worker loop reloads local audio files at
    /// audioRetryTimeChecker intervals. Any opened callback clears it.
    /// </summary>
    private bool retryAudioFlag = false;

    private bool processAsTextScreen = false;
    private int bgndVideoMediaType = SerialDefinitions.MEDIA_TYPE_NONE;

    private bool bgndVideoInUse = false;

	  private const int VOL_NORMALIZED_RANGE = SerialDefinitions.MAX_VOLUME_NORMALIZED_RANGE;
	  private const double VOL_NORMALIZED_RANGE_DBL = SerialDefinitions.MAX_VOLUME_NORMALIZED_RANGE_DBL;


	  /// <summary>
	  /// VideoBufferThreadInit binds this delegate to PulseMediaElementUpdate; MedElemDispatch
	  /// posts it to an element's dispatcher.
	  /// </summary>
	  private delegate void UpdateUIDelegate(MediaElement mediaElement); 
	  UpdateUIDelegate medElemDelegate;

    private Sollemex.BrameNo.VideoWindow.FormClosingCallbackDelegate formClosingCallbackHandler = null;

    /// <summary>
    /// Taken from the window's elements in InitializeFull, so UI work for each element runs on the
    /// thread that owns it.
    /// </summary>
    private Dispatcher medElemTopDispatcher;

    // Background Dispatcher variables.

    private Dispatcher medElemBgndDispatcher;

    // TransformGroup and related objects per-effects.
    private TransformGroup groupXfm = new TransformGroup();
    /// <summary>
    /// Built by InitEffectTransform, one per effect type, and handed to the effect run blocks that
    /// attach them to groupXfm.
    /// </summary>
    private System.Windows.Media.RotateTransform rotateXfm = null;
    private System.Windows.Media.ScaleTransform scaleXfm = null;
    private System.Windows.Media.SkewTransform skewXfm = null;
    private System.Windows.Media.TranslateTransform translateXfm = null;

    /// <summary>
    /// Creates and sets up the window for the working item, loads its file and leaves the window
    /// hidden. It returns the INITRC code also stored in initializeRC: blank filename, target
    /// display missing, a failed file load, or INITRC_INITFULL for any exception. The handler
    /// setters run only after vidWin exists, because they drop their value when the window is null.
    /// </summary>
    private int InitializeFull()
    {
      retryCtr = 0;
      initializeRC = INITRC_OK;
      if (string.IsNullOrEmpty(medElemCBs[activeMEIdx].ViFilename))
      {
        initializeRC = INITRC_BLANKFILENAME;
        return initializeRC;
      }
      try
      {
        ScreenSpecs targetDisplay = EffectiveDisplayGet();

        if (targetDisplay == null)
        {
          initializeRC = INITRC_TARGDISP_NOTFOUND;
          return initializeRC;
        }

        System.Drawing.Point locationDflt = targetDisplay.Location;
        if (vidItem.RenderInSoftware)
        {
          // This is a static VideoWindow setting, so once set here it also applies to windows
          // created afterwards; it is not cleared here.
          Sollemex.BrameNo.VideoWindow.RenderInSoftware = true;
          isRenderInSoftware = true;
         }

        TextScreen textScreen = null;
        if ((vidItem.ProcessCode == VideoItem.PROCESS_AS_TEXTSCREEN) && !IsLoadTemplate)
        {
          processAsTextScreen = true;
          textScreen = TextScreen.FindById(vidItem.TxtScrnThemeId, appState.txtScrnFavs);
          if (textScreen == null)
          {
            textScreen = TextScreenDefault; // No TextSreen with matching Id-2 in Favorites.
          }
        }

        // The window is created hidden. It receives the shared control-block array and a back
        // reference to this instance.
        vidWin = new Sollemex.BrameNo.VideoWindow(vidItem, locationDflt);
        vidWin.Visible = false;
        vidWin.TargetDisplay = targetDisplay;

        vidWin.medElemCBs = medElemCBs;

        vidWin.VideoItemObj = vidItem;
        vidWin.VideoBufferThreadObj = this;
        vidWin.VideoWindowIcon = appIcon;
        vidWin.ShowScreenTitlebar = appState.showTitlebars;

        medElemTopDispatcher = vidWin.MediaElementTop.Dispatcher;
        medElemBgndDispatcher = vidWin.MediaElementBgnd.Dispatcher;

        if (vidItem.UseEndAt)
        {
          vidWin.UseEndAtPosition = true;
          vidWin.EndAtPosition = vidItem.EndAt;
        }

        // A video-style background with a filename turns on the background element and records its
        // media type, which FadeCheck uses.
        if (vidItem.BackgroundStyle == BackGround.BGND_VID)
        {
          if (vidItem.BackgroundFilename != "")
          {
            bgndVideoInUse = true;
            bgndVideoMediaType = vidItem.BgndMediaType;
          }
        }

        // Text screens take the theme's background colours and style, but only when neither the
        // item nor the theme uses a video background.
        if (processAsTextScreen && 
            vidItem.BackgroundStyle != BackGround.BGND_VID && 
              textScreen.BgndStyle != Sollemex.UILib.BackGround.BGND_VID)
        {
          vidItem.BackGroundColor1 = textScreen.BgndColor1;
          vidItem.BackGroundColor2 = textScreen.BgndColor2;
          vidItem.BackgroundGradientStyle = textScreen.BgndGradientStyle; 
          vidItem.BackgroundStyle = textScreen.BgndStyle;
        }

        vidWin.MediaActionCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaActionCallbackDelegate(this.MediaActionNotifier);

        ScrubbingModeSet(); //sets ScrubbingEnabled false for image and audio only

        vidWin.ClipRectCurrent = vidItem.VideoClipRect;
        vidWin.VideoClipStyle(vidItem.VideoClipStyle);
        if (edUltimate)
        {
          Stretch(vidItem.Stretch);
          VideoAlignment(vidItem.VideoAlign);
          MedElemHostDock(!vidItem.VideoResizeAllow);
          if (vidItem.VideoResizeAllow)
          {
            MedElemHostResize(vidItem.VideoBounds);
          }
        }

        Sollemex.BrameNo.VideoWindow.SaveScreenFilePath = saveScreenFilePath;
        Sollemex.BrameNo.VideoWindow.SaveFileExtIdx = saveScreenFileExtIdx;
        Sollemex.BrameNo.VideoWindow.SaveScreenFilename = saveScreenFilename;
        Sollemex.BrameNo.VideoWindow.SaveScreenFileAddTime = saveScreenFileAddTime;
        Sollemex.BrameNo.VideoWindow.SaveScreenFileAddDate = saveScreenFileAddDate;

        if (edUltimate)
        {
          MarqueeSet(vidItem);
          if (vidItem.MarqueeObj != null)
          {
            if (vidItem.MarqueeObj.HideOnLoad == false)
            {
              vidWin.MarqueeVisible(true);
            }
            if (vidItem.MarqueeObj.TimerStartOnLoad)
            {
              vidWin.MarqueeTimerStart();
            }
          }
        }

        // The background handlers are wired only when background video is used or in cross-fade
        // mode, where the background element carries the alternate item.
        bool processBgndVideo = bgndVideoInUse | isCrossFadeThrd;

        if (processBgndVideo)
        {
          MediaBgndOpenedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaOpenedCallbackDelegate(this.MediaBgndOpenedCallback);
          MediaBgndEndedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaEndedCallbackDelegate(this.MediaBgndEndedCallback);
        }

        if (processBgndVideo)
        {
          vidWin.MediaElmtBgndEnabled = true;
        }

        // Cross-fade loads later replace the opened handler with MediaTopOpenedCallback in
        // FileLoadCrossFade.
        MediaOpenedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaOpenedCallbackDelegate(this.MediaOpenedCallback);
        MediaFailedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaFailedCallbackDelegate(this.MediaFailedCallback);
        MediaEndedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaEndedCallbackDelegate(this.MediaTopEndedCallback);
        FormClosingCallbackHandler = new Sollemex.BrameNo.VideoWindow.FormClosingCallbackDelegate(this.FormClosingCallback);
        PreDelayCallbackHandler = new Sollemex.BrameNo.VideoWindow.PreDelayCallbackDelegate(this.PreDelayEndedCallback);
        PostDelayCallbackHandler = new Sollemex.BrameNo.VideoWindow.PostDelayCallbackDelegate(this.PostDelayEndedCallback);

        InitOnReloadFromVideoItem();

        // The load starts the element opening; the outcome arrives later through
        // MediaOpenedCallback or MediaFailedCallback.
        int rc = FileLoadToMediaElement(false);
        if (rc != INITRC_OK)
        {
          SSUtils.WriteMessageToAppLog("Error: File Load failed. Media Item: " + vidItem.Name);
          initializeRC = rc;
          return initializeRC;
        }

        if (vidWin.MediaElementTop != null)
        {
          if (vidItem.UseFilter)
          {
            if (vidItem.FilterDataObj != null)
            {
              FilterApply(vidItem.UseFilter, vidItem.FilterDataObj);
            }
          }
        }

        if (vidItem.UseStartAt)
        {
          effectiveStartTS = TimeSpanExt.GetTimeSpanFromMilliseconds(vidItem.StartAt);
        }

        if (fadeOutUsed)
        {
          FadeOutPositionCalc();
        }
        // Show creates the form, and Visible is set back to false at once, so the window stays
        // hidden until an opened or play step shows it.
        vidWin.Show();
        vidWin.Visible = false;
      }
      catch (Exception ex)
      {
        string debugConditionalString = ex.Message; // Variable to facilitate debug on conditional BP.
        SSUtils.WriteMessageToAppLog(ex);
        initializeRC = INITRC_INITFULL; // Failed vidWin.Show(), probably due to a bad location.
      }
      return initializeRC;
    }


    /// <summary>
    /// Closes the window's tasks and sets TERMINATE, so the worker loop exits on its next pass.
    /// </summary>
    public void Dispose()
    {
      if (vidWin != null)
      {
        vidWin.CloseTasks();
      }
      PlayStatus = MedElemCB.PLAY_STATUS_TERMINATE;
    }

    /// <summary>
    /// Runs when the window closes. It sets TERMINATE and saves the window geometry into the item.
    /// It reports an end for the active element in cross-fade mode, otherwise for the top element,
    /// so waiting listeners are released. It then aborts the worker thread, and closes, disposes
    /// and drops the window; later calls see vidWin as null.
    /// </summary>
    public void FormClosingCallback()
    {
      PlayStatus = MedElemCB.PLAY_STATUS_TERMINATE; // Needed here in that it is the earliest place
                                                   // in this class instance execution that knows
                                                   // when a medi element dispose has init'ed.
      if (vidItem != null)
      {
        WindowLocSizePull();
        PlayStatus = MedElemCB.PLAY_STATUS_TERMINATE;

        SaveScreenFileCounterSave = Sollemex.BrameNo.VideoWindow.SaveScreenFileCounter;

        AWindowClosed = true;

        if (vidWin != null)
        {
          int medElemIdx = 0;
          if (isCrossFadeThrd)
          {
            medElemIdx = activeMEIdx;
          }
          MediaEndedReportEvent(medElemIdx);

          // The worker catches ThreadAbortException and calls ResetAbort, so the thread ends
          // without the exception going further.
          ThreadObject.Abort();
          vidWin.CloseTasks();
          vidWin.Dispose();
          vidWin = null;
        }
      }
    }

    /// <summary>
    /// The non-short-circuit | runs both checks, so both baselines are updated even when the size
    /// alone has changed.
    /// </summary>
    public bool IsDimensionsChanged()
    {
      bool rc = false;
	    if (IsSizeChanged() | IsLocationChanged())
      {
        rc = true;
      }
      return rc;
    }

    /// <summary>
    /// Needs a window. The first call after a change returns true and stores the new size; the next
    /// call returns false.
    /// </summary>
    public bool IsSizeChanged()
    {
      bool rc = false;
	    if (prevSize != vidWin.Size)
      {
        prevSize = vidWin.Size;
        rc = true;
      }
      return rc;
    }

    public bool IsLocationChanged()
    {
      bool rc = false;
      if (prevLocation != vidWin.Location)
      {
        prevLocation = vidWin.Location;
        rc = true;
      }
      return rc;
    }      

    /// <summary>
    /// Copies the window size and location back into the working item, with the location made
    /// relative to its display through DisplaysCB2. Only an open item with a live window is saved.
    /// </summary>
    public void WindowLocSizePull()
    {
      if (vidItem == null)
      {
        return;
      }

      if (OpenStatus != MedElemCB.OPEN_STATUS_OPEN)
      {
        return;
      }

      if (vidWin == null)
      {
        return;
      }

      vidItem.WindowSize = vidWin.Size;
      System.Drawing.Point absLocation = vidWin.Location;
      vidItem.WindowLocation = DisplaysCB2.RelativeOffsetGet(absLocation);
    }

    /// <summary>
    /// Returns MediaManager.Point00 when there is no window.
    /// </summary>
    public System.Drawing.Point AbsoluteLocationGet()
    {
      System.Drawing.Point rc = MediaManager.Point00;
      if (vidWin != null)
      {
        rc = vidWin.Location;
      }
      return rc;
    }

    /// <summary>
    /// Marks the background stopped. It restarts the background when the item loops it, and in
    /// cross-fade mode reports the end, since there the background element carries a full item.
    /// </summary>
    private void MediaBgndEndedCallback(int meIndex)
    {
      medElemCBs[MEID_BGND].PlayStatus = MedElemCB.PLAY_STATUS_STOPPED;
      if (vidWin == null)
      {
        return;
      }

      if (vidItem.LoopBgndVideo)
      {
        PlayVideoBgnd(true);
      }

      if (isCrossFadeThrd)
      {
        MediaEndedReportEvent(meIndex);
      }
    }

    /// <summary>
    /// Handles the end of the top element: it hides, stops and rewinds through the dispatcher, runs
    /// a post-delay, then either replays or reports the end. Without a post-delay the end is
    /// reported at once. With one, the report waits for PostDelayEndedCallback.
    /// </summary>
    private void MediaTopEndedCallback(int meIndex)
    {
      bool loop = false;
      bool delay = false;

   		MedElemCB medElemCB = medElemCBs[MEID_TOP];
			medElemCB.PlayStatus = MedElemCB.PLAY_STATUS_STOPPED;

      if (vidWin == null)
      {
        return;
      }

      if (vidItem != null)
      {
        if (vidWin != null)
        {
          vidWin.PostDelayCallBackRequested = false;
        }

        // Images and media type 0 are only hidden, and only when images do not persist after play;
        // they are not stopped. Other media are hidden and stopped.
        if (medElemCB.isImage | vidItem.MediaType == 0)
        {
          dispatcherVideoHideReq = !appState.imgPersistOnPlayEnd;
          dispatcherStopReq = false;
        }
        else
        {
          dispatcherVideoHideReq = true;
          dispatcherStopReq = true;
        }

				startAtTimeSpan = effectiveStartTS;
        dispatcherPositionReq = true;

        MedElemDispatch(MEID_TOP);

        // Post-delays apply to non-image media here; images time their delay through
        // ImagePlayTimerStart.
        if (vidItem.PostDelay > 0 && vidItem.UsePostDelay && !IsImage)
        {
          vidWin.Delay(1, vidItem.PostDelay); // Arg0 = delayId = post-delay.
          delay = true;
        }

			  // & binds tighter than |, so the test reads Loop or (UseMultiPlay and counter > 0).
			  // Example: MultiPlayNumber 3 leaves the counter at 2 and then 1 after the first two
			  // ends, which replay; after the third end it is 0, so there are three plays in all.
			  multiPlayCounter--;
				if (vidItem.Loop | vidItem.UseMultiPlay & multiPlayCounter > 0)
				{
          playPass++;
				  loop = true;
          replays++;
          startAtTimeSpan = effectiveStartTS;
          dispatcherPlayReq = true;
          MedElemDispatch(MEID_TOP);
				}

   			// When a post-delay is running, the window is asked to call PostDelayEndedCallback,
   			// which reports the end after the delay.
   			if (!vidItem.Loop && !loop)
        {
          if (delay)
          {
            if (vidWin != null)
            {
              vidWin.PostDelayCallBackRequested = true;
            }
          }
          else
          {
            MediaEndedReportEvent(meIndex);
          }
        }
      }
    }

    /// <summary>
    /// The top element is checked first, so an id held by both gives MEID_TOP. An id held by
    /// neither gives -1.
    /// </summary>
    public int MedElemIndexFromVIId2(int viId2)
    {
      int rcIdx = -1;
      if (meCBTop.ViId2 == viId2)
      {
        rcIdx = MEID_TOP;
      }
      else if (meCBBgnd.ViId2 == viId2)
      {
        rcIdx =  MEID_BGND;
      }
      return rcIdx;
    }

    /// <summary>
    /// In cross-fade mode the end of a fade-out counts as an end for the auto manager. The general
    /// ended list is not told.
    /// </summary>
    public void MediaFadeOutReportEvent(int meIndex)
    {
      if (isCrossFadeThrd)
      {
        int vidItm2 = medElemCBs[meIndex].ViId2;
        MediaEndedReportToAutoMgr(vidItm2);
      }
    }


    private void MediaEndedReportToAutoMgr(int senderId2)
    {
      if (isAutoMgrRunning)
      {
        MediaEndedIdsAutoMgrAdd(senderId2);
      }
    }

    /// <summary>
    /// Called from several threads, so the store and the pointer bump stay inside the lock.
    /// </summary>
    public static void MediaEndedIdsAutoMgrAdd(int addId)
    {
      lock (mediaEndedIdsAutoMgrLock)
      {
        mediaEndedIdsAutoMgr[mediaEndAddPtrAutoMgr.Value] = addId;
        mediaEndAddPtrAutoMgr.Bump();
      }
    }

    /// <summary>
    /// Drains the list. It waits at most 1 ms for the lock; if the lock is busy it returns null and
    /// leaves the entries for a later call. It reads from slot 0 up to the first 0, zeroes what it
    /// read and resets the pointer. Example: [12, 7, 0, ...] returns {12, 7}. With nothing queued
    /// it also returns null.
    /// </summary>
    public static List<int> MediaEndedIdsAutoMgrGet()
    {
      List<int> rcList = null;
      bool lockWasTaken = false;
      try
      {
        Monitor.TryEnter(mediaEndedIdsAutoMgrLock, 1, ref lockWasTaken);
        if (lockWasTaken)
        {
          for (int ctr = 0; ctr < mediaEndedIdsAutoMgr.Length; ctr++)
          {
            if (mediaEndedIdsAutoMgr[ctr] == 0)
            {
              break;
            }
            if (rcList == null)
            {
              rcList = new List<int>();
            }
            rcList.Add(mediaEndedIdsAutoMgr[ctr]);
            mediaEndedIdsAutoMgr[ctr] = 0;
          }
          mediaEndAddPtrAutoMgr.Reset();
        }
      }
      finally
      {
        if (lockWasTaken)
        {
          Monitor.Exit(mediaEndedIdsAutoMgrLock);
        }
      }
      return rcList;
    }

    /// <summary>
    /// Same locked store as MediaEndedIdsAutoMgrAdd, on the general ended list.
    /// </summary>
    public static void MediaEndedIdsAdd(int addId)
    {
      lock (mediaEndedIdsLock)
      {
        mediaEndedIds[mediaEndAddPtr.Value] = addId;
        mediaEndAddPtr.Bump();
      }
    }

    /// <summary>
    /// Drains the general ended list by the same rules: null when the lock is busy or nothing is
    /// queued.
    /// </summary>
    public static List<int> MediaEndedIdsGet()
    {
      List<int> rcList = null;

      bool lockWasTaken = false;
      try
      {
        Monitor.TryEnter(mediaEndedIdsLock, 1, ref lockWasTaken);
        if (lockWasTaken)
        {
          for (int ctr = 0; ctr < mediaEndedIds.Length; ctr++)
          {
            if (mediaEndedIds[ctr] == 0)
            {
              break;
            }
            if (rcList == null)
            {
              rcList = new List<int>();
            }
            rcList.Add(mediaEndedIds[ctr]);
            mediaEndedIds[ctr] = 0;
          }
          mediaEndAddPtr.Reset();
        }
      }
      finally
      {
        if (lockWasTaken)
        {
          Monitor.Exit(mediaEndedIdsLock);
        }
      }
      return rcList;
    }

    /// <summary>
    /// Marks the element's item completed, adds its id to the general ended list, and adds it to
    /// the auto-manager list when that is running.
    /// </summary>
    private void MediaEndedReportEvent(int meIndex)
    {
      int vidItm2 = medElemCBs[meIndex].ViId2;
      IsCompletedSet(vidItm2, true);
      VideoBufferThread.MediaEndedIdsAdd(vidItm2);
      MediaEndedReportToAutoMgr(vidItm2);
    }

    /// <summary>
    /// Post-delays are started only from MediaTopEndedCallback, so the deferred end is always the
    /// top element's.
    /// </summary>
    private void PostDelayEndedCallback()
    {
      MediaEndedReportEvent(MEID_TOP);
    }

    /// <summary>
    /// When the pre-delay ends, the top element gets its load-time visibility and opacity.
    /// </summary>
    private void PreDelayEndedCallback()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      VisibilityOnOpenedSet(vidWin.MediaElementTop);
    }

    /// <summary>
    /// Stops the top element after its fade-out when stopOnFadeOutCompleted is true, which is its
    /// initial value.
    /// </summary>
    private void MediaFadeOutCompletedCallback(int meIndex)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (stopOnFadeOutCompleted)
      {
        vidWin.MediaElementTop.Stop();
      }
    }

    /// <summary>
    /// An open failed. For a local image, and with no time-out, it first retries. Any other case,
    /// or a retry limit that has run out, marks the element failed and notifies listeners. When no
    /// failure notifier is set, nothing is marked or reported.
    /// </summary>
    private void MediaFailedCallback(int meIndex)
    {
      bool fileok = true;

      if (vidItem != null)
      {
        if (!loadTimeOut && VidItemIn.FilePathURIType == VideoItem.FILEPATH_TYPE_FILENAME)
        {
          MedElemCB mec = medElemCBs[meIndex];
          if (VidItemIn.MediaType == Sollemex.UILib.UIUtils.MEDIA_TYPE_IMAGE | mec.isImage)
          {
            // The file's existence is checked only on the first tries; a missing file skips the
            // retries.
            if (retryCtr <= 1)
            {
              fileok = SSUtils.FileExists(mec.ViFilename);
            }
            if (fileok)
            {
              retryCtr++;
              // Example with retryOpenMax 3: failures 1 to 3 each request a reload through the
              // dispatcher, and the fourth falls through to the failure report. Only the first
              // retry is logged.
              if (retryCtr <= appState.retryOpenMax)
              {
                dispatcherReloadME = true;
                MedElemDispatch(activeMEIdx);

                if (retryCtr == 1)
                {
                  SSUtils.WriteMessageToAppLog("Error: Media Open failed. Retry attempt. Media Item: " + VidItemIn.Name);
                }
                return;
              }
            }
          }
        }

        int viId2 = medElemCBs[meIndex].ViId2;

        // prevLoadFailed makes the next cross-fade load reuse this element slot.
        if (mediaFailedMainAppNotifier != null)
        {
			    medElemCBs[meIndex].OpenStatus = MedElemCB.OPEN_STATUS_FAILED;
          prevLoadFailed = true;
          mediaFailedMainAppNotifier(viId2);
          if (isAutoMgrRunning)
          {
            MediaOpenFailedAutoMgrAdd(viId2);
          }
        }
      }
    }

    public static void MediaOpenFailedAutoMgrAdd(int addId)
    {
      lock (mediaOpenFailedAutoMgrLock)
      {
        mediaOpenFailedAutoMgr[mediaOpenFailedAutoMgrPtr.Value] = addId;
        mediaOpenFailedAutoMgrPtr.Bump();
      }
    }

    /// <summary>
    /// Drains the open-failed list by the same rules, but it returns an empty list rather than null
    /// when the lock is busy or nothing is queued.
    /// </summary>
    public static List<int> MediaOpenFailedAutoMgrGet()
    {
      List<int> rtnVal = new List<int>();

      bool lockWasTaken = false;
      try
      {
        Monitor.TryEnter(mediaOpenFailedAutoMgrLock, 1, ref lockWasTaken);
        if (lockWasTaken)
        {
          for (int ctr = 0; ctr < mediaOpenFailedAutoMgr.Length; ctr++)
          {
            if (mediaOpenFailedAutoMgr[ctr] == 0)
            {
              break;
            }
            rtnVal.Add(mediaOpenFailedAutoMgr[ctr]);
            mediaOpenFailedAutoMgr[ctr] = 0;
          }
          mediaOpenFailedAutoMgrPtr.Reset();
        }
      }
      finally
      {
        if (lockWasTaken)
        {
          Monitor.Exit(mediaOpenFailedAutoMgrLock);
        }
      }
      return rtnVal;
    }

    /// <summary>
    /// Items hidden on load keep the window hidden; others show it. Without a fade-in, the element
    /// gets the item's opacity and is made visible at once; with a fade-in, the fade sets the
    /// opacity.
    /// </summary>
    private void VisibilityOnOpenedSet(MediaElement me)
    {
      if (vidItem.IsHiddenOnLoad)
      {
        vidWin.Visible = false;
      }
      else
      {
        VideoWindowVisibleSet(true);
      }

      if (me != null & !fadeInUsed) // Not fade-in.
      {
        me.Opacity = vidItem.Opacity;
        if (me.Visibility != Visibility.Visible)
        {
          me.Visibility = Visibility.Visible;
        }
      }
    }

    private void PlayingStatusSet()
    {
      PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
    }

    private bool IsNullVideoWindowOrMediaElement()
    {
      if (VideoWindowObj == null)
      {
        return true;
      }
      if (VideoWindowObj.MediaElementTop == null)
      {
        return true;
      }
      return false;
    }

    public void Inspect()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      MediaElement me = VideoWindowObj.MediaElementTop;
      double wOpacity = me.Opacity;
      Visibility wVisibility = me.Visibility;

      me = VideoWindowObj.MediaElementTop;
      double w1Opacity = me.Opacity;
      Visibility w1Visibility = me.Visibility;
    }

    /// <summary>
    /// Opened handler for the top element in cross-fade mode. It records duration and size, marks
    /// the element open, starts its fade-in and sets the fade-out point. It then plays or parks
    /// according to playOnOpenComplete, and reports the open.
    /// </summary>
    private void MediaTopOpenedCallback()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      MediaOpenedTopSetup();

      MediaElement me = vidWin.MediaElementTop;
      MedElemCB medElemCB = meCBTop;

      loadInProgress = false;
      retryAudioFlag = false;
      if (me.NaturalDuration.HasTimeSpan)
      {
        topVideoNatDuration = me.NaturalDuration.TimeSpan; // Media type is audio or video.
      }

      medElemCB.natVideoWidth = me.NaturalVideoWidth;
      medElemCB.natVideoHght = me.NaturalVideoHeight;

      meCBTop.OpenStatus = MedElemCB.OPEN_STATUS_OPEN;
      if (fadeInUsed)
      {
        TopVideoFade(0, 1.0, fadeInEffectiveDur);
      }

      // Cross-fade images report the open and return early, so they skip the fade-out point and
      // the stop below; ImagePlayTimerStart times them.
      if (isCrossFadeThrd)
      {
        if (IsImage)
        {
          OpenReport(meCBTop.ViId2); // Signals automgr for crossfade.
          return;
        }
        else
        {
          vidWin.PostDelayCallBackRequested = false;
        }
      }

      // The fade-out starts fadeOutEffectiveDur before the end. Example: a 10000 ms video with a
      // 3000 fade gives 7000. When the media is shorter than the fade, for example 2000 against
      // 3000, the point becomes 3000.
      if ((meCBTop.fadeOutAtEnd || isCrossFadeThrd) && !IsImage)
      {
        double durMsLessFadeOut = topVideoNatDuration.TotalMilliseconds - fadeOutEffectiveDur;
        if (durMsLessFadeOut < 0)
        {
          durMsLessFadeOut = fadeOutEffectiveDur;
        }
        meCBTop.fadeOutPosMs = durMsLessFadeOut;
      }

      // When play was not requested on open, the element is stopped and rewound to wait, through
      // CrossFadeAction in cross-fade mode.
      if (!playOnOpenComplete)
      {
        if (isCrossFadeThrd)
        {
          // Stop vidWin.MediaElementTop (for crossfade) - "Wait".
          CrossFadeAction(SerialDefinitions.MEDIAPROPERTY_STOP);
        }
        else
        {
          StopNoReport(vidWin.MediaElementTop, false);
        }
      }
      else
      {
        PlayingStatusSet();
      }

      OpenReport(meCBTop.ViId2); // Signals automgr for crossfade.
    }

    /// <summary>
    /// Opened handler for the background element: the same steps as the top handler, using the
    /// background block and duration. IsImage here reads the active element's block.
    /// </summary>
    private void MediaBgndOpenedCallback()
    {
      MediaElement me = vidWin.MediaElementBgnd;
      MedElemCB medElemCB = meCBBgnd;

      loadInProgress = false;
      retryAudioFlag = false;
      if (me.NaturalDuration.HasTimeSpan)
      {
        bgndVideoNatDuration = me.NaturalDuration.TimeSpan;
      }

      meCBBgnd.OpenStatus = MedElemCB.OPEN_STATUS_OPEN;
      medElemCB.natVideoWidth = me.NaturalVideoWidth;
      medElemCB.natVideoHght = me.NaturalVideoHeight;
      
      if (fadeInUsed)
      {
        BgndVideoFade(0, 1.0, fadeInEffectiveDur);
      }

      if (isCrossFadeThrd)
      {
        if (IsImage)
        {
          PlayingStatusSet();
          OpenReport(meCBBgnd.ViId2); // Signals automgr for crossfade.
          return;
        }
        else
        {
          vidWin.PostDelayCallBackRequested = false;
        }
      }

      // A background video in use also gets a fade-out point, even when the top item is an image.
      if ((meCBBgnd.fadeOutAtEnd || isCrossFadeThrd || bgndVideoInUse) && 
          (!IsImage || bgndVideoInUse))
      {
        double durMsLessFadeOut = bgndVideoNatDuration.TotalMilliseconds - fadeOutEffectiveDur;
        if (durMsLessFadeOut < 0)
        {
          durMsLessFadeOut = fadeOutEffectiveDur;
        }
        meCBBgnd.fadeOutPosMs = durMsLessFadeOut;
      }

      if (!playOnOpenComplete)
      {
        if (isCrossFadeThrd)
        {
          // Stop vidWin.MediaElementBackgnd (for crossfade) - "Wait".
          CrossFadeAction(SerialDefinitions.MEDIAPROPERTY_STOP);
        }
        else
        {
          StopNoReport(vidWin.MediaElementBgnd, false);
        }
      }
      else
      {
        PlayingStatusSet();
      }

      OpenReport(meCBBgnd.ViId2); // Signals automgr for crossfade.
    }

    private void OpenReport(int medItemId)
    {
      if (mediaOpenedMainAppNotifier != null)
      {
        mediaOpenedMainAppNotifier(medItemId);
      }
    }

    /// <summary>
    /// Returns the active block's natural size, 1x1 for audio as set in MediaOpenedTopSetup.
    /// </summary>
    public System.Drawing.Size NaturalVideoSize()
    {
      MedElemCB medElemCB = medElemCBs[activeMEIdx];
      return new System.Drawing.Size(medElemCB.natVideoWidth, medElemCB.natVideoHght);
    }

    /// <summary>
    /// Fills in what only an opened top element can tell: media type, natural duration and size. It
    /// then sizes and places the window, applies the video clip and finishes a pending fade-out
    /// calculation.
    /// </summary>
    private void MediaOpenedTopSetup()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (vidItem == null)
      {
        if (fadeOutDelayCalc)
        {
          fadeOutDelayCalc = false;
          FadeOutPositionCalc();
        }
        return;
      }
  	  retryAudioFlag = false;

      MultiPlayCounter = vidItem.MultiPlayNumber;
      MediaElement me = vidWin.MediaElementTop;
      MedElemCB medElemCB = meCBTop;

      bool hasAudio = me.HasAudio;
      bool hasVideo = me.HasVideo;
      // For items of unknown type, the type is guessed into MediaTypeAcquired; the item's own type
      // is not changed. Video with a duration is video; video without one is a picture, or text
      // when the extension is .txt; audio alone is audio.
      if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_NONE)
      {
        MediaTypeAcquired = SerialDefinitions.MEDIA_TYPE_NONE;
        if (hasVideo)
        {
          if (me.NaturalDuration.HasTimeSpan)
          {
            MediaTypeAcquired = SerialDefinitions.MEDIA_TYPE_VIDEO;
          }
          else
          {
            MediaTypeAcquired = SerialDefinitions.MEDIA_TYPE_PICTURE;
            string ext = System.IO.Path.GetExtension(vidItem.Filename);
            if (!string.IsNullOrEmpty(ext))
            {
              ext = ext.ToUpper();
              if (ext == ".TXT")
              {
                MediaTypeAcquired = SerialDefinitions.MEDIA_TYPE_TEXT;
              }
            }
          }
        }
        else if (hasAudio)
        {
          MediaTypeAcquired = SerialDefinitions.MEDIA_TYPE_AUDIO;
        }
      }

			// Runs only when the item's duration did not come from a schedule load. The duration
			// is then taken from the element.
			if (vidItem.NaturalDuration.CompareTo(TimeSpanZERO) == 0)
			{   // NatDur did not come from schedule load.
        bool processWH = true;

        acqMedInfoOnOpen = true;
        TimeSpan aTimeSpan = TimeSpanZERO;
        if (me.NaturalDuration.HasTimeSpan)
        {
          aTimeSpan = me.NaturalDuration.TimeSpan;
        }

        if (aTimeSpan.CompareTo(TimeSpanZERO) != 0)
        {  // Contact with a vid/aud file.
          vidItem.NaturalDuration = new TimeSpan(aTimeSpan.Ticks);

          natDurationAcquired = vidItem.NaturalDuration;

          if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_AUDIO)
          {
            processWH = false;
            vidItem.NaturalVideoHeight = 1;
            vidItem.NaturalVideoWidth = 1;
            medElemCB.natVideoWidth = 1;
            medElemCB.natVideoHght = 1;
          }

          // Video takes the element's size only while the item's size is still
          // MediaManager.Size11.
          if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_VIDEO) // Contact with a video file.
          {
            if (vidItem.NaturalVideoSize.Equals(MediaManager.Size11))
            {
              vidItem.NaturalVideoHeight = me.NaturalVideoHeight;
              vidItem.NaturalVideoWidth = me.NaturalVideoWidth;
              medElemCB.natVideoWidth = me.NaturalVideoWidth;
              medElemCB.natVideoHght = me.NaturalVideoHeight;
            } 
          }
        }
        else
        {
          // No duration: pictures get the default image duration, and audio without video gets a
          // 1x1 size.
          if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE)
          {
            vidItem.NaturalDuration = MediaManager.imageDfltTimeSpan;
          }
          else if (hasAudio && !hasVideo) // PROCESS_AS_AUDIO_ONLY
          {
            processWH = false;
            vidItem.NaturalVideoHeight = 1;
            vidItem.NaturalVideoWidth = 1;
            medElemCB.natVideoWidth = 1;
            medElemCB.natVideoHght = 1;
          }
        }

        if (processWH)
        {
          vidItem.NaturalVideoHeight = me.NaturalVideoHeight;
          vidItem.NaturalVideoWidth = me.NaturalVideoWidth;
          medElemCB.natVideoWidth = me.NaturalVideoWidth;
          medElemCB.natVideoHght = me.NaturalVideoHeight;
        }

        // The video bounds reset to the whole natural frame, from (0,0) to the natural width and
        // height.
        vidItem.VideoBounds = new Rectangle(0, 0, vidItem.NaturalVideoWidth,
                                                     vidItem.NaturalVideoHeight);
      } // End if (vidItem.NaturalDuration.CompareTo(TimeSpanZERO) == 0)

      // A text screen always takes its size from the rendered image, and also uses it for the
      // window while the window size is still MediaManager.Size11.
      if (vidItem.ProcessCode == VideoItem.PROCESS_AS_TEXTSCREEN)
      {
        vidItem.NaturalVideoHeight = me.NaturalVideoHeight;
        vidItem.NaturalVideoWidth = me.NaturalVideoWidth;
        medElemCB.natVideoWidth = me.NaturalVideoWidth;
        medElemCB.natVideoHght = me.NaturalVideoHeight;
        if (vidItem.WindowSize.Equals(MediaManager.Size11))
        {
          vidItem.WindowSize = new System.Drawing.Size(medElemCB.natVideoWidth, medElemCB.natVideoHght);
        } 
        acqMedInfoOnOpen = true;
      }

      System.Drawing.Size screenSize;
      screenSize = ScreenSize(vidItem.SizeMode);

      ScreenLocationPrepExec(screenSize);

      // A clip rectangle with zero width or height is replaced by the unit rectangle (0,0,1,1)
      // before it is applied.
      if (vidItem.VideoClipApply)
      {
        VideoClipApply(true);
        if (vidItem.VideoClipRect.Width == 0 | vidItem.VideoClipRect.Height == 0)
        {
          System.Windows.Rect clipRect = new System.Windows.Rect(0,0,1,1);
          vidItem.VideoClipRect = clipRect;
        }
        VideoClipSet(vidItem.VideoClipRect);
      }

      // Recomputes a fade-out point that FadeOutPositionCalc had put off because the end was
      // unknown.
      if (fadeOutDelayCalc)
      {
        fadeOutDelayCalc = false;
        FadeOutPositionCalc();
      }
   }

		/// <summary>
		/// Opened handler outside cross-fade mode. With no window the open is treated as a top
		/// failure. Otherwise it applies layout and media info, marks the top open, and asks the UI
		/// thread either to play or to park at the start point. Each path ends with an open report.
		/// </summary>
		private void MediaOpenedCallback()
    {
      loadInProgress = false;
      retryAudioFlag = false;
      if (vidWin == null)
      {
				MediaFailedCallback(MEID_TOP);
        return;
      }

      LayoutPerform();
      MediaOpenedTopSetup();

			meCBTop.OpenStatus = MedElemCB.OPEN_STATUS_OPEN;
      // Play on open: play and resize requests go to the dispatcher. The background restarts as
      // well when it follows the play controls or should play on open.
      if (playOnOpenComplete)
      {
        dispatcherPlayReq = true;
        dispatcherVideoResize = true;  // (*resize)
        MedElemDispatch(MEID_TOP);

        if (bgndVideoInUse && (bgndVideoSyncPlayCtrls || appState.bgndVideoPlayOnOpen))
				{
          BgndVideoResets(vidItemIn);
          PlayVideoBgnd(playOnOpenComplete);
        }
      }
      else
      {
				// Parking: the dispatcher stops, rewinds to the start point and resizes. Depending
				// on videoVisOnLoad it shows the element with fade-in prepared, or only counts a
				// replay.
				startAtTimeSpan = effectiveStartTS;
        dispatcherStopReq = true;
        dispatcherPositionReq = true;
        dispatcherVideoResize = true;  // (*resize)
        if (appState.videoVisOnLoad)
        {
          dispatcherVisOnOpen = true;
          FadeInStartPrep();
        }
        else
        {
          replays++;
        }
        MedElemDispatch(MEID_TOP);
      }
      OpenReport(meCBTop.ViId2);
    }

    /// <summary>
    /// Places the window on the item's display, using the item's LocationAlign. Nothing moves when
    /// EffectiveDisplayGet finds no display.
    /// </summary>
    private void ScreenLocationPrepExec(System.Drawing.Size aScrnSize)
    {
      int scrnAlign = 0;
      scrnAlign = vidItem.LocationAlign;
      ScreenSpecs display = EffectiveDisplayGet();
      if (display != null)
      {
        ScreenLocation(aScrnSize, display, scrnAlign);
      }
    }

    /// <summary>
    /// Re-aligns the window on the display that holds its current location, keeping its current
    /// size.
    /// </summary>
    public void AlignScreenOnDisplay(int scrnAlign)
    {
      if (VideoWindowObj == null)
      {
        return;
      }
      System.Drawing.Point absLocation = VideoWindowObj.Location;
      int displayId2 = DisplaysCB2.DisplayId2GetByAbsLoc(absLocation);
      ScreenSpecs display = DisplaysCB2.DisplayActiveSpecsFindById(displayId2, true);
      System.Drawing.Size scrnSize = VideoWindowObj.Size;
      ScreenLocation(scrnSize, display, scrnAlign);
    }

    /// <summary>
    /// Returns null only when the item's display is missing and appState asks to abort. Otherwise
    /// it logs a warning, and the lookup is still made with the fallback flag true.
    /// </summary>
    private ScreenSpecs EffectiveDisplayGet()
    {
      displayTargetFound = DisplaysCB2.IsDisplayActive(vidItem.LocationDisplay);
      if (appState.targetDispNotFoundAbort && !displayTargetFound)
      {
        SSUtils.WriteMessageToAppLog("Error: Target Display Id was not found. Load aborted. Media Item: " + vidItem.Name + ", Target Id: " + vidItem.LocationDisplay);
        return null;
      }
      if (!displayTargetFound)
      {
        SSUtils.WriteMessageToAppLog("Warning: Target Display Id was not found. Primary display was substituted. Media Item: " + vidItem.Name + ", Target Id: " + vidItem.LocationDisplay);
      }
      return DisplaysCB2.DisplayActiveSpecsFindById(vidItem.LocationDisplay, true);
    }

    /// <summary>
    /// Turns an alignment code into a window location on the display. Example: display at (1920,0),
    /// 1920x1080, and a 640x360 window give ctrX = 960 - 320 + 1920 = 2560 and ctrY = 540 - 180 + 0
    /// = 360. ALIGN_OFFSET adds the window's own location to the display origin: (100,50) becomes
    /// (2020,50). Unknown codes leave (0,0).
    /// </summary>
    private System.Drawing.Point EZLocationGet(int ezLocationType, Rectangle rectToLocate, ScreenSpecs aDisplay)
    {
      Rectangle dispBounds = aDisplay.Bounds;
      int locX = 0;
      int locY = 0;
      int dispX = dispBounds.Location.X;
      int dispY = dispBounds.Location.Y;
      int dispHght = dispBounds.Height;
      int dispWdth = dispBounds.Width;
      int rectX = rectToLocate.Location.X;
      int rectY = rectToLocate.Location.Y;
      int rectHght = rectToLocate.Height;
      int rectWdth = rectToLocate.Width;
      // The integer divisions drop odd pixels, so centering can be off by one.
      int ctrX = dispWdth / 2 - rectWdth / 2 + dispX;
      int ctrY = dispHght / 2 - rectHght / 2 + dispY;
      int rightX = dispWdth - rectWdth + dispX;
      int bottomY = dispHght - rectHght + dispY;

      if (rectWdth > dispWdth)
      {
        locX = dispX;
      }
      if (rectHght > dispHght)
      {
        locX = dispY;
      }

      switch (ezLocationType)
      {
        case ALIGN_NONE:
          locX = dispX;
          locY = dispY;
          break;
        case ALIGN_OFFSET:
          locX = dispX + rectX;
          locY = dispY + rectY;
          break;
        case ALIGN_BOTCTR:
          locX = ctrX;
          locY = bottomY;
          break;
        case ALIGN_BOTLEFT:
          locX = dispX;
          locY = bottomY;
          break;
        case ALIGN_BOTRIGHT:
          locX = rightX;
          locY = bottomY;
          break;
        case ALIGN_MIDCTR:
          locX = ctrX;
          locY = ctrY;
          break;
        case ALIGN_MIDLEFT:
          locX = dispX;
          locY = ctrY;
          break;
        case ALIGN_MIDRIGHT:
          locX = rightX;
          locY = ctrY;
          break;
        case ALIGN_TOPCTR:
          locX = ctrX;
          locY = dispY;
          break;
        case ALIGN_TOPLEFT:
          locX = dispX;
          locY = dispY;
          break;
        case ALIGN_TOPRIGHT:
          locX = rightX;
          locY = dispY;
          break;
      }

      // A window larger than the display is pinned to the display's left or top edge, whatever the
      // alignment.
      if (rectWdth > dispWdth)
      {
        locX = dispX;
      }
      if (rectHght > dispHght)
      {
        locY = dispY;
      }

      // The location is finally passed to UIUtils.FormLocateOnDisplay, with the screen that
      // contains the point.
      System.Drawing.Point location = new System.Drawing.Point(locX, locY);
      System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(location);
      return UIUtils.FormLocateOnDisplay(location, rectToLocate.Size, screen);
    }

    /// <summary>
    /// Refreshes the cached desktop colour after display settings change.
    /// </summary>
    public static void DisplaysChanged()
    {
      desktopBgndClr = System.Drawing.SystemColors.Desktop;
    }

    /// <summary>
    /// Only ALIGN_OFFSET uses the item's saved location; other codes start from point00, since only
    /// the window size matters for them.
    /// </summary>
    private void ScreenLocation(System.Drawing.Size screenSize, ScreenSpecs aDisplay, int scrnAlignIn)
    {
      int scrnAlign = scrnAlignIn;
      System.Drawing.Point location = point00;
      if (scrnAlign == ALIGN_OFFSET)
      {
        location = vidItem.WindowLocation;
      }
      Rectangle rectToLocate = new Rectangle(location, screenSize);
      location = EZLocationGet(scrnAlign, rectToLocate, aDisplay);
      LocationSetNew(location);
    }

    /// <summary>
    /// Sizes the window by sizeMode: 0 full screen (returns sizeDeflt), 1 natural video size, 2
    /// saved window size. Any other value returns sizeDeflt without changing the window.
    /// Non-full-screen modes first undo a maximized state.
    /// </summary>
    private System.Drawing.Size ScreenSize(int sizeMode)
    {
      System.Drawing.Size rc = sizeDeflt;
      if (vidWin == null)
      {
        return rc;
      }

      if (sizeMode != 0 && vidWin.WindowState == FormWindowState.Maximized)
      {
        vidWin.WindowState = FormWindowState.Normal;
      }

      if (appState.focusPgmAfterLoad)
      {
        appState.delayedRefocus = true;
      }

      // Asks for a refocus after load when appState focusPgmAfterLoad is set.
      switch (sizeMode)
      {
        case 0: // Full screen.
          rc = sizeDeflt;
          vidWin.FullScreenMode(true);
          break;
        case 1: // Natural video size.
          rc = SizeToNaturalVideo();
          break;
        case 2: // Saved window size.
          rc = vidItem.WindowSize;
          vidWin.Size = rc;
          break;
      }
      return rc;
    }

    public void LocationSetNew(System.Drawing.Point aPoint)
    {
      if (vidWin == null)
      {
        return;
      }
      vidWin.Location = aPoint;
    }

    /// <summary>
    /// Sets the client area to the element's natural size. Media without a frame size, such as
    /// audio, gets MediaManager.AudioDfltSize.
    /// </summary>
    public System.Drawing.Size SizeToNaturalVideo()
    {
      System.Drawing.Size rc = sizeDeflt;
      if (IsNullVideoWindowOrMediaElement())
      {
        return sizeDeflt;
      }

      int natWidth = vidWin.MediaElementTop.NaturalVideoWidth;
      int natHeight = vidWin.MediaElementTop.NaturalVideoHeight;
      if (natWidth > 0 && natHeight > 0)
      {
        rc = new System.Drawing.Size(natWidth, natHeight);
        vidWin.ClientSize = rc;
      }
      else
      {
        rc = MediaManager.AudioDfltSize;
        vidWin.ClientSize = rc;
      }
      return rc;
    }

    /// <summary>
    /// Loads the next item in cross-fade mode by switching elements. The new item goes into the
    /// other element and plays, while the outgoing element fades to zero. Example: with top active,
    /// the background takes the item and the top fades out over fadeOutEffectiveDur. After a failed
    /// load the same element is reused.
    /// </summary>
    public void FileLoadCrossFade(bool playOnOpen)
    {
      if (!crossFadeSetupDone)
      {
        crossFadeSetupDone = true;

        MediaOpenedCallbackHandler = new Sollemex.BrameNo.VideoWindow.MediaOpenedCallbackDelegate(this.MediaTopOpenedCallback); // Top

        fadeInUsed = true;
        bgndVideoInUse = true;
      }

      // The elements alternate on each load, except after a failure.
      if (!prevLoadFailed)
      {
        if (activeMEIdx == MEID_TOP)
        {
          ActiveMedElemIdx = MEID_BGND;
        }
        else
        {
          ActiveMedElemIdx = MEID_TOP;
        }
      }
      prevLoadFailed = false;

      InjectedVidItemResets(vidItemIn);
      VideoItemObj.MediaType = vidItemIn.MediaType;

      TextScreenSetup(vidItemIn);

      if (medElemCBs[activeMEIdx].ViFilename == "")
      {
        return;
      }

      // Starts the image timer before play begins and resets the retry count for this load.
      ImagePlayTimerStart();
      retryCtr = 0;
      
      int viId2 = vidItemIn.Id2;

      // The outgoing element fades only when it did not fail to load. If it held the same id, its
      // id is set to -1, so MedElemIndexFromVIId2 finds only the new element.
      if (activeMEIdx == MEID_BGND)
      {
        VideoItemObj.Id2 = viId2;
        Id2 = viId2;
        if (medElemCBs[MEID_TOP].OpenStatus != MedElemCB.OPEN_STATUS_FAILED)
        {
          // Hide MEID_TOP me unless its load failed.
          TopVideoFade(MeCBFadeProp.FADE_ACTION_TO_ZERO, 0, fadeOutEffectiveDur);
        }
        if (medElemCBs[MEID_TOP].ViId2 == viId2)
        {
          medElemCBs[MEID_TOP].ViId2 = -1;
        }
        PlayVideoBgnd(playOnOpen);
      }
      else
      {
        VideoItemObj.Id2 = viId2;
        Id2 = viId2;
        if (medElemCBs[MEID_BGND].OpenStatus != MedElemCB.OPEN_STATUS_FAILED)
        {
          // Hide MEID_BGND me unless its load failed.
          BgndVideoFade(MeCBFadeProp.FADE_ACTION_TO_ZERO, 0, fadeOutEffectiveDur);
        }
        if (medElemCBs[MEID_BGND].ViId2 == viId2)
        {
          medElemCBs[MEID_BGND].ViId2 = -1;
        }
        PlayVideoTop(playOnOpen);
      }
    }

    /// <summary>
    /// Reloads the element from the active block's filename: it closes any source, reassigns it and
    /// plays, and marks the load in progress so the time-out covers it.
    /// </summary>
    public void FileReloadMedElem(MediaElement me)
    {
      if (me == null)
      {
        return;
      }

      string vidFilename = medElemCBs[activeMEIdx].ViFilename;
      try
      {
        if (me.Source != null)
        {
          me.Close();
        }
        Uri fileInUri = SSUtils.UriGet(vidFilename);
        if (fileInUri != null)
        {
          me.Source = fileInUri;
          me.Play();
          loadInProgress = true;
          medElemCBs[activeMEIdx].IsCompleted = false;
        }
      }
      catch (Exception ex)
      {
        SSUtils.WriteMessageToAppLog(ex, " Reload failed. Filename: " + vidFilename);
      }
    }

    /// <summary>
    /// Turns transparency on when the block asks for it, and off only when the window reports the
    /// element as masked.
    /// </summary>
    public void ImageTransparencyApply(int medElemIdx)
    {
      if (medElemCBs[medElemIdx].ImageTransparency)
      {
        vidWin.ImageTransparencyApply(medElemIdx, true);
      }
      else
      {
        if (vidWin.IsTransparencyMasked(medElemIdx))
        {
          vidWin.ImageTransparencyApply(medElemIdx, false);
        }
      }
    }

    /// <summary>
    /// Loads the item's file into the top element, hidden. It returns 0 on success or an INITRC
    /// code: a blank filename, no window, or a failed URI or exception. Opening continues in the
    /// background and ends in an opened or failed callback.
    /// </summary>
    public int FileLoadToMediaElement(bool isInjectedItem)
    {
      int rc = 0;
      retryCtr = 0;
      int initRC = 0;

      string vidFilename = vidItemIn.Filename;
      if (String.IsNullOrEmpty(vidFilename))
      {
        rc = INITRC_BLANKFILENAME;
        initializeRC = rc;
        return rc;
      }

      if (IsNullVideoWindowOrMediaElement())
      {
        SSUtils.WriteMessageToAppLog("Warning: Media screen missing. Not loaded. Filename: ", vidFilename);
        return INITRC_VIDWIN_NULL;
      }

      if (isInjectedItem)
      {
        InjectedVidItemResets(vidItemIn);
        TextScreenSetup(vidItemIn);
      }

      // The top block's filename is used, which TextScreenSetup may have replaced with the
      // rendered PNG.
      vidFilename = medElemCBs[MEID_TOP].ViFilename;
      if (vidWin != null)
      {
        if (vidWin.MediaElementTop != null)
        {
          try
          {
            MediaElement me = vidWin.MediaElementTop;
            // Manual load behaviour leaves play, pause and stop to this code.
            me.LoadedBehavior = MediaState.Manual;
            
            VideoHide(me);

            // Set the source...
            bool viId2SameAsLast = false;
            // The source is replaced only when the item id changed. Reusing the same item clears
            // the load flags, so the open logic does not wait for an open event that will not
            // come.
            if (meCBTop.viId2PrevLoad != meCBTop.ViId2)
            {
              OpenStatus = MedElemCB.OPEN_STATUS_NOT_OPENED;
              Uri fileInUri = SSUtils.UriGet(vidFilename);
              if (fileInUri != null)
              {
                me.Source = fileInUri;
                ImageTransparencyApply(MEID_TOP);
                meCBTop.viId2PrevLoad = meCBTop.ViId2;
              }
              else
              {
                initializeRC = INITRC_MEDELEMINIT;
                initRC = INITRC_MEDELEMINIT;
                SSUtils.WriteMessageToAppLog("Error: URI could not be created. File: ", vidFilename);
              }
            }
            else
            {
              loadInProgress = false;  // Or, cant set OpenStatus to open
              retryAudioFlag = false;  // Or, MediaOpenedCallback() redo.
              viId2SameAsLast = true;
            }

            // The time-out starts only for a new source. Video elements have their render
            // transform reset so earlier effects do not carry over.
            if (initRC == 0)
            {
              if (!viId2SameAsLast)
              {
                LoadStartSetup();
              }
              if (me.HasVideo)
              {
                me.RenderTransform = Transform.Identity;
              }
            }
					}
          catch (Exception ex)
          {
            initializeRC = INITRC_MEDELEMINIT;
            initRC = INITRC_MEDELEMINIT;
            SSUtils.WriteMessageToAppLog(ex, " Filename: " + vidFilename, false, false);
					}
        }

        if (initRC == 0)
        {
          TitleVidWinSet();
        }
      }
      // After a good load: duration, image timer and audio retries are set up for the loaded item.
      if (initRC == 0)
      {
        NatDurationCalc(vidItemIn);
        ImagePlayTimerStart();
        AudioRetrySetup(vidItemIn);
      }
      return initRC;
    }

    /// <summary>
    /// Returns the fixed name field, not the item name.
    /// </summary>
    public override string ToString()
    {
      return name;
    }

    /// <summary>
    /// The title is the active item's name plus a fixed suffix.
    /// </summary>
    private void TitleVidWinSet()
    {
      if (vidWin != null)
      {
        string viLabel = " : Video Mill : Screen";
        vidWin.Text = medElemCBs[activeMEIdx].ViName + viLabel;
      }
    }

    /// <summary>
    /// Only local audio files get timed reload retries, up to twice retryOpenMax. Other media clear
    /// the flag.
    /// </summary>
    private void AudioRetrySetup(VideoItem aVideoItem)
    {
      if (aVideoItem.FilePathURIType == VideoItem.FILEPATH_TYPE_FILENAME)
      {
        if (aVideoItem.MediaType == SerialDefinitions.MEDIA_TYPE_AUDIO)
        {
          retryAudioMax = appState.retryOpenMax * 2;
          audioRetryTimeChecker.Reset();
          audioRetryTimeChecker.Start();
          retryAudioFlag = true;
        }
        else
        {
          retryAudioFlag = false;
        }
      } 
      else
      {
        retryAudioFlag = false;
      }
    }

    /// <summary>
    /// Scrubbing is turned off for pictures and for media of unknown type, and on for the rest.
    /// </summary>
    private void ScrubbingModeSet()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE | 
          vidItem.MediaType == SerialDefinitions.MEDIA_TYPE_NONE)
      {
        vidWin.MediaElementTop.ScrubbingEnabled = false;
      }
      else
      {
        vidWin.MediaElementTop.ScrubbingEnabled = true;
      }
    }

    /// <summary>
    /// Applies background colour, image or gradient, border colour and border width from the item.
    /// It does nothing while the static layoutColorBgndBypass is true, which is its initial value.
    /// An image that fails to load leaves the panel image unchanged.
    /// </summary>
    private void LayoutPerform()
    {
      if (layoutColorBgndBypass)
      {
        return;
      }

      switch (vidItem.BackgroundStyle)
      {
        case BackGround.BGND_COL1:
        case BackGround.BGND_IMG:
          vidWin.panelWindowBgnd.BackColor = vidItem.BackGroundColor1;
          vidWin.UseBackGroundGradient = false;
          break;

        case BackGround.BGND_DESK:
          vidWin.panelWindowBgnd.BackColor = desktopBgndClr;
          vidWin.UseBackGroundGradient = false;
          break;
      }

      vidWin.BackColor = vidItem.BorderColor;

      if (vidItem.BackgroundStyle == BackGround.BGND_IMG)
      {
        System.Drawing.Image aBackgroundImage = null;
        bool fileImageIsValid = false;
        try
        {
          aBackgroundImage = System.Drawing.Image.FromFile(vidItem.BackgroundFilename);
          fileImageIsValid = true;
        }
        catch (Exception)
        {
        }
        if (fileImageIsValid)
        {
          System.Windows.Forms.ImageLayout imgLayout = (System.Windows.Forms.ImageLayout)vidItem.BackgroundImageLayout;
          vidWin.panelWindowBgnd.BackgroundImageLayout = imgLayout;
          vidWin.panelWindowBgnd.BackgroundImage = aBackgroundImage;
        }
      }

      if (vidItem.BackgroundStyle == BackGround.BGND_GRAD)
      {
        vidWin.PanelWindowBgndColor1 = vidItem.BackGroundColor1;
        vidWin.PanelWindowBgndColor2 = vidItem.BackGroundColor2;
        vidWin.LinearGradientModeIndex = vidItem.BackgroundGradientStyle;
        vidWin.UseBackGroundGradient = true;
      }
      else
      {
        vidWin.UseBackGroundGradient = false;
      }

      // Zero border width uses the desktop colour and zero padding; other widths pad the window by
      // that many pixels.
      if (vidItem.BorderWidth == 0)
      {
        vidWin.BackColor = desktopBgndClr;
        vidWin.Padding = new Padding(1);
        vidWin.Padding = new Padding(0);
      }
      else
      {
        vidWin.Padding = new Padding(vidItem.BorderWidth);
      }
    }
    
    /// <summary>
    /// In cross-fade mode only the open active element is muted or unmuted.
    /// </summary>
    public void Mute(bool isMuted)
    {
			if (IsNullVideoWindowOrMediaElement())
			{
				return;
			}

      if (isCrossFadeThrd)
      {
        if (isMuted)
        {
          CrossFadeAction(SerialDefinitions.MEDIAPROPERTY_MUTE);
        }
        else
        {
          CrossFadeAction(SerialDefinitions.MEDIAPROPERTY_UNMUTE);
        }
      }
      else
      {
        if (vidWin.MediaElementTop != null)
        {
          vidWin.MediaElementTop.IsMuted = isMuted;
        }
      }
    }

    /// <summary>
    /// Returns false when there is no window, or in cross-fade mode when no active element is open.
    /// </summary>
    public bool MuteGet()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return false;
      }

      bool rc = false;
			if (isCrossFadeThrd)
			{

				MediaElement me = CrossFadeMedElemGet();
				if (me != null)
				{
					rc = me.IsMuted;
				}
			}
			else
			{
				rc = vidWin.MediaElementTop.IsMuted;
			}
			return rc;
		}

    public void VideoClipStyle(int clipStyle) // Called on a Ud vidItem field-update, so not xThrd.
    {
      if (IsNullVideoWindowOrMediaElement())  //This condition is set thru test of VideoBufferThread.videoWindow.MediaElementTop.
      {
        return;
      }

      vidWin.VideoClipStyle(clipStyle);
    }

    /// <summary>
    /// Applies the stretch and records it on the item, where PlayVideoTop later reads it through
    /// MediaManager.StretchValues.
    /// </summary>
    public void Stretch(int stretch) // Called on a Ud vidItem field-update, so not xThrd.
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }
      vidWin.Stretch(stretch);
      vidItem.Stretch = stretch;
    }

    private bool initVideoResizeDone = false;

    /// <summary>
    /// Maps an alignment code to WPF alignments on the top element. ALIGN_NONE, ALIGN_OFFSET and
    /// unknown codes all stretch. The code is recorded on the item.
    /// </summary>
    public void VideoAlignment(int alignType) // Called on a Ud vidItem field-update, so not xThrd.
    {
      if (IsNullVideoWindowOrMediaElement())  //This condition is set thru test of VideoBufferThread.videoWindow.MediaElementTop.
      {
        return;
      }

      System.Windows.HorizontalAlignment hrTo = System.Windows.HorizontalAlignment.Stretch;
      VerticalAlignment vrTo = VerticalAlignment.Stretch;
      MediaElement aMediaElement = null;

      aMediaElement = vidWin.MediaElementTop;
      switch (alignType)
      {
        case ALIGN_NONE:
          vrTo = VerticalAlignment.Stretch;
          hrTo = System.Windows.HorizontalAlignment.Stretch;
          break;
        case ALIGN_OFFSET:
          vrTo = VerticalAlignment.Stretch;
          hrTo = System.Windows.HorizontalAlignment.Stretch;
          break;
        case ALIGN_BOTCTR:
          vrTo = VerticalAlignment.Bottom;
          hrTo = System.Windows.HorizontalAlignment.Center;
          break;
        case ALIGN_BOTLEFT:
          vrTo = VerticalAlignment.Bottom;
          hrTo = System.Windows.HorizontalAlignment.Left;
          break;
        case ALIGN_BOTRIGHT:
          vrTo = VerticalAlignment.Bottom;
          hrTo = System.Windows.HorizontalAlignment.Right;
          break;
        case ALIGN_MIDCTR:
          vrTo = VerticalAlignment.Center;
          hrTo = System.Windows.HorizontalAlignment.Center;
          break;
        case ALIGN_MIDLEFT:
          vrTo = VerticalAlignment.Center;
          hrTo = System.Windows.HorizontalAlignment.Left;
          break;
        case ALIGN_MIDRIGHT:
          vrTo = VerticalAlignment.Center;
          hrTo = System.Windows.HorizontalAlignment.Right;
          break;
        case ALIGN_TOPCTR:
          vrTo = VerticalAlignment.Top;
          hrTo = System.Windows.HorizontalAlignment.Center;
          break;
        case ALIGN_TOPLEFT:
          vrTo = VerticalAlignment.Top;
          hrTo = System.Windows.HorizontalAlignment.Left;
          break;
        case ALIGN_TOPRIGHT:
          vrTo = VerticalAlignment.Top;
          hrTo = System.Windows.HorizontalAlignment.Right;
          break;
      }
      aMediaElement.VerticalAlignment = vrTo;
      aMediaElement.HorizontalAlignment = hrTo;
      vidItem.VideoAlign = alignType;
    }

    public void SpeedRatio(double speedRatio) // Called on a Ud vidItem field-update, so not xThrd.
    {
      if (IsNullVideoWindowOrMediaElement())  //This condition is set thru test of VideoBufferThread.videoWindow.MediaElementTop.
      {
        return;
      }
   
      vidWin.MediaElementTop.SpeedRatio = speedRatio;
    }

    public void VideoClipSet(System.Windows.Rect clipRect)
    {
      if (vidWin == null)
      {
        return;
      }

      vidWin.VideoClipSet(clipRect); // Called on a Ud vidItem field-update, so not xThrd.
    }

    public void VideoClipApply(bool applyClip)
    {
      if (vidWin == null)
      {
        return;
      }

      vidWin.VidoClipApply(applyClip); // Called on a Ud vidItem field-update, so not xThrd.
    }

    public void MarqueeVisible(bool visible)
    { // Called on a Ud vidItem field-update, so not xThrd.
      if (vidWin == null)
      {
        return;
      }
      if (edUltimate == false)
      {
        return;
      }
      vidWin.MarqueeVisible(visible);
    }

    /// <summary>
    /// Resets the marquee timer through the window. It returns MARQ_RC_OK when there is no window,
    /// no marquee or no timer, and MARQ_RC_NEEDS_VIDITEM_TIMER for auto-type timers, which are not
    /// reset here.
    /// </summary>
    public int MarqueeTimerReset()
    {
      int rc = VideoWindow.MARQ_RC_OK;

      if (vidWin == null)
      {
        return rc;
      }

      VideoItem videoItem = VideoItemObj;
      Marquee marquee = videoItem.MarqueeObj;
		  if (marquee != null) 
      {
        if (marquee.IsTimerInUse)
        {
          if (marquee.TimerType != Marquee.TIMERTYPE_AUTO)
          {
            rc = vidWin.MarqueeTimerReset();
          }
          else
          {
            rc = VideoWindow.MARQ_RC_NEEDS_VIDITEM_TIMER;
          }
        }
      }
      return rc;
    }

    /// <summary>
    /// The item's enabled marquee wins; otherwise the global marquee is used when global use is on;
    /// otherwise none. The chosen one is cloned, so changes here leave the source alone. The result
    /// is stored on vidItem and on the window's item.
    /// </summary>
    public void MarqueeSet(VideoItem aVideoItem)
    {
      Marquee marqueeIn = null;
      bool marqueeFound = false;
      if (aVideoItem.MarqueeObj != null && aVideoItem.MarqueeObj.Enabled)
      {
        marqueeIn = aVideoItem.MarqueeObj;
        marqueeFound = true;
      }

      if (!marqueeFound)
      {
        if (MediaManager.UseMarqueeGlobal)
        {
          marqueeIn = MediaManager.MarqueeGlobal;
        }
      }
	    if (marqueeIn != null)
	    {
		    marqueeIn = (Marquee)marqueeIn.Clone();
	    }
		
		  vidItem.MarqueeObj = marqueeIn;
      if (vidWin != null)
      {
        vidWin.VideoItemObj.MarqueeObj = marqueeIn;
      }
    }

    public int MarqueeTimerStart()
    {
      int rc = VideoWindow.MARQ_RC_OK;

      if (vidWin == null)
      {
        return rc;
      }
      rc = vidWin.MarqueeTimerStart();
      return rc;
    }

    public void MarqueeRefresh()
    { 
      if (vidWin == null)
      {
        return;
      }
      vidWin.MarqueeRefresh();
    }

    public void MarqueeReLocate()
    {
      if (vidWin == null)
      {
        return;
      }
      vidWin.MarqueeReLocate();
    }

    /// <summary>
    /// Sets the effect values back to their start values, so the next effect build starts from
    /// identity.
    /// </summary>
    private void CurrentValuesReset()
    {
      centerX = 0;
      centerY = 0;
      currOpacityX = SerialDefinitions.EFFECT_INITIAL_OPACITY;
      currScaleX = SerialDefinitions.EFFECT_INITIAL_SCALE;
      currScaleY = SerialDefinitions.EFFECT_INITIAL_SCALE;
      currSkewX = 0;
      currSkewY = 0;
	    currTranslateX = SerialDefinitions.EFFECT_INITIAL_TRANSLATION;
	    currTranslateY = SerialDefinitions.EFFECT_INITIAL_TRANSLATION;
      currRotateX = 0;
      currRotateY = 0;
    }

    /// <summary>
    /// One-shot UI requests, set before MedElemDispatch and cleared by PulseMediaElementUpdate as
    /// it carries each out, in this order: hide, stop, position, play, visibility, reload, close,
    /// resize.
    /// </summary>
    private bool dispatcherPlayReq = false;
    private bool dispatcherPositionReq = false;
    private bool dispatcherVideoHideReq = false;
    private bool dispatcherStopReq = false;
    private bool dispatcherVisOnOpen = false;
    private bool dispatcherVideoResize = false;
    private bool dispatcherReloadME = false;
    private bool dispatcherCloseME = false;
    private static TimeSpan longTimeTS = new TimeSpan(10, 0, 0);

    private void MeCBImageTransparencySet(bool isImage, bool isTransparent)
    {
      MedElemCB medElemCB = medElemCBs[activeMEIdx];
      if (isImage)
      {
        medElemCB.isImage = true;
        medElemCB.imageInPlay = false;
        medElemCB.ImageTransparency = isTransparent;
      }
      else
      {
        medElemCB.isImage = false;
        medElemCB.imageInPlay = false;
        medElemCB.ImageTransparency = false;
      }
    }

    /// <summary>
    /// Sets the background block from the item's background file, with the fixed BGND_VIID2 id, so
    /// reports from that element carry it. Picture backgrounds get the longest duration and a fixed
    /// fade-out point.
    /// </summary>
    public void BgndVideoResets(VideoItem aVideoItem)
    {
      MedElemCB medElemCB = medElemCBs[MEID_BGND];
      medElemCB.Reset();
      medElemCB.ViId2 = MedElemCB.BGND_VIID2;
      medElemCB.ViName = "Background video";
      medElemCB.ViFilename = aVideoItem.BackgroundFilename;
      medElemCB.mediaType = aVideoItem.BgndMediaType;

      if (medElemCB.mediaType == SerialDefinitions.MEDIA_TYPE_PICTURE)
      {
        medElemCB.isImage = true;
        medElemCB.imageInPlay = false;
        medElemCB.fadeOutAtEnd = false;
        medElemCB.natDuration = SerialDefinitions.LONGEST_VIDEO_DURATION_MS;
        medElemCB.fadeOutPosMs = SerialDefinitions.BGND_IMG_FADE_OUT_MS;
      }
      else
      {
        medElemCB.isImage = false;
        medElemCB.imageInPlay = false;
        medElemCB.fadeOutAtEnd = false;
      }
    }

    /// <summary>
    /// Fills the active block from an item. Pictures and DIRECTMX count as images.
    /// </summary>
    private void InjectedVidItemResets(VideoItem aVideoItem)
    {
      MedElemCB medElemCB = medElemCBs[activeMEIdx];
			medElemCB.Reset();
      medElemCB.ViId2 = aVideoItem.Id2;
      medElemCB.ViName = aVideoItem.Name;
      medElemCB.ViFilename = aVideoItem.Filename;
      medElemCB.mediaType = aVideoItem.MediaType;
      if (aVideoItem.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE | 
          aVideoItem.MediaType == SerialDefinitions.MEDIA_TYPE_DIRECTMX)
      {
        MeCBImageTransparencySet(true, aVideoItem.ImageTransparency);
      }
      else
      {
        MeCBImageTransparencySet(false, false);
      }
      medElemCB.natVideoWidth = aVideoItem.NaturalVideoWidth;
			medElemCB.natVideoHght = aVideoItem.NaturalVideoHeight;
    }

    /// <summary>
    /// Copies the delay settings into the working item, then sets the active element's duration.
    /// For images that is the post-delay when used, else the default, but never less than both
    /// fades plus MILLISECS_PER_SEC. Example: fades 2000 + 3000 with MILLISECS_PER_SEC 1000 give
    /// 6000, so a 4000 post-delay becomes 6000. Other media use their natural duration.
    /// </summary>
    public void NatDurationCalc(VideoItem aVideoItem)
    {
      VideoItemObj.PostDelay = aVideoItem.PostDelay;
      VideoItemObj.UsePostDelay = aVideoItem.UsePostDelay;
      VideoItemObj.PreDelay = aVideoItem.PreDelay;
      VideoItemObj.UsePreDelay = aVideoItem.UsePreDelay;

      int natDur = 0;
      if (IsImage)
      {
        Tuple<int, int, int> fadeEff = FadeEffectiveGet(aVideoItem);
        // The extra MILLISECS_PER_SEC keeps a gap between the end of the fade-in and the start of
        // the fade-out.
        int fadesDur = fadeEff.Item3 + ((int)(1.0 * SerialDefinitions.MILLISECS_PER_SEC));
        natDur = aVideoItem.PostDelay;
        if (aVideoItem.UsePostDelay)
        {
          natDur = aVideoItem.PostDelay;
        }
        else
        {
          natDur = appState.imgNatDurDflt;
        }
        if (natDur < fadesDur)
        {
          natDur = fadesDur;
        }
        NatDuration = natDur;
        return;
      }

      // A stream that reports no duration gets appState.streamDfltDur.
      natDur = (int)aVideoItem.NaturalDuration.TotalMilliseconds;
      if (aVideoItem.IsStreamMedia && natDur == 0)
      {
        natDur = appState.streamDfltDur;
      }
      NatDuration = natDur;
    }



    /// <summary>
    /// For images it sets the fade-out point at duration minus fade-out and starts the window's
    /// image timer. Example: 6000 - 3000 gives fadeOutPosMs 3000; a negative result uses the
    /// fade-out duration. It marks the item playing.
    /// </summary>
    public void ImagePlayTimerStart()
    {
      if (vidWin != null)
			{
        double postDelayDur = 0;
        if (IsImage)
				{
          postDelayDur = NatDuration;
          if (fadeOutUsed)
					{ 
						postDelayDur = NatDuration - fadeOutEffectiveDur;
            if (postDelayDur < 0)
            {
              postDelayDur = fadeOutEffectiveDur;
            }
						medElemCBs[activeMEIdx].fadeOutPosMs = postDelayDur;
				  }
          vidWin.ImagePostDelayStart(activeMEIdx); // Arg0 = delayId = post-delay.
          PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
				}
			}
    }

    /// <summary>
    /// Plays the top element from position zero in cross-fade mode. It does nothing without
    /// edUltimate, a window or a filename, or when no URI can be built.
    /// </summary>
    private void PlayVideoTop(bool playOnOpen)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      int rc = 0;
      MedElemCB medElemCB = medElemCBs[MEID_TOP];
      if (!edUltimate)
      {
        return;
      }

      if (vidWin != null)
      {
        playOnOpenComplete = playOnOpen;
        string vidFilename = medElemCB.ViFilename;
        if (vidFilename == "")
        {
          return;
        }

        MediaElement me = vidWin.MediaElementTop;
        try
        {
          me.LoadedBehavior = MediaState.Manual;
          me.IsMuted = vidItem.IsMuted;
          if (!vidItem.IsMuted)
          {
            me.Volume = vidItem.Volume2;
          }
          // With a fade-in the element starts silent and transparent, and the fade raises both.
          if (fadeInUsed)
          {
            me.Volume = SerialDefinitions.INVISIBLE_OPACITY;
            me.Opacity = SerialDefinitions.INVISIBLE_OPACITY;
          }

          bool viId2SameAsLast = false;
          // A source is assigned only for a new id; reusing the loaded id marks it open at once.
          if (medElemCB.viId2PrevLoad != medElemCB.ViId2)
          {
            Uri fileInUri = SSUtils.UriGet(vidFilename);
            if (fileInUri != null)
            {
              me.Source = fileInUri;
              ImageTransparencyApply(MEID_TOP);
              medElemCB.viId2PrevLoad = medElemCB.ViId2;
            }
            else
            {
              return;
            }
          }
          else
          {
            OpenStatus = MedElemCB.OPEN_STATUS_OPEN;
            loadInProgress = false;
            retryAudioFlag = false;
            viId2SameAsLast = true;
          }

          NatDurationCalc(vidItemIn);
          if (IsImage)
          {
            ImagePlayTimerStart();
          }
          else
          {
            FadeOutPositionCalc();
          }
          me.Stretch = MediaManager.StretchValues[vidItem.Stretch];

          if (!viId2SameAsLast)
          {
            LoadStartSetup();
          }
          // Play starts at zero here, not at the item's start-at point.
          me.Position = TimeSpanZERO;
          me.Play();
          medElemCB.PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
          medElemCB.IsCompleted = false;
          VideoWindowVisibleSet(true);
          vidWin.FadeOutInProgressSet(MEID_TOP, false);

          // TopVideoFade acts only when the top block is already open. For a newly assigned
          // source, MediaTopOpenedCallback starts the fade-in instead.
          if (isCrossFadeThrd)
          {
            medElemCB.fadeOutAtEnd = true;
            if (medElemCB.viId2PrevLoad == medElemCB.ViId2 && fadeInUsed)
            {
              TopVideoFade(MeCBFadeProp.FADE_ACTION_FROM_ZERO, 1.0, fadeInEffectiveDur);
            }
          }
          AudioRetrySetup(vidItemIn);
        }
        catch (Exception ex)
        {
          SSUtils.WriteMessageToAppLog(ex);
          SSUtils.WriteMessageToAppLog(ex, " Filename: " + vidFilename);
          rc = -1;
        }

        if (rc == 0)
        {
          TitleVidWinSet();
        }
      }
    }

    /// <summary>
    /// Starts the background element from zero. The cross-fade-only steps give it the active item's
    /// duration, timer, stretch, fade and retries. It does nothing without edUltimate, a window, a
    /// filename or background video in use.
    /// </summary>
    public void PlayVideoBgnd(bool playOnOpen)
    {
      int rc = 0;
      MedElemCB medElemCB = medElemCBs[MEID_BGND];
      if (!edUltimate)
      {
        return;
      }

      if (vidWin != null)
      {
        playOnOpenComplete = playOnOpen;
        string vidFilename = medElemCB.ViFilename;
        if (vidFilename == "")
        {
          return;
        }

        // bgndVideoInUse is forced on by the first FileLoadCrossFade, so cross-fade loads always
        // pass this test.
        if (bgndVideoInUse)
        {
          MediaElement me = vidWin.MediaElementBgnd;
          try
          {
            vidWin.MediaElmtBgndEnabled = true;
            me.LoadedBehavior = MediaState.Manual;
            me.IsMuted = vidItem.IsMutedBgndVideo;
            if (!vidItem.IsMutedBgndVideo)
            {
              me.Volume = vidItem.VolumeBgndVideo;
            }
            if (fadeInUsed && isCrossFadeThrd)
            {
              me.Volume = SerialDefinitions.INVISIBLE_OPACITY;
              me.Opacity = SerialDefinitions.INVISIBLE_OPACITY;
            }

            bool viId2SameAsLast = false;
            if (medElemCB.viId2PrevLoad != medElemCB.ViId2)
            {
              Uri fileInUri = SSUtils.UriGet(vidFilename);
              if (fileInUri != null)
              {
                me.Source = fileInUri;
                ImageTransparencyApply(MEID_BGND);
                medElemCB.viId2PrevLoad = medElemCB.ViId2;
              }
              else
              {
                return;
              }
            }
            else
            {
              medElemCB.OpenStatus = MedElemCB.OPEN_STATUS_OPEN;
              loadInProgress = false;
              retryAudioFlag = false;
              viId2SameAsLast = true;
            }

            // Outside cross-fade mode the background plays with its own settings; no duration or
            // fade-out point is computed for it here.
            if (isCrossFadeThrd)
            {
              NatDurationCalc(vidItemIn);
              if (medElemCB.isImage)
              {
                ImagePlayTimerStart();
              }
              else
              {
                FadeOutPositionCalc();
              }
              me.Stretch = MediaManager.StretchValues[vidItem.Stretch];
            }

            if (!viId2SameAsLast)
            {
              LoadStartSetup();
            }
            me.Position = TimeSpanZERO;
            me.Play();
            medElemCB.PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
            medElemCB.IsCompleted = false;
            VideoWindowVisibleSet(true);

            if (isCrossFadeThrd)
            {
              vidWin.FadeOutInProgressSet(MEID_BGND, false);
              medElemCB.fadeOutAtEnd = true;
              if (medElemCB.viId2PrevLoad == medElemCB.ViId2 && fadeInUsed)
              {
                BgndVideoFade(MeCBFadeProp.FADE_ACTION_FROM_ZERO, 1.0, fadeInEffectiveDur);
              }
              AudioRetrySetup(vidItemIn);
            }
          }
          catch (Exception ex)
          {
            SSUtils.WriteMessageToAppLog(ex, " Filename: " + vidFilename);
            rc = -1;
          }

          if (rc == 0 && isCrossFadeThrd)
          {
            TitleVidWinSet();
          }
        }
      }
    }

    /// <summary>
    /// Turns on cross-fade mode when the app uses it and the item does not ignore load templates.
    /// It then builds everything, including the window, on the calling thread.
    /// </summary>
    public VideoBufferThread(VideoItem videoItemIn, bool isAPlayForcedLoad, int loadTmplId)
    {
      playOnOpenComplete = isAPlayForcedLoad;
      if (appState.crossFade && !videoItemIn.IgnoreLoadTemplate)
      {
        isCrossFadeThrd = true;
      }
      VideoBufferThreadInit(videoItemIn, loadTmplId);
    }

    /// <summary>
    /// Builds without cross-fade, with no load template and no play on open.
    /// </summary>
    public VideoBufferThread(VideoItem videoItemIn)
    {
      VideoBufferThreadInit(videoItemIn, -1);
    }

    /// <summary>
    /// Builds the control blocks, picks the working item (a template merge or a clone), fills the
    /// active block, renders a text screen and computes the duration. It then binds the dispatch
    /// delegate, checks the fades, builds the load time-out and creates the window, in that order.
    /// </summary>
    private void VideoBufferThreadInit(VideoItem videoItemIn, int loadTmplId)
    {
      MedElemCB medElemCB0 = new MedElemCB();  // MEID_TOP
      medElemCBs[MEID_TOP] = medElemCB0;

      MedElemCB medElemCB1 = new MedElemCB();  // MEID_BGND
      medElemCBs[MEID_BGND] = medElemCB1;

      meCBTop = medElemCBs[MEID_TOP];
      meCBBgnd = medElemCBs[MEID_BGND];

      faderPauseOnOut = appState.faderPauseOnOut;
      bgndVideoSyncPlayCtrls = appState.bgndVideoSyncPlayCtrls;

      bool ldTmplUsePlayForceCrossfade = false;

		  // Placeholder until VideoBufferThreadCreate stores the worker thread.
		  threadObject = Thread.CurrentThread;

      vidItemIn = videoItemIn;

      VideoItem viOut;
      // A load template applies only when templates are on, the item does not ignore them and an
      // id is given. An id that cannot be found falls back on the item itself, with a warning
      // unless the id is 0.
      if (appState.LoadTemplateUse && !videoItemIn.IgnoreLoadTemplate && loadTmplId != -1)
      {
        VideoItem loadTmplVidItem;
        int loadTmplIdx = MediaManager.LoadTemplateIndexGet(loadTmplId);
        if (loadTmplIdx == -1)
        {
          if (loadTmplId != 0)
          {
            SSUtils.WriteMessageToAppLog("Warning: Load Template Source unresolved. Media Item: " + vidItemIn.Name + ", Template Id: " + loadTmplId ); 
          }
          loadTmplVidItem = videoItemIn;
        }
        else
        {
          loadTmplVidItem = appState.loadTemplates[loadTmplIdx];
        }
        // The merge yields a new working item, and its template id is recorded.
        viOut = VideoItem.CopyAttributes(videoItemIn, loadTmplVidItem);
        LoadTemplateId = loadTmplVidItem.Id2;
        IsLoadTemplate = true;

        if (videoItemIn.ProcessCode == VideoItem.PROCESS_AS_TEXTSCREEN) // Level-set this for TextScreenSetup invocation.
        {
          ldTmplUsePlayForceCrossfade = true;
        }

        if (isCrossFadeThrd)
        {
          viOut.IsMutedBgndVideo = false;                  // Enforce no bgndVideo mute on first play.
          viOut.LoopBgndVideo = false;                     // Enforce no bgndVideo loop on first play.
          if (videoItemIn.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE && 
              videoItemIn.UsePostDelay)
          {
            viOut.UsePostDelay = true;                     // Enforce no postDelay "mixing" when             
            viOut.PostDelay = videoItemIn.PostDelay;       // post delay needs to be enforced.
          }
        }
      }
      else
      {
        // The clone keeps the injected Id2 explicitly, so reports carry the id of the item that
        // was handed in.
        int viId2Injected = videoItemIn.Id2;
        viOut = (VideoItem)videoItemIn.Clone();
        viOut.Id2 = viId2Injected;

        if ((processAsTextScreen || 
             videoItemIn.MediaType == SerialDefinitions.MEDIA_TYPE_PICTURE) && 
            videoItemIn.BackgroundStyle == BackGround.BGND_VID)
        {
          faderPauseOnOut = false;
          bgndVideoSyncPlayCtrls = true;
        }
      }

      VideoItemObj = viOut;

      InjectedVidItemResets(viOut);

      // Per-viOut: preLoad processing.
      //
      if (viOut.ProcessCode == VideoItem.PROCESS_AS_TEXTSCREEN || ldTmplUsePlayForceCrossfade)
      {
        TextScreenSetup(videoItemIn);
      }

      NatDurationCalc(videoItemIn); // For duration used with screen timer.

      // The delegate must exist before any MedElemDispatch, including those InitializeFull can
      // trigger.
      medElemDelegate = new UpdateUIDelegate(PulseMediaElementUpdate);
      FadeCheck();

      // This timout facility uses a longer timeout than loadtimer, in that loadtimeer
      // is more of a failure detector than a timeout detector.
      //
      loadTimeOutTimeChecker = new TimeIntervalChecker(appState.loadTimeOutInterval);

      // Runs last, once all state is ready. A constructor cannot return a value, so its result is
      // kept in InitializeRC.
      InitializeFull();
    }

    /// <summary>
    /// Body of the worker thread. Each pass sleeps threadPulseInterval, runs the load checks when
    /// their interval has passed, and runs pulse chores while playing. The loop ends when
    /// PlayStatus becomes TERMINATE or the thread is aborted.
    /// </summary>
    internal  void StartVideoBufferThread()
    {
      // Integer division: a range of 1000 over 33 ms gives 30.
      appPulseTicksPerSec = VOL_NORMALIZED_RANGE / threadPulseInterval;
      VideoEffectRunCB.appPulseTicksPerSec = appPulseTicksPerSec;

      loadPulseTimeChecker.Reset();
      loadPulseTimeChecker.Start();

      try
      {
        bool PlayStatusIsOk = true;
        do
        {

          Thread.Sleep(threadPulseInterval);

          // Check whether its time to pulse specialized activities in this thread,
          // as required at an interval of loadPulseTime.
          //
          if (loadPulseTimeChecker.IsExpired)
          {
            // The checker is restarted at once, so the load checks run about once per interval and
            // not on every pass.
            loadPulseTimeChecker.Reset();
            loadPulseTimeChecker.Start();
            if (loadInProgress)
            {
              // A time-out closes the element through the dispatcher and reports a failure;
              // loadTimeOut also stops MediaFailedCallback from retrying.
              if (loadTimeOutTimeChecker.IsExpired)
              {
                loadInProgress = false;
                loadTimeOut = true;
                string errorMsg = "Load Time-Out. Media Item: " + vidItemIn.Name;
                SSUtils.WriteMessageToAppLog("Error: " + errorMsg);
                dispatcherCloseME = true;
                MedElemDispatch(activeMEIdx);
                MediaFailedCallback(activeMEIdx);
              }
              else if (retryAudioFlag && audioRetryTimeChecker.IsExpired)
              {
                // Example with retryOpenMax 3: retryAudioMax is 6, so up to 6 reloads are spaced
                // by the retry timer before a failure is reported. A file found missing on an
                // early try pushes the counter past the maximum, which fails at once.
                MedElemCB mec = medElemCBs[activeMEIdx];
                bool fileok = true;
                if (retryCtr <= 1)
                {
                  fileok = SSUtils.FileExists(mec.ViFilename);
                }
                if (!fileok)
                {
                  retryCtr = retryAudioMax + 1;
                }
                retryCtr++;
                if (retryCtr <= retryAudioMax)
                {
                  audioRetryTimeChecker.Reset();
                  audioRetryTimeChecker.Start();
                  dispatcherReloadME = true;
                  MedElemDispatch(activeMEIdx);
                }
                else
                {
                  loadInProgress = false;
                  MediaFailedCallback(activeMEIdx);
                }               
              }
            }
          }

          // Pulse chores run only for playing or higher statuses.
          if ((PlayStatusIsOk) && (PlayStatus >= MedElemCB.PLAY_STATUS_PLAYING))
          {
            PulseTickChores(videoBufferThreadObj);
          }

          if (PlayStatus == MedElemCB.PLAY_STATUS_TERMINATE)
          {
            PlayStatusIsOk = false;
          }
        } while (PlayStatusIsOk);
        PlayStatus = MedElemCB.PLAY_STATUS_TERMINATE;
      }
      catch (ThreadAbortException)
      {
        // ResetAbort lets the thread end normally after FormClosingCallback aborts it.
        Thread.ResetAbort();
        PlayStatus = MedElemCB.PLAY_STATUS_TERMINATE;
      }
    }

    /// <summary>
    /// Builds the instance and its window on the caller's thread, then runs the loop on a
    /// background thread, which does not keep the process alive.
    /// </summary>
    public static VideoBufferThread VideoBufferThreadCreate(VideoItem aVideoItem, bool isAPlayForcedLoad, int loadTmplId)
    {
      VideoBufferThread vidBuffThread = new VideoBufferThread(aVideoItem, isAPlayForcedLoad, loadTmplId);
      Thread thread = new Thread(new ThreadStart(vidBuffThread.StartVideoBufferThread));
      vidBuffThread.ThreadObject = thread;
      vidBuffThread.ThreadObject.IsBackground = true;
      vidBuffThread.ThreadObject.Start();
      // Yields the caller's time slice so the new thread can start.
      Thread.Sleep(0);
      return vidBuffThread;
    }

    /// <summary>
    /// Restarts the load time-out and marks a load in progress, which the worker loop then watches.
    /// </summary>
    private void LoadStartSetup()
    {
      loadTimeOutTimeChecker.Reset();
      loadTimeOutTimeChecker.Start();
      loadInProgress = true;
      loadTimeOut = false;
    }

    /// <summary>
    /// Routes window button actions by the codes labelled below; any other code is ignored. Stop
    /// here also reports the end to listeners.
    /// </summary>
    private void MediaActionNotifier(int actionId, int videoItemId)
    {
      switch (actionId)
      {
        case 1: // Play.
          PlayButtonPush();
          break;
        case SerialDefinitions.MEDIAPROPERTY_STOP:
          Stop(true);
          break;
        case 9: // Pause.
          Pause(false);
          break;
        case 10: // Resume.
          Resume(false);
          break;
        case 0: // Restart.
          Restart();
          break;
        case 154: // Top fade-out ended.
          MediaFadeOutReportEvent(MEID_TOP);
          break;
        case 155: // Background fade-out ended.
          MediaFadeOutReportEvent(MEID_BGND);
          break;
      }
    }

    /// <summary>
    /// Prepares and starts the fade-in for an open element. During a pre-delay the start is
    /// deferred to PulseMediaElementUpdate.
    /// </summary>
    public void FadeInStartPrep()
    {
      if (OpenStatus == MedElemCB.OPEN_STATUS_OPEN && fadeInUsed)
      {
        FadeInInit(vidWin.MediaElementTop);
        if (vidWin.InDelay)
        {
          delayedFadeIn = true;
          return;
        }
        FadeInStart();
      }
    }
         
    /// <summary>
    /// Plays the loaded media element from its start; equates to a play-button push.
    /// </summary>
    public void PlayButtonPush()
    {
			if (IsNullVideoWindowOrMediaElement())
			{
				return;
			}
      // Each push counts as a replay. A top element not yet open only asks to play on open; its
      // opened callback then starts play.
      replays++;

      if (meCBTop.OpenStatus != MedElemCB.OPEN_STATUS_OPEN)
      {
        playOnOpenComplete = true;
        return;
      }

			// A background that follows the play controls restarts with the top element. playPass
			// 1 makes effects start fresh.
			if (bgndVideoInUse && bgndVideoSyncPlayCtrls)
			{
      BgndVideoResets(vidItemIn);
      PlayVideoBgnd(true);
			}
			playPass = 1;
			CurrentValuesReset();
      Play(vidWin.MediaElementTop);
		}

    /// <summary>
    /// Reinitialises from the item, reloads the file (the source stays when the id is unchanged)
    /// and starts loading.
    /// </summary>
    public void Restart()
    {
      InitOnReloadFromVideoItem();
      FileLoadToMediaElement(false);
      Load();
    }

    /// <summary>
    /// Starts the time-out, hides and rewinds the top element and calls Play to drive the open; the
    /// opened callback then decides whether to keep playing.
    /// </summary>
    public void Load()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      LoadStartSetup();
      VideoHide(vidWin.MediaElementTop);
      vidWin.MediaElementTop.Position = TimeSpanZERO;

      bool catchflag = false;
      try
      {
		    vidWin.MediaElementTop.Play();
				medElemCBs[activeMEIdx].IsCompleted = false;
      }
      catch (Exception ex)
      {
        SSUtils.WriteMessageToAppLog("ERROR: Load Exception. " + ex.Message + " Filename: " + medElemCBs[activeMEIdx].ViFilename);
        catchflag = true;
      }
      
      // A failed Play drops the source and flags a time-out, so MediaFailedCallback does not
      // retry.
      if (catchflag)
      {
        vidWin.MediaElementTop.Close();
        vidWin.MediaElementTop.Source = null;
        loadInProgress = false;
        loadTimeOut = true;
      }
    }

    /// <summary>
    /// Writes Visible only when it changes. A window must exist.
    /// </summary>
    public void VideoWindowVisibleSet(bool visibleValue)
    {
      if (vidWin.Visible != visibleValue)
      {
        vidWin.Visible = visibleValue;
      }
    }

    /// <summary>
    /// Fades whichever element is active.
    /// </summary>
    public void VideoFade(int fadeType, double toValue, int durationMs)
    {
      if (activeMEIdx == MEID_TOP)
      {
        TopVideoFade(fadeType, toValue, durationMs);
      }
      else
      {
        BgndVideoFade(fadeType, toValue, durationMs);
      }
    }

    /// <summary>
    /// Fades only an open top element. A fade from zero first makes the element visible.
    /// </summary>
    public void TopVideoFade(int fadeType, double toValue, int durationMs)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }
      if (meCBTop.OpenStatus == MedElemCB.OPEN_STATUS_OPEN)
      {
        if (fadeType == MeCBFadeProp.FADE_ACTION_FROM_ZERO)
        {
          VideoShow(vidWin.MediaElementTop);
        }
        vidWin.Fade(0, fadeType, toValue, durationMs);
      }
    }

    /// <summary>
    /// The background counterpart of TopVideoFade, also limited to an open element.
    /// </summary>
    public void BgndVideoFade(int fadeType, double toValue, int durationMs)
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        if (fadeType == MeCBFadeProp.FADE_ACTION_FROM_ZERO)
        {
          VideoShow(vidWin.MediaElementBgnd);
        }
        vidWin.Fade(1, fadeType, toValue, durationMs);
      }
    }

    /// <summary>
    /// Like the other BgndVideo* controls below, it does nothing until the background element is
    /// open.
    /// </summary>
    public void BgndVideoPause()
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.Pause();
      }
    }

    public void BgndVideoResume()
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.Play();
      }
    }

    public void BgndVideoMute(bool isMuted)
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.IsMuted = isMuted;
      }
    }

    public void BgndVideoStop()
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.Stop();
      }
    }

    /// <summary>
    /// A running background volume fade is cancelled first; otherwise it would overwrite the new
    /// volume.
    /// </summary>
    public void BgndVideoVolume(double volume)
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        MediaElement me = vidWin.MediaElementBgnd;
        if (vidWin.FadeInProgBgndVol)
        {
          vidWin.FadeCancel(MeCBFadeProp.FADE_VOLUME_BGNDVIDEO);
        }
        me.Volume = volume;
      }
    }

    public void BgndVideoOpacity(double opacity)
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.Opacity = opacity;
      }
    }

    public TimeSpan BgndVideoPositionGet()
    {
      TimeSpan rc = TimeSpanZERO;
      if (vidWin != null && IsBgndVideoOpen)
      {
        rc = vidWin.MediaElementBgnd.Position;
      }
      return rc;
    }

    public void BgndVideoPositionSet(TimeSpan tsPosition)
    {
      if (vidWin != null && IsBgndVideoOpen)
      {
        vidWin.MediaElementBgnd.Position = tsPosition;
      }
    }

		/// <summary>
		/// Docked, the element host fills the window; undocked, the bounds from MedElemHostResize
		/// apply.
		/// </summary>
		public void MedElemHostDock(bool dock)
		{
			if (vidWin != null)
			{
				DockStyle dockStyle;
				if (dock)
				{
					dockStyle = DockStyle.Fill;
				}
				else
				{
					dockStyle = DockStyle.None;
				}
				vidWin.ElementHostDockStyle = dockStyle;
			}
		}

		public void MedElemHostResize(Rectangle aRectangle)
		{
			if (vidWin != null)
			{
				vidWin.ElementHostBounds = aRectangle;
			}
		}

    /// <summary>
    /// Only Hidden counts as not visible; Collapsed counts as visible. Returns false when there is
    /// no element to check.
    /// </summary>
    public bool IsVideoVisibile()
    {
      bool rc = false;
      if (IsNullVideoWindowOrMediaElement())
      {
        return rc;
      }

      MediaElement me = null;
      if (isCrossFadeThrd)
      {
        me = CrossFadeMedElemGet();
      } else
      {
        me = vidWin.MediaElementTop;
      }
      
      if (me != null)
      {
        if (me.Visibility == Visibility.Hidden)
        {
          rc = false;
        }
        else
        {
          rc = true;
        }
      }
      return rc;
    }

    /// <summary>
    /// Hidden becomes Visible; any other state, Collapsed included, becomes Hidden.
    /// </summary>
    public void VideoVisibilityToggle()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      MediaElement me = null;
      if (isCrossFadeThrd)
      {
        me = CrossFadeMedElemGet();
      }
      else
      {
        me = vidWin.MediaElementTop;
      }

      if (me != null)
      {
        if (me.Visibility == Visibility.Hidden)
        {
          me.Visibility = Visibility.Visible;
        }
        else
        {
          me.Visibility = Visibility.Hidden;
        }
      }
    }

    /// <summary>
    /// Hiding also sets the volume to INVISIBLE_OPACITY, so hidden media are not heard.
    /// </summary>
    private void VideoHide(MediaElement me)
    {
      if (me == null)
      {
        return;
      }

      if (vidWin != null)
      {
        me.Volume = SerialDefinitions.INVISIBLE_OPACITY;
        me.Visibility = Visibility.Hidden;
      }
    }

    private void VideoShow(MediaElement me)
    {
      if (me == null)
      {
        return;
      }

      if (vidWin != null)
      {
        me.Visibility = Visibility.Visible;
      }
    }

    /// <summary>
    /// Outside cross-fade mode it hides, stops and rewinds the top element to the start point and
    /// stops a synced background. With notifyListeners it also reports the end.
    /// </summary>
    public void Stop(bool notifyListeners)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      // In cross-fade mode only the open active element is stopped, and no end is reported.
      if (isCrossFadeThrd)
      {
        CrossFadeAction(SerialDefinitions.MEDIAPROPERTY_STOP);
        PlayStatus = 2;
        return;
      }

      meCBTop.imageInPlay = false;
      MediaElement me = vidWin.MediaElementTop;
      VideoHide(me);
      me.Stop();
      me.Position = effectiveStartTS;
      PlayStatus = 2;

      if (IsBgndVideoOpen && bgndVideoSyncPlayCtrls)
      {
        BgndVideoStop();
      }

      if (notifyListeners)
      {
        MediaEndedReportEvent(MEID_TOP);
      }
    }

    /// <summary>
    /// Finds the element's block through MediaManager by element name and clears its image-in-play
    /// state. Images are hidden only when asked; other media are always hidden.
    /// </summary>
    private void StopImage(MediaElement me, bool hideImageType)
    {
      if (me == null)
      {
        return;
      }

      if (vidWin != null)
      {
        int medElemIdx = MediaManager.MediaElementGetIndex(me.Name);
        bool isImage = medElemCBs[medElemIdx].isImage;
        medElemCBs[medElemIdx].imageInPlay = false;
        medElemCBs[medElemIdx].PlayStatus = 2;
        if (isImage)
        {
          if (hideImageType)
          {
            VideoHide(me);
          }
        }
        else
        {
          VideoHide(me);
        }
      }
    }

    /// <summary>
    /// Stops the active element, hiding images too, without reporting an end.
    /// </summary>
    public void StopNoReport()
    {
      if (vidWin != null)
      {
        MediaElement me = MedElemActiveGet();
        StopNoReport(me, true);
      }
    }

    /// <summary>
    /// Stops and rewinds to the start point without an end report, and stops a synced background.
    /// </summary>
    private void StopNoReport(MediaElement me, bool hideImageType)
    {
      if (me == null)
      {
        return;
      }

      if (vidWin != null)
      {
        StopImage(me, hideImageType);
        me.Stop();
        me.Position = effectiveStartTS;
        int medElemIdx = MediaManager.MediaElementGetIndex(me.Name);
        medElemCBs[medElemIdx].PlayStatus = 2;

        if (IsBgndVideoOpen && bgndVideoSyncPlayCtrls)
        {
          BgndVideoStop();
        }
      }
    }

    /// <summary>
    /// In cross-fade mode it pauses the active open element. Otherwise it pauses only media that
    /// are playing, and stops an image's timer so a pause does not eat its display time.
    /// </summary>
    public void Pause(bool fadeToPause)
    {
      if (vidWin != null)
      {
        if (isCrossFadeThrd)
        {
          CrossFadeAction(9);
          return;
        }

        if (PlayStatus == MedElemCB.PLAY_STATUS_PLAYING)
        {
          // With fadeToPause the window is not paused here; a fade reaching 0 pauses through Fade.
          if (!fadeToPause)
          {
            vidWin.Pause();
          }
          PlayStatus = MedElemCB.PLAY_STATUS_PAUSED;
          if (medElemCBs[activeMEIdx].imageInPlay)
          {
            medElemCBs[activeMEIdx].imgPosTimeChecker.Pause();
          }
        }

        if (IsBgndVideoOpen && bgndVideoSyncPlayCtrls)
        {
          BgndVideoPause();
        }
      }
    }

    /// <summary>
    /// Returns the element that activeMEIdx points to, or null without a window.
    /// </summary>
    public MediaElement MedElemActiveGet()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return null;
      }

      MediaElement me = null;
      if (activeMEIdx == MEID_BGND)
      {
        me = vidWin.MediaElementBgnd;
      }
      else
      {
        me = vidWin.MediaElementTop;
      }
      return me;
    }

    /// <summary>
    /// Returns the active element only when it is open, so cross-fade actions do nothing until
    /// then.
    /// </summary>
    public MediaElement CrossFadeMedElemGet()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return null;
      }

      MediaElement me = null;
      if (activeMEIdx == MEID_BGND)
      {
        if (meCBBgnd.OpenStatus == MedElemCB.OPEN_STATUS_OPEN)
        {
          me = vidWin.MediaElementBgnd;
        }
      }
      else if (meCBTop.OpenStatus == MedElemCB.OPEN_STATUS_OPEN)
      {
        me = vidWin.MediaElementTop;
      }
      return me;
    }

    public void CrossFadeAction(int action)
    {
      CrossFadeAction(action, 0);
    }

    /// <summary>
    /// Applies one action to the open active element in cross-fade mode: pause and resume, which
    /// also handle the image timer, mute, stop, volume or opacity. doubleValue is used only by
    /// volume and opacity.
    /// </summary>
    public void CrossFadeAction(int action, double doubleValue)
    {
      if (vidWin == null)
      {
        return;
      }

      MediaElement me = CrossFadeMedElemGet();
      if (me == null)
      {
        return;
      }

      switch (action)
      {
        case 9: // Pause.
          me.Pause();
          PlayStatus = MedElemCB.PLAY_STATUS_PAUSED;
          if (medElemCBs[activeMEIdx].imageInPlay)
          {
            medElemCBs[activeMEIdx].imgPosTimeChecker.Pause();
          }
          break;

        case 10: // Resume.
          me.Play();
          PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
          if (medElemCBs[activeMEIdx].imageInPlay)
          {
            medElemCBs[activeMEIdx].imgPosTimeChecker.Resume();
          }
          break;

        case SerialDefinitions.MEDIAPROPERTY_MUTE:
          me.IsMuted = true;
          break;

        case SerialDefinitions.MEDIAPROPERTY_UNMUTE:
          me.IsMuted = false;
          break;

        // Stopping an image forces its fade-out through the window instead of stopping the
        // element.
        case SerialDefinitions.MEDIAPROPERTY_STOP:
          if (IsImage)
          {
            vidWin.ImageFadeOutForce(activeMEIdx);
            break;
          }
          me.Stop();
          me.Position = effectiveStartTS;
          break;

        case 147: // Volume.
          me.Volume = doubleValue;
          break;

        case 153: // Opacity.
          me.Opacity = doubleValue;
          break;
      }
    }

    /// <summary>
    /// In cross-fade mode it resumes the active open element; otherwise it resumes only paused
    /// media and restarts an image's timer.
    /// </summary>
    public void Resume(bool fadeInResume)
    {
      if (vidWin != null)
      {
        if (isCrossFadeThrd)
        {
          CrossFadeAction(10);
          return;
        }

        if (PlayStatus == MedElemCB.PLAY_STATUS_PAUSED)
        {
          if (!fadeInResume)
          {
            vidWin.Resume();
          }
          PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
          if (medElemCBs[activeMEIdx].imageInPlay)
          {
            medElemCBs[activeMEIdx].imgPosTimeChecker.Resume();
          }
        }

        if (IsBgndVideoOpen && bgndVideoSyncPlayCtrls)
        {
          BgndVideoResume();
        }
      }
    }

    public void ImageSaveToFile()
    {
      if (vidWin != null)
      {
        vidWin.ImageSaveToFile();
      }
    }

    /// <summary>
    /// A running top-volume fade reported by FadeInProgTopVol is cancelled before the volume is
    /// set.
    /// </summary>
    private void Volume2(MediaElement me, double volume)
    {
      if (me != null)
      {
        if (vidWin.FadeInProgTopVol)
        {
          vidWin.FadeCancel(3);
        }
        me.Volume = volume;
      }
    }

    /// <summary>
    /// Returns 0 without a window, and 1.0 in cross-fade mode when no active element is open.
    /// </summary>
    public double Volume2Get()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return 0;
      }

      double rc = 1.0;
      if (isCrossFadeThrd)
      {
        MediaElement me = CrossFadeMedElemGet();
        if (me != null)
        {
          rc = me.Volume;
        }
      }
      else
      {
        rc = vidWin.MediaElementTop.Volume;
      }
      return rc;
    }

    /// <summary>
    /// Clamps the volume to 0..1, so 1.5 becomes 1.0, then sets it on the active open element or on
    /// the top element.
    /// </summary>
    public void Volume2(double volume)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (volume > 1.0)
      {
        volume = 1.0;
      }
      else if (volume < 0)
      {
        volume = 0;
      }

      if (isCrossFadeThrd)
      {
        CrossFadeAction(147, volume);
        return;
      }

      if (vidWin.FadeInProgTopVol)
      {
        vidWin.FadeCancel(3);
      }
      Volume2(vidWin.MediaElementTop, volume);
    }

    /// <summary>
    /// Needs edUltimate, a window and MediaManager.FiltersEnabled; records UseFilter on the item.
    /// </summary>
    public void FilterApply(bool applyMode, FilterData aFilterData)
    {
      if (!edUltimate)
      {
        return;
      }

      if (vidWin != null && MediaManager.FiltersEnabled)
      {
        vidItem.UseFilter = applyMode;
        vidWin.FilterApply(applyMode, aFilterData);
      }
    }

    public void Filter(FilterData aFilterData)
    {
      if (!edUltimate)
      {
        return;
      }

      if (vidWin != null)
      {
        vidWin.Filter(aFilterData);
      }
    }

    /// <summary>
    /// A running top-opacity fade reported by the window is cancelled before the opacity is set.
    /// </summary>
    public void Opacity(double opacity)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (isCrossFadeThrd)
      {
        CrossFadeAction(153, opacity);
        return;
      }

      if (vidWin != null)
      {
        if (vidWin.FadeInProgTopOpc)
        {
          vidWin.FadeCancel(2);
        }
        vidWin.MediaElementTop.Opacity = opacity;
      }
    }

    public void Balance(double balance)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }
      vidWin.MediaElementTop.Balance = balance;
    }

    /// <summary>
    /// Reads the duration reported by the open active element, while NaturalDurationGet returns the
    /// computed duration from the block.
    /// </summary>
    public TimeSpan NaturalDurFromMedElemGet()
    {
      TimeSpan rc = TimeSpanZERO;
      if (vidWin != null)
      {
        MediaElement me = CrossFadeMedElemGet();
        if (me != null)
        {
          if (me.NaturalDuration.HasTimeSpan)
          {
            rc = me.NaturalDuration.TimeSpan;
          }
        }
      }
      return rc;
    }

    /// <summary>
    /// Returns the block's duration, which for images is the computed display time; zero without a
    /// window.
    /// </summary>
    public TimeSpan NaturalDurationGet()
    {
      TimeSpan rc = TimeSpanZERO;
      if (vidWin != null)
      {
        rc = medElemCBs[activeMEIdx].natDurTs;
      }
      return rc;
    }

    /// <summary>
    /// Images report the window's timer position only while playing or paused. Other media read the
    /// top element, or the open active element in cross-fade mode; otherwise zero.
    /// </summary>
    public TimeSpan PositionGet()
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return TimeSpanZERO;
      }

      TimeSpan rc = TimeSpanZERO;
      if (IsImage)
      {
        if (PlayStatus == MedElemCB.PLAY_STATUS_PLAYING | PlayStatus == MedElemCB.PLAY_STATUS_PAUSED)
        {
          rc = vidWin.PositionForImage(activeMEIdx);
        }
      }
      else if (!isCrossFadeThrd)
      {
        if (OpenStatus != MedElemCB.OPEN_STATUS_NOT_OPENED & OpenStatus != 6)
        {
          rc = vidWin.MediaElementTop.Position;
        }
      }
      else
      {
        MediaElement me = CrossFadeMedElemGet();
        if (me != null)
        {
          rc = me.Position;
        }
      }
      return rc;
    }

    /// <summary>
    /// Images move their timer. Other media set the element position; when the top element has not
    /// started yet, the position is also kept as a scrubber position so the next play starts there.
    /// </summary>
    public void PositionSet(TimeSpan tsPosition)
    {
      if (IsNullVideoWindowOrMediaElement())
      {
        return;
      }

      if (IsImage)
      {
        medElemCBs[activeMEIdx].imgPosTimeChecker.SetToTime((int)tsPosition.TotalMilliseconds);
        return;
      }

      if (!isCrossFadeThrd)
      {
        // The status values for playing, paused and stopped set the position directly; statuses 1
        // and 2 also keep the scrubber position.
        switch (PlayStatus)
        {
          case MedElemCB.PLAY_STATUS_PLAYING:
          case MedElemCB.PLAY_STATUS_PAUSED:
            vidWin.MediaElementTop.Position = tsPosition;
            break;
          case 1:
          case 2:
            PlayPositionFromScrubber = (int)tsPosition.TotalMilliseconds;
            vidWin.MediaElementTop.Position = tsPosition;
            break;
          case MedElemCB.PLAY_STATUS_STOPPED:
            vidWin.MediaElementTop.Position = tsPosition;
            break;
        }
        return;
      }

      // In cross-fade mode the position is kept as a scrubber position too, so a new run starts
      // from it.
      MediaElement me = CrossFadeMedElemGet();
      if (me != null)
      {
        me.Position = tsPosition;
        PlayPositionFromScrubber = (int)tsPosition.TotalMilliseconds;
      }
    }

    /// <summary>
    /// Runs one play of an element: pre-delay, pass setup, start position, volume, fade-in, then
    /// window play and visibility. InitForPlayRun must run before the position is set, since it
    /// chooses startAtTimeSpan.
    /// </summary>
    private void Play(MediaElement me) // Play from Start-play button, and Play with startAtTimeSpan (from VideoItem.StartAt).
    {
      if (me == null)
      {
        return;
      }
      
      if (vidWin != null)
      {
        // A pre-delay starts first; the fade-in and visibility below are then deferred while it
        // runs.
        if (vidItem.PreDelay > 0 && vidItem.UsePreDelay)
        {
          vidWin.Delay(0, vidItem.PreDelay); // Arg0 = delayId = pre-delay.
        }

        InitForPlayRun(); // Do before play.

			  me.Position = startAtTimeSpan;  // Set startAtPosition

        // The volume is set here only when no fade-in is controlling it.
        if (!fadeInUsed | (fadeInUsed && appState.fadeExcludeVolume))
        {
          Volume2(me, vidItem.Volume2); // Must be done prior to FadeInStart..
        }


        FadeInStartPrep();
        medElemCBs[activeMEIdx].IsCompleted = false;

			  vidWin.Play(); //Set MEs to be played...
        PlayStatus = MedElemCB.PLAY_STATUS_PLAYING;
       
        // During a pre-delay, PulseMediaElementUpdate applies visibility later.
        if (vidWin.InDelay)
        {
          delayedVisibility = true;
          return;
        }

        VisibilityOnOpenedSet(me);
      }
    }

    /// <summary>
    /// Posts an update only while playing and something needs per-tick work: effects, an end-at
    /// point, a fade-out or a deferred fade-in.
    /// </summary>
    private void PulseTickChores(VideoBufferThread vBuffThread)
    {
      if (vBuffThread == null)
      {
        return;
      }
      if ((PlayStatus == MedElemCB.PLAY_STATUS_PLAYING)        && 
          (processEffects | 
           VideoItemObj.UseEndAt |
           fadeOutUsed   |
           delayedFadeIn)  &&
          (vidWin != null))
			{
        MedElemDispatch(activeMEIdx);
			}
    }

    /// <summary>
    /// Runs on the element's UI dispatcher. It first carries out pending one-shot requests and
    /// returns if any ran. Otherwise it applies deferred fade-in and visibility, checks the end-at
    /// point and steps the effects.
    /// </summary>
    private void PulseMediaElementUpdate(MediaElement me)
    {
			if (vidWin == null)
			{
        return;
			}

			if (me == null)
			{
				return;
			}

      bool dispatcherActionDone = false;

		  if (me != null)
		  {
        if (dispatcherVideoHideReq)
        {
          dispatcherVideoHideReq = false;
          VideoHide(me);
          dispatcherActionDone = true; // Go back to timer-wait (so that standard action occurs), but don't start delay until later.
        }

        if (dispatcherStopReq)
        {
          dispatcherStopReq = false;
          StopNoReport(me, true);
          dispatcherActionDone = true; // Go back to timer-wait (so that standard action occurs), but don't start delay until later.
        }

        if (dispatcherPositionReq)
        {
          dispatcherPositionReq = false;
          me.Position = startAtTimeSpan;
          dispatcherActionDone = true; 
        }

        if (dispatcherPlayReq)
        {
          dispatcherPlayReq = false;
          Play(me); // Std "play-from-beginning"
          dispatcherActionDone = true;
        }
				
        if (dispatcherVisOnOpen)
        {
          dispatcherVisOnOpen = false;
          VisibilityOnOpenedSet(me);
			    dispatcherActionDone = true;
        }

        if (dispatcherReloadME)
        {
          dispatcherReloadME = false;
          FileReloadMedElem(me);
          dispatcherActionDone = true;
        }

        if (dispatcherCloseME)
        {
          dispatcherCloseME = false;
          me.Close();
          me.Source = null;
          dispatcherActionDone = true;
        }
      }

      // Video bounds from the item are applied only once per instance.
      if (dispatcherVideoResize)
		  {
		    dispatcherVideoResize = false;

        if ((vidItem.VideoResizeAllow) && (!initVideoResizeDone))
        {
          initVideoResizeDone = true;
        MedElemHostResize(vidItem.VideoBounds);
      }
        dispatcherActionDone = true;
      }

      // Per-tick work waits for the next pulse after any request, so a request and tick work never
      // run in the same call.
      if (dispatcherActionDone)
		  {
			  return;
		  }

      // Deferred fade-in and visibility wait until the window reports the pre-delay over.
      if (delayedFadeIn && (vidWin != null) && !vidWin.InDelay)
      {
        delayedFadeIn = false;
        FadeInStart();
      }

      if (delayedVisibility && (vidWin != null) && !(vidWin.InDelay))
      {
        delayedVisibility = false;
        VisibilityOnOpenedSet(me);
      }

      // Example: EndAt 30000 ends play when the position first reaches 30 s or more; endAtHandled
      // stops it from firing again.
      currPosition = me.Position;
      if (!endAtHandled & VideoItemObj.UseEndAt & (PlayStatus == MedElemCB.PLAY_STATUS_PLAYING))
      {
        if (currPosition.CompareTo(endAtTimeSpan) >= 0)
        {
          endAtHandled = true;
          MediaTopEndedCallback(MEID_TOP);
          return;
        }
      }

      if (processEffects)
      {
        int effCBProcessCode = 0;
		    bool allEffsIdleOrOutofrange = false;

        // Each effect works out its value for the current position. Opacity is applied only when
        // its value changed. The other types update their curr* fields, and the transform group is
        // reapplied when one of them reports INRANGE_NUMBER_CHANGED.
        foreach (VideoEffectRunCB effCB in effCBList)
        {
          allEffsIdleOrOutofrange = true;
          effCBProcessCode = effCB.PulseRunStateProcess(currPosition);

          switch (effCB.Effect.EffectType)
          {
				    case SerialDefinitions.EFFECT_TYPE_OPACITY:
					    if (effCBProcessCode == EffectCBPlus.INRANGE_NUMBER_CHANGED)
					    {
						    currOpacityX = effCB.valueRangeX.Value;
						    me.Opacity = currOpacityX;
					    }
					    allEffsIdleOrOutofrange = false;
				    	break;
            case SerialDefinitions.EFFECT_TYPE_ROTATE:
              currRotateX = effCB.valueRangeX.Value;
              currRotateY = effCB.valueRangeY.Value;
             	break;
            case SerialDefinitions.EFFECT_TYPE_SCALE:
              currScaleX = effCB.valueRangeX.Value;
              currScaleY = effCB.valueRangeY.Value;
              break;
            case SerialDefinitions.EFFECT_TYPE_SKEW:
              currSkewX = effCB.valueRangeX.Value;
              currSkewY = effCB.valueRangeY.Value;
				      break;
            case SerialDefinitions.EFFECT_TYPE_TRANSLATE:
              currTranslateX = effCB.valueRangeX.Value;
              currTranslateY = effCB.valueRangeY.Value;
              break;
          }

			    if (allEffsIdleOrOutofrange && effCBProcessCode == EffectCBPlus.INRANGE_NUMBER_CHANGED)
			    {
				    me.RenderTransform = groupXfm;
			    }
        }
      }
    }

    /// <summary>
    /// Drops a pending scrubber position, so the next run uses the normal start point.
    /// </summary>
    public void PlayPositionFromScrubberCancel()
    {
      playPositionFromScrubber = 0;
      playPositionFromScrubberActive = false;
    }

  #region Supplimental methods

	/// <summary>
	/// Rebuilds the effect list for the working item. It is left empty when effects are off in the
	/// app or on the item. Each effect gets a run block with start and end times, range limits and
	/// a starting value taken from the current values, so unreset loops continue from where they
	/// were.
	/// </summary>
	private void InitEffectTransform()
	{
		processEffects = false;

		effCBList = new List<VideoEffectRunCB>();
		if (!appState.applyEffects || !vidItem.UseEffects)
		{
			return;
		}

		VideoEffectRunCB effCB;
		foreach (VideoEffect anEffect in vidItem.effects)
		{
			effCB = new VideoEffectRunCB(anEffect);
			effCBList.Add(effCB);
			effCB.state = EffectCBPlus.STATE_IDLE;

			effCB.ParentVidBuffThread = this;
			effCB.startAtTSpan = TimeSpanExt.GetTimeSpanFromMilliseconds(anEffect.StartAt);
			effCB.endTSpan = TimeSpanExt.GetTimeSpanFromMilliseconds(anEffect.StartAt + anEffect.Duration);
      
			//// Set xform's renderTransform wrt centerX/centerY /////

				centerX = vidWin.Width * anEffect.OriginX;
        // Example: an 800x600 window with origin 0.5, 0.5 gives centre (400,300).
        centerY = vidWin.Height * anEffect.OriginY;

			processEffects = true;
			switch (anEffect.EffectType)
			{
				case SerialDefinitions.EFFECT_TYPE_OPACITY:
					effCB.RangeValueLimitsSet(VideoEffect.zeroToOneRange.Low, VideoEffect.zeroToOneRange.High);
					effCB.InitCB(); // Note: Injects effectCB into an effect plus table for easy access by a pulse service.
					effCB.valueRangeX.Value = currOpacityX;
					break;

				case SerialDefinitions.EFFECT_TYPE_ROTATE:
          // The rotation starts at the effect's FromX angle, about the centre.
          rotateXfm = new RotateTransform(anEffect.FromX, centerX, centerY);
          effCB.EffXfm = rotateXfm;
					effCB.RangeValueLimitsSet(VideoEffect.angleRange.Low, VideoEffect.angleRange.High);
					effCB.InitCB(); // Note: Injects effectCB into an effect plus table for easy access by a pulse service.
					effCB.valueRangeX.Value = currRotateX;
					break;

				case SerialDefinitions.EFFECT_TYPE_SCALE:
  				  // Scale starts at the effect's ToX and ToY factors, about the centre; skew and
  				  // translate start from the current values.
  				  scaleXfm = new ScaleTransform(anEffect.ToX, anEffect.ToY, centerX, centerY);
          effCB.EffXfm = scaleXfm;
					effCB.RangeValueLimitsSet(VideoEffect.scaleRange.Low, VideoEffect.scaleRange.High);
					effCB.InitCB(); // Note: Injects effectCB into an effect plus table for easy access by a pulse service.
					effCB.valueRangeX.Value = currScaleX;
					effCB.valueRangeY.Value = currScaleY;
					break;

				case SerialDefinitions.EFFECT_TYPE_SKEW:
          skewXfm = new SkewTransform(currSkewX, currSkewY, centerX, centerY);
					effCB.EffXfm = skewXfm;
					effCB.RangeValueLimitsSet(VideoEffect.skewRange.Low, VideoEffect.skewRange.High);
					effCB.InitCB(); // Note: Injects effectCB into an effect plus table for easy access by a pulse service.
					effCB.valueRangeX.Value = currSkewX;
					effCB.valueRangeY.Value = currSkewY;
					break;

				case SerialDefinitions.EFFECT_TYPE_TRANSLATE:
          translateXfm = new TranslateTransform(currTranslateX, currTranslateY);
					effCB.EffXfm = translateXfm;
					effCB.RangeValueLimitsSet(VideoEffect.translateRange.Low, VideoEffect.translateRange.High);
					effCB.InitCB(); // Note: Injects effectCB into an effect plus table for easy access by a pulse service.
					effCB.valueRangeX.Value = currTranslateX;
					effCB.valueRangeY.Value = currTranslateY;
					break;
			}
		}
	}

  #endregion
    
  }
}
