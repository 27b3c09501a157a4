/*
 * Shows up to two lines of text in a dialog with a single Close button, with colours, font and
 * window size the caller can set. Property setters store each value and push it to the labels and
 * panels at once. Initialize re-applies all stored values, including the font, which only FontSet
 * copies onto the labels. The font is static, so a LineFont set once applies to every box that
 * later runs Initialize. ResizeAuto sizes the window from the current texts and font, so it
 * belongs after they are set.
 */
using System.Windows.Forms;
using System.Drawing;
using Sollemex.UtilsBase;
using Sollemex.Utils;

namespace Sollemex.UILib {
	public class MessageBoxExt : OKCancelDialog {
		private System.ComponentModel.IContainer components;

		private Color lineTextBackColor = Color.White;
		private Color lineTextForeColor = Color.Black;
		private string lineText1 = "";
		private string lineText2 = "";
		private static Font lineFont = Control.DefaultFont;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lbLine1;
		private Label lbLine2;

		public MessageBoxExt(string title, string description) {
			InitializeComponent();
			panelWorkArea.Controls.Add (tableLayoutPanel1);
			Title = title;
			// An empty or null description hides the description band.
			if (!string.IsNullOrEmpty(description)) {
				Description = description;
				DescriptionVisible = true;
			}
			else {
				DescriptionVisible = false;
			}
			SetButtonVisibility (2, false);
			SetButtonVisibility (1, true);
			SetButtonText (1, "Close");
		}

		public void Initialize () {
			LineTextBackColor = lineTextBackColor;
			LineTextForeColor = lineTextForeColor;
			lbLine1.Text = lineText1;
			lbLine2.Text = lineText2;
			FontSet ();
		}

		public void ResizeAuto () {
			string s = lbLine1.Text;
			// Picks the longer line by character count, not by drawn width.
			if (s.Length < lbLine2.Text.Length) {
				s = lbLine2.Text;
			}


			float measureFactor = 0.25f;
			float lineFontSize = lineFont.Size;
			// Sizes up to 10 get six W widths of padding and sizes up to 18 get two; both take
			// half a line of extra height. Larger sizes get no padding and a quarter line.
			if (lineFontSize <= 10) {
				measureFactor = 0.5f;
				s += "WWWWWW";
			}
			else if (lineFontSize <= 18) {
				measureFactor = 0.5f;
				s += "WW";
			}

			Graphics g = this.CreateGraphics();
			SizeF sizeF = g.MeasureString(s, lineFont);
			Size size = sizeF.ToSize();
			float lineFontHeight = lineFont.GetHeight ();

			SizeF sizeFW = g.MeasureString("W", lineFont);
			float w = sizeFW.Width ;
			g.Dispose ();
			float lineFontHeightFactor = 1 + measureFactor;
			if (!string.IsNullOrEmpty(lineText2)) {
				lineFontHeightFactor += 1;
			}
			int heightOfNonWorkArea = HeightOfNonWorkArea () + 12;

			// Width is the measured text plus two W widths.
			Size = new Size(size.Width + (int)(w * 2), heightOfNonWorkArea + (int)(lineFontHeight * lineFontHeightFactor));
		}

		/// <summary>
		/// Swaps through the setters, so the labels and panels take the exchanged colours at once.
		/// </summary>
		public void ColorSchemeReverse () {
			Color c = lineTextForeColor;
			LineTextForeColor = lineTextBackColor;
			LineTextBackColor = c;
		}

		private void FontSet () {
			lbLine1.Font = LineFont;
			lbLine2.Font = LineFont;
		}

		public override void OkCanelDlgButtonOKAction () {
			Close ();
		}

		#region Public Properties

		public string LineText1 {
			get { return lineText1; }
			set {
				lineText1 = value;
				lbLine1.Text = lineText1;
			}
		}
		public string LineText2 {
			get { return lineText2; }
			set {
				lineText2 = value;
				lbLine2.Text = lineText2;
			}
		}

		public static Font LineFont {
			get { return lineFont; }
			set { lineFont = value; }
		}

		public Color LineTextForeColor {
			get { return lineTextForeColor; }
			set {
				lineTextForeColor = value;
				lbLine1.ForeColor = lineTextForeColor;
				lbLine2.ForeColor = lineTextForeColor;
			}
		}
		public Color LineTextBackColor {
			get { return lineTextBackColor; }
			set {
				lineTextBackColor = value;
				panelWorkArea.BackColor = lineTextBackColor;
				tableLayoutPanel1.BackColor = lineTextBackColor;
				lbLine1.BackColor = lineTextBackColor;
				lbLine2.BackColor = lineTextBackColor;
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbLine1 = new System.Windows.Forms.Label();
			this.lbLine2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lbLine1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbLine2, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(527, 43);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// lbLine1
			// 
			this.lbLine1.AutoSize = true;
			this.lbLine1.Location = new System.Drawing.Point(3, 0);
			this.lbLine1.Name = "lbLine1";
			this.lbLine1.Size = new System.Drawing.Size(32, 13);
			this.lbLine1.TabIndex = 0;
			this.lbLine1.Text = "Line1";
			// 
			// lbLine2
			// 
			this.lbLine2.AutoSize = true;
			this.lbLine2.Location = new System.Drawing.Point(3, 13);
			this.lbLine2.Name = "lbLine2";
			this.lbLine2.Size = new System.Drawing.Size(32, 13);
			this.lbLine2.TabIndex = 1;
			this.lbLine2.Text = "Line2";
			// 
			// MessageBoxExt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(534, 94);
			this.Controls.Add(this.tableLayoutPanel1);
			this.DescriptionVisible = true;
			this.Name = "MessageBoxExt";
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
