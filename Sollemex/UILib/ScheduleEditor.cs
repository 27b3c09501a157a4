/*
 * Lets the user edit a Schedule in a dialog split into collapsible sections: time of day, repeat
 * type, weekly and monthly-by-date options, date range, and favorites. The constructor clones the
 * incoming schedule into schedObj and calls ResetEditor to push its values into the controls.
 * Event handlers then write edits back into schedObj, mostly as they happen. The day, date and
 * occurrence list boxes are the exception: they only set dirty flags, and ValidateInputs rebuilds
 * the bit flags from them. ValidateInputs runs on OK, Test and Save as Favorite. The callers read
 * ScheduleResult. Section expanded states and the time-of-day format are static, so they carry
 * over between dialog instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
	public class ScheduleEditor : OKCancelDialog
	{
		/// <summary>
		/// Static, so one value is shared by every editor; btSetToToD_Click passes it to
		/// DateTimeEditor as its FormatOfEditor.
		/// </summary>
		private static int formatOfTimeOfDay = 2;
		public static int FormatOfTimeOfDay
		{
			get { return formatOfTimeOfDay; }
			set { formatOfTimeOfDay = value; }
		}

		/// <summary>
		/// Shown both in the status strip by StartEndDatesValidate and in the ValidateInputs error
		/// box.
		/// </summary>
		private String badDateMsg = "Dates Invalid: Start must be less than or equal to End date.";
		/// <summary>
		/// The list the time-period combo is filled from; when null, ResetEditor leaves that combo
		/// unfilled.
		/// </summary>
		private List<TimePeriod> timePeriods;
		/// <summary>
		/// The working copy being edited; ResetEditor rebinds every control to it, and it is
		/// replaced wholesale by favorites or defaults.
		/// </summary>
		private Schedule schedObj;
		/// <summary>
		/// These three dirty flags are set by list-box selection events; ValidateInputs rebuilds
		/// the matching bit flags only when its flag is true.
		/// </summary>
		private bool doWeekSelectionsChanged = false;
		private bool doMonthSelectionsChanged = false;
		private bool doMonthlyOccurrenceSelectionsChanged = false;

		/// <summary>
		/// Array form of timePeriods whose order matches the combo items, so a combo SelectedIndex
		/// indexes straight into it.
		/// </summary>
		private Object[] timePeriodsObjArr;
		private TimePeriod selectedTP;

		/// <summary>
		/// Last frequency entered for each repeat type, so switching types and back restores each
		/// type's own value; 2 is the fallback used when a stored value is outside its range.
		/// </summary>
		private int repeatFreqDaily = 2;
		private int repeatFreqWeekly = 2;
		private int repeatFreqMonthly = 2;
		private Range repeatFreqDailyRange = new Range(2, 365);
		private Range repeatFreqWeeklyRange = new Range(2, 52);
		private Range repeatFreqMonthlyRange = new Range(2, 12);
		/// <summary>
		/// Points at whichever of the three ranges matches the current repeat type; null until
		/// SetUIRepeatFrequency first runs.
		/// </summary>
		private Range repeatFreqRange = null;
		private Range dateDurationRange = new Range(1, 365);

		private bool showFavoritesGroup = true;
		/// <summary>
		/// Readonly, yet the constructor reassigns it once to the measured form width; ReSizeUI
		/// uses it as the fixed client width.
		/// </summary>
		private readonly int formWidth = 514;

		/// <summary>
		/// Static expanded states: the constructor applies them and FormClosing stores them back,
		/// so the next editor opens with the same sections expanded.
		/// </summary>
		private static bool expandSectionTimeSet = true;
		private static bool expandSectionRepeatType = true;
		private static bool expandSectionDateRange = false;
		private static bool expandSectionFavorites = false;
		private static bool expandSectionMonthlybyDateOptions = false;
		private static bool expandSectionWeeklyOptions = false;

		public static bool ExpandSectionTimeSet
		{
			get { return expandSectionTimeSet; }
			set { expandSectionTimeSet = value; }
		}

		public static bool ExpandSectionRepeatType
		{
			get { return expandSectionRepeatType; }
			set { expandSectionRepeatType = value; }
		}


		public static bool ExpandSectionDateRange
		{
			get { return expandSectionDateRange; }
			set { expandSectionDateRange = value; }
		}

		public static bool ExpandSectionFavorites
		{
			get { return expandSectionFavorites; }
			set { expandSectionFavorites = value; }
		}

		public static bool ExpandSectionMonthlybyDateOptions
		{
			get { return expandSectionMonthlybyDateOptions; }
			set { expandSectionMonthlybyDateOptions = value; }
		}

		public static bool ExpandSectionWeeklyOptions
		{
			get { return expandSectionWeeklyOptions; }
			set { expandSectionWeeklyOptions = value; }
		}


		/// <summary>
		/// Returns the edited clone, not the schedule passed to the constructor.
		/// </summary>
		public Schedule ScheduleResult
		{ get { return schedObj; } }

		/// <summary>
		/// True while controls are being filled, so comboBoxTimePeriods_SelectedIndexChanged does
		/// not switch the schedule to period time as a side effect.
		/// </summary>
		private bool uiInitializing = true;

		bool isFavoritesSaved = false;
		public bool IsFavoritesSaved
		{
			get { return isFavoritesSaved; }
			set { isFavoritesSaved = value; }
		}

		private Schedule scheduleFavorites = null;

		public Schedule ScheduleFavorites
		{
			get { return scheduleFavorites; }
			set { scheduleFavorites = value; }
		}

		/// <summary>
		/// Its setter re-runs UIUpdate so the layout and size are recomputed.
		/// </summary>
		public bool ShowFavoritesGroup
		{
			get { return showFavoritesGroup; }
			set
			{
				showFavoritesGroup = value;
				UIUpdate();
			}
		}

		/// <summary>
		/// Control wiring comes first, then the schedule copy, then the control values. Each
		/// expander is given the panel it shows or hides, and a shared callback that re-lays out
		/// the form. The constructor applies the static expanded states, clones aSchedule, or uses
		/// a new Schedule when it is null, and fills the controls through ResetEditor. It then
		/// forces a layout and clears uiInitializing. After that it corrects an inverted time range
		/// and records the resulting form width.
		/// </summary>
		public ScheduleEditor(Schedule aSchedule, List<TimePeriod> timePeriodsIn)
		{
			InitializeComponent();

			this.EnableAutoSize(true);
			this.EnableAutoScroll(true);


			// The edit table is moved into the base dialog's work panel at its top-left corner.
			panelWorkArea.Controls.Add(tableLayoutPanelEditCtls);
			tableLayoutPanelEditCtls.Location = new System.Drawing.Point(0, 0);

			expanderCtlTimeSet.TheClickedCallbackHandler = expanderCtlClickCallBack;
			expanderCtlRepeatType.TheClickedCallbackHandler = expanderCtlClickCallBack;
			expanderCtlWeeklyOptions.TheClickedCallbackHandler = expanderCtlClickCallBack;
			expanderCtlMonthlybyDateOptions.TheClickedCallbackHandler = expanderCtlClickCallBack;
			expanderCtlDateRange.TheClickedCallbackHandler = expanderCtlClickCallBack;
			expanderCtlFavorites.TheClickedCallbackHandler = expanderCtlClickCallBack;

			expanderCtlTimeSet.TargetControl = panelEditTimeSet;
			expanderCtlRepeatType.TargetControl = panelEditRepeatType;
			expanderCtlWeeklyOptions.TargetControl = panelEditWeeklyOptions;
			expanderCtlMonthlybyDateOptions.TargetControl = panelEditMonthlybyDateOptions;
			expanderCtlDateRange.TargetControl = panelEditDateRange;
			expanderCtlFavorites.TargetControl = panelEditFavorites;

			expanderCtlTimeSet.IsExpanded = expandSectionTimeSet;
			expanderCtlRepeatType.IsExpanded = expandSectionRepeatType;
			expanderCtlDateRange.IsExpanded = expandSectionDateRange;
			expanderCtlFavorites.IsExpanded = expandSectionFavorites;
			expanderCtlWeeklyOptions.IsExpanded = expandSectionWeeklyOptions;
			expanderCtlMonthlybyDateOptions.IsExpanded = expandSectionMonthlybyDateOptions;

			timePeriods = timePeriodsIn;
			if (aSchedule == null)
				schedObj = new Schedule();
			else
			{
				// Editing a clone leaves the caller's schedule untouched if the dialog is
				// cancelled.
				schedObj = aSchedule.Clone() as Schedule;
			}

			comboBoxTimeType.Items.Clear();
			comboBoxTimeType.Items.AddRange(Schedule.TimeTypeNames);
			// Setting SelectedIndex raises comboBoxTimeType_SelectedIndexChanged, which writes the
			// same TimeType back and refreshes the time text.
			comboBoxTimeType.SelectedIndex = schedObj.TimeType;
			// Enables only the time control that matches the current time type.
			SetTimeUICtls();

			ResetEditor();

			UISetTimeText();
			//Force a UI layout to ensure Screen Resolution Scaling is applied.
			RePerformLayout(true);
			uiInitializing = false;

			// Runs after uiInitializing is cleared, so it can change EndTime and show its info
			// message on an inverted range.
			TimeRangeValidCheck();

			// Until this line, ReSizeUI uses the initial 514 as the client width.
			formWidth = this.Width;

		}

		/// <summary>
		/// The same handler serves all six expanders; each toggle changes the table height, so the
		/// form is resized.
		/// </summary>
		public void expanderCtlClickCallBack(ExpanderCtl aExpanderCtl)
		{
			UIUpdate();
		}

		/// <summary>
		/// UIUpdate runs last and collapses and hides the weekly or monthly section again when it
		/// does not apply to the current repeat type, even after Expand All.
		/// </summary>
		public void ExpandAllSections(bool expandAll)
		{
			expanderCtlTimeSet.IsExpanded = expandAll;
			expanderCtlRepeatType.IsExpanded = expandAll;
			expanderCtlDateRange.IsExpanded = expandAll;
			expanderCtlFavorites.IsExpanded = expandAll;
			expanderCtlWeeklyOptions.IsExpanded = expandAll;
			expanderCtlMonthlybyDateOptions.IsExpanded = expandAll;
			UIUpdate();
		}

		/// <summary>
		/// Pushes every value of schedObj into the controls; the constructor, Set from Favorites
		/// and Set from Defaults call it. It ends by clearing the three dirty flags. The
		/// SetSelected calls made while restoring list selections raise SelectedIndexChanged, which
		/// would otherwise mark the lists as user-edited.
		/// </summary>
		private void ResetEditor()
		{

			if (timePeriods != null)
			{
				uiInitializing = true;
				timePeriodsObjArr = timePeriods.GetArrayFromGenericList();
				// Caps the drop-down height at 20 visible items; a list of 7 shows 7, and a list
				// of 50 shows 20 with a scroll bar.
				int ienItems = Math.Min(20, timePeriodsObjArr.Length);
				comboBoxTimePeriods.MaxDropDownItems = ienItems;
				comboBoxTimePeriods.Items.Clear();
				comboBoxTimePeriods.Items.AddRange(timePeriodsObjArr);

				// if Id2 is not found then select something valid
				int selectedTimePeriodIndex = TimePeriod.FindTimePeriodById(schedObj.TimePeriodId2, timePeriods);
				// A stored period id missing from the list falls back to index 0 and rewrites
				// schedObj's id, so the combo and the schedule agree.
				if (selectedTimePeriodIndex == -1)
				{
					selectedTimePeriodIndex = 0;
					statusMsg.Text = "Warning: Time Period Id=" + schedObj.TimePeriodId + ", Not Found. Reset to first TP.";
					TimePeriod tp = timePeriodsObjArr[selectedTimePeriodIndex] as TimePeriod;
					schedObj.TimePeriodId2 = tp.Id2;
				}
				comboBoxTimePeriods.SelectedIndex = selectedTimePeriodIndex;
				uiInitializing = false;
			}

			cbExcludeWeekendDates.Checked = schedObj.ExcludeWeekendDates;

			cbApplyDateRange.Checked = schedObj.ApplyDateRange;
			SetUIDateRange();

			// This must run before the calendars are set. SetDate raises DateChanged, which copies
			// the calendar dates back into schedObj, and a start date later than the end date
			// would then fail validation.
			StartEndDatesAutoFix();
			monthCalendarStart.SetDate(schedObj.StartDate);
			monthCalendarEnd.SetDate(schedObj.EndDate);

			comboBoxRepeatType.MaxDropDownItems = Schedule.scheduleRepeatTypes.Length;
			comboBoxRepeatType.Items.Clear();
			comboBoxRepeatType.Items.AddRange(Schedule.scheduleRepeatTypes);
			// Setting SelectedIndex raises comboBoxRepeatType_SelectedIndexChanged, which stores
			// RepeatType and runs UIUpdate.
			comboBoxRepeatType.SelectedIndex = schedObj.RepeatType;

			textBoxIntRangeControlRepeatFrequency.ResizeTextBoxToFitControl();
			textBoxIntRangeControlRepeatFrequency.TextBoxName = "Repeat frequency";

			// Seeds the cache for the schedule's own repeat type from its stored frequency; the
			// other two caches keep their current values.
			switch (schedObj.RepeatType)
			{
				case Schedule.REPEAT_Daily:
					repeatFreqDaily = schedObj.RepeatFrequency;
					break;
				case Schedule.REPEAT_Weekly:
					repeatFreqWeekly = schedObj.RepeatFrequency;
					break;
				case Schedule.REPEAT_MonthlyByDate:
					repeatFreqMonthly = schedObj.RepeatFrequency;
					break;
				default:
					break;
			}

			textBoxIntRangeControlDateRangeDuration.IntegerRange = dateDurationRange;
			textBoxIntRangeControlDateRangeDuration.ResizeTextBoxToFitControl();
			textBoxIntRangeControlDateRangeDuration.TextBoxName = "Date Range Duration";
			// The duration box always starts at 5 days; the value is not read from the schedule.
			textBoxIntRangeControlDateRangeDuration.TextBoxValue = 5;

			cbUseRepeatFrequency.Checked = schedObj.UseRepeatFrequency;
			textBoxIntRangeControlRepeatFrequency.Enabled = schedObj.UseRepeatFrequency;

			if (UIUtils.ShowToolTips)
			{
				toolTipEndSetToToday.SetToolTip(btCalendarEndToToday, "Set End Date to Today");
				toolTipStartSetToToday.SetToolTip(btCalendarStartToToday, "Set Start Date to Today");
				toolTipEndFillsOther.SetToolTip(btCalendarSetStartToEnd, "Set Start from End Date.");
				toolTipStartFillsOther.SetToolTip(btCalendarSetEndToStart, "Set End from Start Date.");
			}

			UISetTimeText();

			// UI Dates of the Month Selector - List Box
			listBoxDatesOfMonth.Items.Clear();
			listBoxDatesOfMonth.Items.AddRange(DateInfo.datesOfMonthStrings);
			DoMonthSetSelectionsFromFlags();

			// UI Days of the Week Selector - List Box
			listBoxDaysOfWeek.Items.Clear();
			listBoxDaysOfWeek.Items.AddRange(DateInfo.daysOfWeekStrings);
			DoWeekSetSelectionsFromFlags();

			// UI Monthly Occurrence Selector - List Box
			listBoxMonthlyOccurrence.Items.Clear();
			listBoxMonthlyOccurrence.Items.AddRange(DateInfo.monthlyOccurrenceStrings);
			MonthlyOccurrenceSetSelectionsFromFlags();
			checkBoxUseMonthlyOccurence.Checked = schedObj.UseMonthlyOccurence;
			listBoxMonthlyOccurrence.Enabled = checkBoxUseMonthlyOccurence.Checked;

			UIUpdate();
			// The date check only applies when the range is in use; an unchecked range never shows
			// the invalid-dates warning.
			if (schedObj.ApplyDateRange == true) StartEndDatesValidate();
			doWeekSelectionsChanged = false;
			doMonthSelectionsChanged = false;
			doMonthlyOccurrenceSelectionsChanged = false;
		}

		/// <summary>
		/// Loads the shared frequency box with the current repeat type's range and cached value. An
		/// out-of-range value is replaced by 2. For example, a weekly cache of 60 is outside 2..52
		/// and shows as 2, while a daily cache of 60 is within 2..365 and is kept. Any other repeat
		/// type leaves the box and the units label unchanged.
		/// </summary>
		private void SetUIRepeatFrequency()
		{
			int repeatFreq = 0;
			//Each RepeatType has a repeat frequency value range and a local storage value.
			switch (schedObj.RepeatType)
			{
				case (Schedule.REPEAT_Daily):
					repeatFreqRange = repeatFreqDailyRange;
					textBoxIntRangeControlRepeatFrequency.IntegerRange = repeatFreqRange;
					repeatFreq = repeatFreqDaily;
					if (!repeatFreqRange.IsInRange(repeatFreq))
						repeatFreq = 2;
					textBoxIntRangeControlRepeatFrequency.TextBoxValue = repeatFreq;
					lbRepeatUnits.Text = "days";
					break;
				case (Schedule.REPEAT_Weekly):
					repeatFreqRange = repeatFreqWeeklyRange;
					textBoxIntRangeControlRepeatFrequency.IntegerRange = repeatFreqRange;
					repeatFreq = repeatFreqWeekly;
					if (!repeatFreqRange.IsInRange(repeatFreq))
						repeatFreq = 2;
					textBoxIntRangeControlRepeatFrequency.TextBoxValue = repeatFreq;
					lbRepeatUnits.Text = "weeks";
					break;
				case Schedule.REPEAT_MonthlyByDate:
					repeatFreqRange = repeatFreqMonthlyRange;
					textBoxIntRangeControlRepeatFrequency.IntegerRange = repeatFreqRange;
					repeatFreq = repeatFreqMonthly;
					if (!repeatFreqRange.IsInRange(repeatFreq))
						repeatFreq = 2;
					textBoxIntRangeControlRepeatFrequency.TextBoxValue = repeatFreq;
					lbRepeatUnits.Text = "months";
					break;
				default:
					break;
			}
		}

		private void UISetTimeText()
		{
			String timeText = schedObj.GetTimeRange();
			tbTimeRange.Text = timeText;
		}

		/// <summary>
		/// Sizes the client area to the edit table plus the window frame plus a 20-pixel margin, at
		/// the fixed formWidth. For example, a table 1060 high with a 40-pixel frame gives a client
		/// height of 1120. The this.Height assignment just before is replaced by the ClientSize
		/// assignment.
		/// </summary>
		public void ReSizeUI()
		{
			int height = tableLayoutPanelEditCtls.Height + 120;
			this.Height = height;
			int belowGridMargin = 20;
			int frameHeight = WindowFrameHeight();
			int formHeight = tableLayoutPanelEditCtls.Height + frameHeight + belowGridMargin;
			int formW = formWidth;
			this.ClientSize = new System.Drawing.Size(formW, formHeight);
			RePerformLayout(true);
		}

		/// <summary>
		/// Builds the summary label. With the range on and different dates it reads "Start
		/// &lt;date&gt; to End &lt;date&gt;". With equal dates it reads "Start &lt;date&gt; (one
		/// day only)". With the range off it reads "Start &lt;date&gt; [No end date.]". Only the
		/// Date parts are compared, so different times on the same day count as one day.
		/// </summary>
		private void SetUIDateRange()
		{
			String dateString = String.Empty;
			dateString = "Start " + schedObj.StartDate.ToShortDateString();
			if (schedObj.ApplyDateRange == true)
			{
				string dateRangeInfo = String.Empty;
				if (schedObj.EndDate.Date != schedObj.StartDate.Date)
					dateRangeInfo = " to End " + schedObj.EndDate.ToShortDateString();
				else
					dateRangeInfo = " (one day only)";
				dateString += dateRangeInfo;
			}
			else
			{
				dateString += " [No end date.]";
			}

			lbDateRange.Text = dateString;
		}

		/// <summary>
		/// Shows the weekly or monthly-by-date options section only for its own repeat type, and
		/// collapses it when hidden, so hidden sections do not keep their height. It then reloads
		/// the frequency box, resizes the form and clears the status message.
		/// </summary>
		private void UIUpdate()
		{
			if (schedObj.RepeatType == Schedule.REPEAT_MonthlyByDate)
			{
				expanderCtlMonthlybyDateOptions.Visible = true;
			}
			else
			{
				expanderCtlMonthlybyDateOptions.Visible = false;
				expanderCtlMonthlybyDateOptions.IsExpanded = false;
			}
			if (schedObj.RepeatType == Schedule.REPEAT_Weekly)
			{
				expanderCtlWeeklyOptions.Visible = true;
			}
			else
			{
				expanderCtlWeeklyOptions.Visible = false;
				expanderCtlWeeklyOptions.IsExpanded = false;
			}
			SetUIRepeatFrequency();
			ReSizeUI();
			UIUtils.MessageWithSeverityClear(statusMsg);
		}

		private void comboBoxRepeatType_SelectedIndexChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.RepeatType = comboBoxRepeatType.SelectedIndex;
			UIUpdate();
		}

		/// <summary>
		/// The date label and the validity check are refreshed after the layout, because turning
		/// the range on or off changes the label text.
		/// </summary>
		private void cbApplyDateRange_CheckedChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.ApplyDateRange = cbApplyDateRange.Checked;
			UIUpdate();
			SetUIDateRange();
			StartEndDatesValidate();
		}

		private void ScheduleEditor_Shown(object sender, EventArgs e)
		{
			ReSizeUI();
		}

		/// <summary>
		/// Validation compares the two calendars' selections, not schedObj; the label is refreshed
		/// only when start &lt;= end, so an inverted pair leaves the last valid text in place.
		/// </summary>
		private void monthCalendarStart_DateChanged(object sender, DateRangeEventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.StartDate = monthCalendarStart.SelectionStart;
			if (StartEndDatesValidate())
				SetUIDateRange();
		}

		private void monthCalendarEnd_DateChanged(object sender, DateRangeEventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.EndDate = monthCalendarEnd.SelectionStart;
			if (StartEndDatesValidate())
				SetUIDateRange();
		}

		/// <summary>
		/// Only moves the end date forward to the start date; an end date later than the start is
		/// left alone.
		/// </summary>
		private void StartEndDatesAutoFix()
		{
			if (schedObj.StartDate > schedObj.EndDate)
				schedObj.EndDate = new DateTime(schedObj.StartDate.Ticks);
		}

		/// <summary>
		/// Compares only the Date parts of the two calendar selections, so equal days pass. The
		/// status message is cleared on success and set to a warning otherwise.
		/// </summary>
		private bool StartEndDatesValidate()
		{
			if (monthCalendarStart.SelectionStart.Date <= monthCalendarEnd.SelectionStart.Date)
			{
				UIUtils.MessageWithSeverityClear(statusMsg);
				return true;
			}
			UIUtils.MessageWithSeveritySet(statusMsg, badDateMsg, Severity.Warning);
			return false;
		}

		/// <summary>
		/// SetDate raises monthCalendarStart_DateChanged, which stores the new start in schedObj
		/// and validates, so the label reflects the new date.
		/// </summary>
		private void btCalendarStartToToday_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			monthCalendarStart.SetDate(new DateTime(DateTime.Now.Ticks));
			SetUIDateRange();
		}

		private void btCalendarEndToToday_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			monthCalendarEnd.SetDate(new DateTime(DateTime.Now.Ticks));
			SetUIDateRange();
		}

		/// <summary>
		/// All 32 bits are set, but only bits with a matching list row are shown as selected.
		/// </summary>
		private void btDaysOWkSelectAll_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.flagsDayOfWeek = UInt32.MaxValue;
			DoWeekSetSelectionsFromFlags();
		}

		private void btDaysOWkClearAll_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.flagsDayOfWeek = 0;
			DoWeekSetSelectionsFromFlags();
		}

		/// <summary>
		/// Only marks the list as changed; the flags are rebuilt from the selection later in
		/// ValidateInputs.
		/// </summary>
		private void listBoxDaysOfWeek_SelectedIndexChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			doWeekSelectionsChanged = true;
		}

		/// <summary>
		/// List row i mirrors flag bit i, for as many rows as the occurrence list has; this same
		/// mapping holds for the day-of-week and date-of-month lists.
		/// </summary>
		public void MonthlyOccurrenceSetSelectionsFromFlags()
		{
			for (int i = 0; i < DateInfo.monthlyOccurrenceStrings.Length; i++)
			{
				if (schedObj.flagsMonthlyOccurrence.IsBitSet(i))
					listBoxMonthlyOccurrence.SetSelected(i, true);
				else
					listBoxMonthlyOccurrence.SetSelected(i, false);
			}

		}

		/// <summary>
		/// Rebuilds the flags from scratch, so deselected rows clear their bits; selecting rows 0
		/// and 2 gives bits 0 and 2, the value 5.
		/// </summary>
		public void MonthlyOccurrenceSetFlagsFromSelections()
		{
			uint flags = 0;
			foreach (int indx in listBoxMonthlyOccurrence.SelectedIndices)
			{
				flags = flags.BitFlagSet(indx);
			}
			schedObj.flagsMonthlyOccurrence = flags;
		}

		/// <summary>
		/// Each SetSelected call raises listBoxDaysOfWeek_SelectedIndexChanged and so sets
		/// doWeekSelectionsChanged.
		/// </summary>
		public void DoWeekSetSelectionsFromFlags()
		{
			for (int i = 0; i < DateInfo.daysOfWeekStrings.Length; i++)
			{
				if (schedObj.flagsDayOfWeek.IsBitSet(i))
					listBoxDaysOfWeek.SetSelected(i, true);
				else
					listBoxDaysOfWeek.SetSelected(i, false);
			}

		}

		/// <summary>
		/// Any bit above the last list row, such as one set by Select All, is dropped here, because
		/// only selected indices are copied back.
		/// </summary>
		public void DoWeekSetFlagsFromSelections()
		{
			uint flags = 0;
			foreach (int indx in listBoxDaysOfWeek.SelectedIndices)
			{
				flags = flags.BitFlagSet(indx);
			}
			schedObj.flagsDayOfWeek = flags;
		}

		public void DoMonthSetSelectionsFromFlags()
		{
			for (int i = 0; i < DateInfo.datesOfMonthStrings.Length; i++)
			{
				if (schedObj.flagsDatesOfMonth.IsBitSet(i))
					listBoxDatesOfMonth.SetSelected(i, true);
				else
					listBoxDatesOfMonth.SetSelected(i, false);
			}

		}

		/// <summary>
		/// Replaces all date flags with the selected rows; a bit such as the last-day flag is kept
		/// only if it has a selected list row.
		/// </summary>
		public void DoMonthSetFlagsFromSelections()
		{
			uint flags = 0;
			foreach (int indx in listBoxDatesOfMonth.SelectedIndices)
			{
				flags = flags.BitFlagSet(indx);
			}
			schedObj.flagsDatesOfMonth = flags;
		}

		/// <summary>
		/// Cancel closes without validation and without saving the expander states. When
		/// ValidateInputs finds errors it returns true, and setting e.Cancel keeps the dialog open.
		/// The expander states are saved in either of those cases.
		/// </summary>
		private void ScheduleEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (((Form)sender).DialogResult == DialogResult.Cancel) return;
			if (ValidateInputs())
				e.Cancel = true;

			//Save expander ctl expanded states between invokes.
			expandSectionTimeSet = expanderCtlTimeSet.IsExpanded;
			expandSectionRepeatType = expanderCtlRepeatType.IsExpanded;
			expandSectionDateRange = expanderCtlDateRange.IsExpanded;
			expandSectionFavorites = expanderCtlFavorites.IsExpanded;
			expandSectionMonthlybyDateOptions = expanderCtlMonthlybyDateOptions.IsExpanded;
			expandSectionWeeklyOptions = expanderCtlWeeklyOptions.IsExpanded;

		}

		/// <summary>
		/// Returns true when errors were found, the reverse of what okToReturn suggests. It first
		/// copies pending list selections and a valid repeat frequency into schedObj. Then it
		/// checks the options required by the current repeat type and the date range, and shows all
		/// problems together in one message box. Every caller depends on this order: flags are
		/// rebuilt before they are tested for zero.
		/// </summary>
		private bool ValidateInputs()
		{
			bool okToReturn = false;
			string validateErrMsg = SSUtils.crlf + "You must fix the following errors or unexpected results will likely occur.";

			if (doWeekSelectionsChanged) DoWeekSetFlagsFromSelections();
			if (doMonthlyOccurrenceSelectionsChanged) MonthlyOccurrenceSetFlagsFromSelections();
			if (doMonthSelectionsChanged) DoMonthSetFlagsFromSelections();

			// An invalid entry in the frequency box leaves schedObj's previous frequency in place.
			if (textBoxIntRangeControlRepeatFrequency.IsValid)
				schedObj.RepeatFrequency = textBoxIntRangeControlRepeatFrequency.TextBoxValue;

			//validate repeatType specific flags.
			switch (schedObj.RepeatType)
			{
				case Schedule.REPEAT_Daily:
					repeatFreqDaily = schedObj.RepeatFrequency;
					break;
				case Schedule.REPEAT_Weekly:
					// Weekly with no days selected (flags == 0) is an error. So is
					// monthly-occurrence limiting that is switched on with no occurrences chosen.
					if (schedObj.flagsDayOfWeek == 0)
					{
						okToReturn = true;
						validateErrMsg += SSUtils.crlf + SSUtils.crlf + "- Repeat Weekly is set but no Day of the Week selections are made.";
					}
					if(schedObj.UseMonthlyOccurence && schedObj.flagsMonthlyOccurrence == 0)
					{
						okToReturn = true;
						validateErrMsg += SSUtils.crlf + SSUtils.crlf + "- Limit to Monthly Occurrence is set but no Occurrence selections are made.";
					}
					break;
				case Schedule.REPEAT_MonthlyByDate:
					if (schedObj.flagsDatesOfMonth == 0)
					{
						okToReturn = true;
						validateErrMsg += SSUtils.crlf + SSUtils.crlf + "- Repeat Monthly by Date is set but no Date of the Month selections are made.";
					}
					break;
				default:
					break;
			}

			// The date order is checked only when the range is applied, and it reads the
			// calendars, not schedObj.
			if (schedObj.ApplyDateRange && !StartEndDatesValidate())
			{
				okToReturn = true;
				validateErrMsg += SSUtils.crlf + SSUtils.crlf + "- " + badDateMsg;
			}
			if (okToReturn == true)
			{
				MessageBox.Show(validateErrMsg, "Validation Errors Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return okToReturn;
		}


		private void btDatesOfMonthSelectAll_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.flagsDatesOfMonth = UInt32.MaxValue;
			DoMonthSetSelectionsFromFlags();
		}

		private void btDatesOfMonthClearAll_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.flagsDatesOfMonth = 0;
			DoMonthSetSelectionsFromFlags();
		}

		private void listBoxDatesOfMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			doMonthSelectionsChanged = true;
		}

		/// <summary>
		/// Copies schedObj's end date to the start calendar; its DateChanged handler then updates
		/// schedObj.StartDate and validates.
		/// </summary>
		private void btCalendarSetStartToEnd_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			monthCalendarStart.SetDate(new DateTime(schedObj.EndDate.Ticks));
			SetUIDateRange();
		}

		private void btCalendarSetEndToStart_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			monthCalendarEnd.SetDate(new DateTime(schedObj.StartDate.Ticks));
			SetUIDateRange();
		}

		/// <summary>
		/// Per the day bit layout, Monday to Friday are bits 1 to 5, giving 2+4+8+16+32 = 62; the
		/// previous day flags are replaced.
		/// </summary>
		private void btSelectWeekDays_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			uint flags = 0;
			//Selection with mon-fri = bits 1..5
			for (int i = 1; i < 6; i++)
			{
				flags = flags.BitFlagSet(i);
			}
			schedObj.flagsDayOfWeek = flags;
			DoWeekSetSelectionsFromFlags();
		}

		/// <summary>
		/// Sunday is bit 0 and Saturday bit 6, giving 1 + 64 = 65.
		/// </summary>
		private void btSelectWeekEnds_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			uint flags = 0;
			//Selection with sat, sun = bits 0, 6 
			flags = flags.BitFlagSet(0);
			flags = flags.BitFlagSet(6);
			schedObj.flagsDayOfWeek = flags;
			DoWeekSetSelectionsFromFlags();
		}

		/// <summary>
		/// Applies only to range time. When the start time of day is later than the end time, the
		/// end becomes start + 1 second. For example, a start of 17:00 and an end of 09:00 give an
		/// end of 17:00:01. Equal times are left alone, because CompareTo returns 0 for them.
		/// </summary>
		private void TimeRangeValidCheck()
		{
			switch (schedObj.TimeType)
			{
				case Schedule.TIMETYPE_RANGE:
					DateTime sTime = schedObj.StartTime;
					TimeSpan sTOD = sTime.TimeOfDay;
					if (sTOD.CompareTo(schedObj.EndTime.TimeOfDay) == 1)
					{
						StatusMessageSet("Invalid Time Range. End time was reset to Start time + 1 second.", Severity.Info);
						schedObj.EndTime = schedObj.StartTime.AddSeconds(1);
						UISetTimeText();
					}
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// Edits the current start and end through a TimePeriodEditor with name editing off. Only
		/// an OK with a valid period is stored, and it switches the schedule to range time. An
		/// invalid result is ignored with a warning. The inverted-range check runs after any OK.
		/// </summary>
		private void btSetToTimeRange_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			TimePeriod localTP = new TimePeriod(schedObj.StartTime, schedObj.EndTime);
			TimePeriodEditor tpe = new TimePeriodEditor(localTP);
			tpe.EnableNameEdit = false;
			tpe.ReSizeUI();
			if (tpe.ShowDialog() == DialogResult.OK)
			{
				if (tpe.ResultTimePeriod.IsValid())
				{
					localTP = tpe.ResultTimePeriod;
					schedObj.StartTime = localTP.StartTime;
					schedObj.EndTime = localTP.EndTime;
					schedObj.TimeType = Schedule.TIMETYPE_RANGE;
					UISetTimeText();
				}
				else
				{
					UIUtils.MessageWithSeveritySet(statusMsg, "Invalid Time Period was ignored.", Severity.Warning);
				}
				TimeRangeValidCheck();
			}
		}

		private void comboBoxTimePeriods_SelectedIndexChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			// selectedTP follows the combo on every change; schedObj is only written once
			// initialization is over.
			selectedTP = timePeriodsObjArr[comboBoxTimePeriods.SelectedIndex] as TimePeriod;

			if (uiInitializing == false)
			{
				schedObj.TimePeriodId2 = selectedTP.Id2;
				schedObj.TimeType = Schedule.TIMETYPE_PERIOD;
				UISetTimeText();
			}
		}

		private void checkBoxUseWeekOfMonth_CheckedChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.UseMonthlyOccurence = checkBoxUseMonthlyOccurence.Checked;
			listBoxMonthlyOccurrence.Enabled = checkBoxUseMonthlyOccurence.Checked;
		}

		private void listBoxWeekOfMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			doMonthlyOccurrenceSelectionsChanged = true;
		}

		/// <summary>
		/// ValidateInputs runs first so that pending list selections reach the flags before the
		/// test. The test runs even when errors were reported.
		/// </summary>
		private void btScheduleTest_Click(object sender, EventArgs e)
		{
			ValidateInputs();
			UIUtils.ScheduleTest(schedObj);
		}

		private void cbUseRepeatIncrements_CheckedChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.UseRepeatFrequency = cbUseRepeatFrequency.Checked;
			textBoxIntRangeControlRepeatFrequency.Enabled = schedObj.UseRepeatFrequency;
		}

		/// <summary>
		/// Sets the end date so the range covers the given number of days, counting the start day.
		/// For example, a start on the 10th with 5 gives an end on the 14th. SetDate raises the end
		/// calendar's DateChanged, which stores and validates the date.
		/// </summary>
		private void btDateRangeDuration_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			if (textBoxIntRangeControlDateRangeDuration.IsValid)
			{
				int newDuration = textBoxIntRangeControlDateRangeDuration.TextBoxValue;
				// now set the date range ctls
				DateTime newEndDate;
				DateTime startDate = schedObj.StartDate;
				startDate = startDate.Date;
				newEndDate = new DateTime(startDate.Ticks);
				newEndDate = newEndDate.AddDays(newDuration - 1);
				monthCalendarEnd.SetDate(newEndDate);
			}
		}

		/// <summary>
		/// Caches each valid entry under the current repeat type, so SetUIRepeatFrequency can
		/// restore it after a type switch; invalid text is not cached.
		/// </summary>
		private void textBoxIntRangeControlRepeatFrequency_TextValueChanged(object sender, TextChangedEventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			if (textBoxIntRangeControlRepeatFrequency.IsValid)
			{
				switch (schedObj.RepeatType)
				{
					case Schedule.REPEAT_Daily:
						repeatFreqDaily = textBoxIntRangeControlRepeatFrequency.TextBoxValue;
						break;
					case Schedule.REPEAT_Weekly:
						repeatFreqWeekly = textBoxIntRangeControlRepeatFrequency.TextBoxValue;
						break;
					case Schedule.REPEAT_MonthlyByDate:
						repeatFreqMonthly = textBoxIntRangeControlRepeatFrequency.TextBoxValue;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Adds the last-day flag, bit 31, to the existing date flags instead of replacing them.
		/// </summary>
		private void btDatesOfMonthLastDay_Click(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			uint flags = schedObj.flagsDatesOfMonth;
			flags = flags.BitFlagSet(31); // 31 == last day flag
			schedObj.flagsDatesOfMonth = flags;
			DoMonthSetSelectionsFromFlags();
		}

		/// <summary>
		/// Saves only when ValidateInputs reports no errors. The favorite is a clone, so later
		/// edits do not change it.
		/// </summary>
		private void btSaveAsFavs_Click(object sender, EventArgs e)
		{
			if (!this.ValidateInputs())
			{
				scheduleFavorites = (Schedule)schedObj.Clone();
				isFavoritesSaved = true;
				StatusMessageSet("This Schedule saved as new Favorite.", Severity.Info);
			}
			else
			{
				StatusMessageSet("Favorite not saved. Fix errors and try again.", Severity.Error);
			}
		}

		/// <summary>
		/// Loads a clone of the favorite, so editing does not alter the stored favorite, and
		/// rebinds the controls through ResetEditor.
		/// </summary>
		private void btSetFromFavs_Click(object sender, EventArgs e)
		{
			if (scheduleFavorites != null)
			{
				schedObj = (Schedule)scheduleFavorites.Clone();
				ResetEditor();
				StatusMessageSet("This Schedule reset from Favorites.", Severity.Info);
			}
			else
			{
				StatusMessageSet("No Schedule Favorites are available.", Severity.Warning);
			}
		}

		private void cbExcludeWeekendDates_CheckedChanged(object sender, EventArgs e)
		{
			UIUtils.MessageWithSeverityClear(statusMsg);
			schedObj.ExcludeWeekendDates = cbExcludeWeekendDates.Checked;
		}

		/// <summary>
		/// A new default Schedule replaces the working copy; the schedule given to the constructor
		/// is not reused.
		/// </summary>
		private void btResetToDefaults_Click(object sender, EventArgs e)
		{
			schedObj = new Schedule();
			ResetEditor();
			UIUtils.MessageWithSeveritySet(statusMsg, "This Schedule reset from Defaults.", Severity.Info);
		}

		private void btCollapseAll_Click(object sender, EventArgs e)
		{
			ExpandAllSections(false);
		}

		private void btExpandAll_Click(object sender, EventArgs e)
		{
			ExpandAllSections(true);
		}

		/// <summary>
		/// Only the start time is set; choosing OK also switches the schedule to time-of-day mode.
		/// </summary>
		private void btSetToToD_Click(object sender, EventArgs e)
		{
			DateTimeEditor dateTimeEditor = new DateTimeEditor(schedObj.StartTime);
			dateTimeEditor.FormatOfEditor = ScheduleEditor.FormatOfTimeOfDay;
			dateTimeEditor.TitleText = "Set Start to Time of Day";
			if (dateTimeEditor.ShowDialog() == DialogResult.OK)
			{
				schedObj.StartTime = dateTimeEditor.ResultDateTime;
				schedObj.TimeType = Schedule.TIMETYPE_TOD;
				UISetTimeText();
			}
		}

		/// <summary>
		/// The combo's item order must match the TimeType numbering, because the index is stored
		/// directly.
		/// </summary>
		private void comboBoxTimeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			schedObj.TimeType = comboBoxTimeType.SelectedIndex;
			SetTimeUICtls();
			UISetTimeText();
			TimeRangeValidCheck();
		}

		/// <summary>
		/// Everything is disabled first, so a time type with no matching case leaves all three time
		/// controls off.
		/// </summary>
		private void SetTimeUICtls()
		{
			comboBoxTimePeriods.Enabled = false;
			btSetToToD.Enabled = false;
			btSetToTimeRange.Enabled = false;

			switch (schedObj.TimeType)
			{
				case Schedule.TIMETYPE_TOD:
					btSetToToD.Enabled = true;
					break;
				case Schedule.TIMETYPE_RANGE:
					btSetToTimeRange.Enabled = true;
					break;
				case Schedule.TIMETYPE_PERIOD:
					comboBoxTimePeriods.Enabled = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// components holds the four tooltips, so disposing it releases them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the control tree and the table of 14 rows: the first row is fixed at 40 pixels
		/// and each other row sizes to its content. Even rows hold the section panels and odd rows
		/// their expanders. The IsExpanded, TargetControl and callback values set here are replaced
		/// by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleEditor));
			this.tableLayoutPanelEditCtls = new System.Windows.Forms.TableLayoutPanel();
			this.panelEditFavorites = new System.Windows.Forms.Panel();
			this.btResetToDefaults = new System.Windows.Forms.Button();
			this.btSetFromFavs = new System.Windows.Forms.Button();
			this.btSaveAsFavs = new System.Windows.Forms.Button();
			this.panelEditDateRange = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.btCalendarStartToToday = new System.Windows.Forms.Button();
			this.lbDateRange = new System.Windows.Forms.Label();
			this.textBoxIntRangeControlDateRangeDuration = new Sollemex.UILib.TextBoxIntRangeControl();
			this.cbApplyDateRange = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btDateRangeDuration = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.btCalendarSetStartToEnd = new System.Windows.Forms.Button();
			this.monthCalendarStart = new System.Windows.Forms.MonthCalendar();
			this.btCalendarSetEndToStart = new System.Windows.Forms.Button();
			this.monthCalendarEnd = new System.Windows.Forms.MonthCalendar();
			this.btCalendarEndToToday = new System.Windows.Forms.Button();
			this.panelEditMonthlybyDateOptions = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btDatesOfMonthLastDay = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.btDatesOfMonthClearAll = new System.Windows.Forms.Button();
			this.listBoxDatesOfMonth = new System.Windows.Forms.ListBox();
			this.btDatesOfMonthSelectAll = new System.Windows.Forms.Button();
			this.panelEditWeeklyOptions = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btDaysOWkSelectAll = new System.Windows.Forms.Button();
			this.btDaysOWkClearAll = new System.Windows.Forms.Button();
			this.btSelectWeekDays = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.btSelectWeekEnds = new System.Windows.Forms.Button();
			this.listBoxDaysOfWeek = new System.Windows.Forms.ListBox();
			this.checkBoxUseMonthlyOccurence = new System.Windows.Forms.CheckBox();
			this.listBoxMonthlyOccurrence = new System.Windows.Forms.ListBox();
			this.panelEditRepeatType = new System.Windows.Forms.Panel();
			this.cbExcludeWeekendDates = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panelRepeatFrequency = new System.Windows.Forms.Panel();
			this.textBoxIntRangeControlRepeatFrequency = new Sollemex.UILib.TextBoxIntRangeControl();
			this.cbUseRepeatFrequency = new System.Windows.Forms.CheckBox();
			this.lbRepeatUnits = new System.Windows.Forms.Label();
			this.comboBoxRepeatType = new System.Windows.Forms.ComboBox();
			this.panelEditTimeSet = new System.Windows.Forms.Panel();
			this.tbTimeRange = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btSetToTimeRange = new System.Windows.Forms.Button();
			this.btSetToToD = new System.Windows.Forms.Button();
			this.comboBoxTimeType = new System.Windows.Forms.ComboBox();
			this.comboBoxTimePeriods = new System.Windows.Forms.ComboBox();
			this.expanderCtlTimeSet = new Sollemex.UILib.ExpanderCtl();
			this.expanderCtlRepeatType = new Sollemex.UILib.ExpanderCtl();
			this.expanderCtlWeeklyOptions = new Sollemex.UILib.ExpanderCtl();
			this.expanderCtlMonthlybyDateOptions = new Sollemex.UILib.ExpanderCtl();
			this.expanderCtlDateRange = new Sollemex.UILib.ExpanderCtl();
			this.expanderCtlFavorites = new Sollemex.UILib.ExpanderCtl();
			this.panelExpandAll = new System.Windows.Forms.Panel();
			this.btScheduleTest = new System.Windows.Forms.Button();
			this.btCollapseAll = new System.Windows.Forms.Button();
			this.btExpandAll = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusMsg = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolTipEndSetToToday = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipStartSetToToday = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipStartFillsOther = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipEndFillsOther = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanelEditCtls.SuspendLayout();
			this.panelEditFavorites.SuspendLayout();
			this.panelEditDateRange.SuspendLayout();
			this.panelEditMonthlybyDateOptions.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelEditWeeklyOptions.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelEditRepeatType.SuspendLayout();
			this.panelRepeatFrequency.SuspendLayout();
			this.panelEditTimeSet.SuspendLayout();
			this.panelExpandAll.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelEditCtls
			// 
			this.tableLayoutPanelEditCtls.AutoSize = true;
			this.tableLayoutPanelEditCtls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelEditCtls.ColumnCount = 1;
			this.tableLayoutPanelEditCtls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 486F));
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditFavorites, 0, 12);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditDateRange, 0, 10);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditMonthlybyDateOptions, 0, 8);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditWeeklyOptions, 0, 6);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditRepeatType, 0, 4);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelEditTimeSet, 0, 2);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlTimeSet, 0, 1);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlRepeatType, 0, 3);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlWeeklyOptions, 0, 5);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlMonthlybyDateOptions, 0, 7);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlDateRange, 0, 9);
			this.tableLayoutPanelEditCtls.Controls.Add(this.expanderCtlFavorites, 0, 11);
			this.tableLayoutPanelEditCtls.Controls.Add(this.panelExpandAll, 0, 0);
			this.tableLayoutPanelEditCtls.Location = new System.Drawing.Point(0, 20);
			this.tableLayoutPanelEditCtls.Name = "tableLayoutPanelEditCtls";
			this.tableLayoutPanelEditCtls.RowCount = 14;
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditCtls.Size = new System.Drawing.Size(486, 1060);
			this.tableLayoutPanelEditCtls.TabIndex = 1;
			// 
			// panelEditFavorites
			// 
			this.panelEditFavorites.Controls.Add(this.btResetToDefaults);
			this.panelEditFavorites.Controls.Add(this.btSetFromFavs);
			this.panelEditFavorites.Controls.Add(this.btSaveAsFavs);
			this.panelEditFavorites.Location = new System.Drawing.Point(3, 1015);
			this.panelEditFavorites.Name = "panelEditFavorites";
			this.panelEditFavorites.Size = new System.Drawing.Size(402, 42);
			this.panelEditFavorites.TabIndex = 0;
			// 
			// btResetToDefaults
			// 
			this.btResetToDefaults.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
			this.btResetToDefaults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btResetToDefaults.Location = new System.Drawing.Point(278, 8);
			this.btResetToDefaults.Name = "btResetToDefaults";
			this.btResetToDefaults.Size = new System.Drawing.Size(113, 24);
			this.btResetToDefaults.TabIndex = 2;
			this.btResetToDefaults.Text = "Set from Defaults";
			this.btResetToDefaults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btResetToDefaults.UseVisualStyleBackColor = true;
			this.btResetToDefaults.Click += new System.EventHandler(this.btResetToDefaults_Click);
			// 
			// btSetFromFavs
			// 
			this.btSetFromFavs.Image = ((System.Drawing.Image)(resources.GetObject("btSetFromFavs.Image")));
			this.btSetFromFavs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSetFromFavs.Location = new System.Drawing.Point(12, 8);
			this.btSetFromFavs.Name = "btSetFromFavs";
			this.btSetFromFavs.Size = new System.Drawing.Size(122, 24);
			this.btSetFromFavs.TabIndex = 0;
			this.btSetFromFavs.Text = "Set from Favorites";
			this.btSetFromFavs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btSetFromFavs.UseVisualStyleBackColor = true;
			this.btSetFromFavs.Click += new System.EventHandler(this.btSetFromFavs_Click);
			// 
			// btSaveAsFavs
			// 
			this.btSaveAsFavs.Image = global::Sollemex.UILib.Properties.Resources.FavoritesSave;
			this.btSaveAsFavs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSaveAsFavs.Location = new System.Drawing.Point(143, 8);
			this.btSaveAsFavs.Name = "btSaveAsFavs";
			this.btSaveAsFavs.Size = new System.Drawing.Size(126, 24);
			this.btSaveAsFavs.TabIndex = 1;
			this.btSaveAsFavs.Text = "Save as Favorite";
			this.btSaveAsFavs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btSaveAsFavs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btSaveAsFavs.UseVisualStyleBackColor = true;
			this.btSaveAsFavs.Click += new System.EventHandler(this.btSaveAsFavs_Click);
			// 
			// panelEditDateRange
			// 
			this.panelEditDateRange.Controls.Add(this.label4);
			this.panelEditDateRange.Controls.Add(this.btCalendarStartToToday);
			this.panelEditDateRange.Controls.Add(this.lbDateRange);
			this.panelEditDateRange.Controls.Add(this.textBoxIntRangeControlDateRangeDuration);
			this.panelEditDateRange.Controls.Add(this.cbApplyDateRange);
			this.panelEditDateRange.Controls.Add(this.label1);
			this.panelEditDateRange.Controls.Add(this.btDateRangeDuration);
			this.panelEditDateRange.Controls.Add(this.label2);
			this.panelEditDateRange.Controls.Add(this.btCalendarSetStartToEnd);
			this.panelEditDateRange.Controls.Add(this.monthCalendarStart);
			this.panelEditDateRange.Controls.Add(this.btCalendarSetEndToStart);
			this.panelEditDateRange.Controls.Add(this.monthCalendarEnd);
			this.panelEditDateRange.Controls.Add(this.btCalendarEndToToday);
			this.panelEditDateRange.Location = new System.Drawing.Point(3, 723);
			this.panelEditDateRange.Name = "panelEditDateRange";
			this.panelEditDateRange.Size = new System.Drawing.Size(478, 260);
			this.panelEditDateRange.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(196, 232);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "days long.";
			// 
			// btCalendarStartToToday
			// 
			this.btCalendarStartToToday.AccessibleName = "Set Start To Today";
			this.btCalendarStartToToday.Image = global::Sollemex.UILib.Properties.Resources.CalendarGetDate;
			this.btCalendarStartToToday.Location = new System.Drawing.Point(12, 31);
			this.btCalendarStartToToday.Name = "btCalendarStartToToday";
			this.btCalendarStartToToday.Size = new System.Drawing.Size(37, 24);
			this.btCalendarStartToToday.TabIndex = 11;
			this.btCalendarStartToToday.UseVisualStyleBackColor = true;
			this.btCalendarStartToToday.Click += new System.EventHandler(this.btCalendarStartToToday_Click);
			// 
			// lbDateRange
			// 
			this.lbDateRange.AccessibleName = "Date Range";
			this.lbDateRange.AutoSize = true;
			this.lbDateRange.Location = new System.Drawing.Point(164, 9);
			this.lbDateRange.Name = "lbDateRange";
			this.lbDateRange.Size = new System.Drawing.Size(18, 13);
			this.lbDateRange.TabIndex = 9;
			this.lbDateRange.Text = "Dr";
			// 
			// textBoxIntRangeControlDateRangeDuration
			// 
			this.textBoxIntRangeControlDateRangeDuration.AccessibleName = "Range Duration Length in Days";
			this.textBoxIntRangeControlDateRangeDuration.IntegerRange = ((global::Sollemex.Utils.Range)(resources.GetObject("textBoxIntRangeControlDateRangeDuration.IntegerRange")));
			this.textBoxIntRangeControlDateRangeDuration.Location = new System.Drawing.Point(143, 229);
			this.textBoxIntRangeControlDateRangeDuration.Name = "textBoxIntRangeControlDateRangeDuration";
			this.textBoxIntRangeControlDateRangeDuration.Size = new System.Drawing.Size(47, 23);
			this.textBoxIntRangeControlDateRangeDuration.TabIndex = 15;
			this.textBoxIntRangeControlDateRangeDuration.TextBoxName = "Input";
			this.textBoxIntRangeControlDateRangeDuration.TextBoxValue = 0;
			this.textBoxIntRangeControlDateRangeDuration.TextBoxValueInt64 = 0L;
			// 
			// cbApplyDateRange
			// 
			this.cbApplyDateRange.AutoSize = true;
			this.cbApplyDateRange.Location = new System.Drawing.Point(12, 8);
			this.cbApplyDateRange.Name = "cbApplyDateRange";
			this.cbApplyDateRange.Size = new System.Drawing.Size(133, 17);
			this.cbApplyDateRange.TabIndex = 5;
			this.cbApplyDateRange.Text = "Limit to a Date Range.";
			this.cbApplyDateRange.UseVisualStyleBackColor = true;
			this.cbApplyDateRange.CheckedChanged += new System.EventHandler(this.cbApplyDateRange_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(65, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Start Date";
			// 
			// btDateRangeDuration
			// 
			this.btDateRangeDuration.AutoSize = true;
			this.btDateRangeDuration.Location = new System.Drawing.Point(12, 226);
			this.btDateRangeDuration.Name = "btDateRangeDuration";
			this.btDateRangeDuration.Size = new System.Drawing.Size(124, 24);
			this.btDateRangeDuration.TabIndex = 14;
			this.btDateRangeDuration.Text = "Set Range Duration to";
			this.btDateRangeDuration.UseVisualStyleBackColor = true;
			this.btDateRangeDuration.Click += new System.EventHandler(this.btDateRangeDuration_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(275, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "End Date";
			// 
			// btCalendarSetStartToEnd
			// 
			this.btCalendarSetStartToEnd.AccessibleName = "Set Start from End Date";
			this.btCalendarSetStartToEnd.AutoSize = true;
			this.btCalendarSetStartToEnd.Image = global::Sollemex.UILib.Properties.Resources.FillLeftHS;
			this.btCalendarSetStartToEnd.Location = new System.Drawing.Point(220, 31);
			this.btCalendarSetStartToEnd.Name = "btCalendarSetStartToEnd";
			this.btCalendarSetStartToEnd.Size = new System.Drawing.Size(37, 24);
			this.btCalendarSetStartToEnd.TabIndex = 13;
			this.btCalendarSetStartToEnd.UseVisualStyleBackColor = true;
			this.btCalendarSetStartToEnd.Click += new System.EventHandler(this.btCalendarSetStartToEnd_Click);
			// 
			// monthCalendarStart
			// 
			this.monthCalendarStart.AccessibleName = "Select Start Date";
			this.monthCalendarStart.Location = new System.Drawing.Point(12, 60);
			this.monthCalendarStart.MaxSelectionCount = 1;
			this.monthCalendarStart.Name = "monthCalendarStart";
			this.monthCalendarStart.ShowToday = false;
			this.monthCalendarStart.TabIndex = 7;
			this.monthCalendarStart.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarStart_DateChanged);
			// 
			// btCalendarSetEndToStart
			// 
			this.btCalendarSetEndToStart.AccessibleName = "Set End from Start Date";
			this.btCalendarSetEndToStart.AutoSize = true;
			this.btCalendarSetEndToStart.Image = global::Sollemex.UILib.Properties.Resources.FillRightHS;
			this.btCalendarSetEndToStart.Location = new System.Drawing.Point(145, 31);
			this.btCalendarSetEndToStart.Name = "btCalendarSetEndToStart";
			this.btCalendarSetEndToStart.Size = new System.Drawing.Size(37, 24);
			this.btCalendarSetEndToStart.TabIndex = 12;
			this.btCalendarSetEndToStart.UseVisualStyleBackColor = true;
			this.btCalendarSetEndToStart.Click += new System.EventHandler(this.btCalendarSetEndToStart_Click);
			// 
			// monthCalendarEnd
			// 
			this.monthCalendarEnd.AccessibleName = "Select End Date";
			this.monthCalendarEnd.Location = new System.Drawing.Point(245, 60);
			this.monthCalendarEnd.MaxSelectionCount = 1;
			this.monthCalendarEnd.Name = "monthCalendarEnd";
			this.monthCalendarEnd.ShowToday = false;
			this.monthCalendarEnd.TabIndex = 8;
			this.monthCalendarEnd.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarEnd_DateChanged);
			// 
			// btCalendarEndToToday
			// 
			this.btCalendarEndToToday.AccessibleName = "Set End To Today";
			this.btCalendarEndToToday.Image = global::Sollemex.UILib.Properties.Resources.CalendarGetDate;
			this.btCalendarEndToToday.Location = new System.Drawing.Point(354, 31);
			this.btCalendarEndToToday.Name = "btCalendarEndToToday";
			this.btCalendarEndToToday.Size = new System.Drawing.Size(37, 24);
			this.btCalendarEndToToday.TabIndex = 10;
			this.btCalendarEndToToday.UseVisualStyleBackColor = true;
			this.btCalendarEndToToday.Click += new System.EventHandler(this.btCalendarEndToToday_Click);
			// 
			// panelEditMonthlybyDateOptions
			// 
			this.panelEditMonthlybyDateOptions.Controls.Add(this.label11);
			this.panelEditMonthlybyDateOptions.Controls.Add(this.label12);
			this.panelEditMonthlybyDateOptions.Controls.Add(this.panel3);
			this.panelEditMonthlybyDateOptions.Location = new System.Drawing.Point(3, 510);
			this.panelEditMonthlybyDateOptions.Name = "panelEditMonthlybyDateOptions";
			this.panelEditMonthlybyDateOptions.Size = new System.Drawing.Size(350, 181);
			this.panelEditMonthlybyDateOptions.TabIndex = 0;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(20, 137);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(251, 13);
			this.label11.TabIndex = 15;
			this.label11.Text = "• List Select/DeSelect Multiple: CTRL + mouse click.";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(20, 160);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(213, 13);
			this.label12.TabIndex = 14;
			this.label12.Text = "• List Select a Range: SHIFT + mouse click.";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.btDatesOfMonthLastDay);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.btDatesOfMonthClearAll);
			this.panel3.Controls.Add(this.listBoxDatesOfMonth);
			this.panel3.Controls.Add(this.btDatesOfMonthSelectAll);
			this.panel3.Location = new System.Drawing.Point(12, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(224, 126);
			this.panel3.TabIndex = 13;
			// 
			// btDatesOfMonthLastDay
			// 
			this.btDatesOfMonthLastDay.Location = new System.Drawing.Point(138, 86);
			this.btDatesOfMonthLastDay.Name = "btDatesOfMonthLastDay";
			this.btDatesOfMonthLastDay.Size = new System.Drawing.Size(75, 23);
			this.btDatesOfMonthLastDay.TabIndex = 13;
			this.btDatesOfMonthLastDay.Text = "Last Day";
			this.btDatesOfMonthLastDay.UseVisualStyleBackColor = true;
			this.btDatesOfMonthLastDay.Click += new System.EventHandler(this.btDatesOfMonthLastDay_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(170, 13);
			this.label8.TabIndex = 12;
			this.label8.Text = "Date(s) of the Month to schedule.";
			// 
			// btDatesOfMonthClearAll
			// 
			this.btDatesOfMonthClearAll.Location = new System.Drawing.Point(138, 58);
			this.btDatesOfMonthClearAll.Name = "btDatesOfMonthClearAll";
			this.btDatesOfMonthClearAll.Size = new System.Drawing.Size(75, 23);
			this.btDatesOfMonthClearAll.TabIndex = 11;
			this.btDatesOfMonthClearAll.Text = "Clear All";
			this.btDatesOfMonthClearAll.UseVisualStyleBackColor = true;
			this.btDatesOfMonthClearAll.Click += new System.EventHandler(this.btDatesOfMonthClearAll_Click);
			// 
			// listBoxDatesOfMonth
			// 
			this.listBoxDatesOfMonth.AccessibleName = "Select Dates Of Month";
			this.listBoxDatesOfMonth.FormattingEnabled = true;
			this.listBoxDatesOfMonth.Location = new System.Drawing.Point(9, 27);
			this.listBoxDatesOfMonth.Name = "listBoxDatesOfMonth";
			this.listBoxDatesOfMonth.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxDatesOfMonth.Size = new System.Drawing.Size(118, 82);
			this.listBoxDatesOfMonth.TabIndex = 9;
			this.listBoxDatesOfMonth.SelectedIndexChanged += new System.EventHandler(this.listBoxDatesOfMonth_SelectedIndexChanged);
			// 
			// btDatesOfMonthSelectAll
			// 
			this.btDatesOfMonthSelectAll.Location = new System.Drawing.Point(138, 29);
			this.btDatesOfMonthSelectAll.Name = "btDatesOfMonthSelectAll";
			this.btDatesOfMonthSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btDatesOfMonthSelectAll.TabIndex = 10;
			this.btDatesOfMonthSelectAll.Text = "Select All";
			this.btDatesOfMonthSelectAll.UseVisualStyleBackColor = true;
			this.btDatesOfMonthSelectAll.Click += new System.EventHandler(this.btDatesOfMonthSelectAll_Click);
			// 
			// panelEditWeeklyOptions
			// 
			this.panelEditWeeklyOptions.Controls.Add(this.label9);
			this.panelEditWeeklyOptions.Controls.Add(this.label10);
			this.panelEditWeeklyOptions.Controls.Add(this.panel2);
			this.panelEditWeeklyOptions.Controls.Add(this.checkBoxUseMonthlyOccurence);
			this.panelEditWeeklyOptions.Controls.Add(this.listBoxMonthlyOccurrence);
			this.panelEditWeeklyOptions.Location = new System.Drawing.Point(3, 257);
			this.panelEditWeeklyOptions.Name = "panelEditWeeklyOptions";
			this.panelEditWeeklyOptions.Size = new System.Drawing.Size(412, 221);
			this.panelEditWeeklyOptions.TabIndex = 0;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(22, 174);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(251, 13);
			this.label9.TabIndex = 15;
			this.label9.Text = "• List Select/DeSelect Multiple: CTRL + mouse click.";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(22, 197);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(213, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "• List Select a Range: SHIFT + mouse click.";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.btDaysOWkSelectAll);
			this.panel2.Controls.Add(this.btDaysOWkClearAll);
			this.panel2.Controls.Add(this.btSelectWeekDays);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.btSelectWeekEnds);
			this.panel2.Controls.Add(this.listBoxDaysOfWeek);
			this.panel2.Location = new System.Drawing.Point(12, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(224, 148);
			this.panel2.TabIndex = 13;
			// 
			// btDaysOWkSelectAll
			// 
			this.btDaysOWkSelectAll.Location = new System.Drawing.Point(137, 27);
			this.btDaysOWkSelectAll.Name = "btDaysOWkSelectAll";
			this.btDaysOWkSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btDaysOWkSelectAll.TabIndex = 2;
			this.btDaysOWkSelectAll.Text = "Select All";
			this.btDaysOWkSelectAll.UseVisualStyleBackColor = true;
			this.btDaysOWkSelectAll.Click += new System.EventHandler(this.btDaysOWkSelectAll_Click);
			// 
			// btDaysOWkClearAll
			// 
			this.btDaysOWkClearAll.Location = new System.Drawing.Point(137, 56);
			this.btDaysOWkClearAll.Name = "btDaysOWkClearAll";
			this.btDaysOWkClearAll.Size = new System.Drawing.Size(75, 23);
			this.btDaysOWkClearAll.TabIndex = 3;
			this.btDaysOWkClearAll.Text = "Clear All";
			this.btDaysOWkClearAll.UseVisualStyleBackColor = true;
			this.btDaysOWkClearAll.Click += new System.EventHandler(this.btDaysOWkClearAll_Click);
			// 
			// btSelectWeekDays
			// 
			this.btSelectWeekDays.Location = new System.Drawing.Point(137, 87);
			this.btSelectWeekDays.Name = "btSelectWeekDays";
			this.btSelectWeekDays.Size = new System.Drawing.Size(75, 23);
			this.btSelectWeekDays.TabIndex = 9;
			this.btSelectWeekDays.Text = "Week Days";
			this.btSelectWeekDays.UseVisualStyleBackColor = true;
			this.btSelectWeekDays.Click += new System.EventHandler(this.btSelectWeekDays_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(163, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Day(s) of the Week to schedule.";
			// 
			// btSelectWeekEnds
			// 
			this.btSelectWeekEnds.Location = new System.Drawing.Point(137, 116);
			this.btSelectWeekEnds.Name = "btSelectWeekEnds";
			this.btSelectWeekEnds.Size = new System.Drawing.Size(75, 23);
			this.btSelectWeekEnds.TabIndex = 10;
			this.btSelectWeekEnds.Text = "Week Ends";
			this.btSelectWeekEnds.UseVisualStyleBackColor = true;
			this.btSelectWeekEnds.Click += new System.EventHandler(this.btSelectWeekEnds_Click);
			// 
			// listBoxDaysOfWeek
			// 
			this.listBoxDaysOfWeek.AccessibleName = "Select Days Of Week";
			this.listBoxDaysOfWeek.FormattingEnabled = true;
			this.listBoxDaysOfWeek.Location = new System.Drawing.Point(9, 27);
			this.listBoxDaysOfWeek.Name = "listBoxDaysOfWeek";
			this.listBoxDaysOfWeek.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxDaysOfWeek.Size = new System.Drawing.Size(118, 95);
			this.listBoxDaysOfWeek.TabIndex = 0;
			this.listBoxDaysOfWeek.SelectedIndexChanged += new System.EventHandler(this.listBoxDaysOfWeek_SelectedIndexChanged);
			// 
			// checkBoxUseMonthlyOccurence
			// 
			this.checkBoxUseMonthlyOccurence.AutoSize = true;
			this.checkBoxUseMonthlyOccurence.Location = new System.Drawing.Point(249, 12);
			this.checkBoxUseMonthlyOccurence.Name = "checkBoxUseMonthlyOccurence";
			this.checkBoxUseMonthlyOccurence.Size = new System.Drawing.Size(165, 17);
			this.checkBoxUseMonthlyOccurence.TabIndex = 12;
			this.checkBoxUseMonthlyOccurence.Text = "Limit by Monthly Occurrence.";
			this.checkBoxUseMonthlyOccurence.UseVisualStyleBackColor = true;
			this.checkBoxUseMonthlyOccurence.CheckedChanged += new System.EventHandler(this.checkBoxUseWeekOfMonth_CheckedChanged);
			// 
			// listBoxMonthlyOccurrence
			// 
			this.listBoxMonthlyOccurrence.AccessibleName = "Select Monthly Occurrences";
			this.listBoxMonthlyOccurrence.FormattingEnabled = true;
			this.listBoxMonthlyOccurrence.Location = new System.Drawing.Point(249, 35);
			this.listBoxMonthlyOccurrence.Name = "listBoxMonthlyOccurrence";
			this.listBoxMonthlyOccurrence.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxMonthlyOccurrence.Size = new System.Drawing.Size(153, 95);
			this.listBoxMonthlyOccurrence.TabIndex = 11;
			this.listBoxMonthlyOccurrence.SelectedIndexChanged += new System.EventHandler(this.listBoxWeekOfMonth_SelectedIndexChanged);
			// 
			// panelEditRepeatType
			// 
			this.panelEditRepeatType.Controls.Add(this.cbExcludeWeekendDates);
			this.panelEditRepeatType.Controls.Add(this.label3);
			this.panelEditRepeatType.Controls.Add(this.panelRepeatFrequency);
			this.panelEditRepeatType.Controls.Add(this.comboBoxRepeatType);
			this.panelEditRepeatType.Location = new System.Drawing.Point(3, 170);
			this.panelEditRepeatType.Name = "panelEditRepeatType";
			this.panelEditRepeatType.Size = new System.Drawing.Size(412, 55);
			this.panelEditRepeatType.TabIndex = 0;
			// 
			// cbExcludeWeekendDates
			// 
			this.cbExcludeWeekendDates.AutoSize = true;
			this.cbExcludeWeekendDates.Location = new System.Drawing.Point(13, 32);
			this.cbExcludeWeekendDates.Name = "cbExcludeWeekendDates";
			this.cbExcludeWeekendDates.Size = new System.Drawing.Size(225, 17);
			this.cbExcludeWeekendDates.TabIndex = 10;
			this.cbExcludeWeekendDates.Text = "Exclude when date occurs on a weekend.";
			this.cbExcludeWeekendDates.UseVisualStyleBackColor = true;
			this.cbExcludeWeekendDates.CheckedChanged += new System.EventHandler(this.cbExcludeWeekendDates_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Image = global::Sollemex.UILib.Properties.Resources.Date;
			this.label3.Location = new System.Drawing.Point(12, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 16);
			this.label3.TabIndex = 6;
			// 
			// panelRepeatFrequency
			// 
			this.panelRepeatFrequency.Controls.Add(this.textBoxIntRangeControlRepeatFrequency);
			this.panelRepeatFrequency.Controls.Add(this.cbUseRepeatFrequency);
			this.panelRepeatFrequency.Controls.Add(this.lbRepeatUnits);
			this.panelRepeatFrequency.Location = new System.Drawing.Point(245, 7);
			this.panelRepeatFrequency.Name = "panelRepeatFrequency";
			this.panelRepeatFrequency.Size = new System.Drawing.Size(158, 33);
			this.panelRepeatFrequency.TabIndex = 8;
			// 
			// textBoxIntRangeControlRepeatFrequency
			// 
			this.textBoxIntRangeControlRepeatFrequency.AccessibleName = "Repeat every interval";
			this.textBoxIntRangeControlRepeatFrequency.IntegerRange = ((global::Sollemex.Utils.Range)(resources.GetObject("textBoxIntRangeControlRepeatFrequency.IntegerRange")));
			this.textBoxIntRangeControlRepeatFrequency.Location = new System.Drawing.Point(58, 0);
			this.textBoxIntRangeControlRepeatFrequency.Name = "textBoxIntRangeControlRepeatFrequency";
			this.textBoxIntRangeControlRepeatFrequency.Size = new System.Drawing.Size(47, 23);
			this.textBoxIntRangeControlRepeatFrequency.TabIndex = 11;
			this.textBoxIntRangeControlRepeatFrequency.TextBoxName = "Input";
			this.textBoxIntRangeControlRepeatFrequency.TextBoxValue = 0;
			this.textBoxIntRangeControlRepeatFrequency.TextBoxValueInt64 = 0L;
			this.textBoxIntRangeControlRepeatFrequency.TextValueChanged += new Sollemex.UILib.TextBoxIntRangeControl.ValueChangedEventHandler(this.textBoxIntRangeControlRepeatFrequency_TextValueChanged);
			// 
			// cbUseRepeatFrequency
			// 
			this.cbUseRepeatFrequency.AccessibleName = "Repeat every";
			this.cbUseRepeatFrequency.AutoSize = true;
			this.cbUseRepeatFrequency.Location = new System.Drawing.Point(3, 2);
			this.cbUseRepeatFrequency.Name = "cbUseRepeatFrequency";
			this.cbUseRepeatFrequency.Size = new System.Drawing.Size(54, 17);
			this.cbUseRepeatFrequency.TabIndex = 10;
			this.cbUseRepeatFrequency.Text = "Every";
			this.cbUseRepeatFrequency.UseVisualStyleBackColor = true;
			this.cbUseRepeatFrequency.CheckedChanged += new System.EventHandler(this.cbUseRepeatIncrements_CheckedChanged);
			// 
			// lbRepeatUnits
			// 
			this.lbRepeatUnits.AccessibleName = "Repeat every units";
			this.lbRepeatUnits.AutoSize = true;
			this.lbRepeatUnits.Location = new System.Drawing.Point(111, 3);
			this.lbRepeatUnits.Name = "lbRepeatUnits";
			this.lbRepeatUnits.Size = new System.Drawing.Size(34, 13);
			this.lbRepeatUnits.TabIndex = 7;
			this.lbRepeatUnits.Text = "Days ";
			// 
			// comboBoxRepeatType
			// 
			this.comboBoxRepeatType.AccessibleName = "Select a Repeat Type";
			this.comboBoxRepeatType.FormattingEnabled = true;
			this.comboBoxRepeatType.Location = new System.Drawing.Point(37, 5);
			this.comboBoxRepeatType.Name = "comboBoxRepeatType";
			this.comboBoxRepeatType.Size = new System.Drawing.Size(121, 21);
			this.comboBoxRepeatType.TabIndex = 0;
			this.comboBoxRepeatType.SelectedIndexChanged += new System.EventHandler(this.comboBoxRepeatType_SelectedIndexChanged);
			// 
			// panelEditTimeSet
			// 
			this.panelEditTimeSet.Controls.Add(this.tbTimeRange);
			this.panelEditTimeSet.Controls.Add(this.label7);
			this.panelEditTimeSet.Controls.Add(this.btSetToTimeRange);
			this.panelEditTimeSet.Controls.Add(this.btSetToToD);
			this.panelEditTimeSet.Controls.Add(this.comboBoxTimeType);
			this.panelEditTimeSet.Controls.Add(this.comboBoxTimePeriods);
			this.panelEditTimeSet.Location = new System.Drawing.Point(3, 69);
			this.panelEditTimeSet.Name = "panelEditTimeSet";
			this.panelEditTimeSet.Size = new System.Drawing.Size(424, 69);
			this.panelEditTimeSet.TabIndex = 0;
			// 
			// tbTimeRange
			// 
			this.tbTimeRange.Location = new System.Drawing.Point(248, 6);
			this.tbTimeRange.Name = "tbTimeRange";
			this.tbTimeRange.ReadOnly = true;
			this.tbTimeRange.Size = new System.Drawing.Size(166, 21);
			this.tbTimeRange.TabIndex = 9;
			// 
			// label7
			// 
			this.label7.Image = global::Sollemex.UILib.Properties.Resources.Clock;
			this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Location = new System.Drawing.Point(9, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 24);
			this.label7.TabIndex = 8;
			this.label7.Text = "Time Type";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btSetToTimeRange
			// 
			this.btSetToTimeRange.AccessibleName = "Set Custom Time Range";
			this.btSetToTimeRange.Location = new System.Drawing.Point(129, 33);
			this.btSetToTimeRange.Name = "btSetToTimeRange";
			this.btSetToTimeRange.Size = new System.Drawing.Size(107, 23);
			this.btSetToTimeRange.TabIndex = 4;
			this.btSetToTimeRange.Text = "Set to Time Range";
			this.btSetToTimeRange.UseVisualStyleBackColor = true;
			this.btSetToTimeRange.Click += new System.EventHandler(this.btSetToTimeRange_Click);
			// 
			// btSetToToD
			// 
			this.btSetToToD.AccessibleName = "Set Custom Time Range";
			this.btSetToToD.Location = new System.Drawing.Point(12, 33);
			this.btSetToToD.Name = "btSetToToD";
			this.btSetToToD.Size = new System.Drawing.Size(107, 23);
			this.btSetToToD.TabIndex = 5;
			this.btSetToToD.Text = "Set to Time of Day";
			this.btSetToToD.UseVisualStyleBackColor = true;
			this.btSetToToD.Click += new System.EventHandler(this.btSetToToD_Click);
			// 
			// comboBoxTimeType
			// 
			this.comboBoxTimeType.FormattingEnabled = true;
			this.comboBoxTimeType.Location = new System.Drawing.Point(102, 6);
			this.comboBoxTimeType.Name = "comboBoxTimeType";
			this.comboBoxTimeType.Size = new System.Drawing.Size(134, 21);
			this.comboBoxTimeType.TabIndex = 7;
			this.comboBoxTimeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeType_SelectedIndexChanged);
			// 
			// comboBoxTimePeriods
			// 
			this.comboBoxTimePeriods.AccessibleName = "Select  a Time Period";
			this.comboBoxTimePeriods.FormattingEnabled = true;
			this.comboBoxTimePeriods.Location = new System.Drawing.Point(249, 35);
			this.comboBoxTimePeriods.Name = "comboBoxTimePeriods";
			this.comboBoxTimePeriods.Size = new System.Drawing.Size(165, 21);
			this.comboBoxTimePeriods.TabIndex = 0;
			this.comboBoxTimePeriods.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimePeriods_SelectedIndexChanged);
			// 
			// expanderCtlTimeSet
			// 
			this.expanderCtlTimeSet.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlTimeSet.AccessibleName = "Start and End Times Section Expander";
			this.expanderCtlTimeSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlTimeSet.AssociatedMenuIem = null;
			this.expanderCtlTimeSet.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlTimeSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlTimeSet.IsExpanded = false;
			this.expanderCtlTimeSet.Location = new System.Drawing.Point(0, 40);
			this.expanderCtlTimeSet.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlTimeSet.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlTimeSet.Name = "expanderCtlTimeSet";
			this.expanderCtlTimeSet.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlTimeSet.TabIndex = 10;
			this.expanderCtlTimeSet.TargetControl = null;
			this.expanderCtlTimeSet.TheClickedCallbackHandler = null;
			this.expanderCtlTimeSet.Title = "Start and End Times";
			// 
			// expanderCtlRepeatType
			// 
			this.expanderCtlRepeatType.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlRepeatType.AccessibleName = "Date Repeat Settings Section Expander";
			this.expanderCtlRepeatType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlRepeatType.AssociatedMenuIem = null;
			this.expanderCtlRepeatType.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlRepeatType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlRepeatType.IsExpanded = false;
			this.expanderCtlRepeatType.Location = new System.Drawing.Point(0, 141);
			this.expanderCtlRepeatType.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlRepeatType.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlRepeatType.Name = "expanderCtlRepeatType";
			this.expanderCtlRepeatType.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlRepeatType.TabIndex = 11;
			this.expanderCtlRepeatType.TargetControl = null;
			this.expanderCtlRepeatType.TheClickedCallbackHandler = null;
			this.expanderCtlRepeatType.Title = "Date Repeat Settings";
			// 
			// expanderCtlWeeklyOptions
			// 
			this.expanderCtlWeeklyOptions.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlWeeklyOptions.AccessibleName = "Weekly Settings Section Expander";
			this.expanderCtlWeeklyOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlWeeklyOptions.AssociatedMenuIem = null;
			this.expanderCtlWeeklyOptions.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlWeeklyOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlWeeklyOptions.IsExpanded = false;
			this.expanderCtlWeeklyOptions.Location = new System.Drawing.Point(0, 228);
			this.expanderCtlWeeklyOptions.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlWeeklyOptions.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlWeeklyOptions.Name = "expanderCtlWeeklyOptions";
			this.expanderCtlWeeklyOptions.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlWeeklyOptions.TabIndex = 12;
			this.expanderCtlWeeklyOptions.TargetControl = null;
			this.expanderCtlWeeklyOptions.TheClickedCallbackHandler = null;
			this.expanderCtlWeeklyOptions.Title = "Weekly Settings";
			// 
			// expanderCtlMonthlybyDateOptions
			// 
			this.expanderCtlMonthlybyDateOptions.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlMonthlybyDateOptions.AccessibleName = "Monthly by Date Settings Section Expander";
			this.expanderCtlMonthlybyDateOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlMonthlybyDateOptions.AssociatedMenuIem = null;
			this.expanderCtlMonthlybyDateOptions.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlMonthlybyDateOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlMonthlybyDateOptions.IsExpanded = false;
			this.expanderCtlMonthlybyDateOptions.Location = new System.Drawing.Point(0, 481);
			this.expanderCtlMonthlybyDateOptions.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlMonthlybyDateOptions.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlMonthlybyDateOptions.Name = "expanderCtlMonthlybyDateOptions";
			this.expanderCtlMonthlybyDateOptions.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlMonthlybyDateOptions.TabIndex = 13;
			this.expanderCtlMonthlybyDateOptions.TargetControl = null;
			this.expanderCtlMonthlybyDateOptions.TheClickedCallbackHandler = null;
			this.expanderCtlMonthlybyDateOptions.Title = "Monthly by Date Settings";
			// 
			// expanderCtlDateRange
			// 
			this.expanderCtlDateRange.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlDateRange.AccessibleName = "Date Range Settings Section Expander";
			this.expanderCtlDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlDateRange.AssociatedMenuIem = null;
			this.expanderCtlDateRange.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlDateRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlDateRange.IsExpanded = false;
			this.expanderCtlDateRange.Location = new System.Drawing.Point(0, 694);
			this.expanderCtlDateRange.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlDateRange.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlDateRange.Name = "expanderCtlDateRange";
			this.expanderCtlDateRange.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlDateRange.TabIndex = 14;
			this.expanderCtlDateRange.TargetControl = null;
			this.expanderCtlDateRange.TheClickedCallbackHandler = null;
			this.expanderCtlDateRange.Title = "Date Range Settings";
			// 
			// expanderCtlFavorites
			// 
			this.expanderCtlFavorites.AccessibleDescription = "Click to Expand and Collaspe related section.";
			this.expanderCtlFavorites.AccessibleName = "Favorite Schedule  Section Expander";
			this.expanderCtlFavorites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.expanderCtlFavorites.AssociatedMenuIem = null;
			this.expanderCtlFavorites.AutoSize = true;
			this.expanderCtlFavorites.BackColor = System.Drawing.SystemColors.ControlLight;
			this.expanderCtlFavorites.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.expanderCtlFavorites.IsExpanded = false;
			this.expanderCtlFavorites.Location = new System.Drawing.Point(0, 986);
			this.expanderCtlFavorites.Margin = new System.Windows.Forms.Padding(0);
			this.expanderCtlFavorites.MinimumSize = new System.Drawing.Size(80, 26);
			this.expanderCtlFavorites.Name = "expanderCtlFavorites";
			this.expanderCtlFavorites.Size = new System.Drawing.Size(486, 26);
			this.expanderCtlFavorites.TabIndex = 15;
			this.expanderCtlFavorites.TargetControl = null;
			this.expanderCtlFavorites.TheClickedCallbackHandler = null;
			this.expanderCtlFavorites.Title = "Favorite Schedule ";
			// 
			// panelExpandAll
			// 
			this.panelExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelExpandAll.Controls.Add(this.btScheduleTest);
			this.panelExpandAll.Controls.Add(this.btCollapseAll);
			this.panelExpandAll.Controls.Add(this.btExpandAll);
			this.panelExpandAll.Controls.Add(this.label6);
			this.panelExpandAll.Location = new System.Drawing.Point(3, 3);
			this.panelExpandAll.Name = "panelExpandAll";
			this.panelExpandAll.Size = new System.Drawing.Size(480, 34);
			this.panelExpandAll.TabIndex = 16;
			// 
			// btScheduleTest
			// 
			this.btScheduleTest.Image = global::Sollemex.UILib.Properties.Resources.ValidCheck;
			this.btScheduleTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btScheduleTest.Location = new System.Drawing.Point(303, 2);
			this.btScheduleTest.Name = "btScheduleTest";
			this.btScheduleTest.Size = new System.Drawing.Size(99, 24);
			this.btScheduleTest.TabIndex = 3;
			this.btScheduleTest.Text = "Test Schedule";
			this.btScheduleTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btScheduleTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btScheduleTest.UseVisualStyleBackColor = true;
			this.btScheduleTest.Click += new System.EventHandler(this.btScheduleTest_Click);
			// 
			// btCollapseAll
			// 
			this.btCollapseAll.Image = global::Sollemex.UILib.Properties.Resources.ExpanderClose;
			this.btCollapseAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btCollapseAll.Location = new System.Drawing.Point(151, 2);
			this.btCollapseAll.Name = "btCollapseAll";
			this.btCollapseAll.Size = new System.Drawing.Size(90, 24);
			this.btCollapseAll.TabIndex = 2;
			this.btCollapseAll.Text = "Collapse All";
			this.btCollapseAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btCollapseAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btCollapseAll.UseVisualStyleBackColor = true;
			this.btCollapseAll.Click += new System.EventHandler(this.btCollapseAll_Click);
			// 
			// btExpandAll
			// 
			this.btExpandAll.Image = global::Sollemex.UILib.Properties.Resources.ExpanderOpenBlu;
			this.btExpandAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btExpandAll.Location = new System.Drawing.Point(55, 2);
			this.btExpandAll.Name = "btExpandAll";
			this.btExpandAll.Size = new System.Drawing.Size(90, 24);
			this.btExpandAll.TabIndex = 1;
			this.btExpandAll.Text = "Expand All";
			this.btExpandAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btExpandAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btExpandAll.UseVisualStyleBackColor = true;
			this.btExpandAll.Click += new System.EventHandler(this.btExpandAll_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Sections";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusMsg});
			this.statusStrip1.Location = new System.Drawing.Point(0, 1077);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(486, 22);
			this.statusStrip1.TabIndex = 7;
			// 
			// statusMsg
			// 
			this.statusMsg.Name = "statusMsg";
			this.statusMsg.Size = new System.Drawing.Size(19, 17);
			this.statusMsg.Text = "    ";
			// 
			// ScheduleEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(498, 875);
			this.Controls.Add(this.tableLayoutPanelEditCtls);
			this.Description = "Set Values. Then Press OK. ";
			this.DescriptionVisible = true;
			this.Name = "ScheduleEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Schedule Editor";
			this.Title = "Schedule Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleEditor_FormClosing);
			this.Shown += new System.EventHandler(this.ScheduleEditor_Shown);
			this.Controls.SetChildIndex(this.tableLayoutPanelEditCtls, 0);
			this.tableLayoutPanelEditCtls.ResumeLayout(false);
			this.tableLayoutPanelEditCtls.PerformLayout();
			this.panelEditFavorites.ResumeLayout(false);
			this.panelEditDateRange.ResumeLayout(false);
			this.panelEditDateRange.PerformLayout();
			this.panelEditMonthlybyDateOptions.ResumeLayout(false);
			this.panelEditMonthlybyDateOptions.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panelEditWeeklyOptions.ResumeLayout(false);
			this.panelEditWeeklyOptions.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panelEditRepeatType.ResumeLayout(false);
			this.panelEditRepeatType.PerformLayout();
			this.panelRepeatFrequency.ResumeLayout(false);
			this.panelRepeatFrequency.PerformLayout();
			this.panelEditTimeSet.ResumeLayout(false);
			this.panelEditTimeSet.PerformLayout();
			this.panelExpandAll.ResumeLayout(false);
			this.panelExpandAll.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEditCtls;
		private System.Windows.Forms.ComboBox comboBoxRepeatType;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox cbApplyDateRange;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MonthCalendar monthCalendarEnd;
		private System.Windows.Forms.MonthCalendar monthCalendarStart;
		private System.Windows.Forms.Label lbRepeatUnits;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statusMsg;
		private System.Windows.Forms.Button btCalendarStartToToday;
		private System.Windows.Forms.Button btCalendarEndToToday;
		private System.Windows.Forms.Button btDaysOWkClearAll;
		private System.Windows.Forms.Button btDaysOWkSelectAll;
		private System.Windows.Forms.ListBox listBoxDaysOfWeek;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btDatesOfMonthClearAll;
		private System.Windows.Forms.Button btDatesOfMonthSelectAll;
		private System.Windows.Forms.ListBox listBoxDatesOfMonth;
		private System.Windows.Forms.Button btCalendarSetEndToStart;
		private System.Windows.Forms.Button btCalendarSetStartToEnd;
		private System.Windows.Forms.Button btSelectWeekEnds;
		private System.Windows.Forms.Button btSelectWeekDays;
		private System.Windows.Forms.Panel panelEditTimeSet;
		private System.Windows.Forms.Button btSetToTimeRange;
		private System.Windows.Forms.ComboBox comboBoxTimePeriods;
		private System.Windows.Forms.ToolTip toolTipEndSetToToday;
		private System.Windows.Forms.ToolTip toolTipStartSetToToday;
		private System.Windows.Forms.ToolTip toolTipStartFillsOther;
		private System.Windows.Forms.ToolTip toolTipEndFillsOther;
		private System.Windows.Forms.CheckBox checkBoxUseMonthlyOccurence;
		private System.Windows.Forms.ListBox listBoxMonthlyOccurrence;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panelRepeatFrequency;
		private System.Windows.Forms.Label lbDateRange;
		private System.Windows.Forms.CheckBox cbUseRepeatFrequency;
		/// <summary>
		/// One box serves all three repeat types; SetUIRepeatFrequency swaps its range and value on
		/// each type change.
		/// </summary>
		private TextBoxIntRangeControl textBoxIntRangeControlRepeatFrequency;
		private System.Windows.Forms.Label label4;
		private TextBoxIntRangeControl textBoxIntRangeControlDateRangeDuration;
		private System.Windows.Forms.Button btDateRangeDuration;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btDatesOfMonthLastDay;
		private System.Windows.Forms.Button btSetFromFavs;
		private System.Windows.Forms.Button btSaveAsFavs;
		private System.Windows.Forms.CheckBox cbExcludeWeekendDates;
		private System.Windows.Forms.Button btResetToDefaults;
		private ExpanderCtl expanderCtlTimeSet;
		private ExpanderCtl expanderCtlRepeatType;
		private ExpanderCtl expanderCtlWeeklyOptions;
		private ExpanderCtl expanderCtlMonthlybyDateOptions;
		private ExpanderCtl expanderCtlDateRange;
		private ExpanderCtl expanderCtlFavorites;
		private Panel panelEditRepeatType;
		private Panel panelEditWeeklyOptions;
		private Label label9;
		private Label label10;
		private Panel panelEditMonthlybyDateOptions;
		private Label label11;
		private Label label12;
		private Panel panelEditDateRange;
		private Panel panelEditFavorites;
		private Panel panelExpandAll;
		private Button btCollapseAll;
		private Button btExpandAll;
		private Label label6;
		private Button btScheduleTest;
		private Button btSetToToD;
		private ComboBox comboBoxTimeType;
		private Label label7;
		private TextBox tbTimeRange;

	}
}
