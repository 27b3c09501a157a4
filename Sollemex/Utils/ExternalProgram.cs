/*
 * Describes one external program by path, display name, description and focus-wait settings, and
 * starts it as a process. Each instance gets a numeric Id2 when it is constructed. The static
 * lookups FindInListById and NameGetById search a caller's list by that Id2. ProgramRun starts the
 * program without waiting for it to finish. If starting raises a Win32Exception, ProgramRun logs
 * it and returns its native error code; otherwise it returns 0. SummaryGet formats the settings as
 * text and shows the wait-time lines only when the focus-wait flags make them apply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;  // contains Win32Exception
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class ExternalProgram : ICloneable, IIdentify
    {
        public const string IPCSENDER_NAME = "IPC Send";

        /// <summary>
        /// The three focus-wait settings are only stored here and read by SummaryGet, which passes
        /// the 1000 default to SSUtils.TimeNoLeadZerosToStringMillisecs when it is shown.
        /// </summary>
        private int focusWindowWaitTime = 1000;
        private bool useFocusWindowWait = false;
        private bool useStdFocusWindowWaitTime = false;
        public int FocusWindowWaitTime { get { return focusWindowWaitTime; } set { focusWindowWaitTime = value; } }
        public bool UseFocusWindowWait { get { return useFocusWindowWait; } set { useFocusWindowWait = value; } }
        public bool UseStdFocusWindowWaitTime { get { return useStdFocusWindowWaitTime; } set { useStdFocusWindowWaitTime = value; } }

        private string id = "";
        private int id2;
        private string fullPath = "";
        private string name = "Unknown";
        private string description = "";

        public string Id { get { return id; } set { id = value; } }
        public int Id2 { get { return id2; } set { id2 = value; } }
        /// <summary>
        /// Setting FullPath also overwrites name with the file name minus its extension, so a path
        /// ending in edit.exe gives edit. A custom Name must therefore be set after FullPath or it
        /// is lost.
        /// </summary>
        public string FullPath { get { return fullPath; } set { fullPath = value; name = Path.GetFileNameWithoutExtension(fullPath); } }
        /// <summary>
        /// Same as Name.
        /// </summary>
        public String Text { get { return this.name;} set { this.name = value;} }
        /// <summary>
        /// Same as Text
        /// </summary>
        public String Name { get { return this.name; } set { this.name = value; } }
        /// <summary>
        /// Help and documentation description.
        /// </summary>
        public string Description { get { return this.description; } set { this.description = value; } }

        public ExternalProgram(string fullPathIn)
        {
            // A null path becomes the literal Unknown, so FullPath and name both read Unknown
            // rather than holding null.
            if (fullPathIn == null)
            {
                fullPathIn = "Unknown";
            }

            this.FullPath = fullPathIn;
            // Id2 comes from SSUtils.Id2RandomGet and is independent of the string Id; every
            // lookup below matches on Id2 only.
            this.id2 = Sollemex.UtilsBase.SSUtils.Id2RandomGet();
        }

        public override String ToString()
        {
            return this.name;
        }

        /// <summary>
        /// A clone keeps the same Id2, so if the original and the clone sit in one list,
        /// FindInListById returns whichever comes first.
        /// </summary>
        public object Clone()
        {
            // shallow copy of all fields... no deep copy. If a field is a class, all references are copied.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Linear scan that returns the first item whose Id2 equals programId, or null when none
        /// matches or the list is empty.
        /// </summary>
        public static ExternalProgram FindInListById(List<ExternalProgram> extPgmList, int programId)
        {
            ExternalProgram foundObj = null;
            foreach (ExternalProgram extPgm in extPgmList)
            {
                if (extPgm.Id2 == programId)
                {
                    foundObj = extPgm;
                    break;
                }
            }
            return foundObj;
        }
        /// <summary>
        /// Returns the matching Name, or on a miss a message that includes
        /// SSUtils.TargetIdBadRefErrorString for the id; the initial Not found text is always
        /// replaced by one branch or the other.
        /// </summary>
        public static string NameGetById(List<ExternalProgram> extPgmList, int programId)
        {
            string rtnNameStr = "Not found";
            ExternalProgram foundObj = FindInListById(extPgmList, programId);
            if (foundObj != null)
            {
                rtnNameStr = foundObj.Name;
            }
            else
                rtnNameStr = "External Program Not found. " + SSUtils.TargetIdBadRefErrorString(programId);

            return rtnNameStr;
        }


        public static int ProgramRun(ExternalProgram extPgm)
        {
            return ProgramRun(extPgm, "");
        }
        /// <summary>
        /// argsIn is trimmed before the try block, so a null argsIn throws instead of being logged,
        /// and a blank string leaves Arguments unset. The method returns right after Start and does
        /// not wait for the program to exit.
        /// </summary>
        public static int ProgramRun(ExternalProgram extPgm, string argsIn)
        {
            string args = argsIn.Trim();
            Process procStart = new Process();
            int nativeErrCd = 0;
            try
            {
                string pgmFullname = extPgm.FullPath;
                procStart.StartInfo.FileName = pgmFullname;
                if (args != "")
                {
                    procStart.StartInfo.Arguments = args;
                }

                procStart.StartInfo.CreateNoWindow = true;

                procStart.Start();

            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Only Win32Exception is caught. Every native code is logged and returned; codes 2
                // and 5 only add a different hint to the log text.
                if (ex.NativeErrorCode == 2)
                {
                    SSUtils.WriteMessageToAppLog(ex.Message + ". Check the path. error=" + ex.NativeErrorCode);
                    nativeErrCd = ex.NativeErrorCode;
                }
                else if (ex.NativeErrorCode == 5)
                {
                    SSUtils.WriteMessageToAppLog(ex.Message + ". You do not have permissions to this file. error=" + ex.NativeErrorCode);
                    nativeErrCd = ex.NativeErrorCode;
                }
                else
                {
                    SSUtils.WriteMessageToAppLog(ex.Message + ". error=" + ex.NativeErrorCode);
                    nativeErrCd = ex.NativeErrorCode;
                }
            }
            return nativeErrCd;

        }



        public string SummaryGet()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine();
            sb.AppendLine(SSUtils.horzRule);
            sb.AppendLine("Name: " + this.Name);
            sb.AppendLine("Id: " + this.Id2);
            sb.AppendLine("Run Program: " + this.FullPath);
            if (!String.IsNullOrEmpty(this.Description))
            {
                sb.AppendLine("Description: " + this.Description);
            }
            sb.AppendLine("Restore active window focus after starting: " + this.UseFocusWindowWait.ToString());
            if (this.UseFocusWindowWait)
            {
                sb.AppendLine("Use Standard Wait Time: " + this.UseStdFocusWindowWaitTime.ToString());
                if (!this.UseStdFocusWindowWaitTime)
                {
                    sb.AppendLine("Custom Wait Time: " + SSUtils.TimeNoLeadZerosToStringMillisecs(this.FocusWindowWaitTime, 0));
                }
            }

            return sb.ToString();
        }

    }
}
