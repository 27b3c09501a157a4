using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class CommandKey : ICloneable, IIdentify
    {
        #region CMDKEY TOSTRING TYPES
        //These are different ways to represent the command key as a string via ToString().
        public const int ToStringIsCommandName = 0;
        public const int ToStringIsShortcut = 1;
        public const int ToStringIsName = 2;
        public const int ToStringIsCommandNamePlusShortcut = 3;
        public const int ToStringIsNamePlusShortcut = 4;
        #endregion CMDKEY TOSTRING TYPES

        private string name = "";
        int id2;
        int commandId;
        ShortcutKey shortcut = new ShortcutKey();
        string menuItemName = "";
        int id;
        int parmInt = -1;
        string parmString = "Null";

        #region PROPERTIES AND FIELDS

        /// <summary>
        /// The Name property is either the name of the shortcut (for user) or is the name of the command
        /// if no name is set.
        /// </summary>
        public string Name { get { string retVal = name; if (name == "") { retVal = CommandName; } return retVal; } set { name = value; } }
        public int Id2 { get { id2 = id2 == 0 ? SSUtils.Id2RandomGet() : id2; return id2; } set { id2 = value; } }
        public static int CmdKeyToStringType { get { return cmdKeyToStringType; } set { cmdKeyToStringType = value; } }
        public string Text { get { return name; } set { name = value; } }
        public string CommandName { get { return commandNames[commandId]; } }
        public string MenuItemName { get { if (String.IsNullOrEmpty(menuItemName)) { menuItemName = ""; } return menuItemName; } set { menuItemName = value; } }

        public ShortcutKey Shortcut { get { return shortcut; } set { shortcut = value; } }

        public int CommandId { get { return commandId; } set { commandId = value; } }
        public int ParmInt { get { return parmInt; } set { parmInt = value; } }
        public string ParmString { get { return parmString; } set { parmString = value; } }
        public int Id { get { return id; } set { id = value; } }
        #endregion PROPERTIES AND FIELDS

        #region Constructors

        public CommandKey()
        {
            id = SSUtils.GetRandomInt();
        }
        #endregion Constructors

        #region Public Methods

        public object Clone()
        {            
            CommandKey retVal = (CommandKey)this.MemberwiseClone();
            retVal.Shortcut = (ShortcutKey)(this.shortcut.Clone());
            return retVal; 
        }
        #endregion Public Methods

        //STATIC Methods
        #region STATIC Methods

        static string[] commandNames = new string[1] { "None" };
        static int cmdKeyToStringType = ToStringIsCommandName;

        public static void CommandNamesSet(string[] commandNamesIn)  { commandNames = commandNamesIn; }
        public static string[] CommandNamesGet()                             { return commandNames; }

        public override string ToString()
        {
            string retVal = commandNames[commandId];
            if (cmdKeyToStringType == ToStringIsShortcut) { retVal = shortcut.ToString(); }
            if (cmdKeyToStringType == ToStringIsName) { retVal = this.Name; }
            if (cmdKeyToStringType == ToStringIsCommandNamePlusShortcut) { retVal = commandNames[commandId] + ", " + shortcut.ToString(); }
            if (cmdKeyToStringType == ToStringIsNamePlusShortcut) { retVal = this.Name + ", " + shortcut.ToString(); }
            return retVal;
        } // public override string ToString()

        /// <summary>
        /// This returns a list of all shortcut keys without the command keys.
        /// </summary>
        /// <param name="cmdKeysList"></param>
        /// <returns></returns>
        public static List<ShortcutKey> GetListOfAllShortcutKeys(List<CommandKey> cmdKeysList)
        {
            List<ShortcutKey> retVal = new List<ShortcutKey>();
            foreach (CommandKey cmdKey in cmdKeysList)
            {
                retVal.Add(cmdKey.Shortcut);
            }
            return retVal;
        } // public static List<ShortcutKey> GetListOfAllShortcutKeys

        public static Keys[] KeysGetFromCKList(List<CommandKey> commandKeyList)
        {
            Keys[] retVal = null;
            if (commandKeyList.Count == 0) { return retVal; }
            retVal = new Keys[commandKeyList.Count];
            CommandKey cKey;
            for (int i = 0; i < commandKeyList.Count; i++)
            {
                cKey = commandKeyList[i];
                retVal[i] = cKey.Shortcut.Key;
            }
            return retVal;
        } // public static Keys[] KeysGetFromCKList(List<CommandKey> list)

        public static string[] GetStringArrayOfAllShortcutKeys(List<CommandKey> cmdKeysList)
        {
            string[] retVal = new string[0];
            if (cmdKeysList == null) { return retVal; }
            retVal = SSUtils.GetStringArrayFromGenericList<ShortcutKey>(GetListOfAllShortcutKeys(cmdKeysList));
            return retVal;
        } // public static string[] GetStringArrayOfAllShortcutKeys(List<CommandKey> cmdKeysList)

        public static CommandKey GetNewCommandKeyById(int commandId)
        {
            CommandKey retVal = new CommandKey();
            retVal.CommandId = commandId;
            return retVal;
        } // public static CommandKey GetNewCommandKeyById(int commandId)

        public static List<CommandKey> GetListOfAllCommands()
        {
            List<CommandKey> retVal = new List<CommandKey>();
            CommandKey cmdKEy;
            int id = 0;
            foreach (string s in commandNames)
            {
                cmdKEy = new CommandKey();
                cmdKEy.CommandId = id;
                retVal.Add(cmdKEy);
                id++;
            }
            return retVal;
        } // public static List<CommandKey> GetListOfAllCommands()

        public static List<CommandKey> CloneListOfCommands(List<CommandKey> aListToClone)
        {
            CommandKey cmdKey;
            List<CommandKey> retVal = new List<CommandKey>();
            foreach (CommandKey cmdKeyToClone in aListToClone)
            {
                cmdKey = (CommandKey)cmdKeyToClone.Clone();
                retVal.Add(cmdKey);
            }
            return retVal;
        } // public static List<CommandKey> CloneListOfCommands(List<CommandKey> aListToClone)

        public static int RemoveCmdFromListById(int cmdKeyToRemove, List<CommandKey> cmdKeysList)
        {
            int retVal = -1;
            for (int i = (cmdKeysList.Count - 1); i > -1; i--)
            {
                if (cmdKeysList[i].CommandId == cmdKeyToRemove) { cmdKeysList.RemoveAt(i); retVal = i; break; }
            }
            return retVal;
        } // public static int RemoveCmdFromListById(int cmdKeyToRemove, List<CommandKey> cmdKeysList)

        public static int FindCmdKeyIdInList(int cmdKeyToFind, List<CommandKey> cmdKeysList)
        {
            int retVal = -1;
            for (int i = 0; i < cmdKeysList.Count; i++)
            {
                if (cmdKeysList[i].CommandId == cmdKeyToFind) { retVal = i; break; }
            }
            return retVal;
        } // public static int FindCmdKeyIdInList(int cmdKeyToFind, List<CommandKey> cmdKeysList)

        public static System.Text.StringBuilder GetSummary(List<CommandKey> cmdKeysList)
        {
            System.Text.StringBuilder sbAll = new System.Text.StringBuilder();
            string s = "";
            foreach (CommandKey cmdKey in cmdKeysList)
            {
                s = cmdKey.ToString() + ", \t\t";
                s += cmdKey.Shortcut.ToString();
                sbAll.AppendLine(s);
            }
            return sbAll;
        } // GetSummary(List<CommandKey> cmdKeysList)
        #endregion STATIC Methods
    } // public class CommandKey
}

