/*
 * Lets the user edit a TimeSpanMod in five integer text boxes for days, hours, minutes, seconds
 * and milliseconds, each shown only while enabled. Every TextChanged and Validated event runs
 * ValidateInput, which parses and range-checks that box, stores an accepted value in dd, hh, mm,
 * ss or mls, sets the box's error mark and returns a flag. When the form closes, the five flags
 * decide whether the held values are written into the edited object and whether InputIsValid is
 * true. The caller then reads TimeSpanModReturnObject.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;
using Sollemex.Utils;

namespace Sollemex.UILib {
	/// <summary>
	/// Dialog for editing a time span in days, hours, minutes, seconds and milliseconds.
	/// </summary>
	public class TimeSpanDialog : OKCancelDialog {
		/// <summary>
		/// The object that is edited and returned; it comes from the constructor argument and is
		/// replaced by Clear All.
		/// </summary>
		private TimeSpanMod timeSpanModReturnObject;
		/// <summary>
		/// Last accepted value of each box, written to the returned object only when the form
		/// closes.
		/// </summary>
		private int dd, hh, mm, ss, mls;
		private Range range0_59  = new Range( 0, 59 );
		private Range range0_23  = new Range( 0, 23 );
		private Range range0_999 = new Range( 0, 999 );

		private Range rangeDays  = new Range( 0, 24 );

		/// <summary>
		/// Holds the boxes left to right, filled by the constructor; SetInputFocus walks it to find
		/// the first enabled box.
		/// </summary>
		private TextBox[] txtBoxes = new TextBox[5];

		/// <summary>
		/// One flag per box, set by its latest validation; all five must be true at closing for the
		/// held values to be kept.
		/// </summary>
		private bool ddValid  = true;
		private bool hhValid  = true;
		private bool mmValid  = true;
		private bool ssValid  = true;
		private bool milsValid = true;

		private bool inputValid = true;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lbMins;
		private System.Windows.Forms.Label lbHours;
		private System.Windows.Forms.Label lbDays;
		private System.Windows.Forms.Label lbSecs;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox tbMin;
		private System.Windows.Forms.TextBox tbHours;
		private System.Windows.Forms.TextBox tbDays;
		private System.Windows.Forms.TextBox tbSec;
		private System.Windows.Forms.ErrorProvider errorProviderTimeSpanDialog;
		private System.Windows.Forms.TextBox tbMilliSec;
		private System.Windows.Forms.Label lbMSecs;
		/// <summary>
		/// Each Enable*Textbox setter also shows or hides the box and its label and moves focus to
		/// the first enabled box.
		/// </summary>
		public bool EnableMilliSecondsTextbox {
			get { return this.tbMilliSec.Enabled; }
			set  { 
				this.tbMilliSec.Enabled = value;
				SetUIControlsVisibility();
			}
		}
		public bool EnableDaysTextbox {
			get { return this.tbDays.Enabled; }
			set  { 
				this.tbDays.Enabled = value;
				SetUIControlsVisibility();
			}
		}
		public bool EnableHoursTextbox {
			get { return this.tbHours.Enabled; }
			set  { 
				this.tbHours.Enabled = value;
				SetUIControlsVisibility();
			}
		}
		public bool EnableMinutesTextbox {
			get { return this.tbMin.Enabled; }
			set  { 
				this.tbMin.Enabled = value;
				SetUIControlsVisibility();
			}
		}
		public bool EnableSecondsTextbox {
			get { return this.tbSec.Enabled; }
			set  { 
				this.tbSec.Enabled = value;
				SetUIControlsVisibility();
			}
		}
		/// <summary>
		/// Use this to make sure the input go thru the proper validation check.  You can hit OK.
		/// </summary>
		public bool InputIsValid {
			get { return inputValid; }
		}

		public TimeSpanDialog( TimeSpanMod tsIn ) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The designer places panel1 on the form; moving it into the base dialog's work area
			// at its origin is what positions the editor.
			panelWorkArea.Controls.Add( this.panel1 );
			this.panel1.Location      = new Point( 0, 0 );
			// The array must be filled before SetUIControlsVisibility runs, since that calls
			// SetInputFocus, which reads every entry.
			txtBoxes[0] = tbDays;
			txtBoxes[1] = tbHours;
			txtBoxes[2] = tbMin;
			txtBoxes[3] = tbSec;
			txtBoxes[4] = tbMilliSec;

			// A null argument starts from a zero span; otherwise edits go to the object returned
			// by Clone rather than to tsIn.
			if( tsIn == null )
				timeSpanModReturnObject = new TimeSpanMod( 0 );
			else
				timeSpanModReturnObject = (TimeSpanMod) tsIn.Clone();

			Description    = "Enter numeric values, then click OK.";
			// Days and milliseconds start disabled and hidden; callers can re-enable them through
			// the properties.
			tbDays.Enabled    = false;
			tbMilliSec.Enabled = false;
			SetUIControlsVisibility();

			// Loading the text fires each box's TextChanged, so all five holders and flags are set
			// before the dialog shows.
			SetUIToTimeSpan();

			this.SetButtonVisibility( 3, true );
			this.SetButtonText(       3, "Clear All" );

			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Location      = UIUtils.FormLocateOnDisplay( Control.MousePosition, this.Size );
		}

		public TimeSpanMod TimeSpanModReturnObject { 
			get { return timeSpanModReturnObject; } 
		}

		/// <summary>
		/// Each Text assignment runs that box's validation; the assignments after them then copy
		/// the object's parts into the holders directly, so the holders match the object even for a
		/// part its box rejected.
		/// </summary>
		private void SetUIToTimeSpan() {
			tbDays.Text  = timeSpanModReturnObject.Days.ToString();
			tbHours.Text = timeSpanModReturnObject.Hours.ToString();
			tbMin.Text   = timeSpanModReturnObject.Minutes.ToString();
			tbSec.Text   = timeSpanModReturnObject.Seconds.ToString();
			tbMilliSec.Text  = timeSpanModReturnObject.Milliseconds.ToString();

			dd = timeSpanModReturnObject.Days;
			hh = timeSpanModReturnObject.Hours;
			mm = timeSpanModReturnObject.Minutes;
			ss = timeSpanModReturnObject.Seconds;
			mls = timeSpanModReturnObject.Milliseconds;
		}

		/// <summary>
		/// Replaces the edited object with a new zero span instead of changing it, then reloads the
		/// boxes, which revalidates them.
		/// </summary>
		public override void OkCanelDlgButton3Action() {    // clear all
			timeSpanModReturnObject = new TimeSpanMod(0);
			SetUIToTimeSpan();
		}

		/// <summary>
		/// Set UI Controls Visibility so it matche the code.
		/// </summary>
		private void SetUIControlsVisibility() {
			// Visibility follows Enabled for each box and its label, so only enabled units are
			// seen by the user.
			tbDays.Visible    = tbDays.Enabled;
			lbDays.Visible    = tbDays.Enabled;

			tbHours.Visible    = tbHours.Enabled;
			lbHours.Visible    = tbHours.Enabled;

			tbMin.Visible      = tbMin.Enabled;
			lbMins.Visible     = tbMin.Enabled;

			tbSec.Visible      = tbSec.Enabled;
			lbSecs.Visible     = tbSec.Enabled;

			tbMilliSec.Visible = tbMilliSec.Enabled;
			lbMSecs.Visible    = tbMilliSec.Enabled;

			SetInputFocus();
		}

		/// <summary>
		/// Called only when all five flags are true; SetTime(0) runs first and each part is then
		/// assigned, so the result comes only from dd, hh, mm, ss and mls.
		/// </summary>
		private void SetResetTimeSpanFromUI() {
			timeSpanModReturnObject.SetTime( 0 );
			timeSpanModReturnObject.Days         = dd;
			timeSpanModReturnObject.Hours        = hh;
			timeSpanModReturnObject.Minutes      = mm;
			timeSpanModReturnObject.Seconds      = ss;
			timeSpanModReturnObject.Milliseconds = mls;
		}

		private void tbSec_Validated( object sender, System.EventArgs e ) {
			ssValid = ValidateInput( sender, e, "Seconds", ref ss, range0_59 );
		}

		private void tbMin_Validated( object sender, System.EventArgs e ) {
			mmValid = ValidateInput( sender, e, "Minutes", ref mm, range0_59 );
		}

		private void tbHours_Validated(object sender, System.EventArgs e) {
            hhValid = ValidateInput( sender, e, "Hours", ref hh, range0_23 );
		}

		/// <summary>
		/// Runs on every close without checking which button closed the form; if any box is invalid
		/// the object is left as it was and InputIsValid turns false.
		/// </summary>
		private void TimeSpanDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if( ddValid && hhValid && mmValid && ssValid && milsValid ) {
				SetResetTimeSpanFromUI();
				inputValid = true;
			}
			else inputValid = false;
		}

		private void tbMilliSec_Validated(object sender, System.EventArgs e) {
			milsValid = ValidateInput( sender, e, "Milli-Seconds", ref mls, range0_999 );
		}

		private void tbDays_Validated(object sender, System.EventArgs e) {
			ddValid = ValidateInput( sender, e, "Days", ref dd, rangeDays );
		}

		/// <summary>
		/// Parses the trimmed text with IntegerFromString and sets the box's error message: the
		/// parser's message when no integer is found, a range message when the value is outside
		/// validRange, or an empty message on success. Only success writes the holder, so a failed
		/// box keeps its last accepted value. For example, 75 in Minutes leaves mm unchanged and
		/// returns false, while " 12 " in Hours sets hh to 12. sender must be a TextBox, as it is
		/// for each handler wired here.
		/// </summary>
		private bool ValidateInput( object sender, System.EventArgs e, string textboxName, ref int textboxValueHolder, Range validRange ) {
			bool retValue = true;
			TextBox txt = (TextBox) sender;

			IntegerFromString ifs = new IntegerFromString( txt.Text.Trim() );
			if( !ifs.HasValue ) {
				errorProviderTimeSpanDialog.SetError( txt, ifs.ResultMessage);
				retValue = false;
			}
			else if( !validRange.IsInRange( ifs.ValueInt32 ) ) {
				errorProviderTimeSpanDialog.SetError( txt, textboxName + " is out of range " + validRange.ToString() );
				retValue = false;
			}
			else {
				errorProviderTimeSpanDialog.SetError( txt, "");
				retValue = true;
				textboxValueHolder = ifs.ValueInt32;
			}

			return retValue;
		}

		/// <summary>
		/// TextChanged handlers validate on each keystroke, so flags and error marks follow the
		/// text without waiting for focus to leave the box.
		/// </summary>
		private void tbSec_TextChanged(object sender, System.EventArgs e) {
			ssValid = ValidateInput( sender, e, "Seconds", ref ss, range0_59 );
		}

		private void tbMilliSec_TextChanged(object sender, System.EventArgs e) {
			milsValid = ValidateInput( sender, e, "Milli-Seconds", ref mls, range0_999 );
		}

		private void tbHours_TextChanged(object sender, System.EventArgs e) {
			hhValid = ValidateInput( sender, e, "Hours", ref hh, range0_23 );
		}

		private void tbDays_TextChanged(object sender, System.EventArgs e) {
			ddValid = ValidateInput( sender, e, "Days", ref dd, rangeDays );
		}

		private void tbMin_TextChanged(object sender, System.EventArgs e) {
			mmValid = ValidateInput( sender, e, "Minutes", ref mm, range0_59 );
		}

		/// <summary>
		/// Refocuses the first enabled box each time the form is activated.
		/// </summary>
		private void TimeSpanDialog_Activated(object sender, System.EventArgs e) {
			SetInputFocus();
		}

		/// <summary>
		/// Move the input focus to the most left textbox that is visible.
		/// Text box is the only control expected by this Dialog.
		/// Method is consistent with what the user sees.
		/// </summary>
		private void SetInputFocus() {
			// With the defaults Days is disabled, so Hours gets focus; if no box is enabled, focus
			// stays where it was.
			for( int i=0; i<txtBoxes.Length; i++ ) {
				if( txtBoxes[i].Enabled ) {
					txtBoxes[i].Focus();
					break;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tbMin = new System.Windows.Forms.TextBox();
			this.tbHours = new System.Windows.Forms.TextBox();
			this.tbDays = new System.Windows.Forms.TextBox();
			this.lbMins = new System.Windows.Forms.Label();
			this.lbHours = new System.Windows.Forms.Label();
			this.tbSec = new System.Windows.Forms.TextBox();
			this.lbSecs = new System.Windows.Forms.Label();
			this.tbMilliSec = new System.Windows.Forms.TextBox();
			this.lbMSecs = new System.Windows.Forms.Label();
			this.lbDays = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.errorProviderTimeSpanDialog = new System.Windows.Forms.ErrorProvider(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTimeSpanDialog)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
			this.tableLayoutPanel1.Controls.Add(this.tbMin, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbHours, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbDays, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbMins, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbHours, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbSec, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbSecs, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbMilliSec, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbMSecs, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbDays, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(216, 53);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// tbMin
			// 
			this.tbMin.AccessibleName = "Minutes";
			this.tbMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbMin.Location = new System.Drawing.Point(82, 22);
			this.tbMin.Name = "tbMin";
			this.tbMin.Size = new System.Drawing.Size(32, 21);
			this.tbMin.TabIndex = 5;
			this.tbMin.TextChanged += new System.EventHandler(this.tbMin_TextChanged);
			this.tbMin.Validated += new System.EventHandler(this.tbMin_Validated);
			// 
			// tbHours
			// 
			this.tbHours.AccessibleName = "Hours";
			this.tbHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbHours.Location = new System.Drawing.Point(41, 22);
			this.tbHours.Name = "tbHours";
			this.tbHours.Size = new System.Drawing.Size(32, 21);
			this.tbHours.TabIndex = 3;
			this.tbHours.TextChanged += new System.EventHandler(this.tbHours_TextChanged);
			this.tbHours.Validated += new System.EventHandler(this.tbHours_Validated);
			// 
			// tbDays
			// 
			this.tbDays.AccessibleName = "Days";
			this.tbDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbDays.Location = new System.Drawing.Point(3, 22);
			this.tbDays.Name = "tbDays";
			this.tbDays.Size = new System.Drawing.Size(32, 21);
			this.tbDays.TabIndex = 1;
			this.tbDays.TextChanged += new System.EventHandler(this.tbDays_TextChanged);
			this.tbDays.Validated += new System.EventHandler(this.tbDays_Validated);
			// 
			// lbMins
			// 
			this.lbMins.AutoSize = true;
			this.lbMins.Location = new System.Drawing.Point(82, 0);
			this.lbMins.Name = "lbMins";
			this.lbMins.Size = new System.Drawing.Size(31, 13);
			this.lbMins.TabIndex = 4;
			this.lbMins.Text = "Mins ";
			// 
			// lbHours
			// 
			this.lbHours.AutoSize = true;
			this.lbHours.Location = new System.Drawing.Point(41, 0);
			this.lbHours.Name = "lbHours";
			this.lbHours.Size = new System.Drawing.Size(35, 13);
			this.lbHours.TabIndex = 2;
			this.lbHours.Text = "Hours";
			// 
			// tbSec
			// 
			this.tbSec.AccessibleName = "Seconds";
			this.tbSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbSec.Location = new System.Drawing.Point(120, 22);
			this.tbSec.Name = "tbSec";
			this.tbSec.Size = new System.Drawing.Size(32, 21);
			this.tbSec.TabIndex = 7;
			this.tbSec.TextChanged += new System.EventHandler(this.tbSec_TextChanged);
			this.tbSec.Validated += new System.EventHandler(this.tbSec_Validated);
			// 
			// lbSecs
			// 
			this.lbSecs.AutoSize = true;
			this.lbSecs.Location = new System.Drawing.Point(120, 0);
			this.lbSecs.Name = "lbSecs";
			this.lbSecs.Size = new System.Drawing.Size(29, 13);
			this.lbSecs.TabIndex = 6;
			this.lbSecs.Text = "Secs";
			// 
			// tbMilliSec
			// 
			this.tbMilliSec.AccessibleName = "Milliseconds";
			this.tbMilliSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tbMilliSec.Enabled = false;
			this.tbMilliSec.Location = new System.Drawing.Point(158, 22);
			this.tbMilliSec.Name = "tbMilliSec";
			this.tbMilliSec.Size = new System.Drawing.Size(32, 21);
			this.tbMilliSec.TabIndex = 9;
			this.tbMilliSec.TextChanged += new System.EventHandler(this.tbMilliSec_TextChanged);
			this.tbMilliSec.Validated += new System.EventHandler(this.tbMilliSec_Validated);
			// 
			// lbMSecs
			// 
			this.lbMSecs.AutoSize = true;
			this.lbMSecs.Location = new System.Drawing.Point(158, 0);
			this.lbMSecs.Name = "lbMSecs";
			this.lbMSecs.Size = new System.Drawing.Size(45, 13);
			this.lbMSecs.TabIndex = 8;
			this.lbMSecs.Text = "milliSecs";
			// 
			// lbDays
			// 
			this.lbDays.AutoSize = true;
			this.lbDays.Location = new System.Drawing.Point(3, 0);
			this.lbDays.Name = "lbDays";
			this.lbDays.Size = new System.Drawing.Size(31, 13);
			this.lbDays.TabIndex = 0;
			this.lbDays.Text = "Days";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(216, 53);
			this.panel1.TabIndex = 2;
			// 
			// errorProviderTimeSpanDialog
			// 
			this.errorProviderTimeSpanDialog.ContainerControl = this;
			// 
			// TimeSpanDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(265, 120);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.MaximumSize = new System.Drawing.Size(500, 155);
			this.MinimumSize = new System.Drawing.Size(281, 155);
			this.Name = "TimeSpanDialog";
			this.Text = "Time Editor";
			this.Title = "Time Editor";
			this.Activated += new System.EventHandler(this.TimeSpanDialog_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeSpanDialog_FormClosing);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTimeSpanDialog)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
