/*
 * Holds the serializable settings of one playlist media item, such as its file, timing, delays,
 * fades, volumes, layout, colours and list of video effects, together with a record of whether any
 * of them changed. Most property setters store the value and then call Modified, which sets
 * IsModified and stamps lastModified. IsListModified can then detect edits across a list, and
 * ListModifiedReset can clear them. Setting Filename normalises the path, clears the duration and
 * derives Name from the file. Clone yields a copy with its own effect list and a new Id2, and
 * CopyAttributes builds on it to carry one item's settings onto another item's media.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Sollemex.UILib;
using Sollemex.UtilsBase;
using Sollemex.Utils;

namespace Sollemex.VideoMill.SerialLib
{
    /// <summary>
    /// Binary serialization takes every instance field except fileNameChanged, so marquee,
    /// filterDataObj and the effects, when present, also have to be serializable types.
    /// </summary>
    [Serializable()]
    public class VideoItem : ICloneable, IIdentify
    {
        /// <summary>
        /// Loop behaviour codes, also used as indexes into LoopBehaviorNames, so only 0 to 2 have a
        /// display name. VideoEffectRunCB re-initialises its effects on a later play pass only for
        /// RESET_ONLOOP.
        /// </summary>
        public const int RESET_ONLOOP = 0;
        public const int CONTINUE_ONLOOP = 1;
        public const int FREEZE_ONLOOP = 2;
        // Volume
        public const int VOLUME_MAX = 1000;
        /// <summary>
        /// Bounds of the integer Volume; VolumeRangeCheck clamps the stored value into 0 to
        /// VOLUME_MAX.
        /// </summary>
        public const int VOLUME_MIN = 0;

        /// <summary>
        /// Milliseconds that TimeEffective adds for media types 3 and 4 when UsePostDelay is off.
        /// It is static, so one value applies to every item.
        /// </summary>
        private static int imagePostDelayDflt = 10;

        public static int newItemCounter = 1;

        /// <summary>
        /// Name given to new items and restored whenever Name is set blank or a filename yields no
        /// usable name.
        /// </summary>
        public static string defaultVideoItemName = "Blank";

        // Query types
        public const int TYPE_ALL = 99;

        /// <summary>
        /// Looked up by loopBehavior in LoopBehaviorName; any value outside 0 to 2 throws
        /// IndexOutOfRangeException there.
        /// </summary>
        public static string[] LoopBehaviorNames = new string[] { "Reset_OnLoop", "Reapply_OnLoop", "Freeze_OnLoop" };
        
        // MarqueeObj
        public Marquee marquee;

        int videoAlign = 4;

        // VideoBounds
        Rectangle videoBounds = new Rectangle(0, 0, 400, 300);

        // SpeedRatio
        double speedRatio = 1.0;

        /// <summary>
        /// Treated as part of the media itself: CopyAttributes keeps the target item's value
        /// instead of the source's.
        /// </summary>
        bool imageTransparency;

        // LoopBehavior
        int loopBehavior;

        // Balance
        double balance;

        // Stretch
        int stretch;
        
        // ProcessCode
        int processCode;

        // VideoResize
        bool videoResizeAllow;

        bool ignoreLoadTemplate;

        // VideoClipStyle
        int videoClipStyle;

        // VideoClipApply
        bool videoClipApply;

        // videoRect ends

        // SizeMode
        int sizeMode;

        // LocationDisplay
        int locationDisplay;

        // LocationAlign
        int locationAlign;

        // LocationOverride
        bool locationOverride = false;

        // RenderInSoftware
        bool renderInSoftware;

        // ForceReLoadOnPlay
        bool forceReLoadOnPlay;

        // UseEffects
        bool useEffects;

        // isModified - true if any public property has been alterred since last DB save
        bool isModified;

        // <End Others>

        // databass
        bool isStreamMedia;
        /// <summary>
        /// Numeric media kind. When no post delay is set, TimeEffective gives types 3 and 4 the
        /// default post delay, and CopyAttributes keeps the target's value.
        /// </summary>
        int mediaType;

        // Name - the name of the media item (right part of title)
        string name = VideoItem.defaultVideoItemName;    // Init to default value

        // Id2 - int representation of Id of the media item
        int id2;

        // ScriptId2 - int representation of the producers script id of the media - not its unique video item id
        int scriptId2 = -1;

        // Id - of the media item
        string id = "noid";

        // Name - the description of the media item
        string description = "";

        // BackgroundStyle
        int backgroundStyle = 3;   // Default BackgroundStyle
        int backgroundGradientStyle;

        // BackgroundFilename
        string backgroundFilename = "";

        // BackgroundLayout
        int backgroundImageLayout;

        // FilePathURIType
        int filePathURIType = -1;   // Set = -1 to cause indication that it hasn't been evaluated

        // Filename - the relative file path name of the media
        string filename = "";

        // A way for VideoLib to know to update the videoItem duration
        [NonSerialized]
        public bool fileNameChanged;

        // DateEncoded - the date on which the media was encoded
        DateTime dateEncoded;

        // NaturalDuration
        TimeSpan naturalDuration = new TimeSpan(0);

        // MultiPlayNumber
        int multiPlayNumber = 2;

        // UnLoadOnMediaEnded
        bool unLoadOnMediaEnded;
        // UnLoadOnMediaEnded ends

        // FilterDataObj
        FilterData filterDataObj;

        // UseFilter
        bool useFilter;

        // UseMultiPlay
        bool useMultiPlay;

        // AutofadesExclude
        bool autofadesExclude;

        // UseFadeIn
        bool useFadeIn;

        // UseFadeOut
        bool useFadeOut;

        // FadeInDuration
        int fadeInDuration;

        // FadeOutDuration
        int fadeOutDuration;

        // UseStartAt
        bool useStartAt;

        // UseEndAt
        bool useEndAt;

        // UsePreDelay
        bool usePreDelay;

        // UsePostDelay
        bool usePostDelay;

        // PostDelay
        int postDelay;

        // PreDelay
        int preDelay;

        // StartAt
        int startAt;

        // EndAt
        int endAt;

        // Others
        public int index; // a sequence number maintained by the play list resorting method

        // opacity
        double opacity = 1.0f;

        // volume - used only for Audio, Video, Laeling and Message types
        int volume = VOLUME_MAX;
        
        // volumeBgndVideo - used for BgndVideo
        double volumeBgndVideo = 1.0;

        // volume 2 - used for Background Audio
        double volume2 = 1.0;

        // isHiddenOnLoad
        bool isHiddenOnLoad;

        // isAlwaysMuted
        bool isAlwaysMuted;

        // isMuted
        bool isMuted;

        // loopBgndVideo
        bool loopBgndVideo;

        // isMutedBgndVideo
        bool isMutedBgndVideo = true;

        // Loop
        bool loop;

        // BorderWidth
        int borderWidth;

        // BorderColor
        Color borderColor = Color.White;

        // BackGroundColor2
        Color backGroundColor2 = Color.DarkBlue;

        // BackGroundColor1
        Color backGroundColor1 = Color.Black;

        // BgndMediaType
        int bgndMediaType;

        // TxtScrnThemeId
        int txtScrnThemeId;

        // TxtScrnChromaKey
        int txtScrnChromaKey;

        // TxtScrnLines
        Point txtScrnLines = new Point(1, 999);

        // NaturalVideoHeight
        int naturalVideoHeight = 480;

        // NaturalVideoWidth
        int naturalVideoWidth = 640;

        // WindowSize - size of element on Display
        Size windowSize = new Size(400, 300);

        // WindowLocation - rect representing the element
        Point windowLocation = new Point(0, 0);

        // LoadTemplateSpec
        bool useLoadTemplate;

        // LoadTemplateId
        int loadTemplateId2;

        /// <summary>
        /// Starts at construction time and is restamped by Modified on each tracked change;
        /// clearing IsModified does not touch it.
        /// </summary>
        public DateTime lastModified = DateTime.Now;

        // Effects
        public List<VideoEffect> effects = new List<VideoEffect>();
        // End Others

        public VideoItem()
        {
            // Fields are assigned directly rather than through the setters, so construction
            // records no modification; Id2 comes from SSUtils.Id2RandomGet.
            id2 = SSUtils.Id2RandomGet();
            name = VideoItem.defaultVideoItemName;
            // Complete indication of record NOT being modified
            isModified = false;
        }

        /// <summary>
        /// MemberwiseClone copies every field shallowly, so marquee and filterDataObj stay shared
        /// between original and copy, while effects gets its own list from
        /// VideoEffect.XformListClone. The Id2 setter calls Modified, which is why isModified is
        /// cleared afterwards. The copy still keeps a lastModified time equal to the moment of
        /// cloning.
        /// </summary>
        public object Clone()
        {
            VideoItem newitem = (VideoItem)this.MemberwiseClone();
            newitem.effects = VideoEffect.XformListClone(effects);
            newitem.Id2 = SSUtils.Id2RandomGet();   // A clean and new item
            newitem.isModified = false;
            return newitem;
        }

        #region explicitly code modifiers for some properties
        // Marquee
        public Marquee MarqueeObj
        {
            get { return marquee; }
            set
            {
                marquee = value;
                Modified();
            }
        }

        // ImagePostDelayDflt
        public static int ImagePostDelayDflt
        {
            // Static and free of Modified: changing it alters TimeEffective for all items without
            // marking any of them modified.
            get { return imagePostDelayDflt; }
            set { imagePostDelayDflt = value; }
        }
        
        // LoopBehavior
        public int LoopBehavior
        {
            get { return loopBehavior; }
            // Any int is accepted here; a value outside 0 to 2 only fails later, when
            // LoopBehaviorName is read.
            set
            {
                loopBehavior = value;
                Modified();
            }
        }

        public String LoopBehaviorName
        {
            get { return VideoItem.LoopBehaviorNames[this.loopBehavior]; }
        }

        // Balance
        public double Balance
        {
            get { return balance; }
            set
            {
                balance = value;
                Modified();
            }
        }

        // Stretch
        public int Stretch
        {
            get { return stretch; }
            set
            {
                stretch = value;
                Modified();
            }
        }

        // ProcessCode
        public int ProcessCode
        {
            get { return processCode; }
            set
            {
                processCode = value;
                Modified();
            }
        }

        // VideoAlign
        public int VideoAlign
        {
            get { return videoAlign; }
            set
            {
                videoAlign = value;
                Modified();
            }
        }

        // VideoResizeAllow
        public bool VideoResizeAllow
        {
            get { return videoResizeAllow; }
            set
            {
                videoResizeAllow = value;
                Modified();
            }
        }

        // VideoBounds
        public Rectangle VideoBounds
        {
            get { return videoBounds; }
            set
            {
                videoBounds = value;
                Modified();
            }
        }

        // SpeedRatio
        public double SpeedRatio
        {
            get { return speedRatio; }
            set
            {
                speedRatio = value;
                Modified();
            }
        }

        // IgnoreLoadTemplate
        public bool IgnoreLoadTemplate
        {
            get { return ignoreLoadTemplate; }
            set
            {
                ignoreLoadTemplate = value;
                Modified();
            }
        }

        // VideoClipStyle
        public int VideoClipStyle
        {
            get { return videoClipStyle; }
            set
            {
                videoClipStyle = value;
                Modified();
            }
        }

        // VideoClipApply
        public bool VideoClipApply
        {
            get { return videoClipApply; }
            set
            {
                videoClipApply = value;
                Modified();
            }
        }

        // videoRect starts
        // videoRectSize and videoRectLocation should not exist - can use VideoRect.Size and VideoRect.Location respectively
        // VideoRect - Size and location in relation to the template - itemSize in the range .1-1.0
        System.Windows.Rect videoClipRect = new System.Windows.Rect(0.0, 0.0, 1.0, 1.0);

        // VideoClipRect
        public System.Windows.Rect VideoClipRect
        {
            get { return videoClipRect; }
            set
            {
                videoClipRect = value;
                Modified();
            }
        }

        // SizeMode
        public int SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                Modified();
            }
        }

        // LocationDisplay
        public int LocationDisplay
        {
            get { return locationDisplay; }
            set
            {
                locationDisplay = value;
                Modified();
            }
        }

        // LocationAlign
        public int LocationAlign
        {
            get { return locationAlign; }
            set
            {
                locationAlign = value;
                Modified();
            }
        }

        // RenderInSoftware
        public bool RenderInSoftware
        {
            get { return renderInSoftware; }
            set
            {
                renderInSoftware = value;
                Modified();
            }
        }

        // ForceReLoadOnPlay
        public bool ForceReLoadOnPlay
        {
            get { return forceReLoadOnPlay; }
            set
            {
                forceReLoadOnPlay = value;
                Modified();
            }
        }

        // UseEffects
        public bool UseEffects
        {
            get { return useEffects; }
            set
            {
                useEffects = value;
                Modified();
            }
        }

        // isModified - true if any public property has been alterred since last DB save
        public bool IsModified
        {
            // Plain setter that bypasses Modified, so ListModifiedReset can clear the flag without
            // restamping lastModified.
            get { return isModified; }
            set { isModified = value; }
        }
        #endregion

        #region explicitly code modifiers for database properties
        // databass
        // IsLive
        public bool IsStreamMedia
        {
            get { return isStreamMedia; }
            set
            {
                isStreamMedia = value;
                Modified();
            }
        }

        // MediaType
        public int MediaType
        {
            get { return mediaType; }
            set
            {
                mediaType = value;
                Modified();
            }
        }
        // MediaType ends

        // Name
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // Blank or whitespace-only names fall back to defaultVideoItemName; a null value
                // throws NullReferenceException at Trim.
                if (name.Trim() == "")
                {
                    name = VideoItem.defaultVideoItemName;
                }
                Modified();
            }
        }

        // Id2
        public int Id2
        {
            get { return id2; }
            set
            {
                id2 = value;
                Modified();
            }
        }

        // Text
        public string Text
        {
            // Shares the name field with Name but skips the blank check, so through Text the name
            // can become empty or null.
            get { return name; }
            set
            {
                name = value;
                Modified();
            }
        }

        // ScriptId2
        public int ScriptId2
        {
            get { return scriptId2; }
            set
            {
                scriptId2 = value;
                Modified();
            }
        }

        // Id
        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                Modified();
            }
        }

        // Description
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                Modified();
            }
        }

        // BackgroundGradientStyle
        public int BackgroundGradientStyle
        {
            get { return backgroundGradientStyle; }
            set
            {
                backgroundGradientStyle = value;
                Modified();
            }
        }

        // BackgroundLayout
        public int BackgroundImageLayout
        {
            get { return backgroundImageLayout; }
            set
            {
                backgroundImageLayout = value;
                Modified();
            }
        }

        public string BackgroundStyleName
        {
            // Indexes UIUtils.BackgroundStyleNames by backgroundStyle, which starts at 3.
            get { return UIUtils.BackgroundStyleNames[this.backgroundStyle]; }
        }

        public int BackgroundStyle
        {
            get { return backgroundStyle; }
            set
            {
                backgroundStyle = value;
                Modified();
            }
        }

        // BackgroundFilename
        public string BackgroundFilename
        {
            get { return backgroundFilename; }
            set
            {
                backgroundFilename = value;
                Modified();
            }
        }

        // FilePathURIType
        public int FilePathURIType
        {
            // Normally filled from SSUtils.FilePathTypeGet by FilenameSet or FilePathURITypeSet
            // rather than set by hand.
            get { return filePathURIType; }
            set
            {
                filePathURIType = value;
                Modified();
            }
        }

        // Filename
        public string Filename
        {
            get { return filename; }
            set
            {
                // The raw value is stored first, and FilenameSet then rewrites it in place and
                // renames the item, so reading Filename back may differ from what was assigned.
                filename = value;
                FilenameSet();
                Modified();
            }
        }

        // DateEncoded
        public DateTime DateEncoded
        {
            get { return dateEncoded; }
            set
            {
                dateEncoded = value;
                Modified();
            }
        }

        // NaturalDuration
        public TimeSpan NaturalDuration
        {
            // Reset to zero on every Filename assignment; CopyAttributes sets it again after the
            // filename.
            get { return naturalDuration; }
            set
            {
                naturalDuration = value;
                Modified();
            }
        }
        // useful for UI ListItem text
        public static int milliSecDispPrecision = 0;
        /// <summary>
        /// Formatted with the static milliSecDispPrecision, which is shared by every item and also
        /// drives the delay and start/end strings.
        /// </summary>
        public String NaturalDurationTime
        {
            get { return SSUtils.GetFormattedTime(naturalDuration, milliSecDispPrecision, 1); }
        }

        // MultiPlayNumber
        public int MultiPlayNumber
        {
            // Multiplier that TimeEffective applies under UseMultiPlay. It is not range checked,
            // so 0 makes the multiplied time 0 and a negative value makes it negative.
            get { return multiPlayNumber; }
            set
            {
                multiPlayNumber = value;
                Modified();
            }
        }

        // UnLoadOnMediaEnded
        public bool UnLoadOnMediaEnded
        {
            get { return unLoadOnMediaEnded; }
            set
            {
                unLoadOnMediaEnded = value;
                Modified();
            }
        }
        // UnLoadOnMediaEnded ends

        public FilterData FilterDataObj
        {
            get { return filterDataObj; }
            set
            {
                filterDataObj = value;
                Modified();
            }
        }

        // UseFilter
        public bool UseFilter
        {
            get { return useFilter; }
            set
            {
                useFilter = value;
                Modified();
            }
        }

        // UseMultiPlay
        public bool UseMultiPlay
        {
            get { return useMultiPlay; }
            set
            {
                useMultiPlay = value;
                Modified();
                // Multi-play and looping exclude each other. Loop is cleared through the field, so
                // no second Modified call happens and the Loop setter's own rule is not re-run.
                if (useMultiPlay) loop = false;
            }
        }

        // UseFadeIn
        public bool UseFadeIn
        {
            get { return useFadeIn; }
            set
            {
                useFadeIn = value;
                Modified();
            }
        }

        // UseFadeOut
        public bool UseFadeOut
        {
            get { return useFadeOut; }
            set
            {
                useFadeOut = value;
                Modified();
            }
        }

        // FadeInDuration
        public int FadeInDuration
        {
            get { return fadeInDuration; }
            set
            {
                fadeInDuration = value;
                Modified();
            }
        }

        // FadeOutDuration
        public int FadeOutDuration
        {
            get { return fadeOutDuration; }
            set
            {
                fadeOutDuration = value;
                Modified();
            }
        }

        // UseStartAt
        public bool UseStartAt
        {
            get { return useStartAt; }
            set
            {
                useStartAt = value;
                Modified();
            }
        }

        // UseEndAt
        public bool UseEndAt
        {
            get { return useEndAt; }
            set
            {
                useEndAt = value;
                Modified();
            }
        }

        // UsePreDelay
        public bool UsePreDelay
        {
            get { return usePreDelay; }
            set
            {
                usePreDelay = value;
                Modified();
            }
        }

        // UsePostDelay
        public bool UsePostDelay
        {
            get { return usePostDelay; }
            set
            {
                usePostDelay = value;
                Modified();
            }
        } 

        // PostDelay
        public int PostDelay
        {
            // Milliseconds that TimeEffective adds only when UsePostDelay is on.
            get { return postDelay; }
            set
            {
                postDelay = value;
                Modified();
            }
        }
        public String PostDelayTime
        {
            get { return SSUtils.GetFormattedTime(postDelay, VideoItem.milliSecDispPrecision, 1); }
        }

        // PreDelay
        public int PreDelay
        {
            // Milliseconds that TimeEffective adds only when UsePreDelay is on.
            get { return preDelay; }
            set
            {
                preDelay = value;
                Modified();
            }
        }
        public String PreDelayTime
        {
            get { return SSUtils.GetFormattedTime(preDelay, VideoItem.milliSecDispPrecision, 1); }
        }

        // StartAt
        public int StartAt
        {
            get { return startAt; }
            set
            {
                startAt = value;
                Modified();
            }
        }
        public String StartAtTime
        {
            get { return SSUtils.GetFormattedTime(startAt, VideoItem.milliSecDispPrecision, 1); }
        }

        // EndAt
        public int EndAt
        {
            get { return endAt; }
            set
            {
                endAt = value;
                Modified();
            }
        }

        public String EndAtTime
        {
            get { return SSUtils.GetFormattedTime(endAt, VideoItem.milliSecDispPrecision, 1); }
        }

        // Others

        // Opacity
        public double Opacity
        {
            get { return opacity; }
            set
            {
                opacity = value;
                Modified();
            }
        }

        // Volume - used by Audio, Video and Message, but is "remembered" as type changes
        public int Volume
        {
            get { return volume; }
            set
            {
                volume = value;
                // Out-of-range values are clamped rather than rejected: 1500 becomes 1000 and -5
                // becomes 0.
                VolumeRangeCheck();
                Modified();
            }
        }

        // VolumeBgndVideo - used by Bgnd Video
        public double VolumeBgndVideo
        {
            // Not range checked, unlike Volume and Volume2.
            get { return volumeBgndVideo; }
            set
            {
                volumeBgndVideo = value;
                Modified();
            }
        }

        // Volume2
        public double Volume2
        {
            get { return volume2; }
            set
            {
                volume2 = value;
                // Clamped to 0.0 to 1.0: 1.2 becomes 1 and -0.1 becomes 0.
                VolumeRangeCheck2();
                Modified();
            }
        }

        // IsHiddenOnLoad
        public bool IsHiddenOnLoad
        {
            get { return isHiddenOnLoad; }
            set
            {
                isHiddenOnLoad = value;
                Modified();
            }
        }

        // IsAlwaysMuted
        public bool IsAlwaysMuted
        {
            get { return isAlwaysMuted; }
            set
            {
                isAlwaysMuted = value;
                Modified();
            }
        }

        // IsMuted
        public bool IsMuted
        {
            get { return isMuted; }
            set
            {
                isMuted = value;
                Modified();
            }
        }

        // LoopBgndVideo
        public bool LoopBgndVideo
        {
            get { return loopBgndVideo; }
            set
            {
                loopBgndVideo = value;
                Modified();
            }
        }

        // IsMutedBgndVideo
        public bool IsMutedBgndVideo
        {
            get { return isMutedBgndVideo; }
            set
            {
                isMutedBgndVideo = value;
                Modified();
            }
        }

        // Loop
        public bool Loop
        {
            get { return loop; }
            set
            {
                loop = value;
                Modified();
                // Mirror of UseMultiPlay: turning looping on clears useMultiPlay directly on the
                // field.
                if (loop) useMultiPlay = false;
            }
        }

        // BorderWidth
        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = value;
                Modified();
            }
        }

        // BorderColor
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Modified();
            }
        }

        // BackGroundColor2
        public Color BackGroundColor2
        {
            get { return backGroundColor2; }
            set
            {
                backGroundColor2 = value;
                Modified();
            }
        }

        // BackGroundColor1
        public Color BackGroundColor1
        {
            get { return backGroundColor1; }
            set
            {
                backGroundColor1 = value;
                Modified();
            }
        }

        // TxtScrnThemeId
        public int TxtScrnThemeId
        {
            get { return txtScrnThemeId; }
            set
            {
                txtScrnThemeId = value;
                Modified();
            }
        }

        // TxtScrnChromaKey
        public int TxtScrnChromaKey
        {
            get { return txtScrnChromaKey; }
            set
            {
                txtScrnChromaKey = value;
                Modified();
            }
        }

        // TxtScrnLines
        public Point TxtScrnLines
        {
            get { return txtScrnLines; }
            set
            {
                txtScrnLines = value;
                Modified();
            }
        }

        // NaturalVideoSize
        public Size NaturalVideoSize
        {
            // Built on each read from the stored width and height, which default to 640 by 480.
            get { return new Size(naturalVideoWidth, naturalVideoHeight); }
        }

        // NaturalVideoHeight
        public int NaturalVideoHeight
        {
            get { return naturalVideoHeight; }
            set
            {
                naturalVideoHeight = value;
                Modified();
            }
        }

        // NaturalVideoWidth
        public int NaturalVideoWidth
        {
            get { return naturalVideoWidth; }
            set
            {
                naturalVideoWidth = value;
                Modified();
            }
        }

        // WindowBounds
        public Rectangle WindowBounds
        {
            // Combines windowLocation and windowSize; the setter replaces both with one Modified
            // call, whereas setting WindowSize and WindowLocation separately records two.
            get { return new Rectangle(this.windowLocation, this.windowSize); }
            set
            {
                windowSize = value.Size;
                windowLocation = value.Location;
                Modified();
            }
        }

        // WindowSize
        public Size WindowSize
        {
            get { return windowSize; }
            set
            {
                windowSize = value;
                Modified();
            }
        }

        // WindowLocation
        public Point WindowLocation
        {
            get { return windowLocation; }
            set
            {
                windowLocation = value;
                Modified();
            }
        }

        // BgndMediaType
        public int BgndMediaType
        {
            get { return bgndMediaType; }
            set
            {
                bgndMediaType = value;
                Modified();
            }
        }

        // ImageTransparency
        public bool ImageTransparency
        {
            get { return imageTransparency; }
            set
            {
                imageTransparency = value;
                Modified();
            }
        }

        // LoadTemplateSpec
        public bool UseLoadTemplate
        {
            get { return useLoadTemplate; }
            set
            {
                useLoadTemplate = value;
                Modified();
            }
        }

        // LoadTemplateId
        public int LoadTemplateId2
        {
            get { return loadTemplateId2; }
            set
            {
                loadTemplateId2 = value;
                Modified();
            }
        }

        // AutofadesExclude
        public bool AutofadesExclude
        {
            get { return autofadesExclude; }
            set
            {
                autofadesExclude = value;
                Modified();
            }
        }
        #endregion

        #region Methods
        /********************************************************************************************************/
        private void Modified()
        {
            // Sets the flag and records the local time; the setters call it after the new value is
            // stored.
            isModified = true;
            lastModified = DateTime.Now;
        }

        public static bool includeIndexInToString = true;
        /********************************************************************************************************/
        public override string ToString()
        {
            // Prefixes the one-based list position when the static flag is on: index 0 and name
            // Intro give '1. Intro'.
            string str1 = "";
            if (VideoItem.includeIndexInToString) str1 = (index + 1).ToString() + ". ";
            return str1 + name;
        }

        /********************************************************************************************************/
        private void VolumeRangeCheck2()
        {
            // Clamps volume2 into 0 to 1. Values already inside are left as they are, and so is
            // NaN, which fails both comparisons.
            if (volume2 > 1)
            {
                volume2 = 1;
                return;
            }
            if (volume2 < 0)
            {
                volume2 = 0;
                return;
            }
        }

        /********************************************************************************************************/
        private void VolumeRangeCheck()
        {
            // Clamps volume into 0 to VOLUME_MAX after the setter has stored it.
            if (volume > VideoItem.VOLUME_MAX)
            {
                volume = VideoItem.VOLUME_MAX;
                return;
            }
            if (volume < 0)
            {
                volume = 0;
                return;
            }
        }

        public void FilePathURITypeSet( )
        {
            // Re-evaluates the path type of the stored filename without normalising it or changing
            // the name; assigning through FilePathURIType marks the item modified.
            Tuple<int, string> T = SSUtils.FilePathTypeGet(this.filename);
            FilePathURIType = T.Item1;
        }

        /********************************************************************************************************/
        private void FilenameSet()
        {
            // Runs on each Filename assignment: it clears the stream flag, raises fileNameChanged
            // and zeroes NaturalDuration, then normalises the path and derives Name. Example: a
            // path ending in clip01.mp4 names the item clip01. An empty path, or one like .mp4
            // with nothing before the extension, names it defaultVideoItemName.
            isStreamMedia = false;
            fileNameChanged = true;	// A way for VideoLib to know to update the videoItem duration
            NaturalDuration = new TimeSpan(0);

            // A null filename throws NullReferenceException here. Surrounding spaces are removed
            // before classification and again after normalisation.
            filename = filename.Trim(); // The input filename
            Tuple<int, string> T = SSUtils.FilePathTypeGet(filename);
            FilePathURIType = T.Item1;  // The type of file path andis also a property
            filename = T.Item2; // The normalized filename = into app coords
            filename = filename.Trim();

            // Based on the input Filename (New Filename React)
            // Calculate and set the media name. Use the filename
            if (string.IsNullOrEmpty(filename))
            {
                this.Name = defaultVideoItemName;
                return;
            }

            string filenameWithoutExt = Path.GetFileNameWithoutExtension(filename);
            if (filenameWithoutExt.Trim() == "")
            {
                this.Name = defaultVideoItemName;
                return;
            }

            // Setting Name through the property records another modification; the folders and
            // extension are dropped from the name.
            this.Name = filenameWithoutExt;
            return;
        }

        /********************************************************************************************************/
        public static bool IsListModified(List<VideoItem> aList)
        {
            // Return false if none of the videoList elements have been modified; otherwise, return true
            bool isEntireListEqualUnmodified = false;
            // Returns true as soon as one item reports IsModified and stops there; an empty list,
            // or one where no item is modified, returns false.
            foreach(VideoItem vic in aList)
            {
                isEntireListEqualUnmodified = isEntireListEqualUnmodified || vic.IsModified;
                if (isEntireListEqualUnmodified) break;
            }
            return isEntireListEqualUnmodified;
        }

        /********************************************************************************************************/
        public static void ListModifiedReset(List<VideoItem> aList)
        {
            // Clears only the flags; each item's lastModified keeps its last stamp.
            foreach (VideoItem item in aList)
            {
                item.IsModified = false;
            }
        }

        /********************************************************************************************************/
        public static int TimeEffective(VideoItem aVideoItem)
        {
            // int videoItemTimeEffective(VideoItem videoItemRef)
            int num1 = 0;

            // Total play time is computed in milliseconds. It is the natural duration, plus the
            // pre delay when enabled, plus the post delay when enabled or else ImagePostDelayDflt
            // for media types 3 and 4, all multiplied by MultiPlayNumber under multi-play. Stream
            // media then adds MediaManager.streamDfltTimeSpan after the multiplication. Example: a
            // 10000 ms duration, pre delay 500 on, post delay off, media type 3, default 10 and
            // multi-play 2 give (10000 + 500 + 10) * 2 = 21020. A null item gives 0.
            if (aVideoItem != null)
            {
                num1 += (int)aVideoItem.NaturalDuration.TotalMilliseconds;

                if (aVideoItem.UsePreDelay)
                {
                    num1 += aVideoItem.PreDelay;
                }
                if (aVideoItem.UsePostDelay)
                {
                    num1 += aVideoItem.PostDelay;
                }
                else if (aVideoItem.MediaType == 4 || aVideoItem.MediaType == 3)
                {
                    num1 += VideoItem.ImagePostDelayDflt;
                }

                if (aVideoItem.UseMultiPlay)
                {
                    num1 *= aVideoItem.MultiPlayNumber;
                }

                if (aVideoItem.IsStreamMedia)
                {
                    num1 += (int)MediaManager.streamDfltTimeSpan.TotalMilliseconds;
                }
            }

            return num1;
        }

        /********************************************************************************************************/
        public static VideoItem CopyAttributes(VideoItem copyAttrsToItem, VideoItem copyAttrsFromItem)
        {
            // Returns a new item and changes neither argument: settings and effect copies come
            // from copyAttrsFromItem, and media identity comes from copyAttrsToItem. Every
            // assignment below goes through a setter, so the result ends up marked modified even
            // though Clone cleared the flag.
            VideoItem newitem = (VideoItem)copyAttrsFromItem.Clone();

            newitem.Id2 = copyAttrsToItem.Id2;
            // Filename must be assigned before NaturalDuration, IsStreamMedia and Name. Its
            // FilenameSet zeroes the duration, clears the stream flag and renames the item, so
            // values copied earlier would be overwritten. FilePathURIType is also recomputed here
            // from the target's filename.
            newitem.Filename = copyAttrsToItem.Filename;
            newitem.NaturalDuration = copyAttrsToItem.NaturalDuration;
            newitem.NaturalVideoHeight = copyAttrsToItem.NaturalVideoHeight;
            newitem.NaturalVideoWidth = copyAttrsToItem.NaturalVideoWidth;
            newitem.IsStreamMedia = copyAttrsToItem.IsStreamMedia;
            newitem.Name = copyAttrsToItem.Name;
            newitem.MediaType = copyAttrsToItem.MediaType;
            newitem.ImageTransparency = copyAttrsToItem.ImageTransparency;

            return newitem;
        }
        #endregion
    }
}
