/*
 * A user control that wraps a RichTextBox filling it. Hosts set and read the text through
 * TextValue or TextSet, toggle editing with IsReadOnly, and reach the box itself through
 * RichTextBoxCtl for anything else (selecting, copying).
 */
using System;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    public class RichTextBoxExtendedCtl : UserControl
    {
        private RichTextBox richTextBox1;

        public RichTextBoxExtendedCtl()
        {
            this.richTextBox1 = new RichTextBox();
            this.richTextBox1.Dock = DockStyle.Fill;
            this.Controls.Add(this.richTextBox1);
        }

        /// <summary>
        /// The wrapped box.
        /// </summary>
        public RichTextBox RichTextBoxCtl
        {
            get { return this.richTextBox1; }
        }

        public bool IsReadOnly
        {
            get { return this.richTextBox1.ReadOnly; }
            set { this.richTextBox1.ReadOnly = value; }
        }

        public string TextValue
        {
            get { return this.richTextBox1.Text; }
            set { this.richTextBox1.Text = value; }
        }

        /// <summary>
        /// Replaces the text and puts the caret at its start, so the top is in view.
        /// </summary>
        public void TextSet(string aText)
        {
            this.richTextBox1.Text = aText;
            this.richTextBox1.Select(0, 0);
            this.richTextBox1.ScrollToCaret();
        }
    }
}
