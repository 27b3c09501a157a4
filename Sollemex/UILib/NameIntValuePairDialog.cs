/*
 * Edits the name and integer value of a NameIntValuePair. The dialog works on a copy, which the
 * caller reads back through ResultNVPair after OK; the pair passed in is not changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    /// <summary>
    /// Each control change is written straight into resultNVPair, so the copy holds the edits
    /// whether the dialog ends with OK or Cancel. It is the caller, by the dialog result, who
    /// decides whether to use it.
    /// </summary>
    public class NameIntValuePairDialog : OKCancelDialog
    {
        private NameIntValuePair resultNVPair;
        private Label lbName;
        private TextBox tbName;
        private Label lbValue;
        private NumericUpDown numericUpDownValue;

        public NameIntValuePairDialog(NameIntValuePair aNameIntValuePair)
        {
            if (aNameIntValuePair == null)
            {
                // With no pair passed in, editing starts from whatever name and value the
                // parameterless constructor gives.
                this.resultNVPair = new NameIntValuePair();
            }
            else
            {
                // Copying the name, value and sort flag into a new pair keeps the caller's pair
                // unchanged while the controls edit this one.
                this.resultNVPair = new NameIntValuePair(aNameIntValuePair.Name, aNameIntValuePair.IntValue);
                this.resultNVPair.UseAscendingSort = aNameIntValuePair.UseAscendingSort;
            }

            this.Title = "Name and Value";
            this.ClientSize = new Size(360, 130);

            this.lbName = new Label();
            this.lbName.AutoSize = true;
            this.lbName.Location = new Point(8, 11);
            this.lbName.Text = "Name";

            this.tbName = new TextBox();
            this.tbName.AccessibleName = "Name";
            this.tbName.Location = new Point(60, 8);
            // The box fills the work area after its 60-pixel left offset, less an 8-pixel right
            // margin; a 300-wide area gives 232. The right anchor keeps that margin when the
            // dialog is resized.
            this.tbName.Width = this.panelWorkArea.ClientSize.Width - 68;
            this.tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbName.Text = this.resultNVPair.Name;
            this.tbName.TextChanged += new EventHandler(this.tbName_TextChanged);

            this.lbValue = new Label();
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new Point(8, 41);
            this.lbValue.Text = "Value";

            this.numericUpDownValue = new NumericUpDown();
            this.numericUpDownValue.AccessibleName = "Value";
            this.numericUpDownValue.Location = new Point(60, 38);
            this.numericUpDownValue.Width = 120;
            // Minimum and Maximum must be widened before Value is set, since NumericUpDown rejects
            // a value outside its range. Limiting the range to int also lets the cast in
            // numericUpDownValue_ValueChanged hold every value.
            this.numericUpDownValue.Minimum = int.MinValue;
            this.numericUpDownValue.Maximum = int.MaxValue;
            this.numericUpDownValue.Value = this.resultNVPair.IntValue;
            // The handler is attached after Value is set, so the starting value does not raise it.
            this.numericUpDownValue.ValueChanged += new EventHandler(this.numericUpDownValue_ValueChanged);

            this.panelWorkArea.Controls.Add(this.lbName);
            this.panelWorkArea.Controls.Add(this.tbName);
            this.panelWorkArea.Controls.Add(this.lbValue);
            this.panelWorkArea.Controls.Add(this.numericUpDownValue);

            this.RePerformLayout();
        }

        /// <summary>
        /// The edited copy.
        /// </summary>
        public NameIntValuePair ResultNVPair
        {
            get { return this.resultNVPair; }
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            this.resultNVPair.Name = this.tbName.Text;
        }

        private void numericUpDownValue_ValueChanged(object sender, EventArgs e)
        {
            this.resultNVPair.IntValue = (int)this.numericUpDownValue.Value;
        }
    }
}
