/*
 * Holds one file path, shows it in a label and records whether the user altered it. The open
 * button seeds a dialog with the current path and adopts the dialog's path only on OK. The clear
 * button empties the path. Both buttons then set the changed flag and refresh the label through
 * the same routine. Setting Filename in code refreshes the label but leaves the flag as it was.
 */
using Sollemex.Utils;
using System;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    public partial class FilePicker : UserControl
    {
        public string Filename
        {
            get { return filename; }
            // Assigning here does not set IsFilenameChanged.
            set { filename = value; UpdateFilenameUI(); }
        }
        private string filename = "";

        public bool ShowFilenameOnly
        {
            get { return showFilenameOnly; }
            // Changing this does not redraw the label; it shows on the next Filename assignment or
            // button action.
            set { showFilenameOnly = value; }
        }
        private bool showFilenameOnly = true;

        public string Title
        {
            get { return title; }
            set { title = value; lbFileTitle.Text = title; }
        }
        private string title = "";


        public bool IsFilenameChanged
        {
            get { return isFilenameChanged; }
            set { isFilenameChanged = value; }
        }
        private bool isFilenameChanged = false;

        public FilePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blank paths are checked before path parsing, so "  " shows "None."; with
        /// ShowFilenameOnly true, "C:\data\a.txt" shows "a.txt".
        /// </summary>
        void UpdateFilenameUI()
        {
            if (filename == null)
            {
                lbFilename.Text = "Null.";
                return;
            }

            if (filename.Trim() == "")
            {
                lbFilename.Text = "None.";
                return;
            }

            if (showFilenameOnly)
            {
                var fileNameOnly = System.IO.Path.GetFileName(filename);
                lbFilename.Text = fileNameOnly;
                return;
            } else
            {
                lbFilename.Text = filename;
            }
        }

        private void btFileOpen_Click(object sender, EventArgs e)
        {
            FileDialogParms parms = new FileDialogParms();
            parms.FileName = filename;
            // Any result other than OK keeps both the path and the flag unchanged.
            if (UIUtils.EZOpenFileDialog(parms) == DialogResult.OK)
            {
                filename = parms.FileName;
                isFilenameChanged = true;
                UpdateFilenameUI();
            }
        }

        private void btDeleteFilename_Click(object sender, EventArgs e)
        {
            // The path becomes empty rather than null, so the label shows "None." instead of
            // "Null.".
            filename = "";
            isFilenameChanged=true;
            UpdateFilenameUI();
        }

        /// <summary>
        /// These visibility properties have setters only and cannot be read back.
        /// </summary>
        public bool IsVisibleTitle
        {
            set { lbFileTitle.Visible = value; }
        }

        public bool IsVisibleFilename
        {
            set { lbFilename.Visible = value; }
        }

        public bool IsVisibleDeleteButton
        {
            set { btDeleteFilename.Visible = value; }
        }

        public bool IsVisibleOpenButton
        {
            set { btFileOpen.Visible = value; }
        }
    }
}
