/*
 * Holds one serializable automation script: a named, ordered list of AutoStep commands, playback
 * options (repeat, loop, unload screens on completion) and a stored total length. Most setters
 * call Modified, which raises IsModified and stamps LastUpdate. IsListModified and
 * ListModifiedReset read and clear that flag together with each step's own flag. The parallel
 * StepCmdNames and StepCmdCodes tables map command codes to display names through StepCmdNameGet,
 * which AutoStep.NameSet uses to label steps. SummaryGet and StepsText render the script as plain
 * text, shaped by the static Id2Show and IncludeDescInSummary switches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
namespace Sollemex.VideoMill.SerialLib
{
	[Serializable()]
	public class AutoScript : Utils.IIdentify
		{
		//Static for Callback
		private static bool id2Show = false;
		/// <summary>
		/// Shared by every script; StepsText appends a referencing step's target Id only while this
		/// is true.
		/// </summary>
		public static bool Id2Show 
			{ 
			get { return id2Show; } 
			set { id2Show = value; } 
			}

		/// <summary>
		/// Display names in the same order as StepCmdCodes: the name at position n belongs to the
		/// code at position n, so both 17-entry arrays must be edited together.
		/// </summary>
		public static string[] StepCmdNames = new string[]{
			"Load", //0
			"Play", //1
			"Stop", //2
			"Pause",
			"Resume",
			"UnLoad",
			"Screen Visible",
			"Full Screen", //7
			"Delay", 
			"Run Script",
			"Stop Script",
			"Pause Script",
			"Resume Script",
			"Start Ext.Program",//13 
			"Unload All Screens",
			"Halt All Scripts",
			"Wait On Script" //16
			};

		/// <summary>
		/// The codes are not in ascending order, so StepCmdNameGet finds a code by linear search
		/// rather than by indexing with it.
		/// </summary>
		public static int[] StepCmdCodes = new int[]{
			0, //0
			1, //1
			8, //2 MEDIACMD_STOP,
			9, //3 MEDIACMD_PAUSE,
			10, //MEDIACMD_RESUME,
			2, //MEDIACMD_UNLOAD,
			3, //MEDIACMD_VISIBLE,
			6, //MEDIACMD_FULLSCREEN,  //7
			4, //MEDIACMD_DELAY, 
			5, //MEDIACMD_RUNSCRIPT,
			12, //MEDIACMD_STOPSCRIPT,
			13, //MEDIACMD_PAUSESCRIPT,
			14, //MEDIACMD_RESUMESCRIPT,
			7, //MEDIACMD_RUNEXTERNALPGM,  //13
			17,
			18, //MEDIACMD_STOPALLSCRIPTS
			19 //MEDIACMD_WAITONSCRIPT
			};

		/// <summary>
		/// Starts as the creation time and is refreshed by Modified; assigning it directly does not
		/// mark the script modified.
		/// </summary>
		public DateTime LastUpdate
				{
				get { return lastUpdate; }
				set { lastUpdate = value; }
				}
		DateTime lastUpdate = DateTime.Now;

		bool isModified;
		/// <summary>
		/// Raised by Modified and cleared by Clone and ListModifiedReset; setting it directly
		/// leaves LastUpdate unchanged.
		/// </summary>
		public bool IsModified
			{
			get { return isModified; }
			set { isModified = value; }
			}

		static bool includeDescInSummary = true;
		/// <summary>
		/// Shared by every script; when false, SummaryGet omits the Description line even if one is
		/// set.
		/// </summary>
		public static bool IncludeDescInSummary
			{
			get { return includeDescInSummary; }
			set { includeDescInSummary = value; }
			}
		
		bool unLoadScrnsOnCompletion;
		public bool UnLoadScrnsOnCompletion 
			{ 
			get { return unLoadScrnsOnCompletion; } 
			set {unLoadScrnsOnCompletion = value; Modified();} 
			}

		/// <summary>
		/// SummaryGet shows this only when it is above 1 and Loop is false.
		/// </summary>
		int repeat = 1;
		public int Repeat 
			{ 
			get { return repeat; } 
			set { repeat = value; Modified();} 
			}

		bool loop;
		public bool Loop 
			{ 
			get { return loop; } 
			set { loop = value; Modified();} 
			}

		/// <summary>
		/// SummaryGet treats this as milliseconds, so 90500 is rendered as a span of 1 minute 30.5
		/// seconds.
		/// </summary>
		int totalLength;
		public int TotalLength 
			{ 
			get { return totalLength; } 
			set { totalLength = value; Modified();} 
			}

		/// <summary>
		/// ToString prints this one-based, so Index 0 with the default name gives "1. Script";
		/// changing it does not mark the script modified.
		/// </summary>
		int index;
		public int Index 
			{ 
			get { return index; } 
			set { index = value; } 
			}

		/// <summary>
		/// Read by the constructor, so changing it affects only scripts created afterwards.
		/// </summary>
		static string nameDefault = "Script";
		public static string NameDefault
			{
			get { return nameDefault; }
			set { nameDefault = value; }
			}

		string name = "Script";
		/// <summary>
		/// Text and Name share one field, and both setters mark the script modified.
		/// </summary>
		public string Text
			{
				get { return name; }  
				set { name = value; Modified();} 
			}

		bool hasPlaySteps;

		int id2;
		public int Id2
			{
			get { return id2; }
			set {id2 = value; Modified(); }
			}

		public string Name 
			{ 
				get { return name; }  
				set { name = value; Modified();} 
			}

		string description = "";
		public string Description 
			{ 
				get { return description; }  
				set { description = value; Modified();} 
			}

		/// <summary>
		/// Replacing the list calls Modified, but Add or Remove on the existing list does not,
		/// which is why AddPlayStepsForAllMediaItems calls Modified itself.
		/// </summary>
		List<AutoStep> steps;
		public List<AutoStep> Steps
			{
			get { return steps; } 
			set {steps = value; Modified();}
			}

		/// <summary>
		/// Holds the last result of PlayStepsCheckFor and is not recomputed when Steps changes.
		/// </summary>
		public bool HasPlaySteps 
			{ 
			get { return hasPlaySteps; }
			set { hasPlaySteps = value; }
			}

		/// <summary>
		/// Fields are set directly, so a new script starts with IsModified false.
		/// </summary>
		public AutoScript()
			{
			steps = new List<AutoStep>();
			id2 = UtilsBase.SSUtils.Id2RandomGet();
			name = AutoScript.nameDefault;
			}

		public static int IdGetUnique(List<AutoScript> aAutoScriptList)
			{
			return Utils.Identify.Id2GetUnique<AutoScript>(aAutoScriptList);
			}

		/// <summary>
		/// StepType is STEPTYPE_SEQ exactly when a step is not offset timed, so this counts the
		/// same set SequentialStepsGet returns.
		/// </summary>
		public int NumberOfSequentialSteps()
			{
			int cnt = 0;
			foreach(AutoStep item in steps)
				{
				if(item.StepType == AutoStep.STEPTYPE_SEQ)
					cnt++;
				}
			return cnt;
			}

		/// <summary>
		/// Finds the position of cmdCode in StepCmdCodes and returns the name at that position.
		/// Code 8 sits at position 2, giving "Stop", and code 17 at position 14, giving "Unload All
		/// Screens"; a code absent from the table, such as 11, leaves ndx at -1 and returns
		/// "Unknown Action".
		/// </summary>
		public static string StepCmdNameGet(int cmdCode)
			{
			int code;
			int ndx;
			string name = "Unknown Action";

			ndx = -1;
			code = 0;
			foreach(int item in StepCmdCodes)	
				{
				if(item == cmdCode)
					{
					ndx = code;
					break;
					}
				code++;
				}

			// The length check keeps the lookup inside StepCmdNames even if StepCmdCodes grows
			// longer.
			if(ndx > -1 & ndx < StepCmdNames.Length)	
				{
				name = StepCmdNames[ndx];
				}
			return name;
			}

		public override string ToString()
			{
			return (index + 1).ToString() + ". " + name;
			}

		public void Modified()
			{
			isModified = true;
			lastUpdate = DateTime.Now;
			}

		/// <summary>
		/// Copies all fields, then gives the copy a new random Id2 and its own list of cloned
		/// steps, which keep their source Id2 values. Assigning Id2 through the property calls
		/// Modified on the copy, so IsModified is cleared last.
		/// </summary>
		public object Clone()
			{
			AutoScript item;
			AutoStep stepItem;
			List<AutoStep> itemSteps;

			item = (AutoScript)this.MemberwiseClone();
			item.Id2 = UtilsBase.SSUtils.Id2RandomGet();

			itemSteps = new List<AutoStep>();
			item.steps = itemSteps;
			foreach(AutoStep sItem in steps)
				{
				stepItem = (AutoStep)sItem.Clone();
				itemSteps.Add(stepItem);
				}

			item.lastUpdate = DateTime.Now;
			item.IsModified = false;
			return item;
			}

		public string[] StepNamesGet()
			{
			return AutoStep.StepNamesGet(steps);
			}

		/// <summary>
		/// Matches by Id2, not by reference, so a clone of a listed step is found at its source's
		/// position; null or no match gives -1.
		/// </summary>
		public int AutoStepFindListIndex(AutoStep aAutoStep)
			{
			int lstIndex = 0;
			int foundIndex = -1;

			if(aAutoStep != null)
				{
				foreach(AutoStep item in steps)
					{
					if (item.Id2 == aAutoStep.Id2)
						{
						foundIndex = lstIndex;
						break;
						}
					lstIndex++;
					}
				}
			return foundIndex;
			}

		/// <summary>
		/// Appends one Play step per item whose MediaType is TYPE_VIDEO, in list order, skipping
		/// other items. Each step is a clone of defaultAutoStep and takes every other setting from
		/// it; it needs a fresh Id2 because AutoStep.Clone keeps the source Id2.
		/// </summary>
		public void AddPlayStepsForAllMediaItems(List<VideoItem> videoItems, AutoStep defaultAutoStep)
			{
			AutoStep aStep;
			int cnt = 0;
			foreach(VideoItem item in videoItems)
				{
				if(item.MediaType == MediaItem.TYPE_VIDEO)
					{
					aStep = (AutoStep)defaultAutoStep.Clone();
					aStep.Id2 = UtilsBase.SSUtils.Id2RandomGet();
					aStep.Cmd = MediaItem.MEDIACMD_PLAY;
					aStep.ItemId = item.Id2;
					steps.Add(aStep);
					}
				cnt++;
				}
			Modified();

			return;
			}

		/// <summary>
		/// Writes name, Id, effective total time, optional description, a Special Processing block
		/// and the numbered steps, each on its own line.
		/// </summary>
		public StringBuilder SummaryGet()
			{
			StringBuilder sb = new StringBuilder();
			string scriptLine;
			string totLenText;
			bool no_descr; 

			scriptLine = "Script: " + this.Name;
			sb.AppendLine(scriptLine);

			scriptLine = "Id: " + this.id2.ToString();
			sb.AppendLine(scriptLine);

			totLenText = UtilsBase.SSUtils.TimeSpanNoLeadZerosToString(
						new TimeSpan(0, 0, 0, 0, this.TotalLength) );
			scriptLine = "Total Time Effective: " + totLenText;
			sb.AppendLine(scriptLine);

			// no_descr stays true until an option is listed, so the Special Processing heading is
			// written only when at least one line follows it.
			no_descr = true;
			if(AutoScript.IncludeDescInSummary == true && description != "")
				{
				// The extra crlf plus AppendLine leaves a blank line after the description.
				scriptLine = "Description: " + description + UtilsBase.SSUtils.crlf;
				sb.AppendLine(scriptLine);
				}

			scriptLine = "Special Processing:";
			// Loop takes precedence: with Loop true the repeat count is not shown.
			if(loop == true)
				{
				scriptLine += UtilsBase.SSUtils.crlf + "* Loop continously.";
				no_descr = false;
				}
			else if(repeat > 1)
				{
				scriptLine += UtilsBase.SSUtils.crlf + "* Repeat: " + repeat.ToString() + " times.";
				no_descr = false;
				}
			if(this.UnLoadScrnsOnCompletion)
				{
				scriptLine += UtilsBase.SSUtils.crlf + "* UnLoad all screens on completion. ";
				no_descr = false;
				}
			if(no_descr == false)
				sb.AppendLine(scriptLine);

			string stepsText = StepsText().ToString();
			sb.AppendLine(stepsText);

			return sb;
			}

		/// <summary>
		/// Numbers steps from 1. With Id2Show on, a step that references a media item, a script or
		/// an external program gets its ItemId appended, for example "2. Play (Intro), Target Id:
		/// 57".
		/// </summary>
		public StringBuilder StepsText()
			{
			string s;
			StringBuilder sb  = new StringBuilder();

			s = "Steps: ";
			sb.AppendLine(s);

			int count = 1;
			string stepLine = "";
			foreach(AutoStep item in steps)
				{
				stepLine = count.ToString() + ". " + item.Name;
				if(AutoScript.Id2Show == true & (item.HasMediaItemReference | item.HasScriptReference | item.Cmd == MediaItem.MEDIACMD_RUNEXTERNALPGM) )
					stepLine += ", Target Id: " + item.ItemId;

				sb.AppendLine(stepLine);
				count++;
				}

			// An empty list yields the heading, two line breaks and the empty notice.
			if(steps.Count == 0)
				{
				s = UtilsBase.SSUtils.crlf + UtilsBase.SSUtils.crlf + "Empty. No Steps.";
				sb.Append(s);
				}

			return sb;
			}

		/// <summary>
		/// Rebuilds each step's Name from the current media list and external programs through
		/// AutoStep.NameSet. Name's setter marks each step modified, so afterwards IsListModified
		/// reports true for any script with steps.
		/// </summary>
		public void StepNamesReacquire(VideoList currVideoList, List<Utils.ExternalProgram> extPrograms)
			{
			foreach(AutoStep item in steps)
				{
				item.NameSet(currVideoList, extPrograms);
				}
			}

		/// <summary>
		/// Returns names in list order; a null list gives an empty array.
		/// </summary>
		public static string[] ScriptNamesGet(List<AutoScript> scripts)
			{
			string[] names2;
			int cnt;

			if(scripts == null)
				return new string[0];

			names2 = new string[scripts.Count];
			cnt = 0;
			foreach(AutoScript item in scripts)
				{
				names2[cnt] = item.Name;
				cnt++;
				}

			return names2;
			}

		/// <summary>
		/// This local steps hides the field and holds only the steps that are not offset timed.
		/// </summary>
		public string[] SequentialStepNamesGet()
			{
			List<AutoStep> steps;
			string[] names;
			int cnt;

			steps = SequentialStepsGet();

			if(steps.Count == 0)
				return new string[0];

			names = new string[steps.Count];
			cnt = 0;
			foreach(AutoStep item in steps)
				{
				names[cnt] = item.Name;
				cnt++;
				}
			return names;
			}

		public bool HasLoadSteps()
			{
			bool ret = false;
			foreach(AutoStep item in this.Steps)
				{
				if(item.Cmd == MediaItem.MEDIACMD_LOAD)
					{
					ret = true;
					break;
					}
				}
			return ret;
			}
		
		/// <summary>
		/// True when any step is a Play or Load command; the result is also stored in HasPlaySteps.
		/// </summary>
		public bool PlayStepsCheckFor()
			{
			bool ret = false;
			foreach(AutoStep item in this.Steps)
				{
				if(item.Cmd == MediaItem.MEDIACMD_PLAY || item.Cmd == MediaItem.MEDIACMD_LOAD)
					{
					ret = true;
					break;
					}
				}

			this.HasPlaySteps = ret;
			return ret;
			}
		
		public List<AutoStep> SequentialStepsGet()
			{
			List<AutoStep> steps;

			steps = new List<AutoStep>();
			foreach(AutoStep item in Steps)
				{
				if(! item.IsOffsetTimed)
					steps.Add(item);
				}

			return steps;
			}

		/// <summary>
		/// Returns true as soon as one script or any of its steps carries a modified flag; an empty
		/// list gives false. Both levels are checked because step setters raise only the step's
		/// flag, not the script's.
		/// </summary>
		static public bool IsListModified(List<AutoScript> aList)
			{
			bool modified = false;
			foreach(AutoScript item in aList )
				{
				modified |= item.IsModified;
				modified |= AutoStep.IsListModified(item.Steps);
				if(modified)
					break;
				}
			return modified;
			}

		/// <summary>
		/// Clears the flag on each script and each of its steps; LastUpdate is left as it is.
		/// </summary>
		static public void ListModifiedReset(List<AutoScript> aList)
			{
				foreach(AutoScript item in aList)
					{
					item.IsModified = false;
					AutoStep.ListModifiedReset(item.Steps);
					}
			}

		}

}
