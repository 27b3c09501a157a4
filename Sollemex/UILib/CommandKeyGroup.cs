/*
 * Holds a named group of CommandKey entries with a numeric identity, and supports copying, a text
 * summary and finding a group's position in a list by that identity. Text and Name read and write
 * the same field. The summary puts the name as a paragraph title above the CommandKey summary of
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    [Serializable]
    public class CommandKeyGroup : ICloneable, ITextString, IIdentify
    {
        string name = "";
        int id2 = 0;
        string id = "";
        List<CommandKey> commandKeyList = new List<CommandKey>();

        public string Text { get { return name; } set { name = value; } }
        public string Name { get { return name; } set { name = value; } }
        public int Id2  
        { 
            get 
            {
                // An Id2 of zero is replaced on first read by a random value from SSUtils, so
                // reading the property can change state, and the value stays fixed after that.
                if (id2 == 0)
                    id2 = SSUtils.Id2RandomGet();
                return id2;
            } 
            set { id2 = value;}
        }
        public string Id { get { return id; } set { id = value; } }

        public List<CommandKey> CommandKeyList { get { return commandKeyList; } set { commandKeyList = value; } }

        // Application Constructor
        public CommandKeyGroup() 
        {
        }

        // interface member
        public object Clone()
        {
            CommandKeyGroup clone = (CommandKeyGroup)this.MemberwiseClone();
            // MemberwiseClone would leave both groups sharing one list, so the clone gets its own
            // list from CommandKey.CloneListOfCommands, while Id2 and Id are copied unchanged.
            clone.CommandKeyList = CommandKey.CloneListOfCommands(commandKeyList);
               
            return clone;
        }

        // Overrides of standard methods
        public override string ToString()
        {
            return name;
        }

        public StringBuilder GetSummary()
        {
            StringBuilder headerBldr = new StringBuilder();
            headerBldr.AppendLine(SSUtils.ParagraphTitle(name));
            headerBldr.AppendLine(" ");
            headerBldr.AppendLine(CommandKey.GetSummary(commandKeyList).ToString());
            return headerBldr;
        }

        public static int CKGroupIndexFindById(int aId, List<CommandKeyGroup> commandKeyGroupList)
        {
            int index = -1;
            int repeatIndex = 0;

            // The scan does not stop at a match, so with duplicate ids the last matching position
            // is returned, and -1 means no match. Reading Id2 here gives groups still at zero a
            // random id.
            foreach (CommandKeyGroup ckGrp in commandKeyGroupList)
            {
                if (ckGrp.Id2 == aId)
                    index = repeatIndex;
                repeatIndex++;
            }
            return index;
        }
     }
}