namespace Sollemex.Utils
{
    //====================================
    // CLASSES and INTERFACES
    //====================================
    #region IDENTIFY CLASSES
    public class Identify
    {
        #region LIST INIT, ACCESS
        /// <summary>
        /// This sets the Id2s in the typed list.
        /// </summary>
        /// <typeparam name="T">Type of list.</typeparam>
        /// <param name="theIds">List of ids.</param>
        /// <param name="typedList">List (not IIdentify).</param>
        public static void Id2sSetIntoList<T>(List<int> theIds, List<T> typedList)
        {
            List<IIdentify> scrList = GetIIdentifyListFromGenericList<T>(typedList);
            for (int i = 0; i < scrList.Count; i++)
            {
                scrList[i].Id2 = theIds[i];
            }
        } // public static void Id2sSetIntoList<T>(List<int> theIds, List<T> typedList)

        public static List<int> Id2sGetFromList<T>(List<T> typedList)
        {
            List<IIdentify> scrList = GetIIdentifyListFromGenericList<T>(typedList);
            List<int> retVal = new List<int>();
            for (int i = 0; i < scrList.Count; i++)
            {
                retVal.Add(scrList[i].Id2);
            }
            return retVal;
        } // public static List<int> Id2sGetFromList<T>(List<T> typedList)

        /// <summary>
        /// Return the index of the input id in the typed list of T. Returns -1 if not found.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id2ToFind">The int to find</param>
        /// <param name="typedList">The list to search. The list only contains types not IIdentify.</param>
        /// <returns></returns>
        public static int FindInListReturnIndex<T>(int id2ToFind, List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return FindInListReturnIndex(id2ToFind, id2List);
        } // FindInListReturnIndex<T>

