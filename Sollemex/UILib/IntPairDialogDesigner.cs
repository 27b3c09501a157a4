/*
 * Builds the dialog's controls: a 7-column, 4-row table with the tool strip on top, labels and
 * spinners in columns 0, 2, 4 and 6 between 10 pixel spacers, and a read-only summary box spanning
 * the last row, wiring the handlers of the main partial.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
	partial class IntPairDialog
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntPairDialog));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbValue1 = new System.Windows.Forms.Label();
			this.lbValue2 = new System.Windows.Forms.Label();
			this.lbValue3 = new System.Windows.Forms.Label();
			this.lbValue4 = new System.Windows.Forms.Label();
			this.numericUpDownVal1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownVal2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownVal3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownVal4 = new System.Windows.Forms.NumericUpDown();
			this.tbValue = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripBtCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtRange = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtKeepAspect = new System.Windows.Forms.ToolStripButton();
			this.toolTipRange = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal4)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lbValue1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbValue2, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbValue3, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbValue4, 6, 1);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownVal1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownVal2, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownVal3, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownVal4, 6, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbValue, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 24);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(669, 92);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// lbValue1
			// 
			this.lbValue1.AutoSize = true;
			this.lbValue1.Location = new System.Drawing.Point(3, 25);
			this.lbValue1.Name = "lbValue1";
			this.lbValue1.Size = new System.Drawing.Size(19, 13);
			this.lbValue1.TabIndex = 0;
			this.lbValue1.Text = "X1";
			// 
			// lbValue2
			// 
			this.lbValue2.AutoSize = true;
			this.lbValue2.Location = new System.Drawing.Point(139, 25);
			this.lbValue2.Name = "lbValue2";
			this.lbValue2.Size = new System.Drawing.Size(19, 13);
			this.lbValue2.TabIndex = 2;
			this.lbValue2.Text = "X2";
			// 
			// lbValue3
			// 
			this.lbValue3.AutoSize = true;
			this.lbValue3.Location = new System.Drawing.Point(275, 25);
			this.lbValue3.Name = "lbValue3";
			this.lbValue3.Size = new System.Drawing.Size(19, 13);
			this.lbValue3.TabIndex = 4;
			this.lbValue3.Text = "X3";
			// 
			// lbValue4
			// 
			this.lbValue4.AutoSize = true;
			this.lbValue4.Location = new System.Drawing.Point(411, 25);
			this.lbValue4.Name = "lbValue4";
			this.lbValue4.Size = new System.Drawing.Size(19, 13);
			this.lbValue4.TabIndex = 6;
			this.lbValue4.Text = "X4";
			// 
			// numericUpDownVal1
			// 
			this.numericUpDownVal1.Location = new System.Drawing.Point(3, 41);
			this.numericUpDownVal1.Name = "numericUpDownVal1";
			this.numericUpDownVal1.Size = new System.Drawing.Size(120, 21);
			this.numericUpDownVal1.TabIndex = 8;
			this.numericUpDownVal1.ValueChanged += new System.EventHandler(this.numericUpDownVal1_ValueChanged);
			this.numericUpDownVal1.Leave += new System.EventHandler(this.numericUpDownVal1_Leave);
			// 
			// numericUpDownVal2
			// 
			this.numericUpDownVal2.Location = new System.Drawing.Point(139, 41);
			this.numericUpDownVal2.Name = "numericUpDownVal2";
			this.numericUpDownVal2.Size = new System.Drawing.Size(120, 21);
			this.numericUpDownVal2.TabIndex = 9;
			this.numericUpDownVal2.ValueChanged += new System.EventHandler(this.numericUpDownVal2_ValueChanged);
			this.numericUpDownVal2.Leave += new System.EventHandler(this.numericUpDownVal2_Leave);
			// 
			// numericUpDownVal3
			// 
			this.numericUpDownVal3.Location = new System.Drawing.Point(275, 41);
			this.numericUpDownVal3.Name = "numericUpDownVal3";
			this.numericUpDownVal3.Size = new System.Drawing.Size(120, 21);
			this.numericUpDownVal3.TabIndex = 10;
			this.numericUpDownVal3.ValueChanged += new System.EventHandler(this.numericUpDownVal3_ValueChanged);
			this.numericUpDownVal3.Leave += new System.EventHandler(this.numericUpDownVal3_Leave);
			// 
			// numericUpDownVal4
			// 
			this.numericUpDownVal4.Location = new System.Drawing.Point(411, 41);
			this.numericUpDownVal4.Name = "numericUpDownVal4";
			this.numericUpDownVal4.Size = new System.Drawing.Size(120, 21);
			this.numericUpDownVal4.TabIndex = 11;
			this.numericUpDownVal4.ValueChanged += new System.EventHandler(this.numericUpDownVal4_ValueChanged);
			this.numericUpDownVal4.Leave += new System.EventHandler(this.numericUpDownVal4_Leave);
			// 
			// tbValue
			// 
			this.tbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.tbValue, 7);
			this.tbValue.Location = new System.Drawing.Point(3, 68);
			this.tbValue.Name = "tbValue";
			this.tbValue.ReadOnly = true;
			this.tbValue.Size = new System.Drawing.Size(663, 21);
			this.tbValue.TabIndex = 12;
			this.tbValue.Text = "Ranges";
			// 
			// toolStrip1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.toolStrip1, 4);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtCopy,
            this.toolStripBtPaste,
            this.toolStripSeparator1,
            this.toolStripBtRange,
            this.toolStripBtKeepAspect});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(272, 25);
			this.toolStrip1.TabIndex = 14;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripBtCopy
			// 
			this.toolStripBtCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtCopy.Image = global::Sollemex.UILib.Properties.Resources.CopyHS;
			this.toolStripBtCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtCopy.Name = "toolStripBtCopy";
			this.toolStripBtCopy.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtCopy.Text = "Copy All Values";
			this.toolStripBtCopy.Click += new System.EventHandler(this.toolStripBtCopy_Click);
			// 
			// toolStripBtPaste
			// 
			this.toolStripBtPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtPaste.Image = global::Sollemex.UILib.Properties.Resources.PasteHS;
			this.toolStripBtPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtPaste.Name = "toolStripBtPaste";
			this.toolStripBtPaste.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtPaste.Text = "Paste All Values";
			this.toolStripBtPaste.Click += new System.EventHandler(this.toolStripBtPaste_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtRange
			// 
			this.toolStripBtRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtRange.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtRange.Image")));
			this.toolStripBtRange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtRange.Name = "toolStripBtRange";
			this.toolStripBtRange.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtRange.Text = "Show Valid Ranges";
			this.toolStripBtRange.Click += new System.EventHandler(this.toolStripBtRange_Click);
			// 
			// toolStripBtKeepAspect
			// 
			this.toolStripBtKeepAspect.Image = global::Sollemex.UILib.Properties.Resources.Checkbox16None;
			this.toolStripBtKeepAspect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtKeepAspect.Name = "toolStripBtKeepAspect";
			this.toolStripBtKeepAspect.Size = new System.Drawing.Size(104, 22);
			this.toolStripBtKeepAspect.Text = "Maintain Ratio";
			this.toolStripBtKeepAspect.Click += new System.EventHandler(this.toolStripBtKeepAspect_Click);
			// 
			// IntPairDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(550, 165);
			this.Controls.Add(this.tableLayoutPanel1);
			this.DescriptionVisible = true;
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "IntPairDialog";
			this.Text = "Enter Numeric Values";
			this.Title = "Enter Numeric Values";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IntPairDialog_FormClosing);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVal4)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// These stay null until InitializeComponent runs, which is why every constructor calls
		/// Initialize first.
		/// </summary>
		TableLayoutPanel tableLayoutPanel1;
		Label lbValue1;
		Label lbValue2;
		Label lbValue3;
		Label lbValue4;
		NumericUpDown numericUpDownVal1;
		NumericUpDown numericUpDownVal2;
		NumericUpDown numericUpDownVal3;
		NumericUpDown numericUpDownVal4;
		System.ComponentModel.IContainer components = null;
		TextBox tbValue;
		ToolTip toolTipRange;
		ToolStrip toolStrip1;
		ToolStripButton toolStripBtCopy;
		ToolStripButton toolStripBtPaste;
		ToolStripButton toolStripBtRange;
		ToolStripSeparator toolStripSeparator1;
		ToolStripButton toolStripBtKeepAspect;
	}
}
