/*
 * A text box for a whole number that must lie in IntegerRange. Every text change is checked: a
 * failure tints the box, puts the reason (naming TextBoxName) in its tooltip and makes IsValid
 * false, while TextBoxValue and TextBoxValueInt64 keep the last valid number. Each change, valid
 * or not, raises TextValueChanged with the new text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public class TextBoxIntRangeControl : UserControl
    {
        public delegate void ValueChangedEventHandler(object sender, Sollemex.UILib.TextChangedEventArgs e);

        /// <summary>
        /// Raised after each text change has been checked.
        /// </summary>
        public event ValueChangedEventHandler TextValueChanged;

        private IContainer components;
        private TextBox textBox1;
        private ToolTip toolTipError;

        private Range integerRange = Range.GetValidIntegerRange();
        private string textBoxName = "Input";
        private long textBoxValueInt64 = 0;
        private bool isValid = true;

        public TextBoxIntRangeControl()
        {
            this.components = new Container();
            this.toolTipError = new ToolTip(this.components);

            this.textBox1 = new TextBox();
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Text = "0";
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.Controls.Add(this.textBox1);

            this.Size = new Size(100, 23);
            this.ResizeTextBoxToFitControl();
        }

        /// <summary>
        /// Allowed values, ends included. Setting it rechecks the current text.
        /// </summary>
        public Range IntegerRange
        {
            get { return this.integerRange; }
            set
            {
                this.integerRange = value;
                this.ValidateInput();
            }
        }

        /// <summary>
        /// Names the value in error messages.
        /// </summary>
        public string TextBoxName
        {
            get { return this.textBoxName; }
            set { this.textBoxName = value; }
        }

        public bool IsValid
        {
            get { return this.isValid; }
        }

        /// <summary>
        /// The last valid value; setting it writes the number into the box.
        /// </summary>
        public int TextBoxValue
        {
            get { return (int)this.textBoxValueInt64; }
            set { this.textBox1.Text = value.ToString(); }
        }

        public long TextBoxValueInt64
        {
            get { return this.textBoxValueInt64; }
            set { this.textBox1.Text = value.ToString(); }
        }

        /// <summary>
        /// The text as typed, valid or not.
        /// </summary>
        public string TextBoxStringValue
        {
            get { return this.textBox1.Text; }
        }

        /// <summary>
        /// Makes the text box as wide as the control.
        /// </summary>
        public void ResizeTextBoxToFitControl()
        {
            this.textBox1.Width = this.ClientSize.Width;
        }

        private void ValidateInput()
        {
            long aValue;
            string errorMsg = "";
            if (!long.TryParse(this.textBox1.Text.Trim(), out aValue))
            {
                errorMsg = this.textBoxName + " is not a valid integer.";
            }
            else if (!this.integerRange.IsInRange(aValue))
            {
                errorMsg = this.textBoxName + " is out of range " + this.integerRange.ToString();
            }
            else
            {
                this.textBoxValueInt64 = aValue;
            }
            this.isValid = (errorMsg.Length == 0);
            // The control is often too narrow for an error icon, so the box itself shows the state.
            this.textBox1.BackColor = this.isValid ? SystemColors.Window : Color.MistyRose;
            this.toolTipError.SetToolTip(this.textBox1, errorMsg);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            this.ValidateInput();
            if (this.TextValueChanged != null)
            {
                this.TextValueChanged(this, new TextChangedEventArgs(this.textBox1.Text));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