        public static int FindInListReturnIndex(int id2ToFind, List<IIdentify> id2List)
        {
            int retVal = -1;
            for (int index = 0; index < id2List.Count; index++)
            {
                if (id2ToFind == (id2List[index].Id2))
                {
                    retVal = index;
                    break;
                }
            }
            return retVal;
        } // FindInListReturnIndex(int id2ToFind, List<IIdentify> id2List)        

        public static int FindNameInList<T>(string nameToFind, List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return FindNameInList(nameToFind, id2List);
        } // FindNameInList<T>

        public static int FindNameInList(string nameToFind, List<IIdentify> id2List)
        {
            int retVal = -1;
            for (int index = 0; index < id2List.Count; index++)
            {
                if (nameToFind == (id2List[index].Name)) { retVal = index; break; }
            }
            return retVal;
        } // FindNameInList(string nameToFind, List<IIdentify> id2List)

        /// <summary>
        /// Return number of occurrences in List<T> where T:IIdentify.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id2ToFind"></param>
        /// <param name="typedList"></param>
        /// <returns></returns>
        public static int FindInListReturnNumMatches<T>(int id2ToFind, List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return FindInListReturnNumMatches(id2ToFind, id2List);
        } // FindInListReturnNumMatches<T>

        /// <summary>
        /// Return number of occurrences in List<IIdentify>.
        /// </summary>
        /// <param name="id2ToFind"></param>
        /// <param name="id2List"></param>
        /// <returns></returns>
        public static int FindInListReturnNumMatches(int id2ToFind, List<IIdentify> id2List)
        {
            int retVal = 0;
            for (int index = 0; index < id2List.Count; index++)
            {
                if (id2ToFind == (id2List[index].Id2)) { retVal++; }
            }
            return retVal;
        } // FindInListReturnNumMatches(int id2ToFind, List<IIdentify> id2List)
        #endregion LIST INIT, ACCESS

        #region NAMES        
        public static string[] GetNamesArrayFromIIdentifyList<T>(List<T> typedList)
        {
            return GetNamesArrayFromIIdentifyList(GetIIdentifyListFromGenericList<T>(typedList));
        } // string[] GetNamesArrayFromIIdentifyList<T>(List<T> typedList)

        public static string[] GetNamesArrayFromIIdentifyList(List<IIdentify> id2List)
        {
            string[] retVal = new string[id2List.Count];
            for (int i = 0; i < id2List.Count; i++)
            {
                retVal[i] = id2List[i].Name;
            }
            return retVal;
        } // string[] GetNamesArrayFromIIdentifyList(List<IIdentify> id2List)

        /// <summary>
        /// Return a unique name based on existing names in the list.
        /// </summary>
        /// <param name="nameBase">Base new name. For example 'clone of' or 'New'.</param>
        /// <param name="typedList"></param>
        /// <returns></returns>
        public static string NameGetUnique<T>(string nameBase, List<T> typedList)
        {
            return NameGetUnique<T>(nameBase, typedList, true, true);
        }

        public static string NameGetUnique<T>(string nameBase, List<T> typedList, bool trimAtFirstDot, bool suffixIndexOnFirst)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return NameGetUnique(nameBase, id2List, trimAtFirstDot, suffixIndexOnFirst);
        }

        /// <summary>
        /// Return a unique name based on existing names in the list.
        /// </summary>
        /// <param name="nameBase">Base new name. For example 'clone of' or 'New'.</param>
        /// <param name="id2List"></param>
        /// <returns></returns>
        public static string NameGetUnique(string nameBase, List<IIdentify> id2List)
        {
            return NameGetUnique(nameBase, id2List, true, true);
        }

        /// <summary>
        /// Return a unique name based on existing names in the list.
        /// If trimAtFirstDot is true, the nameBase will be trimmed at the first dot.
        /// </summary>
        /// <param name="nameBase">Base new name. For example 'clone of' or 'New'.</param>
        /// <param name="id2List"></param>
        /// <param name="trimAtFirstDot">If true, base name is trimmed at first dot.</param>
        /// <returns></returns>
        public static string NameGetUnique(string nameBase, List<IIdentify> id2List, bool trimAtFirstDot, bool suffixIndexOnFirst)
        {
            if (String.IsNullOrEmpty(nameBase)) { nameBase = "New"; }
            nameBase = nameBase.Trim();
            if (trimAtFirstDot)
            {
                int indexFirstDot = nameBase.IndexOf(".");
                if (indexFirstDot != -1) { nameBase = nameBase.Substring(0, indexFirstDot); }
            }
            int n = 1;
            string extension = "";
            if (suffixIndexOnFirst) { extension = "." + n.ToString(); }
            string newName = nameBase + extension;
            bool foundIt = true;
            do
            {
                foundIt = false;
                if (id2List.Find(item => item.Name == newName) != null) { newName = nameBase + "." + n.ToString(); n++; foundIt = true; }
            } while (foundIt == true);
            return newName;
        } // public static string NameGetUnique(string nameBase, List<IIdentify> id2List)
        #endregion NAMES

