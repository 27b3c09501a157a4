/*
 * A serializable media list that holds video items, auto scripts, media groups and schedule plans,
 * along with a name, a description, an Id2 and version text. The constructor gives each new list a
 * random Id2, a numbered default name and the current version, then clears its modified flag.
 * After loading, MigrationCheck compares the stored version with the current one, runs the
 * migration steps that apply, and returns whether the list should be saved. The modified state
 * combines this list's own flag with the flags of its items, read and reset through static helpers
 * on each item type.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using Sollemex.Utils;
using System.Collections.Generic;

using Sollemex.UILib;
using Sollemex.UtilsBase;

namespace Sollemex.VideoMill.SerialLib {
	[Serializable]
	public class VideoList : ICloneable, IIdentify {
		public const string INVALID_ID = "*****";

		public static bool ShowIds {
			get { return showIds; }
			set { showIds = value; }
		}

		public static int DisplayMilliPrecision {
			get { return displayMilliPrecision; }
			set { displayMilliPrecision = value; }
		}

		public static string defaultVideoListName = "MediaList";
		[NonSerialized]
		public static int newListCounter = 1;
		private static bool showIds = false;
		private static int displayMilliPrecision = 1;


		public DateTime LastUpdate {
			get { return lastUpdate; }
			set { lastUpdate = value; }
		}

		/// <summary>
		/// Reading true means this list or any contained item is modified. Setting true marks only
		/// this list, while setting false also resets the items.
		/// </summary>
		public bool IsModified {
			get { return IsListModified(); }
			set {
				if (value) {
					isModified = true;
				}
				else {
					ListModifiedReset();
				}
			}
		}

		private DateTime lastUpdate = DateTime.Now;
		public String versionRel = "0.0";
		public List<Sollemex.Utils.SchedulePlan> schedulePlans = new List<Sollemex.Utils.SchedulePlan>();

		private bool isModified;
		public int SchedulerPlanId {
			get { return schedulerPlanId; }
			set { schedulerPlanId = value; }
		}
		private int schedulerPlanId = -1;
		private string name = "";
		public string Text {
			get { return name; }
			set { name = value; isModified = true; }
		}
		public string Name {
			get {
				return name;
			}
			set { name = value; isModified = true; }
		}
		/// <summary>
		/// Of these markers, id2MigratedV1, migratV2R14Done and migratV2R20Done each gate a step in
		/// MigrationCheck or InitNullValues, and that step sets its marker back to true.
		/// </summary>
		public bool displaysMigratedV2_21 = true;
		public bool id2MigratedV1 = true;
		public bool winAPIMigrated = true;
		public bool migratV2R14Done = true;
		public bool migratV2R20Done = true;

		// id2 is not actually a unique id, but it's useful for identifying a newly created object before it's saved to disk.
		private int id2;
		public int Id2 {
			get { return id2; }
			set { id2 = value; isModified = true; }
		}

		private string description = "";
		public string Description {
			get { return description; }
			set { description = value; isModified = true; }
		}

		public List<AutoScript> autoScripts = new List<AutoScript>();
		public List<VideoItem> videoItems = new List<VideoItem>();
		public List<MediaGroup> mediaGroups = new List<MediaGroup>();
		public List<MediaGroup> mediaGroupsAMgr = new List<MediaGroup>();
		private int lastSelMedGrpId2;
		public int LastSelMedGrpId2 {
			get { return lastSelMedGrpId2; }
			set { lastSelMedGrpId2 = value; }
		}
		public int LastSelMedGrpId2AMgr {
			get { return lastSelMedGrpId2AMgr; }
			set { lastSelMedGrpId2AMgr = value; }
		}
		private int lastSelMedGrpId2AMgr;

		public List<DimensionsCB> favDimensions;

		/// <summary>
		/// Set true by the initializer, so a newly constructed list never runs MigrationV2R4.
		/// </summary>
		private bool migratV2R4Done = true;

		/// <summary>
		/// Writes the fields directly rather than through the setters, then clears isModified so
		/// that a fresh list reads as unmodified.
		/// </summary>
		public VideoList() {
			id2 = SSUtils.Id2RandomGet();
			name = defaultVideoListName + newListCounter.ToString();
			++newListCounter;

			// A VersionRelease built from null is used as the current version, both here and in
			// MigrationCheck.
			VersionRelease ver = new VersionRelease(null);
			this.versionRel = ver.ToString();

			isModified = false;
		}

		/// <summary>
		/// MemberwiseClone is shallow: the clone and the original share the same item lists.
		/// </summary>
		public object Clone() {
			return this.MemberwiseClone();
		}

		public override string ToString() {
			return name;
		}

		public bool MigrationCheck() {
			bool doSave = false;

			// Replacing a missing version with "0.0" gives the comparison below a value that sorts
			// before any real release.
			if (versionRel == null) {
				versionRel = "0.0";
			}

			VersionRelease ver = new VersionRelease(null);
			VersionRelease verFile = new VersionRelease(versionRel);
			if (verFile.VersionInt == 1) {
				MigrationV1ToV2();
			}

			// If this file needs updated
			if (verFile.CompareTo(ver) < 0) {
				InitNullValues();

				doSave = true;
				versionRel = ver.ToString();
			}

			VersionRelease verMig = new VersionRelease("2.12");
			// Runs only for files whose stored version compares below 2.12.
			if (verFile.CompareTo(verMig) == -1) {
				MigrationV2R12();
			}

			// These steps depend only on their flags, not on the version, and they do not change
			// the returned doSave value.
			if (migratV2R4Done == false) {
				MigrationV2R4();
			}
			if (migratV2R14Done == false) {
				MigrationV2R14();
			}
			if (migratV2R20Done == false) {
				MigrationV2R20();
			}

			return doSave;
		}

		/// <summary>
		/// Replaces lists that were left null after loading. It then runs the Id2 migration if the
		/// marker says that migration has not been done.
		/// </summary>
		public void InitNullValues() {
			if (this.schedulePlans == null) {
				this.schedulePlans = new List<Sollemex.Utils.SchedulePlan>();
			}
			if (this.mediaGroups == null) {
				this.mediaGroups = new List<MediaGroup>();
			}
			if (this.mediaGroupsAMgr == null) {
				this.mediaGroupsAMgr = new List<MediaGroup>();
			}
			if (this.autoScripts == null) {
				this.autoScripts = new List<AutoScript>();
			}
			if (!this.id2MigratedV1) {
				Id2MigrationV1();
			}
		}

		void MigrationV1ToV2() {
			// In version 1 new VideoItems had a default location of 10,10.
			// This was usually unwanted, so we explicitly set the location to zero.
			Point point = new Point();
			foreach (VideoItem vidItem in this.videoItems) {
				vidItem.WindowLocation = point;
			}

			//  This is for renaming a member variable. It doesn't matter for version 1.
			this.favDimensions = null;
		}

		/// <summary>
		/// Asks each script to check its play steps.
		/// </summary>
		void MigrationV2R12() {
			foreach (AutoScript script in this.autoScripts) {
				script.PlayStepsCheckFor();
			}
		}

		/// <summary>
		/// Padding.All is -1 when the sides differ, so only uniform zero padding is changed:
		/// Padding(0) becomes Padding(4), while Padding(0,2,0,0) stays as it is.
		/// </summary>
		void MigrationV2R20() {
			foreach (VideoItem vidItem in this.videoItems) {
				Marquee marq = vidItem.MarqueeObj;
				if (marq != null) {
					if (marq.MarqBoxAttrs.Padding.All == 0) {
						marq.MarqBoxAttrs.Padding = new System.Windows.Forms.Padding(4);
					}
				}
			}
			migratV2R20Done = true;
		}

		/// <summary>
		/// Enables the marquee of every video item that has one.
		/// </summary>
		void MigrationV2R14() {
			foreach (VideoItem vidItem in this.videoItems) {
				Marquee marq = vidItem.MarqueeObj;
				if (marq != null) {
					marq.Enabled = true;
				}
			}
			migratV2R14Done = true;
		}

		/// <summary>
		/// Caps the size mode, sets volume and speed ratio to 1, sets the clip rectangle to
		/// (0,0,1,1) and the bounds to the item's natural size, centres the alignment and turns off
		/// resizing.
		/// </summary>
		void MigrationV2R4() {
			// Adjust stuff for doing globals.

			System.Windows.Rect rectClip = new System.Windows.Rect(0, 0, 1, 1);

			foreach (VideoItem vidItem in this.videoItems) {
				// Any mode above LetterCropConstantScale is clamped down to it, and lower modes
				// are kept.
				if (vidItem.SizeMode > (int)SizeModes.LetterCropConstantScale) {
					vidItem.SizeMode = (int)SizeModes.LetterCropConstantScale;
				}
				vidItem.Volume2 = 1.0;
				vidItem.SpeedRatio = 1.0;
				vidItem.VideoClipRect = rectClip;
				vidItem.VideoBounds = new Rectangle(0, 0, vidItem.NaturalVideoWidth, vidItem.NaturalVideoHeight);
				vidItem.VideoAlign = (int)VideoAlignment.MiddleCenter;
				vidItem.VideoResizeAllow = false;
			}
			migratV2R4Done = true;
		}

		//	 Uses: * this.videoItems
		//	 Modifies : *  this.mediaGroups
		//
		void Id2MigrationV1() {
			// First set up ids for videoItems
			foreach (VideoItem vidItem in this.videoItems) {
				vidItem.Id2 = Identify.Id2GetUnique<VideoItem>(this.videoItems);
			}
			// Next setup ids for mediaGroup groupId2's
			foreach (MediaGroup grp in this.mediaGroups) {
				grp.Id2 = Identify.Id2GetUnique<MediaGroup>(this.mediaGroups);
				if (grp.groupId2List == null) {
					grp.groupId2List = new List<int>();
				}
			}
			// Last setup media group names (old version Ids) to point to newer Id2 id
			foreach (MediaGroup grp in this.mediaGroups) {
				if (grp.groupList != null && grp.groupList.Count > 0) {
					foreach (string groupId in grp.groupList) {
						foreach (VideoItem vidItem in this.videoItems) {
							// Only the first item with a matching old Id is mapped, and names that
							// match no item are dropped.
							if (vidItem.Id == groupId) {
								grp.groupId2List.Add(vidItem.Id2);
								break;
							}
						}
					}
				}
				// Nulled even when it was empty, so the old name list is never translated a second
				// time.
				grp.groupList = null;
			}

			// Blank all the Ids in case we crash between here and a write to disk after the this method returns
			foreach (VideoItem vidItem in this.videoItems) {
				vidItem.Id = "";
			}

			this.id2MigratedV1 = true;
		}

		#region Search methods
		/// <summary>
		/// Searches from the end, so the last of any duplicate Id2 values is returned; returns null
		/// when nothing matches.
		/// </summary>
		public VideoItem VideoItemFindById(int aItemId) {
			VideoItem selItem = null;
			VideoItem foundItem = null;
			for (int i = this.videoItems.Count - 1; i >= 0; --i) {
				selItem = this.videoItems[i];
				if (selItem.Id2 == aItemId) {
					foundItem = selItem;
					break;
				}
			}
			return foundItem;
		}

		/// <summary>
		/// Searches from the end like VideoItemFindById and returns null when no script has the
		/// Id2.
		/// </summary>
		public AutoScript ScriptFindById(int aAutoScriptId) {
			AutoScript selItem = null;
			AutoScript foundItem = null;
			for (int i = this.autoScripts.Count - 1; i >= 0; --i) {
				selItem = this.autoScripts[i];
				if (selItem.Id2 == aAutoScriptId) {
					foundItem = selItem;
					break;
				}
			}
			return foundItem;
		}
		#endregion
		#region IIsModified
		/// <summary>
		/// Checks this list's own flag, then the video items, the scripts and the media groups, and
		/// returns at the first one that is true.
		/// </summary>
		public bool IsListModified() {
			bool hasMods = isModified;
			if (hasMods) {
				return hasMods;
			}

			hasMods |= VideoItem.IsListModified(this.videoItems);
			if (hasMods) {
				return hasMods;
			}

			hasMods |= AutoScript.IsListModified(this.autoScripts);
			if (hasMods) {
				return hasMods;
			}

			hasMods |= MediaGroup.IsListModified(this.mediaGroups);

			return hasMods;
		}

		/// <summary>
		/// Clears this list's flag and the flags of the items in the three lists that
		/// IsListModified checks.
		/// </summary>
		public void ListModifiedReset() {
			isModified = false;
			VideoItem.ListModifiedReset(this.videoItems);
			AutoScript.ListModifiedReset(this.autoScripts);
			MediaGroup.ListModifiedReset(this.mediaGroups);
		}
		#endregion
	}

}//end NS
