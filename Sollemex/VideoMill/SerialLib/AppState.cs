/*
 * Holds the application's persisted settings as one serializable object of public fields, most
 * with initial defaults. The constructor fills the effect favorites and then calls InitNullValues.
 * InitNullValues can also run on an instance whose fields came from elsewhere: it puts back
 * defaults for null references and for zero or out-of-range numbers, and runs the Id2 migration
 * when its flag is false. MigrationCheck is a separate step that records the current release and
 * runs the V2R4 reset when its flag is false. Clone is shallow, so copies share every list, font
 * and other object.
 */
using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace Sollemex.VideoMill.SerialLib
{
	[Serializable]
	public class AppState : ICloneable
	{
		/// <summary>
		/// Starts true, so Id2MigrationV1 runs from InitNullValues only when this field holds
		/// false.
		/// </summary>
		public bool id2MigratedV1 = true;

		public string name = "AppState";
		/// <summary>
		/// Many of the numeric defaults below are also restored by InitNullValues, to the same
		/// figures, when the field reads zero.
		/// </summary>
		public Size clientSize = new Size(1200, 620);
		public Point clientLocation = new Point(0, 0);
		public Size textEditorSize = new Size(200, 200);
		public Size ezMultiLineDialogSize = new Size(450, 600);
		public Rectangle resizeDlgSize = new Rectangle(0, 0, 510, 520);
		public Rectangle cropDlgSize = new Rectangle(0, 0, 510, 520);
		public Rectangle resizeVideoDlgSize = new Rectangle(0, 0, 510, 520);
		public Rectangle mirrorDlgSize = new Rectangle(0, 0, 450, 425);
		public Rectangle filterDlgSize = new Rectangle(0, 0, 510, 440);
		public Size viewScrnsDlgSz = new Size(500, 300);
		public Size mediaInfoSize = new Size(500, 300);
		public string mediaInspector = "";
		public Font textEditorFont;
		public int splitterDistance = 120;
		public int imgNatDurDflt = 60000;
		public int logFileSize = 100000;
		public int msgPersistTime = 8000;
		public string versionRel = "0.0";
		public string lastSoundFileOpenFolder = "";
		public string folderSearchPath = "";
		public string appUserDocsPath = "";
		public bool imgPersistOnPlayEnd;
		public string findString = "";
		public int findType;
		public bool findWrapSearch = true;
		public bool findIsCaseSensitive;
		public bool playOnClick;
		public bool timeIsPosition = true;
		public Size autoMgrSize = new Size(648, 448);
		public Point autoMgrLoc = new Point(0, 0);
		public int autoMgrLogSize = 100000;
		public bool aMgrRunPauseResumeMode;
		public int aMgrRmCtlrRefocusIntrvl = 3000;
		public List<CommandKeyGroup> aMgrCmdKeysFavs;
		public bool EoM2N = true;
		public bool AM2NS = true;
		public int aMgrCmdKeysFavsId2;
		public bool aMgrBehavInit;
		public List<AutoMgrUITemplate> aMgrUIFavorites;
		public int aMgrStepListNumLines = 10;
		public Font aMgrStepListFont;
		public Font aMgrScrptDescFont;
		public Font aMgrProgReadoutFont;
		public Font aMgrMenuFont;
		public Font aMgrListFont;
		public double aMgrProgBarScale = 1d;
		public double aMgrToolbarScale = 1d;
		public int aMgrSplitterDist = 120;
		public int aMgrVolApplyMode;
		public int applyModeAMgr;
		public bool aMgrHideScrLst;
		public bool aMgrHideProgBar;
		public bool aMgrHideProgReadout;
		public bool aMgrHideRunCtrls;
		public bool aMgrHideScrDesc;
		public bool aMgrHideStepLst;
		public bool aMgrPlayOnDblClk;
		public List<IPCClient> ipcClientRemoteList = new List<IPCClient>();
		public IPCClient ipcClientOrigin;
		public IPCClient ipcClientRemote;
		public int ipcPortDfltOrigin = 52011;
		public int ipcPortDfltRemote = 52010;
		public bool ipcUseIPV6;
		public bool ipcUseEncrypt;
		public int ipcSendCmdClientSel;
		public bool ipcCommsInitOnStartup;
		public bool selectItemInfoMsgShow = true;
		public int filterDfltIdx;
		public int streamQualMax = 4;
		public bool focusPgmAfterLoad;
		public int schedRunMode;
		public bool schedSoS;
		public bool schedDailyRestart;
		public bool useMarqueeGlobal;
		public List<ToolStripAttrs> toolStripAttrsMain;
		public List<ToolStripAttrs> toolStripAttrsAutoMgr;
		public List<string> mruFilesList;
		public bool mruShowFileNameOnly;
		public List<FilterData> filterFavs = new List<FilterData>();
		public List<ExternalProgram> extPrograms = new List<ExternalProgram>();
		public string extProgramsLastFolder = "";
		public int extPgmFocusWindowWaitTime = 1000;
		public bool fileExistsIncludeRemotes;
		public int applyMode;
		public bool autoFixScreenOutOfBounds;
		public bool syncPositionByTOD;
		public bool showPlayPosTimeOfDay;
		/// <summary>
		/// Kept apart from the private scheduleFavorite field, which the ScheduleFavorite property
		/// exposes.
		/// </summary>
		public Schedule scheduleFav = new Schedule();
		public DateTime schedulerLastStart = DateTime.Today;
		public Marquee marqueeGlobal = new Marquee();
		public Marquee marqueeDflt = new Marquee();
		public List<Marquee> marqueeFavs = new List<Marquee>();
		public List<ColorGroup> favoriteColors = new List<ColorGroup>();
		/// <summary>
		/// Each Font in the list is a shared reference, so a clone of this state holds the same
		/// Font objects.
		/// </summary>
		public List<Font> favoriteFonts = new List<Font>();
		public int mruListMax = 10;
		public bool authCode1;
		public ColorGroup resizeDlgColorGrp;
		public bool resizeDlgScaleToolbar;
		public List<TextScreen> txtScrnFavs;
		public TextScreen txtScrnDefault;
		public int txtScrnDefaultId;
		public ColorGroup cropDlgColorGrp;
		public bool cropDlgScaleToolbar;
		public ColorGroup sizeVidDlgColorGrp;
		public bool sizeVidDlgScaleToolbar;
		public bool forceOppsSavePrompt = true;
		public int streamDfltDur = 1800000;
		public string lastFolderBrowsed = "";
		public string mediaItemDefaultMediaFile = "";
		public bool showRepairInfoPrompt = true;
		public bool showTODClock = true;
		public bool filtersAllow = true;
		public bool filtersEnabled = true;
		public string resizeDlgImageFile = "";
		private const int fadeDurDflt = 3000;

		public int resizeDlgExpandAmount = 10;
		public double resizeDlgCustAspect = 1.78;
		public int resizeDlgMoveAmount = 1;
		public int clrGrpEdtrOpcInc = 10;
		public int cropDlgExpandAmount = 10;
		public double cropDlgCustAspect = 1.78;
		public int cropDlgMoveAmount = 1;
		public bool videoVisOnLoad = true;
		public int sizeVidDlgExpandAmount = 10;
		public int sizeVidDlgMoveAmount = 1;
		public int favStartAt;
		public bool fadeExcludeVolume;
		public int loadTimeOutInterval = 8000;
		public int fadeInDurDflt = 3000;
		public int fadeOutDurDflt = 3000;
		public bool faderPauseOnOut = true;
		public bool faderResumeOnIn = true;
		public bool fadeInAll;
		public bool fadeOutAll;
		public bool crossFade;
		public int predelayLastEdit = 5000;
		public int postdelayLastEdit = 5000;
		public int retryOpenMax = 5;
		public double mirrorScale = 0.5;
		public int mirrorRefresh = 75;
		public bool mirrorAlwaysOnTop;
		public int mirrorDisplayId2;
		/// <summary>
		/// Null by default; InitNullValues fills it with six entries.
		/// </summary>
		public int[] goToPositions;
		public int goToEndAtSubtractor = 10000;
		/// <summary>
		/// Null by default; InitNullValues replaces null with an empty list.
		/// </summary>
		public List<int> goToMarksList;
		public int goToMarksInterval = 20000;
		public bool resetNameFromWeblink = true;
		public int saveScreenFileExtIdx;
		public int saveScreenFileCounterDayOfYear;
		public bool setAccessibleShortcuts;
		public bool showTooltips = true;
		public bool resetToolStripManager = true;
		public int msgPersistInSecsx = 10;
		public int favDuration = 10000;
		public int fastFwdBumpAmt = 2000;
		public string saveScreenFilename = "VideoMill_Screen";
		public string saveScreenFilePath = "";
		public bool saveScreenFileAddDate = true;
		public bool saveScreenFileAddTime = true;
		public int saveScreenFileCounterInit = 1;
		public string defaultMediaItemName = "Blank";
		public string defaultScriptName = "Script";
		public int defaultTargetDisplay;
		public bool muteOnVisibilityChange;
		public bool pauseResumeOnVisibilityChange;
		public bool scrnSwapBringToFront = true;
		public bool scrnSwapTogglesVisibility;
		public int scrnSwapVisMode;
		public bool targetDispNotFoundAbort;
		public int scrnNumLogicalChoices = 2;
		public bool delayedRefocus;
		public int resizeModeParm;
		public int stretchMode;
		public int videoAlignMode;
		public bool mediaItemLocIsRel = true;
		public bool bgndVideoSyncPlayCtrls;
		public bool bgndVideoPlayOnOpen = true;
		public int loadTmplGlobalId;
		/// <summary>
		/// Written only through LoadTmplSrc, which also keeps useLoadTemplate in step.
		/// </summary>
		private int loadTmplSrc;
		private bool useLoadTemplate;
		public List<VideoItem> loadTemplates;
		public List<DimensionsCB> favDimensions;
		public bool scrnModeSingle = true;

		public List<VirtualDisplay> VirtualDisplays = new List<VirtualDisplay>();
		public Size maxValidSize = new Size(3840, 2160);
		public bool showTitlebars;
		public bool titleBarApplyMode;
		public bool layoutBypass;
		public bool addDroppedFilesToGroup;
		public int displayMilliPrecision;
		public List<TimePeriod> timePeriods;
		public bool unLoadScrnsOnCompletion;
		public bool volumeChangesSave;
		public bool includeFilenameOnTitlebar = true;
		public DimensionsCB currDimensions;
		public bool expandSectionPlayModifiers;
		public bool expandSectionScreenLayout;
		public bool expandSectionScreenDimes;
		public bool expandSectionSpeed;
		public bool expandSectionBalance;
		public bool expandSectionFaderBar;
		public bool expandSectionStartEnd;
		public bool expandSectionFilters;
		public bool expandSectionBgndVideo;

		private Schedule scheduleFavorite = new Schedule();

		public int tileScrnsPadX = 10;
		public int tileScrnsPadY = 10;
		public int cascadeOffsetX = 200;
		public int cascadeOffsetY = 200;
		public int autoLocateDirectionX = 1;
		public int autoLocateDirectionY = 1;
		public double volumeBumpPct = 10d;
		public int tileNumberPerRow = 2;
		public int speedMaxFactor = 4;
		public double toolbarScale = 2d;
		public bool expandSectionPlayPosition = true;
		public bool expandSectionPlayControls = true;
		public bool expandSectionDescriptors = true;
		public bool expandSectionVolume = true;
		public bool expandSectionVideoGeom = true;
		public bool reportIncludeEffectsDetails;
		public bool reportIncludeMediaGroups;
		public bool reportIncludeSchedulePlans;
		public bool reportIncludeExtPgms;
		public bool reportIncludeItemIds;
		public bool numberEffectList = true;
		public bool sortAscending = true;
		public bool reptInclMedScrnDimes;
		public bool reptInclMarquee;
		public bool reportIncludeName = true;
		public bool reptInclDescpt = true;
		public bool reptInclPlayMods;
		public bool reptInclVolBal;
		public bool reptInclStartEndAt;
		public bool reptInclGeometry;
		public bool reptInclFilters;
		public bool reptInclScrnLayout;
		public bool reportIncludeScripts;
		public bool reportIncludeScriptDetails;
		public Font menuFont;
		public Font listFont;
		public VideoItem defaultAttrsVideoItem = new VideoItem();
		/// <summary>
		/// Five slots, each filled by the constructor with a VideoEffect built from its index 0 to
		/// 4.
		/// </summary>
		public VideoEffect[] effectFavs = new VideoEffect[5];
		public bool applyEffects = true;
		/// <summary>
		/// Index 0 is for the selection, 1 for loaded items and 2 for groups, as set by
		/// ApplyColorDefaults.
		/// </summary>
		public ColorGroup[] applyColor = new ColorGroup[3];
		public bool useApplyColor = true;
		public ColorGroup ctrlsPnlHead;
		public string id = "";
		public bool migratV2R19Done = true;
		public bool migratV2R22Done = true;
		/// <summary>
		/// Private and true by default, so MigrationV2R4 runs only when this field holds false.
		/// </summary>
		private bool migratV2R4Done = true;
		public bool displaysMigratedV2_21 = true;

		public Schedule ScheduleFavorite
		{
			// If the field is null it is first created, then the result of Schedule.Clone is
			// returned in place of the stored field. A null set is therefore replaced by a new
			// Schedule on the next read.
			get
			{
				if (scheduleFavorite == null)
				{
					scheduleFavorite = new Schedule();
				}

				return (Schedule)scheduleFavorite.Clone();
			}
			set => scheduleFavorite = value;
		}

		public int LoadTmplSrc
		{
			get => loadTmplSrc;
			// Any nonzero value turns the load template on and zero turns it off. For example, 2
			// makes LoadTemplateUse true, and a later set of 0 makes it false again.
			set
			{
				loadTmplSrc = value;
				if (loadTmplSrc == 0)
				{
					useLoadTemplate = false;
				}
				else
				{
					useLoadTemplate = true;
				}
			}
		}

		/// <summary>
		/// Read-only. It changes only through the LoadTmplSrc setter and starts false, matching
		/// loadTmplSrc's starting value of 0.
		/// </summary>
		public bool LoadTemplateUse => useLoadTemplate;

		/// <summary>
		/// Runs after the field initializers. InitNullValues therefore mostly keeps the defaults,
		/// but it fills the fields that start null, such as goToPositions, the color groups and
		/// currDimensions, and it sets the default media file path.
		/// </summary>
		public AppState()
		{
			appUserDocsPath = SSUtils.appUserDocsPath;
			this.id = SSUtils.GetRandomString(8, 2, true);
			for (int i = 0; i < effectFavs.Length; i++)
			{
				effectFavs[i] = new VideoEffect(i);
			}

			InitNullValues();
		}

		/// <summary>
		/// Shallow copy: value fields are copied, but both instances refer to the same lists,
		/// fonts, schedules and marquees.
		/// </summary>
		public object Clone() => MemberwiseClone();

		/// <summary>
		/// A null versionRel is treated as "0.0" before it is parsed. A stored release with
		/// VersionInt 1 gets a new default video item. Any release that differs from the one built
		/// from a null string is overwritten with that one's text.
		/// </summary>
		public void MigrationCheck()
		{
			if (versionRel == null)
			{
				versionRel = "0.0";
			}

			var nowVerRel = new VersionRelease((string)null);
			var lastVerRel = new VersionRelease(versionRel);
			if (lastVerRel.VersionInt == 1)
			{
				defaultAttrsVideoItem = new VideoItem();
			}

			if (lastVerRel.CompareTo(nowVerRel) != 0)
			{
				versionRel = nowVerRel.ToString();
			}

			if (!migratV2R4Done)
			{
				MigrationV2R4();
			}

			return;
		}

		/// <summary>
		/// Sets its own flag last, so a later MigrationCheck skips it.
		/// </summary>
		private void MigrationV2R4()
		{
			defaultAttrsVideoItem = new VideoItem();
			defaultTargetDisplay = 0;
			migratV2R4Done = true;
		}

		/// <summary>
		/// Always replaces the whole array with three new groups, discarding any customized colors.
		/// </summary>
		public void ApplyColorDefaults()
		{
			applyColor = new ColorGroup[3];

			var i = 0;
			applyColor[i] = new ColorGroup();
			applyColor[i].Color1 = SystemColors.ControlText;
			applyColor[i].Color2 = SystemColors.Control;
			applyColor[i].Name = "Apply to Seleceted";

			i = 1;
			applyColor[i] = new ColorGroup();
			applyColor[i].Color1 = Color.Black;
			applyColor[i].Color2 = Color.MediumOrchid;
			applyColor[i].Name = "Apply to Loaded";

			i = 2;
			applyColor[i] = new ColorGroup();
			applyColor[i].Color1 = Color.Black;
			applyColor[i].Color2 = Color.SkyBlue;
			applyColor[i].Name = "Apply to Group";
		}

		public void SwapScreenBehaviorRemoval()
		{
			scrnSwapTogglesVisibility = false;
			scrnSwapVisMode = (int)SwapScreenVisCB.None;
		}

		/// <summary>
		/// Rewrites each existing entry as a multiple of goToMarksInterval and never changes the
		/// count. For example, an interval of 20000 and three entries give 20000, 40000 and 60000.
		/// A list just created here is empty, so it stays empty.
		/// </summary>
		public void GoToMarkListInitForSeries()
		{
			if (goToMarksList == null)
			{
				goToMarksList = new List<int>();
			}

			for (var i = 0; i < goToMarksList.Count; i++)
			{
				goToMarksList[i] = (i + 1) * goToMarksInterval;
			}
		}

		/// <summary>
		/// Besides null and zero repairs, it forces some values on every call: authCode1 and
		/// useApplyColor become true, and txtScrnDefault becomes null.
		/// </summary>
		public void InitNullValues()
		{
			authCode1 = true;
			var sizeNull = new Size(0, 0);
			var rectNull = new Rectangle();
			if (mediaItemDefaultMediaFile == null || mediaItemDefaultMediaFile == "")
			{
				mediaItemDefaultMediaFile = Application.StartupPath + @"\Image\Solid Black Image.png";
			}

			if (saveScreenFilePath == null || saveScreenFilePath == "")
			{
				saveScreenFilePath = SSUtils.appUserDocsPath;
			}

			// Only an upper bound is applied; values above 3 become 3.
			if (displayMilliPrecision > 3)
			{
				displayMilliPrecision = 3;
			}

			if (clrGrpEdtrOpcInc == 0)
			{
				clrGrpEdtrOpcInc = 10;
			}

			// The first time this runs, both flags are set true and aMgrBehavInit records that
			// this was done.
			if (!aMgrBehavInit)
			{
				EoM2N = true;
				AM2NS = true;
				aMgrBehavInit = true;
			}

			// An all-zero size or rectangle is the sign that the field needs its default.
			if (mediaInfoSize.Equals(sizeNull))
			{
				mediaInfoSize = new Size(500, 300);
			}

			// The fallback here is 1920 by 1080, not the 3840 by 2160 given by the field
			// initializer.
			if (maxValidSize.Width == 0 || maxValidSize.Height == 0)
			{
				maxValidSize = new Size(1920, 1080);
			}

			if (filterDlgSize.Equals(rectNull))
			{
				filterDlgSize = new Rectangle(0, 0, 510, 440);
			}

			if (resizeDlgSize.Equals(rectNull))
			{
				resizeDlgSize = new Rectangle(0, 0, 510, 520);
			}

			if (cropDlgSize.Equals(rectNull))
			{
				cropDlgSize = new Rectangle(0, 0, 510, 520);
			}

			if (resizeVideoDlgSize.Equals(rectNull))
			{
				resizeVideoDlgSize = new Rectangle(0, 0, 510, 520);
			}

			if (mirrorDlgSize.Equals(rectNull))
			{
				mirrorDlgSize = new Rectangle(0, 0, 450, 425);
			}

			txtScrnDefault = null;

			if (VirtualDisplays == null)
			{
				VirtualDisplays = new List<VirtualDisplay>();
			}

			// Acts as a floor: anything below 3, including zero or a negative value, becomes 3.
			if (retryOpenMax < 3)
			{
				retryOpenMax = 3;
			}

			if (streamDfltDur == 0)
			{
				streamDfltDur = 1800000;
			}

			if (mruListMax == 0)
			{
				mruListMax = 10;
			}

			if (aMgrRmCtlrRefocusIntrvl == 0)
			{
				aMgrRmCtlrRefocusIntrvl = 3000;
			}

			if (resizeDlgExpandAmount == 0)
			{
				resizeDlgExpandAmount = 10;
			}

			if (mirrorScale == 0d)
			{
				mirrorScale = 0.5d;
			}

			if (mirrorRefresh == 0)
			{
				mirrorRefresh = 75;
			}

			if (loadTimeOutInterval == 0)
			{
				loadTimeOutInterval = 8000;
			}

			if (fadeInDurDflt == 0)
			{
				fadeInDurDflt = 3000;
			}

			if (fadeOutDurDflt == 0)
			{
				fadeOutDurDflt = 3000;
			}

			if (cropDlgExpandAmount == 0)
			{
				cropDlgExpandAmount = 10;
			}

			if (resizeDlgMoveAmount == 0)
			{
				resizeDlgMoveAmount = 1;
			}

			if (cropDlgMoveAmount == 0)
			{
				cropDlgMoveAmount = 1;
			}

			if (resizeDlgCustAspect == 0d)
			{
				resizeDlgCustAspect = 1.78d;
			}

			if (cropDlgCustAspect == 0d)
			{
				cropDlgCustAspect = 1.78d;
			}

			// Values past ResizeModeCB.Custom are clamped to Custom.
			if (resizeModeParm > (int)ResizeModeCB.Custom)
			{
				resizeModeParm = (int)ResizeModeCB.Custom;
			}

			// Must run before GoToMarkListInitForSeries, which multiplies by this interval.
			if (goToMarksInterval == 0)
			{
				goToMarksInterval = 20000;
			}

			if (goToMarksList == null)
			{
				GoToMarkListInitForSeries();
			}

			// Builds six positions as (x + 1) * 10 * 1000. For example, x = 0 gives 10000 and x =
			// 5 gives 60000.
			if (goToPositions == null)
			{
				goToPositions = new int[6];
				for (var x = 0; x < goToPositions.Length; x++)
				{
					var factor = x + 1;
					factor = factor * 10 * 1000;
					goToPositions[x] = factor;
				}
			}

			// A missing favorites list also resets both behavior flags to true.
			if (aMgrCmdKeysFavs == null)
			{
				aMgrCmdKeysFavs = new List<CommandKeyGroup>();
				EoM2N = true;
				AM2NS = true;
			}

			if (aMgrUIFavorites == null)
			{
				aMgrUIFavorites = new List<AutoMgrUITemplate>();
			}

			if (aMgrStepListNumLines == 0)
			{
				aMgrStepListNumLines = 10;
			}

			if (aMgrProgBarScale == 0d)
			{
				aMgrProgBarScale = 1d;
			}

			if (aMgrToolbarScale == 0d)
			{
				aMgrToolbarScale = 1d;
			}

			if (aMgrSplitterDist == 0)
			{
				aMgrSplitterDist = 120;
			}

			if (filterFavs == null)
			{
				filterFavs = new List<FilterData>();
			}

			if (ipcClientRemoteList == null)
			{
				ipcClientRemoteList = new List<IPCClient>();
			}

			if (resizeDlgColorGrp == null)
			{
				resizeDlgColorGrp = new ColorGroup();
				resizeDlgColorGrp.Color1 = Color.LightCoral;
				resizeDlgColorGrp.Color2 = Color.Black;
				resizeDlgColorGrp.NameAutoGen();
			}

			if (cropDlgColorGrp == null)
			{
				cropDlgColorGrp = new ColorGroup();
				cropDlgColorGrp.Color1 = Color.Blue;
				cropDlgColorGrp.Color2 = Color.Blue;
				cropDlgColorGrp.NameAutoGen();
			}

			if (ctrlsPnlHead == null)
			{
				ctrlsPnlHead = PanelHeaderDflt();
			}

			if (sizeVidDlgColorGrp == null)
			{
				sizeVidDlgColorGrp = new ColorGroup();
				sizeVidDlgColorGrp.Color1 = Color.SpringGreen;
				sizeVidDlgColorGrp.Color2 = Color.DarkGreen;
				sizeVidDlgColorGrp.NameAutoGen();
			}

			if (resizeDlgImageFile == null)
			{
				resizeDlgImageFile = "";
			}

			// Below 2 it becomes 8, not the field's initial 4.
			if (speedMaxFactor < 2)
			{
				speedMaxFactor = 8;
			}

			if (scrnNumLogicalChoices < 2)
			{
				scrnNumLogicalChoices = 2;
			}

			if (volumeBumpPct == 0d)
			{
				volumeBumpPct = 10d;
			}

			if (extPgmFocusWindowWaitTime == 0)
			{
				extPgmFocusWindowWaitTime = 1000;
			}

			// Sizes below 10000 are raised to 100000.
			if (autoMgrLogSize < 10000)
			{
				autoMgrLogSize = 100000;
			}

			if (toolbarScale == 0d)
			{
				toolbarScale = 2.0;
			}

			if (extProgramsLastFolder == null)
			{
				extProgramsLastFolder = "";
			}

			if (ipcPortDfltOrigin == 0)
			{
				ipcPortDfltOrigin = 52011;
			}

			if (ipcPortDfltRemote == 0)
			{
				ipcPortDfltRemote = 52010;
			}

			if (extPrograms == null)
			{
				extPrograms = new List<ExternalProgram>();
			}

			if (scheduleFav == null)
			{
				scheduleFav = new Schedule();
			}

			if (currDimensions == null)
			{
				currDimensions = new DimensionsCB();
				currDimensions.Name = "Default Screen Dimensions";
				currDimensions.SizeWH = new Size(400, 300);
			}

			if (timePeriods == null)
			{
				timePeriods = TimePeriod.GetDefaultTimePeriods();
			}

			if (scheduleFavorite == null)
			{
				scheduleFavorite = new Schedule();
			}

			if (marqueeDflt == null)
			{
				marqueeDflt = new Marquee();
			}

			if (marqueeGlobal == null)
			{
				marqueeGlobal = new Marquee();
			}

			if (marqueeFavs == null)
			{
				marqueeFavs = new List<Marquee>();
			}

			if (favoriteColors == null)
			{
				favoriteColors = new List<ColorGroup>();
			}

			if (favoriteFonts == null)
			{
				favoriteFonts = new List<Font>();
			}

			if (toolStripAttrsMain == null)
			{
				toolStripAttrsMain = new List<ToolStripAttrs>();
			}

			if (toolStripAttrsAutoMgr == null)
			{
				toolStripAttrsAutoMgr = new List<ToolStripAttrs>();
			}

			if (favDimensions == null)
			{
				favDimensions = new List<DimensionsCB>();
			}

			// Only slot 0 is checked, so the array is rebuilt when it is null or when its first
			// entry is null.
			if (applyColor == null)
			{
				ApplyColorDefaults();
			}

			if (applyColor[0] == null)
			{
				ApplyColorDefaults();
			}

			if (mediaInspector == null)
			{
				mediaInspector = "";
			}

			if (imgNatDurDflt == 0)
			{
				imgNatDurDflt = 60000;
			}

			if (saveScreenFilename == "" || saveScreenFilename == null)
			{
				saveScreenFilename = "VideoMill_Screen";
			}

			if (defaultMediaItemName == "" || defaultMediaItemName == null)
			{
				defaultMediaItemName = "Blank";
			}

			if (defaultScriptName == "" || defaultScriptName == null)
			{
				defaultScriptName = "Script";
			}

			if (findString == null)
			{
				findString = "";
			}

			if (fastFwdBumpAmt == 0)
			{
				fastFwdBumpAmt = 2000;
			}

			if (cascadeOffsetX == 0)
			{
				cascadeOffsetX = 200;
			}

			if (cascadeOffsetY == 0)
			{
				cascadeOffsetY = 200;
			}

			if (autoLocateDirectionX == 0)
			{
				autoLocateDirectionX = 1;
			}

			if (autoLocateDirectionY == 0)
			{
				autoLocateDirectionY = 1;
			}

			if (!useApplyColor)
			{
				useApplyColor = true;
			}

			if (msgPersistTime == 0)
			{
				msgPersistTime = 8000;
			}

			// Runs last, after the other fields have been repaired.
			if (!id2MigratedV1)
			{
				Id2MigrationV1();
			}

			return;
		}

		/// <summary>
		/// Builds a new group on each call, so callers never share the returned instance.
		/// </summary>
		public static ColorGroup PanelHeaderDflt()
		{
			var ctrlsHead = new ColorGroup();
			ctrlsHead.Color1 = SystemColors.HighlightText;
			ctrlsHead.Color2 = SystemColors.ControlDark;
			ctrlsHead.Name = "Controls Section Headers";
			return ctrlsHead;
		}

		/// <summary>
		/// Replaces all effect favorites with fresh ones built from their index, and renames the
		/// default video item to "Blank".
		/// </summary>
		private void Id2MigrationV1()
		{
			for (var i = 0; i < effectFavs.Length; i++)
			{
				effectFavs[i] = new VideoEffect(i);
			}

			defaultAttrsVideoItem.Name = "Blank";
			id2MigratedV1 = true;
			return;
		}

		/// <summary>
		/// Falls back to Control.DefaultFont when no list font is stored. MenuFontGet does the same
		/// for the menu font.
		/// </summary>
		public Font ListFontGet()
		{
			Font font = null;
			if (listFont != null)
			{
				font = listFont;
			}
			else
			{
				font = Control.DefaultFont;
			}

			return font;
		}

		public Font MenuFontGet()
		{
			Font font = null;
			if (menuFont != null)
			{
				font = menuFont;
			}
			else
			{
				font = Control.DefaultFont;
			}

			return font;
		}
	}
}
