/*
 * Shows a modal input form for one decimal number, bounded by the NumericUpDown control's Minimum
 * and Maximum, with toolbar buttons that jump to the maximum, the midpoint, the minimum or the
 * initial value. Callers set the range, units, decimal places and initial value through properties
 * that forward straight to the control, then read ResultValueDec after the dialog closes. The
 * range text and step size are recomputed only by UIReset, so a caller that changes the range,
 * units or decimal places should call UIReset afterwards. ValueInit clamps against the range in
 * force when it is set, so set ValueMin and ValueMax first.
 */
using System;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    /// <summary>
    /// Summary description for NumericUpDownDialog.
    /// Displays a numeric up-down text box, with range label and min-max,init,midrange buttons
    /// </summary>
    public class NumericUpDownDialog : OKCancelDialog
    {
        /// <summary>
        /// Initial value after clamping by ValueInitCheck; the Reset button restores it, and it
        /// stays 0 until ValueInit is set.
        /// </summary>
        private decimal valueInit;
        /// <summary>
        /// Decimal places, already limited to 0..6; UIReset uses it to build the format for the
        /// range text.
        /// </summary>
        private int valueDecimalPlaces;
        #region Controls

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtMax;
        private System.Windows.Forms.ToolStripButton toolStripBtMin;
        private System.Windows.Forms.ToolStripButton toolStripBtReset;
        private System.Windows.Forms.ToolStripButton toolStripBtMid;
        private System.Windows.Forms.TextBox tbRange;
        #endregion

        #region Public_Properties
        /// <summary>
        /// Forwards to the control's Maximum; the range text and step are not refreshed until
        /// UIReset runs.
        /// </summary>
        public decimal ValueMax
        {
          get
          {
            return numericUpDown1.Maximum;
          }
          set
          {
            numericUpDown1.Maximum = value;
          }
        }

        public decimal ValueMin
        {
          get
          {
            return numericUpDown1.Minimum;
          }
          set
          {
            numericUpDown1.Minimum = value;
          }
        }

        public decimal ValueIncrement
        {
          get
          {
            return numericUpDown1.Increment;
          }
          set
          {
            numericUpDown1.Increment = value;
          }
        }
        /// <summary>
        /// The value the user has chosen, read after the dialog closes.
        /// </summary>
        public decimal ResultValueDec
        {
          get 
          {
            return numericUpDown1.Value;
          }
        }
        /// <summary>
        /// Units shown in parentheses after the range text; they take effect at the next UIReset.
        /// </summary>
        public string ValueUnits
        {
          set
          {
            this.valueUnits = value;
          }
        }
        /// <summary>
        /// Set the initial value.
        /// Can be >= Min and <= Max.
        /// This initial value is set in the underlying NumericUpDown control
        /// </summary>
        public decimal ValueInit
        {
          // Clamped before it reaches the control. For example, with Min 0 and Max 10, a value of
          // 15 becomes 10, both in the control and for the Reset button.
          set
          {
            valueInit = value;
            ValueInitCheck();
            numericUpDown1.Value = valueInit;
          }
        }
        /// <summary>
        /// Number of decimal places that will be displayed.
        /// Minimum is 0, maximum 6
        /// </summary>
        public int ValueDecimalPlaces
        {
          // Out-of-range values are clamped rather than rejected: 9 becomes 6 and -1 becomes 0.
          set
          {
            valueDecimalPlaces = value;
            if (valueDecimalPlaces < 0)
            {
              valueDecimalPlaces = 0;
            }
            if (valueDecimalPlaces > 6)
            {
              valueDecimalPlaces = 6;
            }
            numericUpDown1.DecimalPlaces = valueDecimalPlaces;
          }
        }
        #endregion

        public NumericUpDownDialog()
        {
            InitializeComponent();
            // Moves the input panel into the work-area panel inherited from OKCancelDialog, at its
            // top-left corner.
            this.panelWorkArea.Controls.Add(this.panel1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top |
                                    System.Windows.Forms.AnchorStyles.Left |
                                    System.Windows.Forms.AnchorStyles.Right));
            numericUpDown1.DecimalPlaces = 0; // default is 0 decimal places, integer
            // Raises the Maximum to int.MaxValue so an unconfigured dialog accepts integers from 0
            // up to int.MaxValue. UIReset below then derives a step of 107374182 from this range.
            numericUpDown1.Maximum = int.MaxValue;
            UIReset();
            Description = "Enter value or use Up/Down Arrows. To Paste: Right mouse-click.";
            // A manual start position is needed for the Location assignment to take effect; the
            // position is computed from the mouse pointer and the dialog size.
            StartPosition = FormStartPosition.Manual;
            Location = UIUtils.FormLocateOnDisplay(Control.MousePosition, Size);
        }

        private void NumericUpDownDialog_Activated(object sender, EventArgs e)
        {
            // Puts the caret in the number box each time the form is activated.
            this.numericUpDown1.Focus();
        }

        private string valueUnits = "";
        /// <summary>
        /// Reset the valueRange textbox text to the min and max values.
        /// </summary>
        public void UIReset()
        {
          // Builds a composite format such as "{0:n2}", which gives group separators and the
          // chosen number of decimals. For example, 1000 prints as 1,000.00 under an en-US
          // culture.
          string valueDecFormatString = "{0:n" + valueDecimalPlaces + "}";
          string min = string.Format(valueDecFormatString, numericUpDown1.Minimum);
          string max = string.Format(valueDecFormatString, numericUpDown1.Maximum);
          string units = "";
          if (!string.IsNullOrEmpty(valueUnits))
          {
            units = "(" + valueUnits + ")";
          }
            this.tbRange.Text = "Range: [" + min + " to " + max + "] " + units;
          // Set Increment based on range of numbers
          decimal cent = (numericUpDown1.Maximum - numericUpDown1.Minimum) / 20;
          // The step is one twentieth of the range, raised to 1 when smaller and truncated to a
          // whole number. For example, 0..1000 gives 50, 0..10 gives 0.5 which becomes 1, and
          // 0..75 gives 3.75 which becomes 3. This replaces any ValueIncrement set earlier.
          if (cent < 1.0m)
          {
            cent = 1;
          }
          int iCent = (int)cent;
          numericUpDown1.Increment = iCent;
        }
        #region Event_Handlers

      private void toolStripBtMax_Click(object sender, EventArgs e)
      {
        numericUpDown1.Value = numericUpDown1.Maximum;
      }

      private void toolStripBtMin_Click(object sender, EventArgs e)
      {
        numericUpDown1.Value = numericUpDown1.Minimum;
      }

      private void toolStripBtReset_Click(object sender, EventArgs e)
      {
        // Returns to the initial value, or to 0 if ValueInit was never set, clamped into the
        // current range.
        ValueInitCheck();
        numericUpDown1.Value = valueInit;
      }

      private void toolStripBtMid_Click(object sender, EventArgs e)
      {
        // The midpoint is Minimum plus half the span. For example, Min -10 and Max 30 give -10 +
        // 20 = 10. Decimal division can leave a fraction, such as 2.5 for a range of 0..5.
        decimal mid = (numericUpDown1.Maximum - numericUpDown1.Minimum) / 2;
        mid = numericUpDown1.Minimum + mid;
        if (mid < numericUpDown1.Minimum)
        {
          mid = numericUpDown1.Minimum;
        }
        numericUpDown1.Value = mid;
      }
        #endregion

        /// <summary>
        /// Clamps valueInit into the control's current Minimum..Maximum without touching the
        /// control; the ValueInit setter assigns the result to the control next.
        /// </summary>
        public void ValueInitCheck()
        {
          if (valueInit < numericUpDown1.Minimum)
          {
            valueInit = numericUpDown1.Minimum;
          }
          if (valueInit > numericUpDown1.Maximum)
          {
            valueInit = numericUpDown1.Maximum;
          }
        }

        #region windows_form_generated_code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
      this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tbRange = new System.Windows.Forms.TextBox();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripBtMax = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtMid = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtMin = new System.Windows.Forms.ToolStripButton();
      this.toolStripBtReset = new System.Windows.Forms.ToolStripButton();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
      this.panel1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // numericUpDown1
      // 
      this.numericUpDown1.AccessibleName = "Value";
      this.numericUpDown1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.numericUpDown1.Location = new System.Drawing.Point(14, 28);
      this.numericUpDown1.Name = "numericUpDown1";
      this.numericUpDown1.Size = new System.Drawing.Size(311, 21);
      this.numericUpDown1.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.tbRange);
      this.panel1.Controls.Add(this.toolStrip1);
      this.panel1.Controls.Add(this.numericUpDown1);
      this.panel1.Location = new System.Drawing.Point(8, 24);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(337, 86);
      this.panel1.TabIndex = 2;
      // 
      // tbRange
      // 
      this.tbRange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tbRange.Location = new System.Drawing.Point(14, 55);
      this.tbRange.Name = "tbRange";
      this.tbRange.ReadOnly = true;
      this.tbRange.Size = new System.Drawing.Size(311, 21);
      this.tbRange.TabIndex = 4;
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtMax,
            this.toolStripBtMid,
            this.toolStripBtMin,
            this.toolStripBtReset});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(337, 25);
      this.toolStrip1.TabIndex = 3;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // toolStripBtMax
      // 
      this.toolStripBtMax.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtMax.Image = global::Sollemex.UILib.Properties.Resources.Max;
      this.toolStripBtMax.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtMax.Name = "toolStripBtMax";
      this.toolStripBtMax.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtMax.Text = "Maximum";
      this.toolStripBtMax.Click += new System.EventHandler(this.toolStripBtMax_Click);
      // 
      // toolStripBtMid
      // 
      this.toolStripBtMid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtMid.Image = global::Sollemex.UILib.Properties.Resources.CenterVert;
      this.toolStripBtMid.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtMid.Name = "toolStripBtMid";
      this.toolStripBtMid.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtMid.Text = "Middle";
      this.toolStripBtMid.Click += new System.EventHandler(this.toolStripBtMid_Click);
      // 
      // toolStripBtMin
      // 
      this.toolStripBtMin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtMin.Image = global::Sollemex.UILib.Properties.Resources.Min;
      this.toolStripBtMin.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtMin.Name = "toolStripBtMin";
      this.toolStripBtMin.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtMin.Text = "Minimum";
      this.toolStripBtMin.Click += new System.EventHandler(this.toolStripBtMin_Click);
      // 
      // toolStripBtReset
      // 
      this.toolStripBtReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripBtReset.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
      this.toolStripBtReset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripBtReset.Name = "toolStripBtReset";
      this.toolStripBtReset.Size = new System.Drawing.Size(23, 22);
      this.toolStripBtReset.Text = "Reset";
      this.toolStripBtReset.Click += new System.EventHandler(this.toolStripBtReset_Click);
      // 
      // NumericUpDownDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(351, 154);
      this.Controls.Add(this.panel1);
      this.DescriptionVisible = true;
      this.MinimumSize = new System.Drawing.Size(276, 160);
      this.Name = "NumericUpDownDialog";
      this.Text = "Numeric Input";
      this.Title = "Numeric Input";
      this.Activated += new System.EventHandler(this.NumericUpDownDialog_Activated);
      this.Controls.SetChildIndex(this.panel1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);

    }
        #endregion
    }
}
