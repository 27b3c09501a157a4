namespace Sollemex.UILib
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Sollemex.Utils;
    using System.Text;
    using Sollemex.UtilsBase;


    /// <summary>
    /// A Marquee spec consisting of lines a marquee will show.
    /// </summary>
    [Serializable]
    public class Marquee2 : ICloneable, ITextString, IIdentify
    {
        /// <summary>
        /// Timer in Clock Mode
        /// </summary>
        public const int TIMETYPE_CLOCK = 0;

        /// <summary>
        /// Timer acts as a count-down timer
        /// </summary>
        public const int TIMETYPE_COUNTDOWN = 1;

        /// <summary>
        /// Timer acts as a count-Up timer
        /// </summary>
        public const int TIMETYPE_COUNTUP = 2;

        /// <summary>
        /// Timer acts as a Numeric Countdown timer
        /// </summary>
        public const int TIMETYPE_NUMERIC_COUNTDOWN = 3;

        /// <summary>
        /// Timer acts as a count-Up Numeric timer
        /// </summary>
        public const int TIMETYPE_NUMERIC_COUNTUP = 4;

        /// <summary>
        /// valid timer types.
        /// </summary>
        public static string[] ElementTypeNames = new string[] { "Clock", "Timer Count-Down", "Timer Count-Up", "Numeric Count-Down", "Numeric Count-Up" };

        /// <summary>
        /// Marquee type - Standard with lines
        /// </summary>
        public const int MARQTYPE_STANDARD = 0;

        /// <summary>
        /// Marquee type - Timed Messages (subtitles)
        /// </summary>
        public const int MARQTYPE_TIMEDMSG = 1;

        /// <summary>
        /// Marquee type - Subtitles (translation text)
        /// </summary>
        public const int MARQTYPE_SUBTITLES = 2;

        /// <summary>
        /// Marquee type valid types.
        /// </summary>
        public static string[] MarqueeTypeNames = new string[] { "Standard Marquee", "Timed Messages", "Subtitles" };

        /// <summary>
        /// Marquee box positions, as stored in Marquee2Style.Alignment. The values are the
        /// AlignmentDialog indices (row*3 + column, 9 None, 10 Offset), so they also index
        /// SSUtils.AlignmentNames. B = top row, C = centre row, S = bottom row.
        /// </summary>
        public enum Aligns
        {
            None = 9,
            CustomPP = 10,
            ST = 7,
            SL = 6,
            SR = 8,
            CC = 4,
            CL = 3,
            CR = 5,
            BT = 1,
            BL = 0,
            BR = 2
        }

        /// <summary>
        /// Element format - Timer Element on it's own
        /// </summary>
        public const int LIVEELEM_ELEMONLY = 0;

        /// <summary>
        /// Element format - Timer Element and Line Text
        /// </summary>
        public const int LIVEELEM_ELEMTEXT = 1;

        /// <summary>
        /// Element format - Line Text and Timer Element
        /// </summary>
        public const int LIVEELEM_TEXTELEM = 2;

        /// <summary>
        /// Element format labels - used in the ComboBox's for the Timer Element formats
        /// </summary>
        public static string[] ElementFormats = new string[] { "Element Only", "Element + Line Text", "Line Text + Element" };

        /// <summary>
        /// if marqType=standard. Marquee to show is Standard - with lines
        /// if marqType=Timed, Marquee to show is a sequenced load of text, file.
        /// if marqType=subtitle, Marquee to show is from the Translate Marquee
        /// </summary>
        private int marqueeStyleId2;
        private int marqueeType;
        private int elementFmt;
        private bool applyLineHgtMin;

        /// <summary>
        /// for Marquee Preview in UI. What Marquee type to preview
        /// </summary>
        public static int MarqueePreviewType = 0;

        /// <summary>
        /// File name for subtitle preview in Manage Marquees when Marquee Type checkbox selected
        /// </summary>
        public static string SubtitlesPreviewFilename = "";

        /// <summary>
        /// File name for timed messages preview
        /// </summary>
        public static string TimedMsgsPreviewFilename = "";

        /// <summary>
        /// File name for adjacent image preview
        /// </summary>
        public static string AdjImgPreviewFilename = "";

        #region Timed Messages - for TimedMessagesPlayList results and draw functions
        // listed here to accomodate Serialization
        /// <summary>
        /// for Timed Messages - show line numbers left side. Uses the line style, left aligned.
        ///     default = false
        /// </summary>
        private bool tmsgLoop;
        private bool tmsgAddLineNumber;
        private bool tmsgHideDuringWait;
        #endregion

        /// <summary>
        /// the lines to be shown in the Marquee -  built from the MarqueeLineSpec
        /// </summary>
        public List<DualStrings> LineContent = new List<DualStrings>();

        /// <summary>
        /// Store and Exchange Scheduled-event Id via Database Query only
        /// </summary>
        private int id2;
        private int timeFormat;
        private bool timerStartOnLoad;
        private bool hideOnLoad;
        private bool hideOnTimerExpire;
        private bool isTimerInUse;
        private int timerLinePlacement;
        private int timerType;
        // countdown, countup, clock, numeric
        private bool isManualAdvance;
        private bool useTimerExpireAlarm;
        private string tmsgFilename = "";
        private int tmsgRepeat = 1; // if loop=false. loop counter;
        private int tmsgWaitDuration = 3000; // on starting load, Will always wait for this time before starting iteration
        private int tmsgMsgDuration = 5000; // minimum duration for the message to stay on the screen.
        private int lineHgtMin = 1;


        private string name = "";

        /// <summary>
        /// SuppressLeadingZeros - 12:00 AM -> :00, 12:05AM -> :05, but 12:34:51PM-> 34:51
        /// </summary>
        private bool suppressLeadingZeros = true;
        private int timerResetValue = 10000;   // 10 seconds

        // these are all realtime exchanged and do not need storage

        /// <summary>
        /// Numeric Counter - countdown, countup - range maintained
        /// </summary>
        private Range numericCounterRange = new Range(0, 10);

        ///////////////////////////////////////////////////PROPERTIES//////////////////////////////////////////////////

        /// <summary>
        /// Options for the Marquee alignment after effects - switched with the Marquee Type selection
        ///     When Standard - not used
        ///     Subtitles - show marquee when data exists
        ///     Timed-Msgs - begin sequence when page is loaded
        /// </summary>
        public int MarqueeType
        {
            get { return marqueeType; }
            set
            {
                marqueeType = value;
                TimedMessagesTypeInit();
            }
        }

        /// <summary>
        /// A name for this Marquee. Name field is for unique storage of data.
        /// </summary>
        public string Text
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        /// <summary>
        /// LineContent.Count
        /// </summary>
        public int NumberOfLines
        {
            get { return LineContent.Count; }
        }

        
        /// <summary>
        /// For Standard Marquees type A Timer line has a second DualString object
        /// For Timed Msgs - it's the File nmae for the Adjacent image.
        /// String2 is not used for any other mode - do not use it.
        /// </summary>
        public string TmsgAdjImage
        {
            get { return this.LineContent[0].String2; }
            set { this.LineContent[0].String2 = value; }
        }

        /// <summary>
        /// Tmsg Filename is a file of just plain text lines. 
        /// Must be a selected File, not directory
        /// </summary>
        public string TmsgFilename
        {
            set { tmsgFilename = value; }
            get {return tmsgFilename;}
        }
        
        /// <summary>
        /// Timed Message source file contents are looped or played "repeat count" times. 
        /// </summary>
        public bool TmsgLoop
        {
            get { return tmsgLoop; }
            set { tmsgLoop = value; }
        }

        /// <summary>
        /// Timed Message source file contents play repeat count times
        /// </summary>
        public int TmsgRepeat
        {
            get { return tmsgRepeat; }
            set { tmsgRepeat = value; }
        }
        
        /// <summary>
        /// Add line number to the text.
        /// </summary>
        public bool TmsgAddLineNumber
        {
            get { return tmsgAddLineNumber; }
            set { tmsgAddLineNumber = value;}
        }

        /// <summary>
        /// Initial time marquee shows before playing the source file. 3000 ms default == 3 seconds.!
        /// </summary>
        public int TmsgWaitDuration
        {
            get { return tmsgWaitDuration; }
            set { tmsgWaitDuration = value; }
        }

        /// <summary>
        /// Time each message remains on screen. 5000ms default=5 seconds
        /// </summary>
        public int TmsgMsgDuration
        {
            get { return tmsgMsgDuration; }
            set { tmsgMsgDuration = value; }
        }

        /// <summary>
        /// local timeFormat - same as Media tms. ID for the format or command type
        /// </summary>
        public int TimeFormat
        {
            get { return timeFormat; }
            set { timeFormat = value; }
        }

        public Range NumericCounterRange
        {
            get
            {
                if (numericCounterRange == null)
                {
                    numericCounterRange = new Range(0, 10);
                }
                return numericCounterRange;
            }
            set { numericCounterRange = value; }
        }


        /// <summary>
        /// Allow the marquee to start it's timer when the parent screen loads
        /// </summary>
        public bool TimerStartOnLoad
        {
            get { return timerStartOnLoad; }
            set { timerStartOnLoad = value; }
        }

        /// <summary>
        /// StringResource - Stored in the String Resource table. Is this a timer-operated marquee?
        /// </summary>
        public bool IsTimerInUse
        {
            get { return isTimerInUse; }
            set { isTimerInUse = value; }
        }

        /// <summary>
        /// Id of the Marquee2Style applied to this marquee. 0 = default style
        /// </summary>
        public int MarqueeStyleId2
        {
            get { return marqueeStyleId2; }
            set { marqueeStyleId2 = value; }
        }

        /// <summary>
        /// Suppress leading zeros in the timer display
        /// </summary>
        public bool SuppressLeadingZeros
        {
            get { return suppressLeadingZeros; }
            set { suppressLeadingZeros = value; }
        }

        /// <summary>
        /// ElementFormat - valid types are in Marquee2.ElementFormat
        /// </summary>
        public int ElementFmt
        {
            get { return elementFmt; }
            set { elementFmt = value; }
        }
        

        /// <summary>
        /// StringResource - Stored in the String Resource table.
        /// Force a Line height Minimum
        /// </summary>
        public int LineHgtMin
        {
            get { return lineHgtMin; }
            set { lineHgtMin = value; }
        }

        /// <summary>
        /// StringResource - Stored in the String Resource table.
        /// </summary>
        public bool ApplyLineHgtMin
        {
            get { return applyLineHgtMin; }
            set { applyLineHgtMin = value; }
        }
        

        /// <summary>
        /// StringResource - Stored in the String Resource table. Which line of the 
        /// Marquee the Timer or Element is on
        /// </summary>
        public int TimerLinePlacement
        {
            get { return timerLinePlacement; }
            set { timerLinePlacement = value; }
        }

        /// <summary>
        /// Hide the Marquee between messages.
        /// </summary>
        public bool TmsgHideDuringWait
        {
            get { return tmsgHideDuringWait; }
            set { tmsgHideDuringWait = value; }
        }


        /// <summary>
        /// When timer is Type-3, Numeric Countdown, action keys are used to control the numbers displayed.
        /// Manual Advance keeps the number from automatically advancing.  The Adv key is used for that purpose.
        /// </summary>
        public bool IsManualAdvance
        {
            get { return isManualAdvance; }
            set { isManualAdvance = value; }
        }

        /// <summary>
        /// StringResource - Stored in the String Resource table.
        /// What type of timer number generator: countup, countdown, or clock
        /// </summary>
        public int TimerType
        {
            get { return timerType; }
            set { timerType = value; }
        }

        /// <summary>
        /// StringResource - Stored in the String Resource table.
        /// Initial time value for this timer.  If countdown, the time range to countdown is 
        /// 0 - element_seconds. If clock, the time for the clock to start. If countup 
        /// the target goal time for counting up.
        /// </summary>
        public int TimerResetValue
        {
            get { return timerResetValue; }
            set { timerResetValue = value; }
        }


        /// <summary>
        /// Allow user to specify timer complete alarm on or off
        /// </summary>
        public bool UseTimerExpireAlarm
        {
            get { return useTimerExpireAlarm; }
            set { useTimerExpireAlarm = value; }
        }


        /// <summary>
        /// Name displayed in UI. This name must be unique in the database
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Id used to exchange with database not saved in database
        /// </summary>
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }


        /// <summary>
        /// StringResource - Stored in the String Resource table.
        /// This attribute causes the marquees to be displayed or not when the screen loads.
        /// If false, must find some other means to hide the marquee
        /// that was created as a result of marqVisible.Add("1")
        /// </summary>
        public bool HideOnLoad
        {
            get { return hideOnLoad; }
            set { hideOnLoad = value; }
        }


        /// <summary>
        /// Timer expired: StringResource - Stored in the String Resource table.
        /// Marquee default is to stay on the screen. However, 
        /// if this option is checked, true, the marquee will be
        /// hidden from the screen after the timer expires. When the timer is used
        /// in "rapid-lap" mode, this capability is lost because the groups.xml file retains
        /// the visibility.
        /// </summary>
        public bool HideOnTimerExpire
        {
            get { return hideOnTimerExpire; }
            set { hideOnTimerExpire = value; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public Marquee2()
        {
            Id2 = SSUtils.Id2RandomGet();
            string s3 = SSUtils.GetStandardStringIdShort();
            Name = "Marquee-" + s3;
            if (LineContent.Count == 0)
            {
                DualStrings ds = new DualStrings();
                LineContent.Add(ds);
            }
            // for new marquee - used for most instances
            this.TimerType = Marquee2.TIMETYPE_COUNTDOWN;
        }


        /// <summary>
        /// Find Id in Style list
        /// </summary>
        /// <param name="aId"></param>
        /// <param name="marquee2List"></param>
        /// <returns></returns>
        public static int FindIndexById(int aId, List<Marquee2> marquee2List)
        {
            int index = -1;
            if (aId == 0)
            {
                return index;
            }
            if (marquee2List != null)
            {
                int cnt = 0;
                foreach (Marquee2 marqueeSpec in marquee2List)
                {
                    if (marqueeSpec.Id2 == aId)
                    {
                        index = cnt;
                        break;
                    }
                    cnt++;
                }
            }
            return index;
        }

        /// <summary>
        /// Find Item in Style list
        /// </summary>
        /// <param name="aId"></param>
        /// <param name="marquee2List"></param>
        /// <returns></returns>
        public static Marquee2 FindById(int aId, List<Marquee2> marquee2List)
        {
            Marquee2 foundMarquee = null;
            if (aId == 0)
            {
                return foundMarquee;
            }
            int index = FindIndexById(aId, marquee2List);
            if (index != -1)
            {
                foundMarquee = marquee2List[index];
            }
            return foundMarquee;
        }


        /// <summary>
        /// Initialize an instance of this Marquee type. Called when Marquee is opened in
        /// the Marquee Manager. But, is only needed when a new Marquee Instance is being
        /// created.
        /// </summary>
        public void TimedMessagesTypeInit()
        {
            if (marqueeType == Marquee2.MARQTYPE_TIMEDMSG)
            {
                // add a DualString
                DualStrings dual = new DualStrings();
                LineContent.Clear();
                LineContent.Add(dual);
                // required for Timed Messages Marquees, but may be set
                // when Standard types are being loaded
                TmsgHideDuringWait = true;
            }
        }

        /// <summary>
        /// Deep Clone
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            Marquee2 m2 = (Marquee2)this.MemberwiseClone();
            m2.Id2 = SSUtils.Id2RandomGet();
            List<DualStrings> lsNew = new List<DualStrings>();
            foreach (DualStrings ds in this.LineContent)
            {
                DualStrings dsClone = (DualStrings)ds.Clone();
                lsNew.Add(dsClone);
            }

            m2.LineContent = lsNew;

            Range numCntClone = (Range)this.NumericCounterRange.Clone();
            m2.NumericCounterRange = numCntClone;

            return m2;
        }

        /// <summary>
        /// The Text prop
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }

        #region Misc Support Methods
        /// <summary>
        /// Simulated "Print" or "Report" method for use when single line data cannot
        /// be displayed effectively
        /// </summary>
        /// <returns></returns>
        public static System.Text.StringBuilder SummaryGet(Marquee2 aMarquee)
        {
            string blurb = "";
            StringBuilder sB = new StringBuilder();
            blurb = SSUtils.SectionHeading("Marquee Content");
            sB.AppendLine(blurb);

            blurb = SSUtils.SectionHeading("Marquee Attributes");
            sB.AppendLine(blurb);
            sB.AppendLine("Name: " + aMarquee.Name);
            sB.AppendLine("Id: " + aMarquee.Id2);
            sB.AppendLine("Type: " + MarqueeTypeNames[aMarquee.marqueeType]);
            string mkrStyleName = "";
            if (aMarquee.MarqueeStyleId2 == 0)
            {
                mkrStyleName = "Default Style";
            }
            else
            {
                Marquee2Style styleObj = Marquee2Style.FindStyleById2(aMarquee.MarqueeStyleId2, UIUtils.Marquee2Styles);
                if (styleObj != null)
                {
                    mkrStyleName = styleObj.Name + ", Style Id=" + aMarquee.MarqueeStyleId2;
                }
                else
                {
                    mkrStyleName = "Not found. Style Id=" + aMarquee.MarqueeStyleId2;
                }
            }
            sB.AppendLine("Marquee Style: " + mkrStyleName);

            sB.AppendLine("Force Minimum Line Height: " + aMarquee.ApplyLineHgtMin.ToString());
            sB.AppendLine("Minimum Line Height: " + aMarquee.LineHgtMin);

            if (aMarquee.marqueeType == Marquee2.MARQTYPE_STANDARD)
            {
                sB.AppendLine("Hide on Media Screen Load: " + aMarquee.HideOnLoad.ToString());

                // line content
                blurb = SSUtils.SectionHeading("Line Content");
                sB.AppendLine(blurb);
                string blurb1 = "";
                int cnt = 0;
                foreach (DualStrings ds in aMarquee.LineContent)
                {
                    blurb1 = SSUtils.SubSectionHead("Line" + (cnt + 1).ToString());
                    sB.AppendLine(blurb1);

                    sB.AppendLine("Text: " + ds.String1);
                    if (!string.IsNullOrEmpty(ds.String2))
                    {
                        sB.AppendLine("Adjacent Image File: " + ds.String2);
                    }
                    cnt += 1;
                }

                // Timer specs
                blurb = SSUtils.SectionHeading("Active Element");
                sB.AppendLine(blurb);

                sB.AppendLine("Apply an Active Element: " + aMarquee.IsTimerInUse.ToString());
                sB.AppendLine("");
                if (aMarquee.IsTimerInUse)
                {
                    sB.AppendLine("Element Type: " + Marquee2.ElementTypeNames[aMarquee.TimerType]);
                    sB.AppendLine("Element on Line # " + (aMarquee.TimerLinePlacement + 1).ToString());
                    sB.AppendLine("Element Format: " + Marquee2.ElementFormats[aMarquee.ElementFmt]);
                    sB.AppendLine("Start Element On Screen Load: " + aMarquee.TimerStartOnLoad.ToString());
                    sB.AppendLine("Sound Alarm on Expiration: " + aMarquee.UseTimerExpireAlarm.ToString());
                    sB.AppendLine("Time Format: " + SSUtils.TimerFormatsUI[aMarquee.TimeFormat]);
                    sB.AppendLine("Time Interval: " + SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TimerResetValue, 1));
                    sB.AppendLine("Format - Suppress Leading Zeros: " + aMarquee.SuppressLeadingZeros.ToString());
                    if ((aMarquee.TimerType == Marquee2.TIMETYPE_NUMERIC_COUNTDOWN)
                        | (aMarquee.TimerType == Marquee2.TIMETYPE_NUMERIC_COUNTUP))
                    {
                        sB.AppendLine("Numeric Counter - Range: " + aMarquee.NumericCounterRange);
                        sB.AppendLine("Numeric Counter - Manual Advance: " + aMarquee.IsManualAdvance.ToString());
                    }
                }
            }
            if ((aMarquee.marqueeType == Marquee2.MARQTYPE_TIMEDMSG))
            {
                blurb = SSUtils.SectionHeading("Timed Messages Controls");
                sB.AppendLine(blurb);
                sB.AppendLine("Source Filename: " + aMarquee.TmsgFilename);
                sB.AppendLine("Add Line Numbers: " + aMarquee.TmsgAddLineNumber.ToString());
                if (aMarquee.IsManualAdvance)
                {
                    sB.AppendLine("Manual Operation: " + aMarquee.IsManualAdvance.ToString());
                }
                else
                {
                    sB.AppendLine("Timer Operation controls ");
                    sB.AppendLine("Message Duration: " + SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TmsgMsgDuration, 1));
                    sB.AppendLine("Wait Time: " + SSUtils.TimeNoLeadZerosToStringMillisecs(aMarquee.TmsgWaitDuration, 1));
                    sB.AppendLine("Start Messages On Screen Load: " + aMarquee.TimerStartOnLoad.ToString());
                    sB.AppendLine("Hide Marquee During Wait Periods: " + aMarquee.TmsgHideDuringWait.ToString());

                    if (aMarquee.TmsgLoop)
                    {
                        sB.AppendLine("Loop: " + aMarquee.TmsgLoop.ToString());
                    }
                    else
                    {
                        sB.AppendLine("Multi-Play: " + aMarquee.TmsgRepeat + " time(s)");
                    }
                }
            }
            return sB;
        }

        #endregion
    } // end Marquee2 spec class










    /// <summary>
    /// A collection of attributes associated with the Marquee2 instance for line content and attributes
    ///         </summary>
    [Serializable]
    public class Marquee2LineStyle : ICloneable, ITextString, IIdentify
    {
        private int id2;
        private Font font;
        private bool dropShadowApply;
        private bool textBgndMaskApply;
        private bool outlineApply;
        private int adjImageAlign;


        /// <summary>
        /// Presentation of Name
        /// </summary>
        public string Text
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private string name = "";
        private RenderAttrs lineRenderAttrs = new RenderAttrs();
        private int horizontalAlignment = 1;
        private Color dropShadowColor = Color.White;
        private double dropShadowOpacity = 1d;
        private double dropShadowDirection = 135d;
        private double dropShadowBlurRadius = 5d;
        private int dropShadowOffset = 4;
        private Color textBgndMaskColor = Color.White;
        private double textBgndMaskOpacity = 1d;
        private Color outlineColor = Color.White;
        private double outlineOpacity = 1d;
        private int outlineThickness = 1;
        private Padding adjImageMargin = new Padding(10, 0, 10, 0);
        private double adjImageOpacity = 1d;


        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Not saved within these objects
        /// </summary>
        public int Id2
        {
            get { return id2; }
            set { id2 = value; }
        }

        /// <summary>
        /// Line font 
        /// </summary>
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        /// <summary>
        /// Line render attributes
        /// </summary>
        public RenderAttrs LineRenderAttrs
        {
            get { return lineRenderAttrs; }
            set { lineRenderAttrs = value; }
        }

        /// <summary>
        /// Line horizontal alignment
        /// </summary>
        public int HorizontalAlignment
        {
            get { return horizontalAlignment; }
            set { horizontalAlignment = value; }
        }

        /// <summary>
        /// Mask attributes - apply or not
        /// </summary>
        public bool TextBgndMaskApply
        {
            get { return textBgndMaskApply; }
            set { textBgndMaskApply = value; }
        }

        /// <summary>
        /// Mask attributes - color
        /// </summary>
        public Color TextBgndMaskColor
        {
            get { return textBgndMaskColor; }
            set { textBgndMaskColor = value; }
        }

        /// <summary>
        /// Mask attributes - opacity
        /// </summary>
        public double TextBgndMaskOpacity
        {
            get { return textBgndMaskOpacity; }
            set { textBgndMaskOpacity = value; }
        }
        /// <summary>
        /// Apply a drop shadow
        /// </summary>
        public bool DropShadowApply
        {
            get { return dropShadowApply; }
            set { this.dropShadowApply = value; }
        }

        /// <summary>
        /// drop shadow - color
        /// </summary>
        public Color DropShadowColor
        {
            get { return dropShadowColor; }
            set { dropShadowColor = value; }
        }

        /// <summary>
        /// drop shadow - opacity
        /// </summary>
        public double DropShadowOpacity
        {
            get { return dropShadowOpacity; }
            set { dropShadowOpacity = value; }
        }

        /// <summary>
        /// drop shadow - placement
        /// </summary>
        public int DropShadowOffset
        {
            get { return dropShadowOffset; }
            set { dropShadowOffset = value; }
        }

        /// <summary>
        /// drop shadow - direction
        /// </summary>
        public double DropShadowDirection
        {
            get { return dropShadowDirection; }
            set { dropShadowDirection = value; }
        }
        /// <summary>
        /// drop shadow - blur radius
        /// </summary>
        public double DropShadowBlurRadius
        {
            get { return dropShadowBlurRadius; }
            set { dropShadowBlurRadius = value; }
        }

        /// <summary>
        /// AdjImg - placement
        /// </summary>
        public int AdjImageAlign
        {
            get { return adjImageAlign; }
            set { adjImageAlign = value; }
        }

        /// <summary>
        /// AdjImg - margins
        /// </summary>
        public Padding AdjImageMargin
        {
            get { return adjImageMargin; }
            set { adjImageMargin = value; }
        }

        /// <summary>
        /// AdjImg - opacity
        /// </summary>
        public double AdjImageOpacity
        {
            get { return adjImageOpacity; }
            set { adjImageOpacity = value; }
        }

        /// <summary>
        /// Apply outline to text
        /// </summary>
        public bool OutlineApply
        {
            get { return outlineApply; }
            set { outlineApply = value; }
        }
        /// <summary>
        /// outline color
        /// </summary>
        public Color OutlineColor
        {
            get { return outlineColor; }
            set { outlineColor = value; }
        }

        /// <summary>
        /// Outline opacity
        /// </summary>
        public double OutlineOpacity
        {
            get { return outlineOpacity; }
            set { outlineOpacity = value; }
        }

        /// <summary>
        /// Outline thickness
        /// </summary>
        public int OutlineThickness
        {
            get { return outlineThickness; }
            set { outlineThickness = value; }
        }


        /// <summary>
        /// LineStyle Constructor
        /// </summary>
        public Marquee2LineStyle()
        {
            this.Id2 = SSUtils.Id2RandomGet();
            SSUtils.GetStandardStringIdShort();
            name = "LineStyle";
        }

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            Marquee2LineStyle ls = (Marquee2LineStyle)this.MemberwiseClone();
            ls.Id2 = SSUtils.Id2RandomGet();
            ls.LineRenderAttrs = (RenderAttrs)this.LineRenderAttrs.Clone();;
            return ls;
        }

        /// <summary>
        /// A presentable name
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return name;
        }
    }



    /// <summary>
    /// Originally intended to be a separate start-fill type of class. But, after the style's are defined, the font attributes must come into play.
    /// So, a Marquee2Style type of object is necessary to bind these attrs objects to the correct fonts and margins.
    /// 
    /// In marquees 3.3a, the basic attributes for renderingthe Marquee's background and alignments. Can be anything, gradient or solid or none.
    ///         </summary>
    [Serializable]
    public class RenderAttrs : ICloneable, IIdentify
    {
        private int origin;
        private int renderStyle;
        private int imageLayout;
        private int id2;

        // store per tri-colors spec

        /// <summary>
        /// Presentation of Name - a Standard Property for ToString() method
        /// </summary>
        public string Text
        {
            get { return Name; }
            set { Name = value; }
        }

        private Padding margin = new Padding(0);
        private Padding paddingRA = new Padding(0);
        private TriColors triColorsObj = new TriColors();
        private string imageFile = "";
        private float opacity = 1.0F;
        public const string DefaultName = "Render-Attributes";
        private static int objCtr = 1;


        /// <summary>
        /// Name of these render attributes
        /// </summary>
        private string name = "RenderAttrs";


        /// <summary>
        /// Constructor
        /// </summary>
        public RenderAttrs()
        {
            this.Id2 = SSUtils.Id2RandomGet();
            Name = DefaultName + objCtr.ToString();
            objCtr++;
        }


        #region Properties

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// render type
        /// </summary>
        public int RenderStyle
        {
            get { return renderStyle; }
            set { renderStyle = value; }
        }


        /// <summary>
        /// Id key
        /// </summary>
        public int Id2
        {
            get { return id2; }
            set { this.id2 = value; }
        }

        /// <summary>
        /// Alignment
        /// </summary>
        public int Origin
        {
            get { return origin; }
            set { origin = value; }
        }

        /// <summary>
        /// LineGraphics
        /// </summary>
        public string ImageFile
        {
            get { return imageFile; }
            set { imageFile = value; }
        }

        /// <summary>
        /// Applied to fonts and colors. colors come from the TriColor object
        /// </summary>

        public float Opacity
        {
            get { return opacity; }
            set { opacity = value; }
        }

        /// <summary>
        /// if RenderStyle=7.
        /// </summary>
        public int ImageLayout
        {
            get { return imageLayout; }
            set { imageLayout = value; }
        }

        /// <summary>
        /// Colors
        /// </summary>
        public TriColors TriColorsObj
        {
            get { return triColorsObj; }
            set { triColorsObj = value; }
        }

        /// <summary>
        /// text padding within rectangle
        /// </summary>
        public Padding PaddingRA
        {
            get { return paddingRA; }
            set { paddingRA = value; }
        }

        /// <summary>
        /// spacing between neighbors
        /// </summary>
        public Padding Margin
        {
            get { return margin; }
            set { margin = value; }
        }


        #endregion

        /// <summary>
        /// Deep Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            RenderAttrs ra = (RenderAttrs)this.MemberwiseClone();
            TriColors tsNew = (TriColors)this.TriColorsObj.Clone();
            ra.TriColorsObj = tsNew;
            ra.Id2 = SSUtils.Id2RandomGet();
            return ra;
        }

        /// <summary>
        /// For display purposes, show the Name value
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }


        #region My methods
        /// <summary>
        /// Form a string that is mostly readable to the user.
        /// </summary>
        /// <returns></returns>
        public string DescriptionGet()
        {
            StringBuilder sB = new StringBuilder();
            string blurb = "----- Render-Attributes -----";
            sB.AppendLine(blurb);
            sB.AppendLine("Name: " + this.Name);
            sB.AppendLine("Render Style: " + UIUtils.RenderAttrsStyleNames[this.renderStyle]);
            switch (this.RenderStyle)
            {
                case 0:
                    {
                        sB.AppendLine("Color1: " + this.triColorsObj.Color1.Name);
                        break;
                    }
                case 1:
                case 2:
                case 3:
                case 4:
                    {
                        // all color chips present
                        sB.AppendLine(this.triColorsObj.DescriptionGet());
                        sB.AppendLine("Gradient Origin: " + SSUtils.AlignmentNames[this.Origin]);
                        break;
                    }

            }

            sB.AppendLine("Opacity: " + String.Format("{0:0.00}", this.Opacity));
            if (this.RenderStyle == 7)
            {
                sB.AppendLine("Image File: " + this.ImageFile);
                sB.AppendLine("Image Layout: " + UIUtils.ImageLayoutNames[this.ImageLayout]);
            }

            sB.AppendLine("Padding: " + this.PaddingRA.ToString());
            sB.AppendLine("Margin: " + this.Margin.ToString());
            return sB.ToString();
        }

        #endregion


    } // end class RenderAttributes

}
