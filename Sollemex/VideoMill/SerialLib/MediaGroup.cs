/*
 * Holds a serializable named group whose members are stored as an ordered list of id2 values,
 * pointing at either media items or scripts, and renders text summaries of those members. The
 * Name, Text, Description and Id2 setters go through Modified, which raises the changed flag and
 * stamps the time. Static helpers test and clear that flag across a whole list of groups.
 * Summaries write a shared header, then resolve each stored id2 against a caller-supplied list, so
 * stored order sets the numbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using System.Text;
using System.Windows.Documents;

namespace Sollemex.VideoMill.SerialLib {
    #region MediaGroup

    /// <summary>
    /// top level data unit of VideoMill and MediaTree
    /// random id2 generated on create
    /// </summary>
    [Serializable]
    public class MediaGroup : ICloneable, ITextString, IIdentify
    {
        #region defines

        public const int TYPE_MEDIAITEM = 0;
        public const int TYPE_SCRIPT= 1;

        #endregion defines
        
        #region class variables
        /// <summary>
        /// Indexed by groupType in SummaryHeaderGet, so groupType must be 0 or 1 there.
        /// GroupTypeName, by contrast, reports "Script Group" for any non-zero value.
        /// </summary>
        public static string[] TypeNames = new string[] {"Media Item", "Script"};
        #endregion

        #region variables
        /// <summary>
        /// Shared by every instance. Each constructor call appends the current value and then
        /// increments it, so successive groups are named "NewGroup0", "NewGroup1", and so on.
        /// </summary>
        public static int newItemCounter = 0;
        private string name = "NewGroup";
        private string description = "";
        private DateTime lastModified = DateTime.Now;
        // 0 media item, 1 script
        private int groupType;
        private int id2;
        /// <summary>
        /// Member ids in display order. Duplicates are allowed and are listed once per occurrence
        /// in summaries.
        /// </summary>
        public List<int> groupId2List = new List<int>();
        public List<string> groupList = new List<string>();

        private bool isModified;
        /// <summary>
        /// Static, so a value set through SortType applies to all groups at once.
        /// </summary>
        private static int sortType = 0;
        
        #endregion variables

        #region properties

        public static int SortType {
            get {
                return sortType;
            }
            set {
                sortType = value;
            }
        }

        public int Id2 {
            get { return id2; }
            set { id2 = value; Modified (); }
        }
        
        /// <summary>
        /// Assigns through Name, so setting Text also marks the group modified.
        /// </summary>
        public string Text{
            get{ return this.name; }
            set{ Name = value; }
        }
        public string Name{ 
            get{ return this.name; }
            set{ name = value; Modified (); }
        }
        
        public string Description{ 
            get{ return this.description; }
            set{ description = value; Modified (); }
        }
        
        /// <summary>
        /// This setter, like GroupType and IsModified, bypasses Modified and leaves the changed
        /// flag alone.
        /// </summary>
        public DateTime LastModified{ 
            get{ return this.lastModified; }
            set{ lastModified = value; }
        }

        public bool IsModified {
            get { return isModified; }
            set { isModified = value; }
        }

        public int GroupType {
            get { return groupType; }
            set { groupType = value; }
        }

        public string GroupTypeName {
            get {
                if (groupType == TYPE_MEDIAITEM) {
                    return "Media Group";
                } else {
                    return "Script Group";
                }
            }
        }

        #endregion properties

        #region public methods
        /// <summary>
        /// Writes the fields directly rather than through the properties, so a new group starts
        /// with IsModified false.
        /// </summary>
        public MediaGroup() {
            id2 = SSUtils.Id2RandomGet();
            name = "NewGroup" + newItemCounter++;
        }
        
        public object Clone() {
            // MemberwiseClone shares the list references with the original. Both lists are
            // replaced below, so editing the clone's members cannot alter the original.
            MediaGroup OP = (MediaGroup)this.MemberwiseClone();
            // Going through the property runs Modified on the clone, which sets its lastModified
            // to now. The flag that raises is cleared again before returning.
            OP.Id2 = SSUtils.Id2RandomGet();
            List<int> bL = this.groupId2List.ToList<int>();
            OP.groupId2List = bL;
            OP.groupList = this.groupList.ToList<string>();
            OP.IsModified = false;
            return OP;
        }
        
        public override string ToString() {
            return this.name;
        }

        /// <summary>
        /// index of id2ToFind in the list, -1 if not found
        /// </summary>
        public static int FindIdInGroupId2List(int id2ToFind, List<int> aGroupId2List) {
            // Linear scan that stops at the first match. For example, id 7 in [3, 7, 7] gives 1,
            // and an empty list gives -1.
            int index = -1;
            for (int i = 0; i < aGroupId2List.Count; i++) {
                if (id2ToFind == aGroupId2List[i]) {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// empty list displays "No Media Items."
        /// </summary>
        /// <param name="videoItemsList"></param>
        public string GroupListStringsGet(List<VideoItem> videoItemsList) {
            // A null list yields an empty string, not the "No Media Items." line.
            if (videoItemsList == null) {
                return "";
            }
            
            StringBuilder desc = new StringBuilder();

            bool groupHasItems = false;
            int i = 1;
            string val = "";
            // For each stored id, the first item with that Id2 is taken. The counter advances only
            // on matches, so ids [5, 9, 2] where 9 is absent produce lines numbered 1 and 2, with
            // the missing id skipped.
            foreach(int id2 in this.groupId2List){
                foreach (VideoItem itm in videoItemsList){
                    if (itm.Id2 == id2){
                        val = i.ToString() + ". " + itm.Name;
                        desc.AppendLine(val);
                        groupHasItems = true;
                        i++;
                        break;
                    }
                }
            }
            if (!groupHasItems) {
                desc.AppendLine ("No Media Items.");
            }
            return (desc.ToString ());
        }

        /// <summary>
        /// Same lookup and numbering as the VideoItem overload, applied to scripts.
        /// </summary>
        public string GroupListStringsGet(List<AutoScript> scripts) {
            if (scripts == null) {
                return "";
            }
            
            StringBuilder desc = new StringBuilder();

            int i = 1;
            string val = "";
            bool hasScripts = false;
            foreach(int id2 in groupId2List){
                foreach (AutoScript scriptItm in scripts) {
                    if (scriptItm.Id2 == id2){
                        val = i.ToString() + ". " + scriptItm.Name;
                        desc.AppendLine(val);
                        hasScripts = true;
                        i++;
                        break;
                    }
                }
            }
            if (!hasScripts) {
                desc.AppendLine ("No Scripts.");
            }
            return (desc.ToString ());
        }

        /// <summary>
        /// Writes the rule, type, name and description, then a label built from TypeNames, such as
        /// "Scripts in Group:".
        /// </summary>
        private void SummaryHeaderGet(StringBuilder desc) {
            desc.AppendLine (SSUtils.horzRuleShort);
            desc.AppendLine (GroupTypeName);
            desc.AppendLine ("Name: " + Name);
            desc.AppendLine ("");
            desc.AppendLine ("Description: ");
            desc.AppendLine (Description);
            desc.AppendLine ("");
            desc.AppendLine (TypeNames [groupType] + "s in Group:");
        }

        public StringBuilder SummaryGet(List<VideoItem> videoItemsList) {
            StringBuilder desc = new StringBuilder();
            SummaryHeaderGet (desc);
            // The member string already ends with a newline, so AppendLine adds one more and
            // leaves a trailing blank line.
            desc.AppendLine (GroupListStringsGet(videoItemsList));
            return desc;
        }

        public StringBuilder SummaryGet(List<AutoScript> scriptsList){
            StringBuilder desc = new StringBuilder();
            SummaryHeaderGet(desc);
            desc.AppendLine (GroupListStringsGet(scriptsList));
            return desc;
        }

        /// <summary>
        /// every time modified, update date last modified
        /// </summary>
        private void Modified(){
            isModified = true;
            lastModified = DateTime.Now;
        }


        /// <summary>
        /// Returns true as soon as any group is flagged. An empty list returns false.
        /// </summary>
        public static bool IsListModified(List<MediaGroup> aList){
            bool rv = false;
            foreach (MediaGroup g in aList){
                rv |= g.IsModified;
                if (rv){ // fail at first isModified = true
                    break;
                }
            }
            return rv;
        }

        /// <summary>
        /// Clears every group's flag without touching lastModified.
        /// </summary>
        public static void ListModifiedReset(List<MediaGroup> aList){
            foreach (MediaGroup g in aList){
                g.IsModified = false;
            }
        }
        #endregion


    } // end class MediaGroup
    #endregion

}
