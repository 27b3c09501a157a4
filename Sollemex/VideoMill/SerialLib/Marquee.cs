/*
 * Serializable settings for an on-screen marquee: attributes for its box and border, an ordered
 * list of per-line DispAttrs that carry the line text, and options for a timer or clock line. New
 * lines come from GetALine, which takes an Id2 from Identify.Id2GetUnique over the current lines;
 * they are then named through Identify.NameGetUnique with the root "Line". Clone replaces the
 * shared attribute objects and line list with copies. SummaryGet renders every setting as text,
 * using the static flag sets to choose which attribute groups each description includes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.VideoMill.SerialLib
	{
	[Serializable()]
	public class Marquee : ICloneable, ITextString, IIdentify
		{
		public const int MAX_TEXTLINES = 12;
		/// <summary>
		/// TIMETYPE_ values index timerTypes and TIMEFORMAT_ values index timeFormats; SummaryGet
		/// reads those arrays with TimerType and TimeFormat directly, so values outside 0 to 3 and
		/// 0 to 1 throw there.
		/// </summary>
		public const int TIMETYPE_CLOCK = 0;
		public const int TIMETYPE_COUNTDOWN = 1;
		public const int TIMETYPE_COUNTUP = 2;
		public const int TIMETYPE_PLAYPOSITION = 3;

		public const int TIMEFORMAT_HHMMSS = 0;
		public const int TIMEFORMAT_HHMM = 1;

		public static string[] timeFormats = {
					"HH:MM:SS",
					"HH:MM"
					};

		public static string[] timerTypes = {
					"Clock",
					"Count Down", 
					"Count Up",
					"Play Position"
					};

		/// <summary>
		/// Shared by every marquee: the attribute groups SummaryGet asks DispAttrs to describe for
		/// the box, the border and each line, all starting as the full set.
		/// </summary>
		public static Sollemex.UILib.DispAttrs.AttrId marqBoxAttrsFlags = DispAttrs.FLAGS_SETALL;
		public static Sollemex.UILib.DispAttrs.AttrId marqBorderAttrsFlags = DispAttrs.FLAGS_SETALL;
		public static Sollemex.UILib.DispAttrs.AttrId lineAttrsFlags = DispAttrs.FLAGS_SETALL;

		int id2;
		public int Id2
			{
			get { return id2;}
			set {id2 = value;}
			}

		DispAttrs marqBorderAttrs = new DispAttrs();
		public DispAttrs MarqBorderAttrs
			{
			get { return marqBorderAttrs; } 
			set {marqBorderAttrs = value;}
			}

		DispAttrs marqBoxAttrs = new DispAttrs();
		public DispAttrs MarqBoxAttrs
			{
			get { return marqBoxAttrs; } 
			set {marqBoxAttrs = value;}
			}

		/// <summary>
		/// Its Count is NumberOfLines, and SummaryGet lists the lines in this order.
		/// </summary>
		public List<DispAttrs> linesAttrsList = new List<DispAttrs>();

		string name = "";
		/// <summary>
		/// Text and Name share one field.
		/// </summary>
		public string Text
			{
			get { return name;}
			set {name = value;}
			}
		
		public string Name
			{
			get {return name;}
			set {name = value;}
			}

		public int NumberOfLines
			{
			get { return linesAttrsList.Count;}
			}

		/// <summary>
		/// True only when the timer is in use and its type is TIMETYPE_PLAYPOSITION.
		/// </summary>
		public bool IsTimerTypePlayPositionActive
			{
			get {
				bool ret = false;

				if(this.isTimerInUse & this.timerType == TIMETYPE_PLAYPOSITION)
					ret = true;
				return ret;
				}
			}

		int easyLocationType;
		public int EasyLocationType 
			{ 
			get { return easyLocationType; } 
			set {easyLocationType = value;} 
			}
		
		string timerAppendText = "";
		public string TimerAppendText
			{ 
			get { return timerAppendText; } 
			set {timerAppendText = value;} 
			}
		
		string timerPrependText = "";
		public string TimerPrependText
			{ 
			get { return timerPrependText; } 
			set {timerPrependText = value;} 
			}

		int timeFormat;
		public int TimeFormat
			{ 
			get { return timeFormat; } 
			set {timeFormat = value;} 
			}

		bool timerStartOnLoad;
		public bool TimerStartOnLoad 
			{ 
			get { return timerStartOnLoad; } 
			set {timerStartOnLoad = value;} 
			}

		bool isTimerInUse;
		public bool IsTimerInUse 
			{ 
			get { return isTimerInUse; } 
			set {isTimerInUse = value;} 
			}

		/// <summary>
		/// Zero-based line position; SummaryGet shows it plus one, so the default 1 prints as
		/// "Timer Line Placement: 2".
		/// </summary>
		int timerLinePlacement;
		public int TimerLinePlacement 
			{ 
			get { return timerLinePlacement; } 
			set {timerLinePlacement = value;} 
			}

		int timerResetValue;
		public int TimerResetValue
			{ 
			get { return timerResetValue; } 
			set {timerResetValue = value;} 
			}

		int timerType;
		public int TimerType
			{ 
			get { return timerType; } 
			set {timerType = value;} 
			}

		bool enabled = true;
		public bool Enabled 
			{ 
			get { return enabled; } 
			set {enabled = value;} 
			}

		bool suppressZeroMin = true;
		public bool SuppressZeroMin
			{ 
			get { return suppressZeroMin; } 
			set {suppressZeroMin = value;} 
			}

		bool suppressZeroHour = true;
		public bool SuppressZeroHour
			{ 
			get { return suppressZeroHour; } 
			set {suppressZeroHour = value;} 
			}

		bool hideOnLoad;
		public bool HideOnLoad
			{ 
			get { return hideOnLoad; } 
			set {hideOnLoad = value;} 
			}

		/// <summary>
		/// Builds a default marquee: a random Id2, a name from a short id string, and two lines
		/// with the first reading "Welcome!". The timer is on and placed on the second line. Box
		/// and border get padding 4, the box gets white and black colours, and EasyLocationType is
		/// set to 9.
		/// </summary>
		public Marquee()
			{
			this.Id2 = SSUtils.Id2RandomGet();
			string str = SSUtils.GetStandardStringIdShort();
			name = "Marquee-" + str;

			marqBorderAttrs.Name = "Marquee Border";
			marqBoxAttrs.Name = "Marquee Box";

			ColorGroup borColors = new ColorGroup();
			
			// Both lines must exist before linesAttrsList[0] is written.
			this.AddALine();
			this.AddALine();

			linesAttrsList[0].Text = "Welcome!";
			this.isTimerInUse = true;//default
			this.TimerLinePlacement = 1;//default

			this.marqBorderAttrs.Padding = new Padding(4);
			ColorGroup bCr = new ColorGroup();
			bCr.Color2 = Color.Blue;
			this.marqBorderAttrs.Colors = bCr;

			ColorGroup mCr = new ColorGroup();
			mCr.Color1 = Color.White;
			mCr.Color2 = Color.Black;
			this.marqBoxAttrs.Colors = mCr;
			this.marqBoxAttrs.Padding = new Padding(4);

			// SummaryGet uses EasyLocationType to index SSUtils.AlignmentNames, so it must stay a
			// valid index there.
			this.easyLocationType = 9;//best default
			}

		/// <summary>
		/// Names the attributes through Identify.NameGetUnique with root "Line", checked against
		/// the current lines before insertion so the new item is not compared with itself. atIndex
		/// must be between 0 and the line count, as List.Insert requires.
		/// </summary>
		public DispAttrs InsertALine(int atIndex, DispAttrs aDispAttrs)
			{
			string nameRoot = "Line";
			aDispAttrs.Name = Identify.NameGetUnique<DispAttrs>(nameRoot, linesAttrsList);

			this.linesAttrsList.Insert(atIndex, aDispAttrs);
			return aDispAttrs;
			}

		/// <summary>
		/// Creates a fresh line through GetALine, with its own Id2 and default colours, then names
		/// it and inserts it at atIndex.
		/// </summary>
		public DispAttrs InsertALine(int atIndex)
			{
			DispAttrs item;

			item = GetALine(atIndex);
			InsertALine(atIndex, item);
			return item;
			}


		/// <summary>
		/// Names the new line before Add, so the name is checked only against the existing lines.
		/// </summary>
		public DispAttrs AddALine()
			{
			DispAttrs item;
			int insertBeforeIndex;

			insertBeforeIndex = this.linesAttrsList.Count;
			item = this.GetALine(insertBeforeIndex);

			string nameRoot = "Line";
			item.Name = Identify.NameGetUnique<Sollemex.UILib.DispAttrs>(nameRoot, this.linesAttrsList);

			this.linesAttrsList.Add(item);
			return item;
			}

		 /// <summary>
		 /// Removes index 0 until DeleteALine reports nothing left to remove, which empties the
		 /// list.
		 /// </summary>
		 public bool DeleteALLLines()
			{
			bool result = false;

			do
				result = this.DeleteALine(0);
			while(result == true);

			return result;
			}

		public bool DeleteFirstLine()
			{
			return this.DeleteALine(0);
			}

		/// <summary>
		/// Returns false and changes nothing when atIndex is at or past the end.
		/// </summary>
		public bool DeleteALine(int atIndex)
			{
			bool ret = false;

			if(this.linesAttrsList.Count > atIndex )
				{
				this.linesAttrsList.RemoveAt(atIndex);
				ret = true;
				}

			return ret;
			}

		/// <summary>
		/// Builds a line with an Id2 from Identify.Id2GetUnique over the current lines, Color1
		/// white and Color2 black; it does not add the line to the list.
		/// </summary>
		private DispAttrs GetALine(int index)
			{
			DispAttrs dispAttrs = new DispAttrs();

			dispAttrs.Id2 = Identify.Id2GetUnique<DispAttrs>(this.linesAttrsList);
			ColorGroup item = new ColorGroup();
			item.Color1 = Color.White;
			item.Color2 = Color.Black;
			dispAttrs.Colors = item;
			return dispAttrs;
			}

		/// <summary>
		/// MemberwiseClone shares the attribute objects and line list with the source, so each one
		/// is replaced by a clone; the copy gets a new random Id2 and keeps the same name.
		/// </summary>
		public object Clone()
			{
			Marquee item;
			item = (Marquee)this.MemberwiseClone();

			item.Id2 = SSUtils.Id2RandomGet();
			item.marqBoxAttrs = (DispAttrs)this.marqBoxAttrs.Clone();
			item.marqBorderAttrs = (DispAttrs)this.marqBorderAttrs.Clone();

			item.linesAttrsList = new List<DispAttrs>();

			// The source lines' Id2 values are collected first and passed, with the new list in
			// the same order, to Identify.Id2sSetIntoList.
			List<int> ids = Identify.Id2sGetFromList<DispAttrs>(this.linesAttrsList);

			DispAttrs newItem;
			foreach(DispAttrs dItem in this.linesAttrsList)
				{
				newItem = (DispAttrs)dItem.Clone();
				item.linesAttrsList.Add(newItem);
				}

			Identify.Id2sSetIntoList<DispAttrs>(ids, item.linesAttrsList);

			return item;
			}

		public override string ToString()
			{
			return this.name;
			}

		/// <summary>
		/// Writes a rule, the general state, the timer settings only when IsTimerInUse, the
		/// location, the box and border descriptions, and then one description per line, with blank
		/// lines between groups.
		/// </summary>
		public static StringBuilder SummaryGet(Marquee aMarquee)
			{
			string s;
			StringBuilder sb = new StringBuilder();

			sb.AppendLine(SSUtils.horzRuleShort);

			s = "Marquee";
			sb.AppendLine(s);

			s = "Name: " + aMarquee.Name;
			sb.AppendLine(s);

			s = "Enabled: " + aMarquee.Enabled.ToString();
			sb.AppendLine(s);

			s = "Hide on Media Screen Load: " + aMarquee.HideOnLoad.ToString();
			sb.AppendLine(s);

			sb.AppendLine("");

			s = "Display Timer/Clock: " + aMarquee.IsTimerInUse.ToString();
			sb.AppendLine(s);

			if(aMarquee.IsTimerInUse)
				{
				s = "Timer Type: " + Marquee.timerTypes[aMarquee.TimerType];
				sb.AppendLine(s);

				s = "Timer Interval: " + SSUtils.GetFormattedTime(aMarquee.TimerResetValue, 0, MediaManager.durations_secs);
				sb.AppendLine(s);

				s = "Timer Line Placement: " + (aMarquee.TimerLinePlacement + 1);
				sb.AppendLine(s);

				s = "Timer Format: " + Marquee.timeFormats[aMarquee.TimeFormat];
				sb.AppendLine(s);

				s = "Timer Suppress Zero Minutes : " + aMarquee.SuppressZeroMin .ToString();
				sb.AppendLine(s);

				s = "Timer Suppress Zero Hours : " + aMarquee.SuppressZeroHour.ToString();
				sb.AppendLine(s);

				s = "Timer Prepend Text : " + aMarquee.TimerPrependText;
				sb.AppendLine(s);

				s = "Timer Append Text : " + aMarquee.TimerAppendText;
				sb.AppendLine(s);
				}

			sb.AppendLine("");

			s = "Marquee Box and Border Attributes";
			sb.AppendLine(s);

			s = "Hide Marquee on Media Screen Load : " + aMarquee.hideOnLoad.ToString();
			sb.AppendLine(s);

			s = "Easy Location Type: " + SSUtils.AlignmentNames[aMarquee.EasyLocationType];
			sb.AppendLine(s);

			sb.AppendLine("");

			s = DispAttrs.GetDescriptionByAttrsGroup(
								Marquee.marqBoxAttrsFlags, 
								aMarquee.marqBoxAttrs 
								);
			sb.AppendLine(s);

			sb.AppendLine("");

			s = DispAttrs.GetDescriptionByAttrsGroup(
								Marquee.marqBorderAttrsFlags, 
								aMarquee.MarqBorderAttrs
								);
			sb.AppendLine(s);

			sb.AppendLine("");

			s = "Line Text";
			sb.AppendLine(s);

			foreach( DispAttrs item in aMarquee.linesAttrsList)
				{
				s = DispAttrs.GetDescriptionByAttrsGroup(
					Marquee.lineAttrsFlags, 
					item);

				sb.AppendLine(s);
				sb.AppendLine("");
				}

			return sb;
			}

		}
	}
