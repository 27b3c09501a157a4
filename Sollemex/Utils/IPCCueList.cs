/*
 * A named, id-tagged list of IPCCue objects, with static lookups over lists of such lists and a
 * text report of the list and each of its cues. Cloning copies every cue as well, so the copy's
 * cues can be edited without touching the original's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class IPCCueList : ICloneable, IIdentify
    {
        private int id2 = 0;
        public int Id2 { get { return id2; } set { id2 = value; } }

        string name = "";

        public string Text { get { return name; } set { name = value; } }
        public string Name { get { return name; } set { name = value; } }

        public static string[] TypeNames = { "Media Item", "Script" };

        public List<IPCCue> Cues = new List<IPCCue>();

        public IPCCueList()
        {
            // Random Id2 from SSUtils, also used to build the default name.
            id2 = SSUtils.Id2RandomGet();
            name = "IPCCueList" + id2.ToString();
        }

        public object Clone()
        {
            IPCCueList t = (IPCCueList)this.MemberwiseClone();
            // Replaces the list reference shared by MemberwiseClone with a new list of cloned
            // cues.
            t.Cues = Cues.ConvertAll(cue => (IPCCue)cue.Clone());
            return t;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Compares names case-insensitively by upper-casing both sides and returns the Id2 of the
        /// first match, or -1 when none matches.
        /// </summary>
        public static int FindIdInListByName(List<IPCCueList> cuesListList, string cueListName)
        {
            cueListName = cueListName.ToUpper();
            int foundId = -1;
            for (int i = 0; i < cuesListList.Count; i++)
            {
                if (cuesListList[i].Name.ToUpper() == cueListName)
                {
                    foundId = cuesListList[i].Id2;
                    break;
                }
            }
            return foundId;
        }

        /// <summary>
        /// Returns the position of the first list with that Id2, or -1; FindInListById builds on it
        /// and turns -1 into null.
        /// </summary>
        public static int FindIndexInListById(List<IPCCueList> cuesListList, int cueListId2)
        {
            int foundIndex = -1;
            for (int i = 0; i < cuesListList.Count; i++)
            {
                if (cuesListList[i].Id2 == cueListId2)
                {
                    foundIndex = i;
                    break;
                }
            }
            return foundIndex;
        }

        public static IPCCueList FindInListById(List<IPCCueList> cuesListList, int cueListId2)
        {
            IPCCueList foundObj = null;
            int foundIndex = FindIndexInListById(cuesListList, cueListId2);
            if (foundIndex != -1)
            {
                foundObj = cuesListList[foundIndex];
            }
            return foundObj;
        }

        /// <summary>
        /// Heading, name, id and cue count come first, then each cue's own description under a
        /// 1-based number and a short rule.
        /// </summary>
        public string DescriptionGet()
        {
            string heading = "Remote Comms Cue List";

            StringBuilder sb = new StringBuilder();

            string str = SSUtils.SectionHeading(heading);

            sb.AppendLine(str);
            sb.AppendLine("Name: " + Name);
            sb.AppendLine("Id: " + Id2);
            sb.AppendLine();

            sb.AppendLine("Cues count: " + Cues.Count);
            sb.AppendLine();

            int i = 1;
            foreach (IPCCue ipmCue in Cues)
            {
                sb.AppendLine(i.ToString() + ". " + SSUtils.horzRuleShort);
                sb.AppendLine(ipmCue.DescriptionGet());
                i++;
            }

            return sb.ToString();
        }
    }
}
