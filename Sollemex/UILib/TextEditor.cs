/*
 * Shows multi-line text for viewing or editing, with button 3 saving it to a file. FileName is
 * both the window title and the name the Save As dialog suggests. With AppendPgmFooter on (the
 * default) the saved file ends with a footer naming the running program, its version and the
 * time; the text in the box is left as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    public class TextEditor : OKCancelDialog
    {
        private TextBox textBox1;
        private string fileName = "Untitled";
        private bool appendPgmFooter = true;

        public TextEditor()
        {
            this.textBox1 = new TextBox();
            this.textBox1.AccessibleName = "The Text";
            this.textBox1.Multiline = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Dock = DockStyle.Fill;
            this.panelWorkArea.Controls.Add(this.textBox1);

            this.Title = "Text Editor";
            this.DescriptionVisible = false;
            this.ClientSize = new Size(500, 400);

            this.SetButtonVisibility(BUTTON_3, true);
            this.SetButtonText(BUTTON_3, "Save As");
            this.Activated += new EventHandler(this.TextEditor_Activated);
            this.RePerformLayout();
        }

        public string TextBoxText
        {
            get { return this.textBox1.Text; }
            set
            {
                this.textBox1.Text = value;
                // Start at the top rather than with the whole text selected.
                this.textBox1.Select(0, 0);
            }
        }

        public bool ReadOnly
        {
            get { return this.textBox1.ReadOnly; }
            set { this.textBox1.ReadOnly = value; }
        }

        /// <summary>
        /// Shown as the title; also the name offered when saving.
        /// </summary>
        public string FileName
        {
            get { return this.fileName; }
            set
            {
                this.fileName = value;
                this.Title = this.fileName;
            }
        }

        /// <summary>
        /// When true, a saved file gets the program footer after the text.
        /// </summary>
        public bool AppendPgmFooter
        {
            get { return this.appendPgmFooter; }
            set { this.appendPgmFooter = value; }
        }

        private string PgmFooterGet()
        {
            DateTime dt = DateTime.Now;
            return Environment.NewLine + SSUtils.horzRule + Environment.NewLine +
                   Application.ProductName + " " + Application.ProductVersion + Environment.NewLine +
                   dt.ToShortDateString() + "  " + dt.ToShortTimeString() + Environment.NewLine;
        }

        // Button 3 is Save As:
        public override void OkCanelDlgButton3Action()
        {
            FileDialogParms fdp = new FileDialogParms();
            fdp.FileName = this.fileName;
            fdp.Title = "Save As Text";
            fdp.ForceDialog = true;
            if (UIUtils.GetSaveToFileName(fdp) == DialogResult.OK)
            {
                string text = this.textBox1.Text;
                if (this.appendPgmFooter)
                {
                    text += this.PgmFooterGet();
                }
                SSUtils.WriteStringToFile(fdp.FileName, text);
            }
        }

        private void TextEditor_Activated(object sender, EventArgs e)
        {
            this.textBox1.Focus();
        }
    }
}