        #region ID2 METHODS
        public static int Id2GetUnique<T>(List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return Id2GetUnique(SSUtils.Id2RandomGet(), id2List);
        } // public static int Id2GetUnique<T>(List<T> typedList)

        public static int Id2GetUnique<T>(string nameToHash, List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return Id2GetUnique(SSUtils.Id2FromString(nameToHash), id2List);
        } // public static int Id2GetUnique<T>(string nameToHash, List<T> typedList)

        public static int Id2GetUnique<T>(int inputId2, List<T> typedList)
        {
            List<IIdentify> id2List = GetIIdentifyListFromGenericList<T>(typedList);
            return Id2GetUnique(inputId2, id2List);
        } // public static int Id2GetUnique<T>(int inputId2, List<T> typedList)

        public static int Id2GetUnique(List<IIdentify> id2List)
        {
            return Id2GetUnique(SSUtils.Id2RandomGet(), id2List);
        } // public static int Id2GetUnique(List<IIdentify> id2List)

        public static int Id2GetUnique(int inputId2, List<IIdentify> id2List)
        {
            int newId = inputId2;
            if(!SSUtils.Id2ValidRange.IsInRange(inputId2)) { newId = SSUtils.Id2RandomGet(); }
            bool foundIt = true;
            do
            {
                foundIt = false;
                if (id2List.Find(item => item.Id2 == newId) != null) { foundIt = true; newId = SSUtils.Id2RandomGet(); }
            } while (foundIt == true);
            return newId;
        } // public static int Id2GetUnique(int inputId2, List<IIdentify> id2List)
        #endregion ID2 METHODS

        #region MISC METHODS
        public static List<IIdentify> GetIIdentifyListFromGenericList<T>(List<T> typedList)
        {
            List<IIdentify> retVal = typedList.Cast<IIdentify>().ToList();
            return retVal;
        }

        public static List<IIdentify> InitListWithUniqueId2<T>(List<T> typedList)
        {
            List<IIdentify> retVal = typedList.Cast<IIdentify>().ToList();
            foreach(IIdentify id in retVal)
            {
                id.Id2 = Id2GetUnique(retVal);
            }
            return retVal;
        }
        #endregion MISC METHODS
    } // public class Identify


    //Also see IIdentify class.
    public class NameId2Pair : ICloneable, IIdentify
    {
        private string name = "Name-Id2 Pair";
        private int id1;

        private int id2;

        private object objectRef1;
        private object objectRef2;

        /// <summary>
        /// Sets the Name.
        /// </summary>
        public string Text { get { return name; } set { name = value; } }

        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// Identifier1.
        /// </summary>
        public int Id1 { get { return id1; } set { id1 = value; } }

        /// <summary>
        /// Identifier2.
        /// </summary>
        public int Id2 { get { return id2; } set { id2 = value; } }
        
        /// <summary>
        /// ObjectRef1 is a field for use by the client. It may be an associated report object.
        /// </summary>
        public object ObjectRef1 { get { return objectRef1; } set { objectRef1 = value; } }
        public object ObjectRef2 { get { return objectRef2; } set { objectRef2 = value; } }

        #region Constructor NameId2Pair
        public NameId2Pair()
        {
            id2 = SSUtils.Id2RandomGet();
            name = id2.ToString();
        }

        public NameId2Pair(string aName, int anId)
        {
            id2 = anId;
            name = aName;
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="NameId2Pair"/> class.
        /// </summary>
        /// <param name="aIIdentifyObj"></param>
        public NameId2Pair(IIdentify aIIdentifyObj)
        {
            id2 = aIIdentifyObj.Id2;
            name = aIIdentifyObj.Name;
        }
        #endregion Constructor NameId2Pair

        #region ICloneable Members
        /// <summary>
        /// Return a shallow copy of this object: ObjectRef1 and ObjectRef2 referenced objects are the same objects.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return (NameId2Pair)this.MemberwiseClone();
        }
        #endregion ICloneable Members

        public override string ToString()
        {
            return name;
        }
    } // public class NameId2Pair : ICloneable, IIdentify
    #endregion IDENTIFY CLASSES
} // namespace Sollemex.Utils
