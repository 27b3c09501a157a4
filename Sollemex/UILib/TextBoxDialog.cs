/*
 * Prompts for one line of text. The caller sets Title, Description and the starting TextBoxText,
 * shows the dialog and reads TextBoxText back after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    public class TextBoxDialog : OKCancelDialog
    {
        private TextBox textBox1;

        public TextBoxDialog()
        {
            this.Title = "Input";
            this.ClientSize = new Size(400, 100);

            // The box spans the work area and stretches with it.
            this.textBox1 = new TextBox();
            this.textBox1.AccessibleName = "Input Text";
            this.textBox1.Location = new Point(8, 8);
            this.textBox1.Width = this.panelWorkArea.ClientSize.Width - 16;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelWorkArea.Controls.Add(this.textBox1);

            this.Activated += new EventHandler(this.TextBoxDialog_Activated);
            this.RePerformLayout();
        }

        public string TextBoxText
        {
            get { return this.textBox1.Text; }
            set { this.textBox1.Text = value; }
        }

        private void TextBoxDialog_Activated(object sender, EventArgs e)
        {
            // Keystrokes go to the text at once.
            this.textBox1.Focus();
        }
    }
}
