using System;
using System.IO;
using System.Threading;
using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    public class FileIOCB
    {
        private static int newDocCtr = 0;       // used to generate new unique document names.
        private static string defaultDocumentName = "Document"; // the base name that the newDocCtr (named with an integer index appended) will be appended to.

        private Boolean includeAllFilesInFilter = false;
        private bool forceOppsSavePrompt = true;
        private bool isSaveAllowed = true;          // the user can't save an it is forced to do a save as.
        private bool isSaved = false;               // we are currently set to an existing file. It was opened or is already saved.
        private bool isModified = false;            // true is set if the view logic sets this to per user input.

        
        private string documentName = "";
        public Boolean IncludeAllFilesInFilter { get { return includeAllFilesInFilter; } set { this.includeAllFilesInFilter = value; } }
        public bool ForceOppsSavePrompt { get { return forceOppsSavePrompt; } set { this.forceOppsSavePrompt = value; } }
        public bool IsSaveAllowed { get { return isSaveAllowed; } set { this.isSaveAllowed = value; } }
        public bool IsSaved { get { return isSaved; } set { this.isSaved = value; } }
        public bool IsModified { get { return isModified; } set { this.isModified = value; } }
        public static string DefaultDocumentName { get { return defaultDocumentName; } set { defaultDocumentName = value; } }
        public string DocumentName { get { return documentName; } set { documentName = value; } }

        private string lastUsedPath = "";
        public string LastUsedPath { get { return lastUsedPath; } set { this.lastUsedPath = value; } }

        private string documentPath = "";
        public string DocumentPath { get { return documentPath; } set { this.documentPath = value; } }

        private string documentTypeExtension = "TXT";
        public string DocumentTypeExtension { get { return this.documentTypeExtension; } set { this.documentTypeExtension = value; } }
        private string documentTypeName = "Text";
        public string DocumentTypeName { get { return this.documentTypeName; } set { this.documentTypeName = value; } }



        public FileIOCB()
        {
            this.LastUsedPath = SSUtils.appUserDocsPath;  // initial path for saving docx is the local user's doc folder.
        }

        /// <summary>
        ///  Format the title bar with the document name and
        ///  "<program name>"
        /// </summary>
        /// <returns></returns>
        public string TitleBarTextGet()
        {
            string modifiedMark = "";
            if (this.isModified)
            {
                modifiedMark = " *";
            }
            return documentName + modifiedMark + " : " + SSUtils.AppProductName;
        }

        public void InitForNewDocument()
        {
            newDocCtr++;
            this.DocumentName = FileIOCB.defaultDocumentName + newDocCtr;
            this.isSaved = false;
            this.isModified = false;
        }

        public void InitForOpenedDocument(string filePath)
        {
            this.DocumentName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            this.DocumentPath = filePath;
            IsSaved = true;     // since we are OPENING we can't be a new doc again.
            this.isModified = false;
        }
        public void InitForSavedAsDocument(string filePath)
        {
            this.DocumentName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            this.DocumentPath = filePath;
            IsSaved = true;     // since we are saved we can't be a new doc again.
            this.isModified = false;
        }

        public string DocumentPathGetNew(string currDocumentName)
        {
            string workingNewPath = "";
            if (this.DocumentPath == "")
            {
                string docName = currDocumentName;
                if (docName == "" | docName == null)
                {
                    newDocCtr++;
                    docName = FileIOCB.defaultDocumentName + newDocCtr;
                }

                // Replace invalid characters with underscore.
                docName = SSUtils.FileNameMakeValidChars(docName);

                workingNewPath = this.LastUsedPath + SSUtils.filePathDelimiter +
                                                docName + "." + this.DocumentTypeExtension;
            }
            else
            {
                // Either assume everything is valid or Validate the path and filename.
                workingNewPath = this.DocumentPath;
            }
            this.DocumentPath = workingNewPath;


            return workingNewPath;
        }

        public FileDialogParms FileDialogParmsGetNew()
        {
            FileDialogParms zFileDlgParms = new FileDialogParms();

            if (this.DocumentPath == "")
            {
                this.DocumentPathGetNew(this.DocumentName);
            }

            // Set the Dialog Parameters defaults
            string fullpath = DocumentPath;

            string directory1 = System.IO.Path.GetDirectoryName(fullpath);

            zFileDlgParms.FileName = fullpath;

            zFileDlgParms.InitialDirectory = directory1;

            // build title message
            string title = this.DocumentTypeName + " (." + this.DocumentTypeExtension + ")";
            zFileDlgParms.Title = title;

            // build default filter
            // build header text
            // First use the preset one.
            string dlgFilters = this.DocumentTypeName + " (*." + this.DocumentTypeExtension + ")| *." + this.DocumentTypeExtension;
            zFileDlgParms.AddFilter(dlgFilters);
            if (includeAllFilesInFilter)
            {
                zFileDlgParms.AddAllFilesFilterLast = true;
            }

            zFileDlgParms.BuildFilter();

            return zFileDlgParms;

        }

        public static string FilenameGetValidFromExisting(string fname)
        {
            string filename = "";
            if (fname != null && fname.Trim() != "")
            {
                filename = Path.GetFileName(fname);
            }
            return filename;
        }

        public static string PathGetValidFromFilename(string fname)
        {
            string filepath = "";
            if (fname != null && fname.Trim() != "")
            {
                filepath = Path.GetDirectoryName(fname);
            }
            if (!Directory.Exists(filepath))
            {
                filepath = SSUtils.appUserDocsPath;
            }

            return filepath;
        }



        /// <summary>
        /// This method cedes the processor after an optional number of milliseconds. 
        /// It could be longer if the processor is busy, but not likely.
        /// </summary>
        /// <param name="delayInMillisecs">The number of milliseconds to wait.</param>
        static public void Delay(int delayInMillisecs)
        {
            int sleepInterval = 1;  // up this is desired.
            TimeIntervalChecker timeChecker = new TimeIntervalChecker(delayInMillisecs);
            timeChecker.Reset();
            bool goAgain = true;
            do
            {
                Thread.Sleep(sleepInterval);
                if (timeChecker.IsExpired)
                {
                    goAgain = false;
                }
            } while (goAgain);
        }
    }
}
