/*
 * Edits a pair of decimal numbers, X1 and Y1, each checked against its own range. The caller
 * sets the ranges and starting values (ValuesSetToPair), shows the dialog, and after OK reads X1
 * and Y1 once IsValidValue says both parse and lie in range. A value that does not parse reads
 * as its last valid value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public class DoubleTupleDialog : OKCancelDialog
    {
        private RangeDouble x1Range = new RangeDouble(double.MinValue, double.MaxValue);
        private RangeDouble y1Range = new RangeDouble(double.MinValue, double.MaxValue);
        private double x1;
        private double y1;
        private bool x1Valid = true;
        private bool y1Valid = true;

        private Label lbX1;
        private TextBox tbX1;
        private Label lbY1;
        private TextBox tbY1;
        private Label lbRanges;

        public DoubleTupleDialog()
        {
            this.Title = "Edit X,Y Values";
            this.Description = "Enter values, then click OK.";
            this.ClientSize = new Size(300, 150);

            this.lbX1 = new Label();
            this.lbX1.AutoSize = true;
            this.lbX1.Location = new Point(8, 11);
            this.lbX1.Text = "X";

            this.tbX1 = new TextBox();
            this.tbX1.AccessibleName = "X Value";
            this.tbX1.Location = new Point(28, 8);
            this.tbX1.Width = 100;
            this.tbX1.TextChanged += new EventHandler(this.tbX1_TextChanged);

            this.lbY1 = new Label();
            this.lbY1.AutoSize = true;
            this.lbY1.Location = new Point(146, 11);
            this.lbY1.Text = "Y";

            this.tbY1 = new TextBox();
            this.tbY1.AccessibleName = "Y Value";
            this.tbY1.Location = new Point(166, 8);
            this.tbY1.Width = 100;
            this.tbY1.TextChanged += new EventHandler(this.tbY1_TextChanged);

            this.lbRanges = new Label();
            this.lbRanges.AutoSize = true;
            this.lbRanges.Location = new Point(8, 40);

            this.panelWorkArea.Controls.Add(this.lbX1);
            this.panelWorkArea.Controls.Add(this.tbX1);
            this.panelWorkArea.Controls.Add(this.lbY1);
            this.panelWorkArea.Controls.Add(this.tbY1);
            this.panelWorkArea.Controls.Add(this.lbRanges);

            this.tbX1.Text = this.x1.ToString();
            this.tbY1.Text = this.y1.ToString();
            this.RangesTextSet();
            this.RePerformLayout();
        }

        public double X1
        {
            get { return this.x1; }
        }

        public double Y1
        {
            get { return this.y1; }
        }

        /// <summary>
        /// True when both boxes hold a number within its range.
        /// </summary>
        public bool IsValidValue
        {
            get { return this.x1Valid && this.y1Valid; }
        }

        public void RangesAllSetToZeroToOne()
        {
            this.x1Range = new RangeDouble(0, 1);
            this.y1Range = new RangeDouble(0, 1);
            // Recheck the values against the new ranges.
            this.x1Valid = this.ValidateInput(this.tbX1, "X", ref this.x1, this.x1Range);
            this.y1Valid = this.ValidateInput(this.tbY1, "Y", ref this.y1, this.y1Range);
            this.RangesTextSet();
        }

        public void ValuesSetToPair(PairDouble aPair)
        {
            this.tbX1.Text = aPair.X.ToString();
            this.tbY1.Text = aPair.Y.ToString();
        }

        private void RangesTextSet()
        {
            this.lbRanges.Text = "X: " + this.x1Range.ToString() + Environment.NewLine +
                                 "Y: " + this.y1Range.ToString();
        }

        private void tbX1_TextChanged(object sender, EventArgs e)
        {
            this.x1Valid = this.ValidateInput(this.tbX1, "X", ref this.x1, this.x1Range);
        }

        private void tbY1_TextChanged(object sender, EventArgs e)
        {
            this.y1Valid = this.ValidateInput(this.tbY1, "Y", ref this.y1, this.y1Range);
        }

        /// <summary>
        /// Parses the box; only a number within the range is stored in valueHolder. A failure
        /// shows why on the status line.
        /// </summary>
        private bool ValidateInput(TextBox tb, string valueName, ref double valueHolder, RangeDouble validRange)
        {
            double aValue;
            if (!double.TryParse(tb.Text.Trim(), out aValue))
            {
                this.StatusMessageSet(valueName + " is not a number.", Severity.Warning);
                return false;
            }
            if (!validRange.IsInRange(aValue))
            {
                this.StatusMessageSet(valueName + " is out of " + validRange.ToString(), Severity.Warning);
                return false;
            }
            valueHolder = aValue;
            return true;
        }
    }
}
