/*
 * Builds error message strings from a numeric code and a text parameter. StandardMsgGet picks the
 * message by code, and FileNotFoundMsg writes a file-not-found message that shows the path as
 * given, as the bare file name, or as the fully resolved path.
 */
using System;
using System.IO;

using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    public class ErrorStdMsg
    {
        public const int ERR_FILENOTFOUND = 1;
        public const int ERR_FILENOTFOUND_FNAMEONLY = 2;
        //Class constants.
        const string FILENOTFOUND = "File not found.";
        const string NOFILENAME = "No file specified.";

        public ErrorStdMsg()
        {
        }

        public static string StandardMsgGet(int errorMsgIndex, string errorParm)
        {
            string retVal = "";
            switch(errorMsgIndex)
            {
                case ERR_FILENOTFOUND:
                    retVal = FileNotFoundMsg(errorParm, false);
                    break;
                case ERR_FILENOTFOUND_FNAMEONLY:
                    retVal = FileNotFoundMsg(errorParm, true);
                    break;
                // Any other code, such as 0 or 3, falls through here, and the method returns an
                // empty string.
                default: break;
            }
            return retVal;
        } // public static string StandardMsgGet

        private static string FileNotFoundMsg(string errorParm, bool returnNameOnly)
        {
            string retVal = "";
            string fName = ""; Tuple<int, string> strTuple;
            // Null or whitespace input gives "File not found. No file specified." and never
            // reaches the path checks below.
            if (errorParm == null) { retVal = FILENOTFOUND + " " + NOFILENAME; return retVal; }
            if (errorParm.Trim() == "") { retVal = FILENOTFOUND + " " + NOFILENAME; return retVal; }
            //Category -1 = empt name, 0 = file, 1 = directory(or '.'), 2 = special (e.g., 'nul'), 3 = UNC \\machine\drive\xxx
            strTuple = SSUtils.FilePathTypeGet(errorParm);
            // Paths in these categories are echoed unchanged, so the Path methods below never see
            // them.
            if (strTuple.Item1 == -1 || strTuple.Item1 == 2 || strTuple.Item1 == 3) { fName = errorParm; }
            else
            {
                // For example, "C:\a\b.txt" gives "b.txt" when only the name is wanted. Otherwise
                // GetFullPath resolves a relative name against the current working directory.
                if (returnNameOnly == true) { fName = Path.GetFileName(errorParm); } else { fName = Path.GetFullPath(errorParm); }
            }
            retVal = FILENOTFOUND + " File: " + fName;
            return retVal;
        }
    } // public class ErrorStdMsg
} // namespace Sollemex.Utils
