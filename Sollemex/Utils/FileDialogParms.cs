/*
 * Holds the settings for a file dialog and builds its filter string and default extension. A
 * static previous directory is shared by all instances: the first constructor seeds it, and each
 * new instance starts its InitialDirectory from it. Callers add description|pattern entries with
 * AddFilter and then call BuildFilter, which writes Filter and DefaultExt from them. Setting
 * FileName or InitialDirectory goes through helpers that keep only directories that exist on disk.
 */
using System;
using System.Collections;
using System.IO;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    /// <summary>
    /// Info needed to perform a File Dialog operation
    /// </summary>
    public class FileDialogParms
    {
        /// <summary>
        /// Static, so one value is shared by every instance; its setter accepts only values that
        /// resolve to an existing directory.
        /// </summary>
        static private string previousOpenedDirectory = "";   // used for the next new file dialog

        /// <summary>
        /// Raw filter entries; Filter is rebuilt from them only when BuildFilter runs.
        /// </summary>
        private ArrayList filterAL = new ArrayList();
        private string filter = ALLFILES_FILTER;
        public const string ALLFILES_FILTER = "All files (*.*)|*.*";
        private string fileName = "";
        private int filterIndex = 1;
        private bool restoreDirectory = true;
        private bool addExtension = true;
        private bool overwritePrompt = true;
        private bool validateNames = true;
        private string initialDirectory = SSUtils.appUserDocsPath;
        private string title = "File Open";
        private string defaultExt;
        private bool forceDialog = false;

        private bool multiselect = false;
        private bool addAllFilesFilterLast = false;
        private bool addAllFilesFilterFirst = false;

        public static string PreviousOpenedDirectory { get { return FileDialogParms.previousOpenedDirectory; } set { PreviousOpenedDirChange(value);} }

        public FileDialogParms()
        {
            // Only the first construction fills the shared directory, and the Personal folder
            // fallback is not itself checked for existence.
            if (FileDialogParms.previousOpenedDirectory == "")
            {
                FileDialogParms.previousOpenedDirectory = SSUtils.appUserDocsPath;
                // fall back to the personal folder if the directory does not exist.
                if (!Directory.Exists(FileDialogParms.previousOpenedDirectory))
                {
                    FileDialogParms.previousOpenedDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            this.initialDirectory = FileDialogParms.previousOpenedDirectory;
        }

        public string FileName
        {
            get { return fileName; }
            set 
            {
                fileName = value;
                // Setting FileName also moves initialDirectory to that file's folder when the
                // folder exists, and otherwise back to the shared previous directory.
                PrimePathAndFilenameFromExisting(this.fileName);

            }
        }

        public string FileNameOnly { get { return System.IO.Path.GetFileName(this.fileName); } }

        public bool OverwritePrompt
        {
            get { return overwritePrompt; }
            set { overwritePrompt = value; }
        }

        public bool AddExtension
        {
            get { return addExtension; }
            set { addExtension = value; }
        }

        public bool Multiselect        
        {
            get { return multiselect; }
            set { multiselect = value; }
        }

        public bool ValidateNames
        {
            get { return validateNames; }
            set { validateNames = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public int FilterIndex
        {
            get { return filterIndex; }
            set { filterIndex = value; }
        }

        public String[] FileNames;

        public bool RestoreDirectory
        {
            get { return restoreDirectory; }
            set { restoreDirectory = value; }
        }

        public string InitialDirectory
        {
            get { return initialDirectory; }
            // A null or blank value gives appUserDocsPath, but a value that does not resolve to an
            // existing directory gives an empty string.
            set { InitialDirectoryChange(value); }
        }

        public string DefaultExt
        {
            get { return defaultExt; }
            set { defaultExt = value; }
        }

        public bool ForceDialog
        {
            get { return forceDialog; }
            set { forceDialog = value; }
        }

        /// <summary>
        /// The two all-files flags exclude each other: setting either one, even to false, clears
        /// the other.
        /// </summary>
        public bool AddAllFilesFilterFirst { get { return addAllFilesFilterFirst; } set { this.addAllFilesFilterFirst = value;  this.addAllFilesFilterLast = false; } }
        public bool AddAllFilesFilterLast { get { return addAllFilesFilterLast; } set { this.addAllFilesFilterLast = value; this.addAllFilesFilterFirst = false; } }

        /// <summary>
        /// A null or blank name leaves initialDirectory unchanged. A root path has no parent
        /// directory, so it falls back to the shared previous directory.
        /// </summary>
        public void PrimePathAndFilenameFromExisting(string fname)
        {
            string fileOrDirName = "";
            if (fname == null)
                return;
            if (fname.Trim() != "")
            {
                fileOrDirName = System.IO.Path.GetDirectoryName(fname);
                if (Directory.Exists(fileOrDirName))
                {
                    this.initialDirectory = fileOrDirName;
                    return;
                }
                this.initialDirectory = previousOpenedDirectory;
            }
        }


        private static void PreviousOpenedDirChange(string fname )
        {
            string tempPath = "";

            tempPath = PathGetValidFromFilename(fname);

            if (tempPath != "")
            {
                previousOpenedDirectory = tempPath;
            }
        }

        private void InitialDirectoryChange(String fileOrDirName)
        {
            string tempPath = SSUtils.appUserDocsPath;

            if (fileOrDirName != null && fileOrDirName.Trim() != "")
            {
                tempPath = PathGetValidFromFilename(fileOrDirName);
            }

            initialDirectory = tempPath;
        }

        /// <summary>
        /// Returns an existing directory derived from fname, or an empty string. If the last
        /// segment has no extension, SSUtils.filePathDelimiter is appended so that the whole input
        /// is treated as the directory. For C:\Data\a.txt the tested directory is C:\Data. A folder
        /// name containing a dot counts as a file, so its parent is tested instead.
        /// </summary>
        public static string PathGetValidFromFilename(string fname)
        {
            string rtnDir = "";

            string tempDirectory = "";

            if (fname == null)
                return rtnDir;

            fname = fname.Trim();
            if (fname == "") return rtnDir;


            // make sure the Path ends with a \ by validating it has an extension
            string fnameOnly = Path.GetFileName(fname);
            if (!Path.HasExtension(fnameOnly) & fnameOnly != "")
            {
                fname += SSUtils.filePathDelimiter;
            }

            // check if what the user passed is a directory or filename.
            tempDirectory = Path.GetDirectoryName(fname);

            if (Directory.Exists(tempDirectory))
            {
                rtnDir = tempDirectory;
            }
            return rtnDir;
        }

        /// <summary>
        /// Each entry needs a | because BuildFilter reads the part after the first | of the first
        /// entry; if that entry has none, BuildFilter throws.
        /// </summary>
        public void AddFilter(string afilter)
        {
            filterAL.Add(afilter);
        }

        public void ClearFilters()
        {
            filterAL.Clear();
        }

        public void BuildFilter()
        {
            bool allFilesModeAlreadySet = false;
            // Works on a copy so the inserted all-files entry is never stored in filterAL, and
            // repeated BuildFilter calls do not pile it up.
            ArrayList filters = (ArrayList)filterAL.Clone();
            if (filters.Count == 0 | addAllFilesFilterFirst)
            {
                filters.Insert(0, ALLFILES_FILTER);
                allFilesModeAlreadySet = true;
            }

            // build default extension
            filter = "";
            int entryNum = 0;
            foreach (string strFilter in filters)
            {
                if (entryNum == 0)
                {
                    // The default extension comes from the first entry only: its first pattern
                    // with spaces, leading asterisks and dots stripped. Text (*.txt)| *.txt gives
                    // txt, while the all-files entry gives an empty string.
                    defaultExt = strFilter.Split('|')[1].Split(';')[0].Trim().TrimStart('*', '.');
                }
                filter = filter + strFilter + "|";
                entryNum++;
            }
            // Drops the trailing | added by the loop; filters is never empty here because an empty
            // list got the all-files entry.
            filter = filter.Substring(0, filter.Length - 1);


            // Append the all files filter last if requested and not already added
            if (addAllFilesFilterLast & !allFilesModeAlreadySet)
            {
                filter += "| All files (*.*)|*.*";
            }

        }
    }
}
