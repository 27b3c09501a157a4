/*
 * Describes one script step: a command code, a target Id2 for a media item, script or external
 * program, and parameters whose meaning depends on the command. A step is sequential unless
 * IsOffsetTimed is set, in which case StartAtOffset gives its time. NameSet builds the display
 * Name from the command name and the resolved target. Every setter except IsModified raises the
 * step's own IsModified flag, which AutoScript.IsListModified reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sollemex.VideoMill.SerialLib
	{
	[Serializable()]
	public class AutoStep : Utils.IIdentify
		{
		/// <summary>
		/// Messages indexed by the step error codes named in the comments, starting with 0 for Ok.
		/// </summary>
		public static string[] ValidationErrors = new string[]{"Ok.", //STEPERROR_OK = 0,
						"Step out of bounds.",//STEPERROR_BADINDEXORLIST,
						"Invalid Id Reference."}; //STEPERROR_BADIDREF}

		public const int STEPTYPE_SEQ = 0;
		public const int STEPTYPE_TIMED = 1;

		bool isModified;
		public bool IsModified
			{
			get { return isModified; }
			set { isModified = value; }
			}
		
		/// <summary>
		/// Derived from IsOffsetTimed; no separate type is stored.
		/// </summary>
		public int StepType
			{
			get { 
				if(IsOffsetTimed)
					return STEPTYPE_TIMED;
				else
					return STEPTYPE_SEQ;
				}
			}

		string name = "";
		public string Text
			{
			get { return name; } 
			set {this.Name = value;} 
			}

		int id2;
		public int Id2
			{
			get { return id2; }
			set {id2 = value; IsModified = true; }
			}

		public string Name
			{
			get { return name; }
			set {name = value; IsModified = true; } 
			}

		int parmInt;
		public int ParmInt
			{
			get { return parmInt; }
			set {parmInt = value; IsModified = true; } 
			}

		string parmText = "";
		public string ParmText
			{
			// A null stored value is replaced by an empty string on read, so the comparison with
			// "" in NameSet holds.
			get { if(parmText == null) parmText = ""; return parmText; }
			set {parmText = value; IsModified = true; } 
			}

		bool parmBool = true;
		public bool ParmBool
			{
			get { return parmBool; }
			set {parmBool = value; IsModified = true; } 
			}

		bool isOffsetTimed;
		public bool IsOffsetTimed
			{
			get { return isOffsetTimed; }
			set {isOffsetTimed = value; IsModified = true; } 
			}

		int cmd;
		public int Cmd
			{
			get { return cmd; }
			set {cmd = value; IsModified = true; } 
			}

		int itemId;
		public int ItemId
			{
			get { return itemId; }
			set {itemId = value; IsModified = true; } 
			}

		bool hasMediaItemReference;
		public bool HasMediaItemReference
			{
			get { return hasMediaItemReference; }
			set { hasMediaItemReference = value; IsModified = true; } 
			}

		bool hasScriptReference;
		public bool HasScriptReference
			{
			get { return hasScriptReference; }
			set {hasScriptReference = value; IsModified = true; } 
			}

		int startAtOffset;
		public int StartAtOffset
			{
			get { return startAtOffset; }
			set {startAtOffset = value; IsModified = true; } 
			}

		/// <summary>
		/// Starts with a random Id2 and a name built from it, for example Id2 42 gives "Step-42";
		/// IsModified starts false because the fields are set directly.
		/// </summary>
		public AutoStep()
			{
			id2 = UtilsBase.SSUtils.Id2RandomGet();

			name = "Step-" + id2.ToString();
			}

		/// <summary>
		/// Builds the label as command name, " (target)", " = flag", ", Var: text" and ", Offset:
		/// time", leaving out empty parts, then stores it through Name and returns it. A step whose
		/// Cmd is MEDIACMD_VISIBLE and whose command name is "Screen Visible", with ParmBool true
		/// and no references, gives "Screen Visible = True".
		/// </summary>
		public string NameSet(VideoList currVideoList, List<Utils.ExternalProgram> extPrograms)
			{
			string name;
			string cmdNm;
			string itemName;
			string boolPortion;
			string closingAffix;
			string openingAffix;
			string suffix;

			cmdNm = AutoScript.StepCmdNameGet(cmd);
			name = "";
			itemName = "";
			boolPortion = "";
			openingAffix = "";
			closingAffix = "";
			suffix = "";

			if(this.IsOffsetTimed)
				{
				suffix += ", Offset: " + UtilsBase.SSUtils.GetFormattedTime(startAtOffset, VideoList.DisplayMilliPrecision, MediaManager.durations_secs);
				}
			
			if(cmd == MediaItem.MEDIACMD_DELAY)
				{
				itemName = UtilsBase.SSUtils.GetFormattedTime(startAtOffset, VideoList.DisplayMilliPrecision, MediaManager.durations_secs);
				}

			else if(cmd == MediaItem.MEDIACMD_VISIBLE | cmd == MediaItem.MEDIACMD_FULLSCREEN)
				{
				boolPortion = " = " + this.ParmBool.ToString();
				}

			else if(cmd == MediaItem.MEDIACMD_RUNEXTERNALPGM)
				{
				// findValue copies itemId for the anonymous delegate; extPrograms must not be null
				// for this command.
				Utils.ExternalProgram item = null;
				int findValue = this.itemId;

				item = extPrograms.Find(
					delegate(Utils.ExternalProgram aItem)
						{
						return (aItem.Id2 == findValue);
						}
					);

				if(item != null)
					itemName = item.Name;
				else
					itemName = "***External Pgm Not Found. Id=" + this.itemId;

				if(this.ParmText != "")
					closingAffix = ", Var: " + ParmText;
				}

			// The reference lookups run after the command branches and overwrite itemName, so a
			// referenced target replaces any text set above; if both flags are set, the script
			// name wins.
			if(this.HasMediaItemReference == true)
				{
				VideoItem item = currVideoList.VideoItemFindById(this.itemId);
				if(item != null)
					itemName = item.Name;
				else
					itemName = "***Media Item Not Found. Id=" + this.itemId;
				}
			if(this.HasScriptReference == true)
				{
				AutoScript item = currVideoList.ScriptFindById(this.itemId);
				if(item != null)
					itemName = item.Name;
				else
					itemName = "***Script Not Found. Id=" + this.itemId;
				}

			// A missing target still yields text, the not-found marker with its Id, so the label
			// shows the unresolved reference.
			if(itemName != "")
				itemName = " (" + itemName + ")";

			name = cmdNm + itemName + boolPortion + closingAffix + suffix;
			this.Name = name;
			return name;
			}


		/// <summary>
		/// Returns the same offset suffix NameSet appends, or an empty string for sequential steps.
		/// </summary>
		public string GetTimeSettingText()
			{
			string setting;
			setting = "";

			setting = "";
			if(this.IsOffsetTimed)
				{
				setting += ", Offset: " + UtilsBase.SSUtils.GetFormattedTime(startAtOffset, VideoList.DisplayMilliPrecision, MediaManager.durations_secs);
				}
				

			return setting;
			}

		/// <summary>
		/// Returns names in list order; an empty list gives an empty array, and the list itself
		/// must not be null.
		/// </summary>
		public static string[] StepNamesGet(List<AutoStep> steps)
			{
			string[] names2;
			int cnt;

			if(steps.Count > 0)
				{
				names2 = new string[steps.Count];
				for(cnt=0;cnt < steps.Count; cnt++)
					{
					names2[cnt] = steps[cnt].Name;
					}
				}
			else
				{
				names2 = new string[0];
				}
			return names2;
			}
		 
		/// <summary>
		/// A field-by-field copy that keeps the same Id2; callers that need a distinct step assign
		/// a new Id2, as AutoScript.AddPlayStepsForAllMediaItems does.
		/// </summary>
		public object Clone()
			{
			AutoStep item;
			item = (AutoStep)this.MemberwiseClone();
			item.IsModified = false;
			return item;
			}

		public override string ToString()
			{
			return this.name;
			}

		public static int IdGetUnique(List<AutoStep> aAutoStepList)
			{
			return Utils.Identify.Id2GetUnique<AutoStep>(aAutoStepList);
			}

		/// <summary>
		/// True when any step's flag is set; it stops at the first one and gives false for an empty
		/// list.
		/// </summary>
		public static bool IsListModified(List<AutoStep> aList)
			{
			bool modified = false;
			foreach(AutoStep item in aList )
				{
				modified |= item.IsModified;
				if(modified)
					break;
				}
			return modified;
			}

		public static void ListModifiedReset(List<AutoStep> aList)
			{
				foreach(AutoStep item in aList)
					{
					item.IsModified = false;
					}
			}

		/// <summary>
		/// Delay steps contribute StartAtOffset, Play steps with a media item contribute
		/// VideoItem.TimeEffective for it, and every other case gives 0.
		/// </summary>
		public static int TimeEffective(AutoStep item, VideoItem aVideoItem)
			{
			int secs;
			secs = 0;

			if(item.Cmd == MediaItem.MEDIACMD_DELAY)
				{
				secs += item.StartAtOffset;
				}

			if(item.Cmd == MediaItem.MEDIACMD_PLAY && aVideoItem != null)
				{
				secs = VideoItem.TimeEffective(aVideoItem);

				}

			return secs;
			}
		
		}
	}
