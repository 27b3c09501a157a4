/*
 * Edits a working copy of a TextScreen in a modal dialog. The constructor clones the input, or
 * takes a factory default when given null, and fills every control from that copy. Each event
 * handler writes the user's change straight into the copy and refreshes its own control. Handlers
 * that touch colors or background style then call UITxtColorSampSet to repaint the two sample
 * labels. ResultTextScreen hands back that same edited copy however the dialog was closed, so the
 * caller decides whether to keep it.
 */
using System;
using System.IO;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib {
	public class TxtScrnEditor:Sollemex.UILib.OKCancelDialog {
		/// <summary>
		/// Returns the live working copy rather than a new clone, so changes made after reading it
		/// still show through.
		/// </summary>
		public TextScreen ResultTextScreen {
			get {
				return txtScrn;
			}
		}
		#region Private

		private string[]gradientStyleNames;

		private TextScreen txtScrn;

		private Range dropShdwRange = new Range(1,32);

		#endregion

		#region Windows Designer

		/// <summary>
		/// txtScrn must be assigned before any control is set, because setting Checked or
		/// SelectedIndex below raises handlers that write into txtScrn and call UITxtColorSampSet.
		/// </summary>
		public TxtScrnEditor(TextScreen textScreenIn):base() {
			InitializeComponent();

			if (textScreenIn == null) {
				this.txtScrn = TextScreen.FactoryDefaultGet();
			}
			else {
				// Take a copy
				int sId = textScreenIn.Id2; // Do not duplicate current Id
				this.txtScrn = (TextScreen)textScreenIn.Clone();
				this.txtScrn.Id2 = sId;
			}

			this.cbTextBgndMask.Checked = txtScrn.UseTextBgndMask;
			this.cbDrpShdwUse.Checked = txtScrn.UseDropShadow;
			this.btDrpShdwColor.BackColor = txtScrn.DropShdwColor;

			this.tbName.Text = txtScrn.Name;
			this.tbFont.Text = UIUtils.FontPropsTextGet(txtScrn.TextFont);
			this.btTxtColor.BackColor = txtScrn.TextColor;
			this.btTextBgndMaskColor.BackColor = txtScrn.TextBgndMaskColor;

			this.lbDrpShdwOffset.Text = txtScrn.DropShdwOffset.ToString();
			// DropShdwAlign is used directly as an array index, so a value outside AlignmentNames
			// throws IndexOutOfRangeException.
			this.lbDrpShdwAlign.Text = UtilsBase.SSUtils.AlignmentNames[txtScrn.DropShdwAlign];

			this.btBgndColorC1.BackColor = txtScrn.BgndColor1;
			this.btBgndColorC2.BackColor = txtScrn.BgndColor2;
			
			// Items are loaded before SelectedIndex is set; the index must lie inside
			// BgndStyleNamesTxtScrn or the ComboBox throws ArgumentOutOfRangeException.
			this.comboBoxBgndStyle.MaxDropDownItems = UIUtils.BgndStyleNamesTxtScrn.Length;
			this.comboBoxBgndStyle.Items.Clear();
			this.comboBoxBgndStyle.Items.AddRange(UIUtils.BgndStyleNamesTxtScrn);
			this.comboBoxBgndStyle.SelectedIndex = txtScrn.BgndStyle;
			
			this.gradientStyleNames = UIUtils.GradientStyleNames;
			this.comboBoxGradientStyle.MaxDropDownItems = gradientStyleNames.Length;
			this.comboBoxGradientStyle.Items.Clear();
			this.comboBoxGradientStyle.Items.AddRange(gradientStyleNames);
			// Setting SelectedIndex raises SelectedIndexChanged, which writes the same value back
			// into txtScrn.
			this.comboBoxGradientStyle.SelectedIndex = txtScrn.BgndGradientStyle;

			// Called explicitly because the change handlers fire only when a control's value
			// actually differs from its designer default.
			this.UITxtColorSampSet();
			
			this.tbBgndImage.Text = Path.GetFileName(txtScrn.BgndFilename);

			this.tbId.Text = txtScrn.Id2.ToString();

			this.RePerformLayout();
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )	{
				if(components != null) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TxtScrnEditor));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelName = new System.Windows.Forms.Panel();
			this.btAutoName = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.groupBoxText = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.btTextBgndMaskColor = new System.Windows.Forms.Button();
			this.lbTextSamp1 = new System.Windows.Forms.Label();
			this.cbTextBgndMask = new System.Windows.Forms.CheckBox();
			this.btFontReset = new System.Windows.Forms.Button();
			this.tbFont = new System.Windows.Forms.TextBox();
			this.btFont = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.btTxtColor = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbDrpShdwAlign = new System.Windows.Forms.Label();
			this.lbDrpShdwOffset = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.btDrpShdwAlign = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.btDrpShdwOffset = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btDrpShdwColor = new System.Windows.Forms.Button();
			this.cbDrpShdwUse = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btBgndColorC2 = new System.Windows.Forms.Button();
			this.btBgndColorC1 = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxGradientStyle = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxBgndStyle = new System.Windows.Forms.ComboBox();
			this.tbBgndImage = new System.Windows.Forms.TextBox();
			this.btBrowseBgndImage = new System.Windows.Forms.Button();
			this.lbScreenBackgnd = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btId = new System.Windows.Forms.Button();
			this.tbId = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.lbTextSamp2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelName.SuspendLayout();
			this.groupBoxText.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.panelName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBoxText, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(481, 373);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// panelName
			// 
			this.panelName.Controls.Add(this.btAutoName);
			this.panelName.Controls.Add(this.label1);
			this.panelName.Controls.Add(this.tbName);
			this.panelName.Location = new System.Drawing.Point(3, 3);
			this.panelName.Name = "panelName";
			this.panelName.Size = new System.Drawing.Size(468, 34);
			this.panelName.TabIndex = 0;
			// 
			// btAutoName
			// 
			this.btAutoName.Image = global::Sollemex.UILib.Properties.Resources.IdTag;
			this.btAutoName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAutoName.Location = new System.Drawing.Point(365, 3);
			this.btAutoName.Name = "btAutoName";
			this.btAutoName.Size = new System.Drawing.Size(100, 24);
			this.btAutoName.TabIndex = 7;
			this.btAutoName.Text = "Auto Name";
			this.btAutoName.UseVisualStyleBackColor = true;
			this.btAutoName.Click += new System.EventHandler(this.btAutoName_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Name";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(49, 6);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(299, 21);
			this.tbName.TabIndex = 0;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// groupBoxText
			// 
			this.groupBoxText.Controls.Add(this.lbTextSamp2);
			this.groupBoxText.Controls.Add(this.label10);
			this.groupBoxText.Controls.Add(this.btTextBgndMaskColor);
			this.groupBoxText.Controls.Add(this.lbTextSamp1);
			this.groupBoxText.Controls.Add(this.cbTextBgndMask);
			this.groupBoxText.Controls.Add(this.btFontReset);
			this.groupBoxText.Controls.Add(this.tbFont);
			this.groupBoxText.Controls.Add(this.btFont);
			this.groupBoxText.Controls.Add(this.label2);
			this.groupBoxText.Controls.Add(this.btTxtColor);
			this.groupBoxText.Location = new System.Drawing.Point(3, 43);
			this.groupBoxText.Name = "groupBoxText";
			this.groupBoxText.Size = new System.Drawing.Size(468, 82);
			this.groupBoxText.TabIndex = 1;
			this.groupBoxText.TabStop = false;
			this.groupBoxText.Text = "Text";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(402, 58);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(59, 13);
			this.label10.TabIndex = 10;
			this.label10.Text = "Mask Color";
			// 
			// btTextBgndMaskColor
			// 
			this.btTextBgndMaskColor.Location = new System.Drawing.Point(375, 52);
			this.btTextBgndMaskColor.Name = "btTextBgndMaskColor";
			this.btTextBgndMaskColor.Size = new System.Drawing.Size(24, 24);
			this.btTextBgndMaskColor.TabIndex = 9;
			this.btTextBgndMaskColor.UseVisualStyleBackColor = true;
			this.btTextBgndMaskColor.Click += new System.EventHandler(this.btTextBgndMaskColor_Click);
			// 
			// lbTextSamp1
			// 
			this.lbTextSamp1.AutoSize = true;
			this.lbTextSamp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbTextSamp1.Location = new System.Drawing.Point(99, 56);
			this.lbTextSamp1.Name = "lbTextSamp1";
			this.lbTextSamp1.Size = new System.Drawing.Size(47, 15);
			this.lbTextSamp1.TabIndex = 8;
			this.lbTextSamp1.Text = "SAMPLE";
			// 
			// cbTextBgndMask
			// 
			this.cbTextBgndMask.AutoSize = true;
			this.cbTextBgndMask.Location = new System.Drawing.Point(202, 55);
			this.cbTextBgndMask.Name = "cbTextBgndMask";
			this.cbTextBgndMask.Size = new System.Drawing.Size(167, 17);
			this.cbTextBgndMask.TabIndex = 7;
			this.cbTextBgndMask.Text = "Apply Text Background Mask ";
			this.cbTextBgndMask.UseVisualStyleBackColor = true;
			this.cbTextBgndMask.CheckedChanged += new System.EventHandler(this.cbTextBgndMask_CheckedChanged);
			// 
			// btFontReset
			// 
			this.btFontReset.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
			this.btFontReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btFontReset.Location = new System.Drawing.Point(393, 20);
			this.btFontReset.Name = "btFontReset";
			this.btFontReset.Size = new System.Drawing.Size(72, 24);
			this.btFontReset.TabIndex = 6;
			this.btFontReset.Text = "Reset";
			this.btFontReset.UseVisualStyleBackColor = true;
			this.btFontReset.Click += new System.EventHandler(this.btFontReset_Click);
			// 
			// tbFont
			// 
			this.tbFont.Location = new System.Drawing.Point(92, 23);
			this.tbFont.Name = "tbFont";
			this.tbFont.ReadOnly = true;
			this.tbFont.Size = new System.Drawing.Size(295, 21);
			this.tbFont.TabIndex = 5;
			// 
			// btFont
			// 
			this.btFont.Image = global::Sollemex.UILib.Properties.Resources.FontDialogHS;
			this.btFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btFont.Location = new System.Drawing.Point(9, 20);
			this.btFont.Name = "btFont";
			this.btFont.Size = new System.Drawing.Size(72, 24);
			this.btFont.TabIndex = 4;
			this.btFont.Text = "Font";
			this.btFont.UseVisualStyleBackColor = true;
			this.btFont.Click += new System.EventHandler(this.btFont_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Text Color";
			// 
			// btTxtColor
			// 
			this.btTxtColor.Location = new System.Drawing.Point(9, 50);
			this.btTxtColor.Name = "btTxtColor";
			this.btTxtColor.Size = new System.Drawing.Size(24, 24);
			this.btTxtColor.TabIndex = 0;
			this.btTxtColor.UseVisualStyleBackColor = true;
			this.btTxtColor.Click += new System.EventHandler(this.btTxtColor_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbDrpShdwAlign);
			this.groupBox1.Controls.Add(this.lbDrpShdwOffset);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.btDrpShdwAlign);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.btDrpShdwOffset);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btDrpShdwColor);
			this.groupBox1.Controls.Add(this.cbDrpShdwUse);
			this.groupBox1.Location = new System.Drawing.Point(3, 247);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(468, 79);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Drop Shadow";
			// 
			// lbDrpShdwAlign
			// 
			this.lbDrpShdwAlign.AutoSize = true;
			this.lbDrpShdwAlign.Location = new System.Drawing.Point(306, 52);
			this.lbDrpShdwAlign.Name = "lbDrpShdwAlign";
			this.lbDrpShdwAlign.Size = new System.Drawing.Size(30, 13);
			this.lbDrpShdwAlign.TabIndex = 16;
			this.lbDrpShdwAlign.Text = "Align";
			// 
			// lbDrpShdwOffset
			// 
			this.lbDrpShdwOffset.AutoSize = true;
			this.lbDrpShdwOffset.Location = new System.Drawing.Point(294, 21);
			this.lbDrpShdwOffset.Name = "lbDrpShdwOffset";
			this.lbDrpShdwOffset.Size = new System.Drawing.Size(13, 13);
			this.lbDrpShdwOffset.TabIndex = 15;
			this.lbDrpShdwOffset.Text = "4";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(207, 52);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(97, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Shadow Direction: ";
			// 
			// btDrpShdwAlign
			// 
			this.btDrpShdwAlign.Image = global::Sollemex.UILib.Properties.Resources.Alignment;
			this.btDrpShdwAlign.Location = new System.Drawing.Point(174, 46);
			this.btDrpShdwAlign.Name = "btDrpShdwAlign";
			this.btDrpShdwAlign.Size = new System.Drawing.Size(24, 24);
			this.btDrpShdwAlign.TabIndex = 12;
			this.btDrpShdwAlign.UseVisualStyleBackColor = true;
			this.btDrpShdwAlign.Click += new System.EventHandler(this.btDrpShdwAlign_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(207, 21);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Shadow Offset:";
			// 
			// btDrpShdwOffset
			// 
			this.btDrpShdwOffset.Image = global::Sollemex.UILib.Properties.Resources.EditPencil16;
			this.btDrpShdwOffset.Location = new System.Drawing.Point(174, 15);
			this.btDrpShdwOffset.Name = "btDrpShdwOffset";
			this.btDrpShdwOffset.Size = new System.Drawing.Size(24, 24);
			this.btDrpShdwOffset.TabIndex = 9;
			this.btDrpShdwOffset.UseVisualStyleBackColor = true;
			this.btDrpShdwOffset.Click += new System.EventHandler(this.btDrpShdwOffset_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(39, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Shadow Color ";
			// 
			// btDrpShdwColor
			// 
			this.btDrpShdwColor.Location = new System.Drawing.Point(6, 46);
			this.btDrpShdwColor.Name = "btDrpShdwColor";
			this.btDrpShdwColor.Size = new System.Drawing.Size(24, 24);
			this.btDrpShdwColor.TabIndex = 6;
			this.btDrpShdwColor.UseVisualStyleBackColor = true;
			this.btDrpShdwColor.Click += new System.EventHandler(this.btDrpShdwColor_Click);
			// 
			// cbDrpShdwUse
			// 
			this.cbDrpShdwUse.AutoSize = true;
			this.cbDrpShdwUse.Location = new System.Drawing.Point(9, 20);
			this.cbDrpShdwUse.Name = "cbDrpShdwUse";
			this.cbDrpShdwUse.Size = new System.Drawing.Size(111, 17);
			this.cbDrpShdwUse.TabIndex = 0;
			this.cbDrpShdwUse.Text = "Use Drop Shadow";
			this.cbDrpShdwUse.UseVisualStyleBackColor = true;
			this.cbDrpShdwUse.CheckedChanged += new System.EventHandler(this.cbDrpShdwUse_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btBgndColorC2);
			this.groupBox2.Controls.Add(this.btBgndColorC1);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.comboBoxGradientStyle);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.comboBoxBgndStyle);
			this.groupBox2.Controls.Add(this.tbBgndImage);
			this.groupBox2.Controls.Add(this.btBrowseBgndImage);
			this.groupBox2.Controls.Add(this.lbScreenBackgnd);
			this.groupBox2.Location = new System.Drawing.Point(3, 131);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(468, 110);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Background";
			// 
			// btBgndColorC2
			// 
			this.btBgndColorC2.Location = new System.Drawing.Point(438, 23);
			this.btBgndColorC2.Name = "btBgndColorC2";
			this.btBgndColorC2.Size = new System.Drawing.Size(24, 24);
			this.btBgndColorC2.TabIndex = 353;
			this.btBgndColorC2.UseVisualStyleBackColor = true;
			this.btBgndColorC2.Click += new System.EventHandler(this.btBgndColorC2_Click);
			// 
			// btBgndColorC1
			// 
			this.btBgndColorC1.Location = new System.Drawing.Point(375, 23);
			this.btBgndColorC1.Name = "btBgndColorC1";
			this.btBgndColorC1.Size = new System.Drawing.Size(24, 24);
			this.btBgndColorC1.TabIndex = 352;
			this.btBgndColorC1.UseVisualStyleBackColor = true;
			this.btBgndColorC1.Click += new System.EventHandler(this.btBgndColorC1_Click);
			// 
			// label12
			// 
			this.label12.AccessibleName = "Pick Background Gradient Style";
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(9, 56);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 13);
			this.label12.TabIndex = 351;
			this.label12.Text = "Gradient Style";
			// 
			// comboBoxGradientStyle
			// 
			this.comboBoxGradientStyle.FormattingEnabled = true;
			this.comboBoxGradientStyle.Location = new System.Drawing.Point(92, 52);
			this.comboBoxGradientStyle.Name = "comboBoxGradientStyle";
			this.comboBoxGradientStyle.Size = new System.Drawing.Size(141, 21);
			this.comboBoxGradientStyle.TabIndex = 347;
			this.comboBoxGradientStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxGradientStyle_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(47, 83);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(37, 13);
			this.label9.TabIndex = 350;
			this.label9.Text = "Image";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(415, 29);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(20, 13);
			this.label8.TabIndex = 349;
			this.label8.Text = "C2";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(53, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 348;
			this.label6.Text = "Style";
			// 
			// comboBoxBgndStyle
			// 
			this.comboBoxBgndStyle.AccessibleName = "Background Style";
			this.comboBoxBgndStyle.FormattingEnabled = true;
			this.comboBoxBgndStyle.Location = new System.Drawing.Point(92, 25);
			this.comboBoxBgndStyle.Name = "comboBoxBgndStyle";
			this.comboBoxBgndStyle.Size = new System.Drawing.Size(141, 21);
			this.comboBoxBgndStyle.TabIndex = 344;
			this.comboBoxBgndStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxBgndStyle_SelectedIndexChanged);
			// 
			// tbBgndImage
			// 
			this.tbBgndImage.AccessibleName = "Background Image File name";
			this.tbBgndImage.Location = new System.Drawing.Point(92, 79);
			this.tbBgndImage.Name = "tbBgndImage";
			this.tbBgndImage.ReadOnly = true;
			this.tbBgndImage.Size = new System.Drawing.Size(334, 21);
			this.tbBgndImage.TabIndex = 345;
			// 
			// btBrowseBgndImage
			// 
			this.btBrowseBgndImage.AccessibleDescription = "Browse for Background Image File";
			this.btBrowseBgndImage.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseBgndImage.Image")));
			this.btBrowseBgndImage.Location = new System.Drawing.Point(441, 77);
			this.btBrowseBgndImage.Name = "btBrowseBgndImage";
			this.btBrowseBgndImage.Size = new System.Drawing.Size(24, 23);
			this.btBrowseBgndImage.TabIndex = 346;
			this.btBrowseBgndImage.UseVisualStyleBackColor = true;
			this.btBrowseBgndImage.Click += new System.EventHandler(this.btBrowseBgndImage_Click);
			// 
			// lbScreenBackgnd
			// 
			this.lbScreenBackgnd.AutoSize = true;
			this.lbScreenBackgnd.Location = new System.Drawing.Point(287, 29);
			this.lbScreenBackgnd.Name = "lbScreenBackgnd";
			this.lbScreenBackgnd.Size = new System.Drawing.Size(85, 13);
			this.lbScreenBackgnd.TabIndex = 343;
			this.lbScreenBackgnd.Text = "Back Colors:  C1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btId);
			this.panel1.Controls.Add(this.tbId);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Location = new System.Drawing.Point(3, 332);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(465, 35);
			this.panel1.TabIndex = 4;
			// 
			// btId
			// 
			this.btId.AccessibleName = "Set Custom Wait Time  ";
			this.btId.Image = global::Sollemex.UILib.Properties.Resources.Id;
			this.btId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btId.Location = new System.Drawing.Point(174, 3);
			this.btId.Name = "btId";
			this.btId.Size = new System.Drawing.Size(72, 24);
			this.btId.TabIndex = 34;
			this.btId.Text = "Change";
			this.btId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btId.UseVisualStyleBackColor = true;
			this.btId.Click += new System.EventHandler(this.btId_Click);
			// 
			// tbId
			// 
			this.tbId.Location = new System.Drawing.Point(29, 6);
			this.tbId.Name = "tbId";
			this.tbId.ReadOnly = true;
			this.tbId.Size = new System.Drawing.Size(138, 21);
			this.tbId.TabIndex = 33;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 9);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 13);
			this.label7.TabIndex = 32;
			this.label7.Text = "Id";
			// 
			// lbTextSamp2
			// 
			this.lbTextSamp2.AutoSize = true;
			this.lbTextSamp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbTextSamp2.Location = new System.Drawing.Point(146, 56);
			this.lbTextSamp2.Name = "lbTextSamp2";
			this.lbTextSamp2.Size = new System.Drawing.Size(33, 15);
			this.lbTextSamp2.TabIndex = 11;
			this.lbTextSamp2.Text = "TEXT";
			// 
			// TxtScrnEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(485, 416);
			this.Controls.Add(this.tableLayoutPanel1);
			this.DescriptionVisible = true;
			this.Name = "TxtScrnEditor";
			this.Text = "Text Screen - Theme  Editor";
			this.Title = "Text Screen - Theme  Editor";
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panelName.ResumeLayout(false);
			this.panelName.PerformLayout();
			this.groupBoxText.ResumeLayout(false);
			this.groupBoxText.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.GroupBox groupBoxText;
		private System.Windows.Forms.TextBox tbFont;
		private System.Windows.Forms.Button btFont;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btTxtColor;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btDrpShdwAlign;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btDrpShdwOffset;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btDrpShdwColor;
		private System.Windows.Forms.CheckBox cbDrpShdwUse;
		private System.Windows.Forms.Label lbDrpShdwOffset;
		private System.Windows.Forms.Label lbDrpShdwAlign;
		private System.Windows.Forms.Button btFontReset;
		private System.Windows.Forms.Button btAutoName;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btBgndColorC2;
		private System.Windows.Forms.Button btBgndColorC1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboBoxGradientStyle;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxBgndStyle;
		private System.Windows.Forms.TextBox tbBgndImage;
		private System.Windows.Forms.Button btBrowseBgndImage;
		private System.Windows.Forms.Label lbScreenBackgnd;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btId;
		private System.Windows.Forms.TextBox tbId;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox cbTextBgndMask;
		private System.Windows.Forms.Label lbTextSamp1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btTextBgndMaskColor;
		private System.Windows.Forms.Label lbTextSamp2;

		/// <summary>
		/// The dialog's result is stored and described in the read-only font box without a cancel
		/// check.
		/// </summary>
		private void btFont_Click(object sender, System.EventArgs e) {
			Font font = UIUtils.EZFontCtrlAttrsDialog(txtScrn.TextFont);
			txtScrn.TextFont = font;
			tbFont.Text = UIUtils.FontPropsTextGet(font);
		}

		/// <summary>
		/// An empty Color means the color dialog was cancelled; the samples are repainted either
		/// way.
		/// </summary>
		private void btTxtColor_Click(object sender,System.EventArgs e) {
			Color color = UIUtils.EZColorDialog(txtScrn.TextColor);
			if (!color.IsEmpty) {
				txtScrn.TextColor = color;
				this.btTxtColor.BackColor = txtScrn.TextColor;
			}
			this.UITxtColorSampSet();
		}

		/// <summary>
		/// Background of the samples: an active mask always wins; otherwise style 0 or 1 uses
		/// BgndColor1, style 3 uses SystemColors.Desktop, and any other style uses
		/// SystemColors.Control. Only style 1 without a mask gives the second sample BgndColor2.
		/// For example, mask off, style 1, C1 blue and C2 red paints sample 1 blue and sample 2
		/// red. With the mask on, both take the mask color.
		/// </summary>
		private void UITxtColorSampSet() {
			lbTextSamp1.ForeColor = txtScrn.TextColor;
			lbTextSamp2.ForeColor = txtScrn.TextColor;
			Color adjShadowColor;
			if(txtScrn.UseTextBgndMask) {
				adjShadowColor = txtScrn.TextBgndMaskColor;
			}
			else {
				if (txtScrn.BgndStyle == 0 | txtScrn.BgndStyle == 1) {
					adjShadowColor = txtScrn.BgndColor1;
				}
				else {
					if (txtScrn.BgndStyle == 3) {
						adjShadowColor = SystemColors.Desktop;
					}
					else {
						adjShadowColor = SystemColors.Control;
					}
				}
			}
			lbTextSamp1.BackColor = adjShadowColor;
			if (txtScrn.BgndStyle == 1 & ! txtScrn.UseTextBgndMask) {
				lbTextSamp2.BackColor = txtScrn.BgndColor2;
			}
			else {
				lbTextSamp2.BackColor = adjShadowColor;
			}
		}

		/// <summary>
		/// The samples do not read UseDropShadow, so the refresh here leaves them unchanged.
		/// </summary>
		private void cbDrpShdwUse_CheckedChanged(object sender,System.EventArgs e) {
			txtScrn.UseDropShadow = cbDrpShdwUse.Checked;
			this.UITxtColorSampSet();
		}

		private void btDrpShdwColor_Click(object sender, System.EventArgs e) {
			Color color = UIUtils.EZColorDialog(txtScrn.DropShdwColor);
			if (!color.IsEmpty) {
				txtScrn.DropShdwColor = color;
				this.btDrpShdwColor.BackColor = txtScrn.DropShdwColor;
			}
			this.UITxtColorSampSet();
		}

		/// <summary>
		/// DIALOG_DECIMAL_CANCELLED marks a cancel; any other value is cast to int, dropping any
		/// fraction.
		/// </summary>
		private void btDrpShdwOffset_Click(object sender,System.EventArgs e) {
			decimal selectedValue = UIUtils.EZNumericUpDownDialog("Drop Shadow Offset","Pixels",(decimal)txtScrn.DropShdwOffset,1,32,0,1);
			if(selectedValue != UIUtils.DIALOG_DECIMAL_CANCELLED) {
				int newIntValue = (int)selectedValue;
				txtScrn.DropShdwOffset = newIntValue;
				this.lbDrpShdwOffset.Text = txtScrn.DropShdwOffset.ToString();
			}
		}

		/// <summary>
		/// None and offset choices are turned off before UIResize so the dialog lays out only the
		/// direction choices.
		/// </summary>
		private void btDrpShdwAlign_Click(object sender,System.EventArgs e) {
			AlignmentDialog dlg = new AlignmentDialog(txtScrn.DropShdwAlign);
			dlg.Description = "Drop Shadow Direction.";
			dlg.AllowNoneChoice = false;
			dlg.AllowOffsetChoice = false;
			dlg.UIResize();
			if (dlg.ShowDialog() == DialogResult.OK) {
				txtScrn.DropShdwAlign = dlg.ResultValue;
				this.lbDrpShdwAlign.Text = UtilsBase.SSUtils.AlignmentNames[txtScrn.DropShdwAlign];
			}
			// Disposed by hand because a form shown with ShowDialog is not disposed when it
			// closes.
			dlg.Dispose();
		}

		/// <summary>
		/// Runs on every keystroke and also when Auto Name sets the text, so the model name always
		/// matches the box.
		/// </summary>
		private void tbName_TextChanged(object sender,System.EventArgs e) {
			txtScrn.Name = tbName.Text;
		}

		/// <summary>
		/// TextFont is read back after being cleared, so the box shows whatever the getter returns
		/// for a null font.
		/// </summary>
		private void btFontReset_Click(object sender,System.EventArgs e) {
			txtScrn.TextFont = null;
			this.tbFont.Text = UIUtils.FontPropsTextGet(txtScrn.TextFont);
		}

		/// <summary>
		/// Assigning tbName.Text raises tbName_TextChanged, which stores the generated name in
		/// txtScrn.
		/// </summary>
		private void btAutoName_Click(object sender,System.EventArgs e) {
			this.tbName.Text = txtScrn.NameAutoGen();
		}

		private void btBgndColorC1_Click(object sender,System.EventArgs e) {
			Color color = UIUtils.EZColorDialog(txtScrn.BgndColor1);
			if(!color.IsEmpty) {
				txtScrn.BgndColor1 = color;
				btBgndColorC1.BackColor = txtScrn.BgndColor1;
			}
			UITxtColorSampSet();
		}

		private void btBgndColorC2_Click(object sender,System.EventArgs e) {
			Color color = UIUtils.EZColorDialog(txtScrn.BgndColor2);
			if(!color.IsEmpty) {
				txtScrn.BgndColor2 = color;
				btBgndColorC2.BackColor = txtScrn.BgndColor2;
			}
			UITxtColorSampSet();
		}

		/// <summary>
		/// The style decides which colors the samples use, so they are repainted right away.
		/// </summary>
		private void comboBoxBgndStyle_SelectedIndexChanged(object sender,System.EventArgs e) {
			txtScrn.BgndStyle = comboBoxBgndStyle.SelectedIndex;
			UITxtColorSampSet();
		}

		/// <summary>
		/// The chosen file's folder goes into a static field on UIUtils, so later browse dialogs
		/// start there. An empty BgndFilename is not preloaded into the dialog.
		/// </summary>
		private void btBrowseBgndImage_Click(object sender,System.EventArgs e) {
			Sollemex.Utils.FileDialogParms parms   = new Sollemex.Utils.FileDialogParms();
			parms.ClearFilters();
			parms.AddAllFilesFilterFirst = true;
			parms.BuildFilter();
			parms.Title   = "Open " + parms.Title;
			parms.InitialDirectory = UIUtils.txtScrnBgndFilenameFolder;
			if(txtScrn.BgndFilename != "") {
				parms.FileName    = txtScrn.BgndFilename;
			}
			if(UIUtils.EZOpenFileDialog(parms) == DialogResult.OK) {
				txtScrn.BgndFilename     = parms.FileName;
				tbBgndImage.Text    = Path.GetFileName(txtScrn.BgndFilename);
				// Only the file name is displayed, but the full path stays in the model.
				UIUtils.txtScrnBgndFilenameFolder = Path.GetDirectoryName(txtScrn.BgndFilename);
			}
		}

		/// <summary>
		/// No sample refresh here, because UITxtColorSampSet does not read the gradient style.
		/// </summary>
		private void comboBoxGradientStyle_SelectedIndexChanged(object sender,System.EventArgs e) {
			txtScrn.BgndGradientStyle = comboBoxGradientStyle.SelectedIndex;
		}

		/// <summary>
		/// The new Id must pass two checks: it must not be the DIALOGINT_CANCELLED sentinel, and it
		/// must fall inside Id2ValidRange. Otherwise the current Id2 and tbId stay unchanged.
		/// </summary>
		private void btId_Click(object sender,System.EventArgs e) {
			int newId = UIUtils.EZOneIntDialog(txtScrn.Id2,"Identifier",SSUtils.Id2ValidRange);
			if (newId != UIUtils.DIALOGINT_CANCELLED && SSUtils.Id2ValidRange.IsInRange(newId)) {
				txtScrn.Id2 = newId;
				tbId.Text = txtScrn.Id2.ToString();
			}
		}

		/// <summary>
		/// The mask flag overrides every other background rule in UITxtColorSampSet, so the samples
		/// are repainted.
		/// </summary>
		private void cbTextBgndMask_CheckedChanged(object sender,System.EventArgs e) {
			txtScrn.UseTextBgndMask = this.cbTextBgndMask.Checked;
			UITxtColorSampSet();
		}

		/// <summary>
		/// The mask color is stored even while the mask is off; it shows in the samples only once
		/// the checkbox is ticked.
		/// </summary>
		private void btTextBgndMaskColor_Click(object sender,System.EventArgs e) {
			Color newColor = UIUtils.EZColorDialog(txtScrn.TextBgndMaskColor);
			if (!newColor.IsEmpty) {
				txtScrn.TextBgndMaskColor = newColor;
				this.btTextBgndMaskColor.BackColor = txtScrn.TextBgndMaskColor;
			}
			this.UITxtColorSampSet();
		}

		#endregion
	}
}
