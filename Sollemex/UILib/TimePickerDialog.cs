/*
 * Lets the user edit a time of day in a dialog, taking and returning it as a count of
 * milliseconds. A custom-format DateTimePicker holds the whole seconds and a NumericUpDown holds
 * the milliseconds. The picker's value is a fixed base tick count plus the time, and TimeGetFromUI
 * and UITimeSet convert between the two. UIReset applies TimeFormat, works out which units show
 * and the allowed maximum, loads the stored time and validates it. Each later edit reruns
 * ValidateTime, whose isValid flag decides whether ResultTimeMsecs gives the time or -1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;
using Sollemex.Utils;
using Sollemex.UtilsBase;


namespace Sollemex.UILib {
	/// <summary>
	/// Dialog for entering a time value within a valid range.
	/// </summary>
	public class TimePickerDialog : OKCancelDialog {
		/// <summary>
		/// Set only through ShowMillisecs; it shows the millisecond controls, adds 999 to the
		/// derived maximum and changes the range text, all taking effect at the next UIReset.
		/// </summary>
		private bool showMillisecs = false;
		private bool showDays  = false;
		/// <summary>
		/// showHours, showMins and showSecs are recomputed from timeFormat by UISetByFormat and
		/// choose both the default maximum and the third argument ValidRangeChanged passes for
		/// formatting.
		/// </summary>
		private bool showHours = false;
		private bool showMins  = false;
		private bool showSecs  = false;
		private int  resultTimeMsecs;
		/// <summary>
		/// The time UIReset loads: the constructor value with negatives raised to 0, or the bound
		/// that UIReset(true) clamped it to.
		/// </summary>
		private int timeInMillisecsIn;
		private int minMillisecs = 0;
		private int maxMillisecs = 23 * 3600000 + 59 * 60000 + 59 * 1000 + 999; // 23:59:59.999
		private string      timeFormat;

		private Range        validRange = new Range( 0, 59 );
		private string       validRangeStr = "23:59:59";
		private DateTime     timeDT;
		private bool         isValid = true;
		/// <summary>
		/// Once MaxMillisecs is set, UISetByFormat stops overwriting maxMillisecs with the value
		/// derived from the format.
		/// </summary>
		private bool         maxTimeSetByCaller = false;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label lbFormatCodes;
		private System.Windows.Forms.Label lbMillisecs;
		private System.Windows.Forms.NumericUpDown numUpDownMillisec;
		private System.Windows.Forms.Label lbValidMsg;

		public TimePickerDialog( int timeInMillisecs ) {
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			// The designer places the table on the form; moving it into the base dialog's work
			// area at its origin is what positions the editor.
			panelWorkArea.Controls.Add( this.tableLayoutPanel1 );
			this.tableLayoutPanel1.Location = new Point( 0, 0 );
			dateTimePicker1.Format = DateTimePickerFormat.Custom;

			timeInMillisecsIn = timeInMillisecs;

			if( timeInMillisecsIn < 0 )
				timeInMillisecsIn = 0;

			resultTimeMsecs  = timeInMillisecsIn;
			timeFormat       = "HH:mm:ss";

			ValidRangeChanged();
			UIReset();

			// Buttons 3 and 4 of the base dialog become Clear All and Reset, handled by the two
			// OkCanelDlgButton overrides below.
			this.SetButtonVisibility( 3, true );
			this.SetButtonText(       3, "Clear All" );

			this.SetButtonVisibility( 4, true );
			this.SetButtonText(       4, "Reset" );

			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Location      = UIUtils.FormLocateOnDisplay( Control.MousePosition, this.Size );
		}

		/// <summary>
		/// Reverses UITimeSet: the picker's ticks minus the fixed base give the whole-second time,
		/// and the spinner's value is added to it. For the picker at base plus the ticks for
		/// 3723000 ms and a spinner of 456, the result is 3723456.
		/// </summary>
		private int TimeGetFromUI() {
			long ticks2Time = dateTimePicker1.Value.Ticks;
			long ticks2Date = 630822816000000000;

			// Millisecs will always be zero due to the way the date time picker widget works.
			int  msecs = TimeSpanExt.GetMillisecondsFromTicks( ticks2Time - ticks2Date );

			return msecs + (int)numUpDownMillisec.Value;
		}

		/// <summary>
		/// Splits timeInMillisecsIn into the sub-second part for the spinner and the rest for the
		/// picker, which gets it added to the same base TimeGetFromUI subtracts. For 3723456 the
		/// spinner gets 456 and the picker gets base plus the ticks for 3723000 ms. Each assignment
		/// can fire a ValueChanged handler and so ValidateTime.
		/// </summary>
		private void UITimeSet() {
			var millisecs = new TimeSpan( 0, 0, 0, 0, timeInMillisecsIn );

			int msecs = millisecs.Milliseconds;

			numUpDownMillisec.Value = msecs;

			long ticksDate = TimeSpanExt.GetTicksFromMilliseconds( (int)millisecs.TotalMilliseconds - msecs );

			long ticks2Date = 630822816000000000 + ticksDate;

			DateTime date = new DateTime( ticks2Date );
			dateTimePicker1.Value = date;
		}
		/**
		* Use to call the method that sets range strings 
		*/
		public void ValidRangeChanged() {
			// Becomes 3 when hours are shown, 2 for minutes without hours, otherwise 1; it is
			// passed as the third GetFormattedTime argument for both bounds.
			int serachIntervene = 1; // seconds

			if(      showHours ) 
				serachIntervene = 3;
			else if( showMins  ) 
				serachIntervene = 2;

			// This Range is what ValidateTime checks, so every min or max change must pass through
			// here.
			validRange = new Range( minMillisecs, maxMillisecs );
			
			int millisecsDiv = 0;
			if( showMillisecs )
				millisecsDiv = 3;

			// Produces text of the form {min to max}; millisecsDiv is 3 only when milliseconds are
			// shown, else 0.
			validRangeStr  = "{" + Sollemex.UtilsBase.SSUtils.GetFormattedTime( minMillisecs, millisecsDiv, serachIntervene ) + " to ";
			validRangeStr += Sollemex.UtilsBase.SSUtils.GetFormattedTime( maxMillisecs, millisecsDiv, serachIntervene ) + "}";
		}
		/// <summary>
		/// Order matters: CustomFormat is set from timeFormat, the range is rebuilt before
		/// ValidateTime uses it, and the time is loaded before it is read back. With validateTime
		/// true, a time below MinMillisecs or above MaxMillisecs is replaced by that bound in
		/// timeInMillisecsIn and reloaded, so later Resets also return to the bound.
		/// </summary>
		public void UIReset( bool validateTime ) {
			dateTimePicker1.CustomFormat = timeFormat;
			ValidRangeChanged();
			UISetByFormat();
			UITimeSet();
			lbValidMsg.Text = "";
			ValidateTime();

			if( validateTime ) {		// check range
				int msecs = TimeGetFromUI();

				if( msecs < minMillisecs ) {
					timeInMillisecsIn = minMillisecs;
					UITimeSet();
				}

				if( msecs > maxMillisecs ) {
					timeInMillisecsIn = maxMillisecs ;
					UITimeSet();
				}
			}

		}
		public void UIReset() {
			UIReset( false );
		}

		public void UISetByFormat()  {
			string formatDesc = "";

			showHours  = false;
			showMins   = false;
			showSecs   = false;

			// Upper-casing and splitting on ':' turns "HH:mm:ss" into HH, MM and SS, giving the
			// label "Hours : Minutes : Seconds"; a token such as "H" adds nothing.
			string[] time = timeFormat.ToUpper().Split( new char[] {':'} );

			foreach( string str in time ) {
				if(      str == "DD" ) {
					formatDesc += "Days : ";   showDays = true;
				}
				else if( str == "HH" ) {
					formatDesc += "Hours : ";  showHours = true;
				}
				else if( str == "MM" ) {
					formatDesc += "Minutes : "; showMins = true;
				}
				else if( str == "SS" ) {
					formatDesc += "Seconds";   showSecs = true;
				}
			}

			lbFormatCodes.Text = formatDesc;

			this.lbMillisecs.Visible      = showMillisecs;
			this.numUpDownMillisec.Visible = showMillisecs;

			int maxVal = 0;

			// Maximum for the largest unit shown, in whole seconds: 86399000 with hours, 3599000
			// with minutes, 59000 with seconds only, and 0 when none of those tokens appears.
			if( showHours ) 
				maxVal = 24*3600000-1000; // 23:59:59.000 
			else if( showMins  )
				maxVal =     3600000-1000; //    59:59.000
			else if( showSecs )
				maxVal =        60000-1000; //        59.000

			// With milliseconds shown the ceiling gains 999, e.g. 86399000 becomes 86399999.
			if( showMillisecs )
				maxVal += 999;

			if( !maxTimeSetByCaller ) {
				maxMillisecs = maxVal;
				ValidRangeChanged();
			}

		}
		/// <summary>
		/// Sets the picker to the bare base tick value and the spinner to 0, a time of 0 ms; the
		/// ValueChanged handlers then revalidate it.
		/// </summary>
		public override void OkCanelDlgButton3Action() {    // clear all
			DateTime date = new DateTime( 630822816000000000 );
			dateTimePicker1.Value = date;
			numUpDownMillisec.Value = 0;
		}
		/// <summary>
		/// Reloads timeInMillisecsIn, dropping the user's edits, through the same path the
		/// constructor used.
		/// </summary>
		public override void OkCanelDlgButton4Action() {    // reset
			UIReset();
		}

		/// <summary>
		/// Reads the controls on every get and gives -1 when the last ValidateTime found the time
		/// out of range.
		/// </summary>
		public int ResultTimeMsecs { 
			get { 
				if( this.isValid )
					resultTimeMsecs = TimeGetFromUI();
				else
					resultTimeMsecs = -1;

				return resultTimeMsecs; 
			} 
		}
		/// <summary>
		/// Set/Get the time Format.
		/// </summary>
		public string TimeFormat { 
			// Setting the format does not refresh the controls; it is applied by the next UIReset.
			get { return timeFormat;  }
			set { timeFormat = value; }
		}
		public bool ShowMillisecs { 
			get { return showMillisecs;  }
			set { showMillisecs = value; }
		}
		public int MaxMillisecs { 
			get { return maxMillisecs;  }
			// Marks the maximum as set by the caller so UISetByFormat keeps it, and rebuilds the
			// range at once; the shown time is not rechecked until the next change or ValidateTime
			// call.
			set { 
				maxMillisecs = value; 
				maxTimeSetByCaller = true;
				ValidRangeChanged();
			}
		}
		public int MinMillisecs { 
			get { return minMillisecs;  }
			set { 
				minMillisecs = value; 
				ValidRangeChanged();
			}
		}
		/// <summary>
		/// Runs on each picker or spinner change and in UIReset; it sets isValid and shows or hides
		/// the error label with the range text.
		/// </summary>
		public void ValidateTime() {
			int msecs = TimeGetFromUI();

			if( validRange.IsInRange( msecs ) ) {
				lbValidMsg.Text    = "";
				lbValidMsg.Visible = false;
				isValid            = true;
			}
			else {
				isValid   = false;
				string s  = "      Error: Valid range is " + validRangeStr;
				lbValidMsg.Text    = s;
				lbValidMsg.Visible = true;
			}
		}
		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e) {
			ValidateTime();
		}
		private void numUpDownMillisec_ValueChanged(object sender, System.EventArgs e) {
			ValidateTime();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbFormatCodes = new System.Windows.Forms.Label();
            this.lbMillisecs = new System.Windows.Forms.Label();
            this.numUpDownMillisec = new System.Windows.Forms.NumericUpDown();
            this.lbValidMsg = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMillisec)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbFormatCodes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMillisecs, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numUpDownMillisec, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbValidMsg, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(328, 85);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new System.Drawing.Point(3, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 23);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lbFormatCodes
            // 
            this.lbFormatCodes.AutoSize = true;
            this.lbFormatCodes.Location = new System.Drawing.Point(3, 4);
            this.lbFormatCodes.Name = "lbFormatCodes";
            this.lbFormatCodes.Size = new System.Drawing.Size(57, 13);
            this.lbFormatCodes.TabIndex = 2;
            this.lbFormatCodes.Text = "HH:MM:SS";
            // 
            // lbMillisecs
            // 
            this.lbMillisecs.AutoSize = true;
            this.lbMillisecs.Location = new System.Drawing.Point(149, 4);
            this.lbMillisecs.Name = "lbMillisecs";
            this.lbMillisecs.Size = new System.Drawing.Size(101, 13);
            this.lbMillisecs.TabIndex = 3;
            this.lbMillisecs.Text = "Milliseconds (0-999)";
            // 
            // numUpDownMillisec
            // 
            this.numUpDownMillisec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMillisec.Location = new System.Drawing.Point(149, 20);
            this.numUpDownMillisec.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMillisec.Name = "numUpDownMillisec";
            this.numUpDownMillisec.Size = new System.Drawing.Size(101, 23);
            this.numUpDownMillisec.TabIndex = 4;
            this.numUpDownMillisec.ValueChanged += new System.EventHandler(this.numUpDownMillisec_ValueChanged);
            // 
            // lbValidMsg
            // 
            this.lbValidMsg.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbValidMsg, 3);
            this.lbValidMsg.Image = global::Sollemex.UILib.Properties.Resources.Error;
            this.lbValidMsg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbValidMsg.Location = new System.Drawing.Point(3, 50);
            this.lbValidMsg.MinimumSize = new System.Drawing.Size(0, 16);
            this.lbValidMsg.Name = "lbValidMsg";
            this.lbValidMsg.Size = new System.Drawing.Size(47, 16);
            this.lbValidMsg.TabIndex = 3;
            this.lbValidMsg.Text = "      Valid";
            this.lbValidMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimePickerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(348, 152);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DescriptionVisible = true;
            this.Name = "TimePickerDialog";
            this.Text = "Enter Time Value";
            this.Title = "Enter Time Value";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMillisec)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
