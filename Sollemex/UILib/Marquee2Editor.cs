/*
 * Provides a modal editor dialog for a marquee: the user edits its name and style, an ordered list
 * of text lines with optional image paths, and an optional active element that is a clock, a timer
 * or a counter. The constructor clones the incoming marquee into aMarquee, fills each control from
 * it, then selects the first line. From then on, every control event writes its value straight
 * back into aMarquee, so ResultMarquee always reflects the latest edit. TimeFormatsForTimerTypeSet
 * is the one place that decides which controls are enabled for the chosen element type.
 * ListBoxLinesPopulate rebuilds the visible list after any structural change to LineContent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib		// was Sollemex.ManageScreens
//-----------------------------------------------------
{
	public class Marquee2Editor : Sollemex.UILib.OKCancelDialog
	//-----------------------------------------------------
	{
		/// <summary>
		/// Returns the edited clone, or a new marquee when the dialog was opened with null; the
		/// caller still has to restore the Id2 it expects.
		/// </summary>
		public Marquee2 ResultMarquee
		{
			get {return aMarquee;}
		}
		
		/// <summary>
		/// Matches the SelectedIndex a ListBox reports when nothing is selected, so both can be
		/// compared directly.
		/// </summary>
		private const int NOT_FOUND = -1;
		private string leading0sLabelBaseText = ": Suppress Leading Zeros";
		
		private string dfltLineText = "LineText";
		private string dfltMarqStyleName = "Marquee Default Style";
		private string timerLineNumberLabel = "Place Element on Line # ";
		
		/// <summary>
		/// Mirrors listBoxLines.SelectedIndex; it is updated by the list's SelectedIndexChanged
		/// handler and also set directly when a line is added.
		/// </summary>
		private int selectedLineIdx = NOT_FOUND;

		private Marquee2 aMarquee;
	
		private int allAttrsIdx;
		/// <summary>
		/// Private copy buffer for the Copy and Paste toolbar buttons, held only for the life of
		/// this dialog; it is null until a line is copied.
		/// </summary>
		private DualStrings aLineItemClipBrd;
		
		//-----------------------------------------------------
		public Marquee2Editor(Marquee2 aMarqueeIn)
		//-----------------------------------------------------
		{
			// Each Checked, Text and SelectedIndex assignment below can raise the matching event
			// handler, which writes the same value back into aMarquee, so aMarquee must exist
			// before any control is set.
			InitializeComponent();
			
			EnableAutoScroll(true);
			
			// Moves the designer's layout table into the base dialog's work area so the
			// auto-scroll enabled above applies to it.
			panelWorkArea.Controls.Add(tableLayoutPanel1);
			
			// Overrides the designer setting, which turns the description on.
			DescriptionVisible = false;
			
			if (aMarqueeIn != null)
			{
				int holdOrigId2 = aMarqueeIn.Id2;			// holds id2 here, because clone()  will assign it the next id2
				aMarquee = (Marquee2)aMarqueeIn.Clone();	// so the original Zone's id2 is not changed by the following edits
				aMarqueeIn.Id2 = holdOrigId2;				// STILL need to RE-assign in CALLER
			}
			else
			{
				aMarquee = new Marquee2();
				aMarquee.MarqueeType = 0;
			}
			
			tbId2.Text = aMarquee.Id2.ToString();

			cbUseTimer.Checked = aMarquee.IsTimerInUse;
			UIUtils.CheckboxHighlight(cbUseTimer);
			
			groupBoxActiveElem.Enabled = aMarquee.IsTimerInUse;
			
			cbTimerStartOnLoad.Checked = aMarquee.TimerStartOnLoad;
			
			cbHideOnLoad.Checked = aMarquee.HideOnLoad;
			
			cbTimerExpireAlarm.Checked = aMarquee.UseTimerExpireAlarm;
			
			cbHideOnTimerExpire.Checked = aMarquee.HideOnTimerExpire;

			tbNumCtrRange.Text = aMarquee.NumericCounterRange.ToString();

			// TimerLinePlacement is zero-based but shown one-based: placement 2 displays as "Place
			// Element on Line # 3".
			lbTimerLineNumber.Text = timerLineNumberLabel + (aMarquee.TimerLinePlacement + 1).ToString();
			
			cbSuppressLead00s.Checked = aMarquee.SuppressLeadingZeros;

			cbApplyLineHgtMin.Checked = aMarquee.ApplyLineHgtMin;
			numericUpDnLineHgtMin.Enabled = aMarquee.ApplyLineHgtMin;
			// The up-down control's range is 1 to 500 (set in InitializeComponent), so a stored
			// LineHgtMin outside that range makes this assignment throw.
			numericUpDnLineHgtMin.Value = aMarquee.LineHgtMin;
			
			// Runs before the list is filled, but it reads only LineContent.Count, so a placement
			// already past the last line is reported at once.
			ElementValidLineNumCheck();
			
			allAttrsIdx = DispAttrs.TotalAttributes;
			
			ListBoxLinesPopulate();

			if (aMarquee.LineContent.Count != 0)
			{
				// Selecting a line raises listBoxLines_SelectedIndexChanged, which sets
				// selectedLineIdx and loads the line text and image name into the edit boxes.
				listBoxLines.SelectedIndex = 0;
			}
			
			cbNumCtrIsSingleStep.Checked = aMarquee.IsManualAdvance;
			
			tbTimerReset.Text = TimeFromMillisecs(aMarquee.TimerResetValue);
			
			// Sizes the drop-down to show every element type without a scroll bar.
			comboBoxTimerType.MaxDropDownItems = Marquee2.ElementTypeNames.Length;
			comboBoxTimerType.Items.Clear();
			comboBoxTimerType.Items.AddRange(Marquee2.ElementTypeNames);					// dump whole array into combo box items collection	
			// Raises comboBoxTimerType_SelectedIndexChanged, which stores the type and
			// reconfigures the time controls.
			comboBoxTimerType.SelectedIndex = aMarquee.TimerType;

			// Not cleared first, because the constructor fills this combo only once.
			comboBoxElementFormat.Items.AddRange(Marquee2.ElementFormats);					// dump whole array into combo box items collection	
			comboBoxElementFormat.SelectedIndex = aMarquee.ElementFmt;
			
			TimeFormatsForTimerTypeSet();

			// must be called here in order to set the timer format
			// of(what items are showing) and the index of (the selected item) combo box for timeformat
			
			tbMarqueeName.Text = aMarquee.Name;
			
			// Shows the style name, or the default label when the style id is 0 or cannot be
			// found.
			MarqueeStyleChangedUpdateUI();
			
			RePerformLayout();
		}

		//-----------------------------------------------------
		private void ListBoxLinesPopulate()
		//-----------------------------------------------------
		{
			// The index of each entry must match the index of its line in LineContent, because
			// other handlers address both by the same number.
			listBoxLines.Items.Clear();
			
			string lineText = "";
			
			int i = 0;
			foreach(DualStrings aLine in aMarquee.LineContent)
			{
				lineText = ListBoxLinesItemText(i);
				
				listBoxLines.Items.Add(lineText);
				
				++i;
			}
		}

		//-----------------------------------------------------
		private void cbUseTimer_CheckedChanged(
			object sender,
			EventArgs e)
		//-----------------------------------------------------
		{
			// Enabling or disabling the group box also enables or disables every active-element
			// control inside it.
			aMarquee.IsTimerInUse = cbUseTimer.Checked;
			UIUtils.CheckboxHighlight(cbUseTimer);
			groupBoxActiveElem.Enabled = aMarquee.IsTimerInUse;
		}
		
		//-----------------------------------------------------
		private void comboBoxTimerType_SelectedIndexChanged(object sender, EventArgs e)		// elType
		//-----------------------------------------------------
		{
			aMarquee.TimerType = comboBoxTimerType.SelectedIndex;
			
			TimeFormatsForTimerTypeSet();
		}
		
		//-----------------------------------------------------
		private void TimeFormatsForTimerTypeSet()
		//-----------------------------------------------------
		{
			// These defaults apply to any TimerType outside 0 to 4: the timer panel stays enabled,
			// the counter panel is disabled and the format list is left unchanged.
			bool panelTimerEnable = true;
			bool panelNumCtrEnable = false;
			bool startOnLoadEnable = false;
			bool timeFormatsSet = false;
			bool timerResetEnable = true;
			bool expireAlarmEnable = true;
			string cb0Label = "Timer" + leading0sLabelBaseText;
			string[] tfSet = SSUtils.TimerFormatsUI;
			
			switch (aMarquee.TimerType)
			{
				// Clock: loads the clock formats. Reset interval, expire alarm and start-on-load
				// are disabled, and leading-zero suppression is turned off.
				case 0:		// clock
					tfSet = SSUtils.ClockFormatsUI;
					cbSuppressLead00s.Enabled = false;
					comboBoxTimeFormat.Enabled = true;
				
					timeFormatsSet = true;
					timerResetEnable = false;
					expireAlarmEnable = false;
				
					break;
				
				case 1:		// timers
				case 2:
					cbSuppressLead00s.Enabled = true;
					// When leading zeros are suppressed, the format list is disabled;
					// cbSuppressLead00s_CheckedChanged applies the same rule when the box is
					// toggled.
					comboBoxTimeFormat.Enabled = !aMarquee.SuppressLeadingZeros;
					tfSet = SSUtils.TimerFormatsUI;
		
					timeFormatsSet = true;
					startOnLoadEnable = true;
					
					break;
					
				// Counters do not reload the format list and they disable it. They enable the
				// counter panel and relabel the checkbox "Counter: Suppress Leading Zeros".
				case 3:		// counters
				case 4:
					cb0Label = "Counter" + leading0sLabelBaseText;
					panelNumCtrEnable = true;

					cbSuppressLead00s.Enabled = true;
					comboBoxTimeFormat.Enabled = false;

					startOnLoadEnable = true;
					break;
			}

			cbSuppressLead00s.Text = cb0Label;
			cbTimerStartOnLoad.Enabled = startOnLoadEnable;
			btTimerReset.Enabled = timerResetEnable;
			tbTimerReset.Enabled = timerResetEnable;
			
			cbTimerExpireAlarm.Enabled = expireAlarmEnable;
				
			// Only the clock and timer types replace the format list, so a counter keeps whatever
			// list was last loaded.
			if (timeFormatsSet)
			{
				comboBoxTimeFormat.MaxDropDownItems = tfSet.Length;
				comboBoxTimeFormat.Items.Clear();
				comboBoxTimeFormat.Items.AddRange(tfSet);					// dump whole array into combo box items collection
				
				// a subset of formats may be displayed, so the old format may point out of bounds
				if (aMarquee.TimeFormat >= tfSet.Length)		// if old format is out of bounds
					aMarquee.TimeFormat = 0;		// point it to the start of the DISPLAYED SUBSET
				
				comboBoxTimeFormat.SelectedIndex = aMarquee.TimeFormat;
			}
			
			panelTimer.Enabled = panelTimerEnable;
			panelNumCtr.Enabled = panelNumCtrEnable;
		}

		//-----------------------------------------------------
		private void btTimerReset_Click(object sender, EventArgs e)						// ppTime
		//-----------------------------------------------------
		{
			// The picker returns a negative value when cancelled, which leaves the stored reset
			// value and its text unchanged.
			int msecsOold = UIUtils.EZTimePickerDialog("", aMarquee.TimerResetValue);
			if (msecsOold > -1)
			{
				aMarquee.TimerResetValue = msecsOold;
				tbTimerReset.Text = TimeFromMillisecs(aMarquee.TimerResetValue);
			}
		}

		//-----------------------------------------------------
		private string TimeFromMillisecs(int millisecs)
		//-----------------------------------------------------
		{
			// Formats the stored milliseconds for the read-only text box, passing 0 as the second
			// argument.
			return Sollemex.UtilsBase.SSUtils.TimeNoLeadZerosToStringMillisecs(millisecs, 0);
		}

		//-----------------------------------------------------
		private void comboBoxTimeFormat_SelectedIndexChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.TimeFormat = comboBoxTimeFormat.SelectedIndex;
		}

		//-----------------------------------------------------
		private void tbMarqueeName_TextChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.Name = tbMarqueeName.Text;
		}

		//-----------------------------------------------------
		private void cbSuppressLead00s_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.SuppressLeadingZeros = cbSuppressLead00s.Checked;
			
			// Only timer types 1 and 2 tie the format list to leading-zero suppression; for a
			// clock the checkbox is disabled, and for a counter the list is always disabled.
			if (  (aMarquee.TimerType == 1)
				 || (aMarquee.TimerType == 2) )
				 comboBoxTimeFormat.Enabled = !aMarquee.SuppressLeadingZeros;
		}

		//-----------------------------------------------------
		private void cbTimerStartOnLoad_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.TimerStartOnLoad = cbTimerStartOnLoad.Checked;			// bPlayOutOnLoad
		}

		//-----------------------------------------------------
		private void SetStatusMessage(
			string msg)
		//-----------------------------------------------------
		{
			StatusMessageSet(msg);
		}

		//-----------------------------------------------------
		private void cbHideOnLoad_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.HideOnLoad = cbHideOnLoad.Checked;
		}

		//-----------------------------------------------------
		private void btNumCtrRange_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// The dialog exchanges the range as a Point, with X holding Low and Y holding High.
			Point rangeOld = new Point(aMarquee.NumericCounterRange.Low, aMarquee.NumericCounterRange.High);
			Point rangeNew = UIUtils.EZIntPairDialog
			(
				"Numeric Counter Range",
				"Enter range values.",
				"Low",
				"High",
				rangeOld,
				Sollemex.UtilsBase.SSUtils.RangeIntMinToIntMax,
				Sollemex.UtilsBase.SSUtils.RangeIntMinToIntMax
			);
			
			//if SOmething happened
			if (rangeNew.X != UIUtils.DIALOGINT_CANCELLED)
			{
				aMarquee.NumericCounterRange.Low = rangeNew.X;
				aMarquee.NumericCounterRange.High = rangeNew.Y;
				// Called only after both ends are assigned, so it sees the newly entered pair.
				aMarquee.NumericCounterRange.EnsureLowIsLow();
				
				// tell the control's text to update with the marquee's new value
				tbNumCtrRange.Text = aMarquee.NumericCounterRange.ToString();
			}
		}

		//-----------------------------------------------------
		private void cbNumCtrIsSingleStep_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.IsManualAdvance = cbNumCtrIsSingleStep.Checked;
		}

		//-----------------------------------------------------
		private void cbTimerExpireAlarm_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.UseTimerExpireAlarm = cbTimerExpireAlarm.Checked;
		}

		//-----------------------------------------------------
		private void toolStripBtDel_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// Uses the list's own selection rather than selectedLineIdx, then returns at once when
			// nothing is selected.
			int oldIndex = listBoxLines.SelectedIndex;
			
			if (oldIndex == NOT_FOUND)
				return;
			
			aMarquee.LineContent.RemoveAt(oldIndex);
			ListBoxLinesPopulate();
			
			// Keeps the selection at the same position, or moves it to the new last line: deleting
			// index 2 of 3 lines selects index 1. An emptied list gets no selection.
			if (aMarquee.LineContent.Count != 0)
			{
				if (oldIndex >= aMarquee.LineContent.Count)
				{
					oldIndex = aMarquee.LineContent.Count - 1;
				}
				
				listBoxLines.SelectedIndex = oldIndex;
			}
			
			// if line deleted resulted in TimerLinePlacement becoming out of bounds
			ElementValidLineNumCheck();
		}

		//-----------------------------------------------------
		private void toolStripBtNew_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// The default text numbers the line by the count before it is added: with 2 lines the
			// new one is "LineText3".
			DualStrings aLineItem = LineItemGetNew();
			aMarquee.LineContent.Add(aLineItem);
			
			string lineText = ListBoxLinesItemText(aMarquee.LineContent.Count - 1);
			
			listBoxLines.Items.Add(lineText);
	
			// Set directly before SelectedIndex so LineSelectChanged below reads the new line even
			// if the selection event has not updated it.
			selectedLineIdx = listBoxLines.Items.Count - 1;
			listBoxLines.SelectedIndex = selectedLineIdx;
	
			string msg = "New Line Item added. " + aLineItem.String1;
			SetStatusMessage(msg);
			
			LineSelectChanged();
		}
	
		/// <summary>
		/// Copies the selected line's text into the text box, and only the file-name part of its
		/// image path into the image box. An empty or null path clears the image box.
		/// </summary>
		private void LineSelectChanged()
		{
			if (selectedLineIdx != NOT_FOUND)
			{
				tbLineText.Text = aMarquee.LineContent[selectedLineIdx].String1;
				
				if (!string.IsNullOrEmpty(aMarquee.LineContent[selectedLineIdx].String2))
				{
					tbImgFilename.Text = System.IO.Path.GetFileName(aMarquee.LineContent[selectedLineIdx].String2);
				}
				else
				{
					tbImgFilename.Text = "";
				}
			}
		}

		//-----------------------------------------------------
		private void toolStripSndListBtCopy_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			if (selectedLineIdx != NOT_FOUND)
			{
				// Stores a clone so that later edits to the line do not change the copied
				// contents.
				aLineItemClipBrd = (DualStrings)aMarquee.LineContent[selectedLineIdx].Clone();
				StatusMessageSet("Selected Line copied to clipboard.",Sollemex.Utils.Severity.Info);
			}
		}

		//-----------------------------------------------------
		private void toolStripSndListBtPaste_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			if (aLineItemClipBrd != null)
			{
				// Clones again so that repeated pastes insert separate items rather than the same
				// object.
				DualStrings dStr = (DualStrings)aLineItemClipBrd.Clone();
				int idx = selectedLineIdx;
				
				// With no selection, the paste goes to the top of the list; otherwise it is
				// inserted before the selected line, which shifts down.
				if (idx == NOT_FOUND)
					idx = 0;
				
				aMarquee.LineContent.Insert(idx, dStr);
				
				ListBoxLinesItemText(idx);

				// Rebuilds the whole list because the insert renumbers every following line's "n.
				// " prefix.
				ListBoxLinesPopulate();
				listBoxLines.SelectedIndex = idx;
				
				StatusMessageSet("Clipboard item pasted to list.", Sollemex.Utils.Severity.Info);
			}
			else
			{
				string msg = "Clipboard is empty.";
				StatusMessageSet(msg,Sollemex.Utils.Severity.Info);
			}
		}

		//-----------------------------------------------------
		private void toolStripBtMoveUp_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// Returns both when nothing is selected (-1) and when the first line is selected.
			if (selectedLineIdx <= 0)
				return;
			
			int destIdx = selectedLineIdx - 1;
			int srcIdx = selectedLineIdx;
			
			DualStrings srcItem = this.aMarquee.LineContent[srcIdx];
			aMarquee.LineContent.RemoveAt(srcIdx);
			aMarquee.LineContent.Insert(destIdx, srcItem);
			
			ListBoxLinesPopulate();
			
			// Selecting the moved line raises the selection handler, which updates selectedLineIdx
			// to follow it.
			listBoxLines.SelectedIndex = destIdx;
		}

		//-----------------------------------------------------
		private void toolStripBtMoveDown_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// Returns when the selected line is already the last one.
			if (selectedLineIdx >= aMarquee.LineContent.Count - 1)
				return;
			
			int destIdx = selectedLineIdx + 1;
			int srcIdx = selectedLineIdx;
			
			DualStrings srcItem = this.aMarquee.LineContent[srcIdx];
			aMarquee.LineContent.RemoveAt(srcIdx);
			aMarquee.LineContent.Insert(destIdx, srcItem);
			
			ListBoxLinesPopulate();
			
			listBoxLines.SelectedIndex = destIdx;
		}

		//-----------------------------------------------------
		private DualStrings LineItemGetNew()
		//-----------------------------------------------------
		{
			DualStrings aLineItem = new DualStrings();
			int nextLineNum = aMarquee.LineContent.Count + 1;
			aLineItem.String1 = dfltLineText + nextLineNum;
			
			return aLineItem;
		}

		//-----------------------------------------------------
		private void btMarqueeStyle_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// With no styles defined, the picker is never shown and the current style is left
			// alone.
			if (UIUtils.Marquee2Styles.Count == 0)
			{
				StatusMessageSet("No Marquee Styles exist yet.", Sollemex.Utils.Severity.Info);
				return;
			}
			
			int STYLE_NOT_FOUND = -1;
			
			// Preselects the current style in the picker.
			int idxOld = Marquee2Style.FindStyleIndexById2(aMarquee.MarqueeStyleId2, UIUtils.Marquee2Styles);
			
			ArrayList allStyles = SSUtils.GetArrayListFromGenericList(UIUtils.Marquee2Styles);
			int idxNew = UIUtils.EZListBoxDialog("Pick Marquee Style", allStyles, idxOld);
			
			// A result of -1 means nothing was picked and the style id is kept; the text box is
			// refreshed either way.
			if (STYLE_NOT_FOUND != idxNew)
			{
				aMarquee.MarqueeStyleId2 = UIUtils.Marquee2Styles[idxNew].Id2;
			}
			
			MarqueeStyleChangedUpdateUI();
		}
		
		//-----------------------------------------------------
		private void MarqueeStyleChangedUpdateUI()
		//-----------------------------------------------------
		{
			// A style id of 0 means no style; an id that is no longer in the style list also falls
			// back to the default name.
			if (aMarquee.MarqueeStyleId2 == 0)
			{
				tbMarqueeStyle.Text = dfltMarqStyleName;
			}
			else
			{
				Marquee2Style aMarqStyle = Marquee2Style.FindStyleById2(aMarquee.MarqueeStyleId2, UIUtils.Marquee2Styles);
				
				if (aMarqStyle == null)
				{
					tbMarqueeStyle.Text = dfltMarqStyleName;
				}
				else
				{
					tbMarqueeStyle.Text = aMarqStyle.Name;
				}
			}
		}
		
		//-----------------------------------------------------
		private void btImgFilename_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			if (selectedLineIdx == NOT_FOUND)
				return;
			
			// The full path is kept in String2, while the text box shows only the file name.
			string oldFilename = aMarquee.LineContent[selectedLineIdx].String2;
			
			string newFilename = "";
			string text1 = "Image File Path";
			string text2 = "Any image file. Ex: C:\\Media\\myImage.png ";
			newFilename = UIUtils.EZTextBoxDialog(text1, text2, oldFilename, true, true);
			
			// The sentinel return leaves the stored path unchanged.
			if (newFilename != UIUtils.DIALOG_CANCELLED)
			{
				aMarquee.LineContent[selectedLineIdx].String2 = newFilename;
				tbImgFilename.Text = System.IO.Path.GetFileName(newFilename);
			}
		}
		
		//-----------------------------------------------------
		private string ListBoxLinesItemText(int lineIndex)
		//-----------------------------------------------------
		{
			// Only trailing whitespace is removed: text "Intro  " at index 2 becomes "3. Intro".
			// Blank or whitespace-only text shows as "3. No Text.".
			string textStr = aMarquee.LineContent[lineIndex].String1;
			textStr = textStr.TrimEnd();
			
			if (string.IsNullOrEmpty(textStr))
				textStr = "No Text.";
			
			return (lineIndex + 1).ToString() + ". " + textStr;
		}
		
		//-----------------------------------------------------
		private void tbLineText_TextChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// With no line selected, typing in the box changes nothing in the marquee.
			if (selectedLineIdx != NOT_FOUND)
			{
				string txt = tbLineText.Text;
				aMarquee.LineContent[selectedLineIdx].String1 = txt;
				
				// keep the list item text in step with the edited line
				listBoxLines.Items[selectedLineIdx] = ListBoxLinesItemText(selectedLineIdx);
			}
		}

		//-----------------------------------------------------
		private void listBoxLines_SelectedIndexChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			selectedLineIdx = listBoxLines.SelectedIndex;
			
			// When the selection is cleared, the edit boxes keep showing the last line's values.
			if (selectedLineIdx != NOT_FOUND)
			{
				LineSelectChanged();
			}
		}

		//-----------------------------------------------------
		private void btTimerLineNumber_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// With no lines there is no valid range to offer, so the dialog is not shown.
			if (aMarquee.LineContent.Count == 0)
			{
				StatusMessageSet("No Lines available.", Sollemex.Utils.Severity.Info);
				return;
			}
			
			decimal aDecMax = aMarquee.LineContent.Count;
			decimal aDecNum = aMarquee.TimerLinePlacement + 1;
			decimal aDecMin = 1;
			decimal aDecInc = 1;
			decimal idxOld = aDecNum;
			// Bounds are one-based, from 1 to the line count; with 4 lines, choosing 3 stores
			// TimerLinePlacement 2.
			decimal idxNew = UIUtils.EZNumericUpDownDialog(timerLineNumberLabel, "Line Number", idxOld, aDecMin, aDecMax, 0, aDecInc);
			
			if (idxNew != UIUtils.DIALOG_DECIMAL_CANCELLED)
			{
				aMarquee.TimerLinePlacement = (int)(idxNew - 1);
				
				lbTimerLineNumber.Text = timerLineNumberLabel + (aMarquee.TimerLinePlacement + 1).ToString();
				
				ElementValidLineNumCheck();
			}
		}
		
		//-----------------------------------------------------
		private void comboBoxElementFormat_SelectedIndexChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.ElementFmt = comboBoxElementFormat.SelectedIndex;
		}
		
		//-----------------------------------------------------
		private void ElementValidLineNumCheck()
		//-----------------------------------------------------
		{
			// Placement is zero-based, so with 3 lines any value of 3 or more is out of range;
			// only a status error is shown, and the value is not clamped.
			if (aMarquee.TimerLinePlacement >= aMarquee.LineContent.Count)
			{
				StatusMessageSet("Error: Active Element line placement out of bounds.",Sollemex.Utils.Severity.Error);
			}
		}

		//-----------------------------------------------------
		private void cbApplyLineHgtMin_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.ApplyLineHgtMin = cbApplyLineHgtMin.Checked;
			numericUpDnLineHgtMin.Enabled = aMarquee.ApplyLineHgtMin;
		}

		//-----------------------------------------------------
		private void numericUpDnLineHgtMin_ValueChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// Safe as a short, because the control limits values to 1 to 500.
			aMarquee.LineHgtMin = Convert.ToInt16(numericUpDnLineHgtMin.Value);
		}
		
		//-----------------------------------------------------
		private void btMarqueeStyleDel_Click(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			// Id 0 is the "no style" value that MarqueeStyleChangedUpdateUI shows as the default
			// style name.
			aMarquee.MarqueeStyleId2 = 0;
			
			MarqueeStyleChangedUpdateUI();
		}
		
		//-----------------------------------------------------
		private void cbHideOnTimerExpire_CheckedChanged(object sender, EventArgs e)
		//-----------------------------------------------------
		{
			aMarquee.HideOnTimerExpire = cbHideOnTimerExpire.Checked;
		}

		#region Designer

		/// <summary>
		/// Holds designer-created components that need disposing; it stays null unless the designer
		/// adds one.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBoxActiveElem;
		private System.Windows.Forms.CheckBox cbUseTimer;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxTimerType;
		private System.Windows.Forms.Label lbTimerLineNumber;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btTimerReset;
		private System.Windows.Forms.TextBox tbTimerReset;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxTimeFormat;
		private System.Windows.Forms.TextBox tbMarqueeName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox cbSuppressLead00s;
		private System.Windows.Forms.CheckBox cbTimerStartOnLoad;
		private System.Windows.Forms.CheckBox cbHideOnLoad;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btNumCtrRange;
		private System.Windows.Forms.TextBox tbNumCtrRange;
		private System.Windows.Forms.Panel panelNumCtr;
		private System.Windows.Forms.CheckBox cbNumCtrIsSingleStep;
		private System.Windows.Forms.CheckBox cbTimerExpireAlarm;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBoxLines;
		private System.Windows.Forms.Button btMarqueeStyle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbMarqueeStyle;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbLineText;
		private System.Windows.Forms.ToolStrip toolStripEdit;
		private System.Windows.Forms.ToolStripButton toolStripBtDel;
		private System.Windows.Forms.ToolStripButton toolStripBtNew;
		private System.Windows.Forms.ToolStripButton toolStripSndListBtCopy;
		private System.Windows.Forms.ToolStripButton toolStripSndListBtPaste;
		private System.Windows.Forms.ToolStripButton toolStripBtMoveUp;
		private System.Windows.Forms.ToolStripButton toolStripBtMoveDown;
		private System.Windows.Forms.Button btImgFilename;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbImgFilename;
		private System.Windows.Forms.Button btTimerLineNumber;
		private System.Windows.Forms.ComboBox comboBoxElementFormat;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panelTimer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDnLineHgtMin;
		private System.Windows.Forms.CheckBox cbApplyLineHgtMin;
		private System.Windows.Forms.Button btMarqueeStyleDel;
		private System.Windows.Forms.TextBox tbId2;
		private System.Windows.Forms.CheckBox cbHideOnTimerExpire;

		//-----------------------------------------------------
		protected override void Dispose(bool disposing)
		//-----------------------------------------------------
		{
			// Disposes the designer components only on an explicit Dispose, not from a finalizer,
			// then lets the base dialog release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//-----------------------------------------------------
		private void InitializeComponent()
		//-----------------------------------------------------
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Marquee2Editor));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btImgFilename = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.tbImgFilename = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbLineText = new System.Windows.Forms.TextBox();
			this.toolStripEdit = new System.Windows.Forms.ToolStrip();
			this.toolStripBtNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripSndListBtCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripSndListBtPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtMoveUp = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtMoveDown = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtDel = new System.Windows.Forms.ToolStripButton();
			this.listBoxLines = new System.Windows.Forms.ListBox();
			this.groupBoxActiveElem = new System.Windows.Forms.GroupBox();
			this.cbHideOnTimerExpire = new System.Windows.Forms.CheckBox();
			this.comboBoxElementFormat = new System.Windows.Forms.ComboBox();
			this.cbTimerExpireAlarm = new System.Windows.Forms.CheckBox();
			this.cbTimerStartOnLoad = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panelTimer = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.tbTimerReset = new System.Windows.Forms.TextBox();
			this.btTimerReset = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.cbSuppressLead00s = new System.Windows.Forms.CheckBox();
			this.comboBoxTimeFormat = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btTimerLineNumber = new System.Windows.Forms.Button();
			this.panelNumCtr = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.cbNumCtrIsSingleStep = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btNumCtrRange = new System.Windows.Forms.Button();
			this.tbNumCtrRange = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxTimerType = new System.Windows.Forms.ComboBox();
			this.lbTimerLineNumber = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbId2 = new System.Windows.Forms.TextBox();
			this.btMarqueeStyleDel = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDnLineHgtMin = new System.Windows.Forms.NumericUpDown();
			this.cbApplyLineHgtMin = new System.Windows.Forms.CheckBox();
			this.btMarqueeStyle = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbMarqueeStyle = new System.Windows.Forms.TextBox();
			this.cbHideOnLoad = new System.Windows.Forms.CheckBox();
			this.tbMarqueeName = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbUseTimer = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1.SuspendLayout();
			this.toolStripEdit.SuspendLayout();
			this.groupBoxActiveElem.SuspendLayout();
			this.panelTimer.SuspendLayout();
			this.panelNumCtr.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDnLineHgtMin)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btImgFilename);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.tbImgFilename);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.tbLineText);
			this.groupBox1.Controls.Add(this.toolStripEdit);
			this.groupBox1.Controls.Add(this.listBoxLines);
			this.groupBox1.Location = new System.Drawing.Point(3, 136);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(473, 141);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Line Content";
			// 
			// btImgFilename
			// 
			this.btImgFilename.AccessibleDescription = "";
			this.btImgFilename.Image = global::Sollemex.UILib.Properties.Resources.BrowsePlus;
			this.btImgFilename.Location = new System.Drawing.Point(430, 109);
			this.btImgFilename.Name = "btImgFilename";
			this.btImgFilename.Size = new System.Drawing.Size(24, 23);
			this.btImgFilename.TabIndex = 403;
			this.btImgFilename.UseVisualStyleBackColor = true;
			this.btImgFilename.Click += new System.EventHandler(this.btImgFilename_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(137, 93);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 13);
			this.label8.TabIndex = 402;
			this.label8.Text = "Adjacent Image Filename";
			// 
			// tbImgFilename
			// 
			this.tbImgFilename.Location = new System.Drawing.Point(137, 109);
			this.tbImgFilename.Name = "tbImgFilename";
			this.tbImgFilename.ReadOnly = true;
			this.tbImgFilename.Size = new System.Drawing.Size(290, 21);
			this.tbImgFilename.TabIndex = 401;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(137, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 400;
			this.label4.Text = "Line Text";
			// 
			// tbLineText
			// 
			this.tbLineText.Location = new System.Drawing.Point(137, 67);
			this.tbLineText.Name = "tbLineText";
			this.tbLineText.Size = new System.Drawing.Size(317, 21);
			this.tbLineText.TabIndex = 389;
			this.tbLineText.Text = " ";
			this.tbLineText.TextChanged += new System.EventHandler(this.tbLineText_TextChanged);
			// 
			// toolStripEdit
			// 
			this.toolStripEdit.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripBtNew,
				this.toolStripSndListBtCopy,
				this.toolStripSndListBtPaste,
				this.toolStripBtMoveUp,
				this.toolStripBtMoveDown,
				this.toolStripSeparator1,
				this.toolStripBtDel});
			this.toolStripEdit.Location = new System.Drawing.Point(7, 20);
			this.toolStripEdit.Name = "toolStripEdit";
			this.toolStripEdit.Size = new System.Drawing.Size(156, 25);
			this.toolStripEdit.TabIndex = 388;
			this.toolStripEdit.Text = "toolStrip1";
			// 
			// toolStripBtNew
			// 
			this.toolStripBtNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtNew.Image = global::Sollemex.UILib.Properties.Resources.PlusSign16;
			this.toolStripBtNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtNew.Name = "toolStripBtNew";
			this.toolStripBtNew.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtNew.Text = "Add New Line";
			this.toolStripBtNew.Click += new System.EventHandler(this.toolStripBtNew_Click);
			// 
			// toolStripSndListBtCopy
			// 
			this.toolStripSndListBtCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSndListBtCopy.Image = global::Sollemex.UILib.Properties.Resources.CopyHS;
			this.toolStripSndListBtCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSndListBtCopy.Name = "toolStripSndListBtCopy";
			this.toolStripSndListBtCopy.Size = new System.Drawing.Size(23, 22);
			this.toolStripSndListBtCopy.Text = "Copy Line";
			this.toolStripSndListBtCopy.Click += new System.EventHandler(this.toolStripSndListBtCopy_Click);
			// 
			// toolStripSndListBtPaste
			// 
			this.toolStripSndListBtPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSndListBtPaste.Image = global::Sollemex.UILib.Properties.Resources.PasteHS;
			this.toolStripSndListBtPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSndListBtPaste.Name = "toolStripSndListBtPaste";
			this.toolStripSndListBtPaste.Size = new System.Drawing.Size(23, 22);
			this.toolStripSndListBtPaste.Text = "Paste Line";
			this.toolStripSndListBtPaste.Click += new System.EventHandler(this.toolStripSndListBtPaste_Click);
			// 
			// toolStripBtMoveUp
			// 
			this.toolStripBtMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtMoveUp.Image = global::Sollemex.UILib.Properties.Resources.GreenArrowUp;
			this.toolStripBtMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtMoveUp.Name = "toolStripBtMoveUp";
			this.toolStripBtMoveUp.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtMoveUp.Text = "Move Up";
			this.toolStripBtMoveUp.Click += new System.EventHandler(this.toolStripBtMoveUp_Click);
			// 
			// toolStripBtMoveDown
			// 
			this.toolStripBtMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtMoveDown.Image = global::Sollemex.UILib.Properties.Resources.GreenArrowDown;
			this.toolStripBtMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtMoveDown.Name = "toolStripBtMoveDown";
			this.toolStripBtMoveDown.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtMoveDown.Text = "Move Down";
			this.toolStripBtMoveDown.Click += new System.EventHandler(this.toolStripBtMoveDown_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtDel
			// 
			this.toolStripBtDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtDel.Image = global::Sollemex.UILib.Properties.Resources.DeleteRed;
			this.toolStripBtDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtDel.Name = "toolStripBtDel";
			this.toolStripBtDel.Size = new System.Drawing.Size(23, 22);
			this.toolStripBtDel.Text = "Delete Line";
			this.toolStripBtDel.Click += new System.EventHandler(this.toolStripBtDel_Click);
			// 
			// listBoxLines
			// 
			this.listBoxLines.FormattingEnabled = true;
			this.listBoxLines.Location = new System.Drawing.Point(7, 48);
			this.listBoxLines.Name = "listBoxLines";
			this.listBoxLines.Size = new System.Drawing.Size(120, 82);
			this.listBoxLines.TabIndex = 0;
			this.listBoxLines.SelectedIndexChanged += new System.EventHandler(this.listBoxLines_SelectedIndexChanged);
			// 
			// groupBoxActiveElem
			// 
			this.groupBoxActiveElem.Controls.Add(this.cbHideOnTimerExpire);
			this.groupBoxActiveElem.Controls.Add(this.comboBoxElementFormat);
			this.groupBoxActiveElem.Controls.Add(this.cbTimerExpireAlarm);
			this.groupBoxActiveElem.Controls.Add(this.cbTimerStartOnLoad);
			this.groupBoxActiveElem.Controls.Add(this.label12);
			this.groupBoxActiveElem.Controls.Add(this.panelTimer);
			this.groupBoxActiveElem.Controls.Add(this.btTimerLineNumber);
			this.groupBoxActiveElem.Controls.Add(this.panelNumCtr);
			this.groupBoxActiveElem.Controls.Add(this.label3);
			this.groupBoxActiveElem.Controls.Add(this.comboBoxTimerType);
			this.groupBoxActiveElem.Controls.Add(this.lbTimerLineNumber);
			this.groupBoxActiveElem.Location = new System.Drawing.Point(3, 313);
			this.groupBoxActiveElem.Name = "groupBoxActiveElem";
			this.groupBoxActiveElem.Size = new System.Drawing.Size(473, 215);
			this.groupBoxActiveElem.TabIndex = 4;
			this.groupBoxActiveElem.TabStop = false;
			this.groupBoxActiveElem.Text = "Active Element (Clock/Timer/Counter)";
			// 
			// cbHideOnTimerExpire
			// 
			this.cbHideOnTimerExpire.AutoSize = true;
			this.cbHideOnTimerExpire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbHideOnTimerExpire.Location = new System.Drawing.Point(7, 156);
			this.cbHideOnTimerExpire.Name = "cbHideOnTimerExpire";
			this.cbHideOnTimerExpire.Size = new System.Drawing.Size(158, 17);
			this.cbHideOnTimerExpire.TabIndex = 43;
			this.cbHideOnTimerExpire.Text = "Hide Marquee on Expiration";
			this.cbHideOnTimerExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbHideOnTimerExpire.UseVisualStyleBackColor = true;
			this.cbHideOnTimerExpire.CheckedChanged += new System.EventHandler(this.cbHideOnTimerExpire_CheckedChanged);
			// 
			// comboBoxElementFormat
			// 
			this.comboBoxElementFormat.FormattingEnabled = true;
			this.comboBoxElementFormat.Location = new System.Drawing.Point(7, 80);
			this.comboBoxElementFormat.Name = "comboBoxElementFormat";
			this.comboBoxElementFormat.Size = new System.Drawing.Size(143, 21);
			this.comboBoxElementFormat.TabIndex = 42;
			this.comboBoxElementFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxElementFormat_SelectedIndexChanged);
			// 
			// cbTimerExpireAlarm
			// 
			this.cbTimerExpireAlarm.AutoSize = true;
			this.cbTimerExpireAlarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbTimerExpireAlarm.Location = new System.Drawing.Point(7, 133);
			this.cbTimerExpireAlarm.Name = "cbTimerExpireAlarm";
			this.cbTimerExpireAlarm.Size = new System.Drawing.Size(152, 17);
			this.cbTimerExpireAlarm.TabIndex = 38;
			this.cbTimerExpireAlarm.Text = "Sound Alarm on Expiration";
			this.cbTimerExpireAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbTimerExpireAlarm.UseVisualStyleBackColor = true;
			this.cbTimerExpireAlarm.CheckedChanged += new System.EventHandler(this.cbTimerExpireAlarm_CheckedChanged);
			// 
			// cbTimerStartOnLoad
			// 
			this.cbTimerStartOnLoad.AutoSize = true;
			this.cbTimerStartOnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbTimerStartOnLoad.Location = new System.Drawing.Point(7, 110);
			this.cbTimerStartOnLoad.Name = "cbTimerStartOnLoad";
			this.cbTimerStartOnLoad.Size = new System.Drawing.Size(194, 17);
			this.cbTimerStartOnLoad.TabIndex = 28;
			this.cbTimerStartOnLoad.Text = "Start Element On Screen Load/Play";
			this.cbTimerStartOnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbTimerStartOnLoad.UseVisualStyleBackColor = true;
			this.cbTimerStartOnLoad.CheckedChanged += new System.EventHandler(this.cbTimerStartOnLoad_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(155, 84);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 13);
			this.label12.TabIndex = 41;
			this.label12.Text = "Element Format";
			// 
			// panelTimer
			// 
			this.panelTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTimer.Controls.Add(this.label2);
			this.panelTimer.Controls.Add(this.tbTimerReset);
			this.panelTimer.Controls.Add(this.btTimerReset);
			this.panelTimer.Controls.Add(this.label15);
			this.panelTimer.Controls.Add(this.cbSuppressLead00s);
			this.panelTimer.Controls.Add(this.comboBoxTimeFormat);
			this.panelTimer.Controls.Add(this.label7);
			this.panelTimer.Location = new System.Drawing.Point(247, 20);
			this.panelTimer.Name = "panelTimer";
			this.panelTimer.Size = new System.Drawing.Size(219, 108);
			this.panelTimer.TabIndex = 40;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 35;
			this.label2.Text = "Time Controls";
			// 
			// tbTimerReset
			// 
			this.tbTimerReset.AccessibleName = "";
			this.tbTimerReset.Location = new System.Drawing.Point(3, 56);
			this.tbTimerReset.Name = "tbTimerReset";
			this.tbTimerReset.ReadOnly = true;
			this.tbTimerReset.Size = new System.Drawing.Size(90, 21);
			this.tbTimerReset.TabIndex = 21;
			// 
			// btTimerReset
			// 
			this.btTimerReset.AccessibleName = "Set Post-Delay";
			this.btTimerReset.Image = global::Sollemex.UILib.Properties.Resources.StopWatch;
			this.btTimerReset.Location = new System.Drawing.Point(99, 53);
			this.btTimerReset.Name = "btTimerReset";
			this.btTimerReset.Size = new System.Drawing.Size(24, 24);
			this.btTimerReset.TabIndex = 22;
			this.btTimerReset.UseVisualStyleBackColor = true;
			this.btTimerReset.Click += new System.EventHandler(this.btTimerReset_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(127, 59);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(70, 13);
			this.label15.TabIndex = 23;
			this.label15.Text = "Time Interval";
			// 
			// cbSuppressLead00s
			// 
			this.cbSuppressLead00s.AutoSize = true;
			this.cbSuppressLead00s.Location = new System.Drawing.Point(3, 83);
			this.cbSuppressLead00s.Name = "cbSuppressLead00s";
			this.cbSuppressLead00s.Size = new System.Drawing.Size(206, 17);
			this.cbSuppressLead00s.TabIndex = 27;
			this.cbSuppressLead00s.Text = "Time Format: Suppress Leading Zeros";
			this.cbSuppressLead00s.UseVisualStyleBackColor = true;
			this.cbSuppressLead00s.CheckedChanged += new System.EventHandler(this.cbSuppressLead00s_CheckedChanged);
			// 
			// comboBoxTimeFormat
			// 
			this.comboBoxTimeFormat.FormattingEnabled = true;
			this.comboBoxTimeFormat.Location = new System.Drawing.Point(3, 24);
			this.comboBoxTimeFormat.Name = "comboBoxTimeFormat";
			this.comboBoxTimeFormat.Size = new System.Drawing.Size(137, 21);
			this.comboBoxTimeFormat.TabIndex = 24;
			this.comboBoxTimeFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeFormat_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(144, 28);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(66, 13);
			this.label7.TabIndex = 25;
			this.label7.Text = "Time Format";
			// 
			// btTimerLineNumber
			// 
			this.btTimerLineNumber.AccessibleName = "";
			this.btTimerLineNumber.Image = global::Sollemex.UILib.Properties.Resources.EditPencil16;
			this.btTimerLineNumber.Location = new System.Drawing.Point(7, 50);
			this.btTimerLineNumber.Name = "btTimerLineNumber";
			this.btTimerLineNumber.Size = new System.Drawing.Size(24, 24);
			this.btTimerLineNumber.TabIndex = 39;
			this.btTimerLineNumber.UseVisualStyleBackColor = true;
			this.btTimerLineNumber.Click += new System.EventHandler(this.btTimerLineNumber_Click);
			// 
			// panelNumCtr
			// 
			this.panelNumCtr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNumCtr.Controls.Add(this.label11);
			this.panelNumCtr.Controls.Add(this.cbNumCtrIsSingleStep);
			this.panelNumCtr.Controls.Add(this.label5);
			this.panelNumCtr.Controls.Add(this.btNumCtrRange);
			this.panelNumCtr.Controls.Add(this.tbNumCtrRange);
			this.panelNumCtr.Location = new System.Drawing.Point(247, 134);
			this.panelNumCtr.Name = "panelNumCtr";
			this.panelNumCtr.Size = new System.Drawing.Size(219, 73);
			this.panelNumCtr.TabIndex = 37;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 28);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(38, 13);
			this.label11.TabIndex = 38;
			this.label11.Text = "Range";
			// 
			// cbNumCtrIsSingleStep
			// 
			this.cbNumCtrIsSingleStep.AutoSize = true;
			this.cbNumCtrIsSingleStep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbNumCtrIsSingleStep.Location = new System.Drawing.Point(3, 52);
			this.cbNumCtrIsSingleStep.Name = "cbNumCtrIsSingleStep";
			this.cbNumCtrIsSingleStep.Size = new System.Drawing.Size(105, 17);
			this.cbNumCtrIsSingleStep.TabIndex = 37;
			this.cbNumCtrIsSingleStep.Text = "Manual Advance";
			this.cbNumCtrIsSingleStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbNumCtrIsSingleStep.UseVisualStyleBackColor = true;
			this.cbNumCtrIsSingleStep.CheckedChanged += new System.EventHandler(this.cbNumCtrIsSingleStep_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(130, 13);
			this.label5.TabIndex = 34;
			this.label5.Text = "Numeric Counter Controls";
			// 
			// btNumCtrRange
			// 
			this.btNumCtrRange.AccessibleName = "";
			this.btNumCtrRange.Image = global::Sollemex.UILib.Properties.Resources.EditPencil16;
			this.btNumCtrRange.Location = new System.Drawing.Point(188, 22);
			this.btNumCtrRange.Name = "btNumCtrRange";
			this.btNumCtrRange.Size = new System.Drawing.Size(24, 24);
			this.btNumCtrRange.TabIndex = 36;
			this.btNumCtrRange.UseVisualStyleBackColor = true;
			this.btNumCtrRange.Click += new System.EventHandler(this.btNumCtrRange_Click);
			// 
			// tbNumCtrRange
			// 
			this.tbNumCtrRange.AccessibleName = "";
			this.tbNumCtrRange.Location = new System.Drawing.Point(41, 24);
			this.tbNumCtrRange.Name = "tbNumCtrRange";
			this.tbNumCtrRange.ReadOnly = true;
			this.tbNumCtrRange.Size = new System.Drawing.Size(141, 21);
			this.tbNumCtrRange.TabIndex = 35;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(155, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Element Type";
			// 
			// comboBoxTimerType
			// 
			this.comboBoxTimerType.FormattingEnabled = true;
			this.comboBoxTimerType.Location = new System.Drawing.Point(7, 22);
			this.comboBoxTimerType.Name = "comboBoxTimerType";
			this.comboBoxTimerType.Size = new System.Drawing.Size(143, 21);
			this.comboBoxTimerType.TabIndex = 3;
			this.comboBoxTimerType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimerType_SelectedIndexChanged);
			// 
			// lbTimerLineNumber
			// 
			this.lbTimerLineNumber.AutoSize = true;
			this.lbTimerLineNumber.Location = new System.Drawing.Point(36, 56);
			this.lbTimerLineNumber.Name = "lbTimerLineNumber";
			this.lbTimerLineNumber.Size = new System.Drawing.Size(97, 13);
			this.lbTimerLineNumber.TabIndex = 2;
			this.lbTimerLineNumber.Text = "Element Placement";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbId2);
			this.groupBox2.Controls.Add(this.btMarqueeStyleDel);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.numericUpDnLineHgtMin);
			this.groupBox2.Controls.Add(this.cbApplyLineHgtMin);
			this.groupBox2.Controls.Add(this.btMarqueeStyle);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.tbMarqueeStyle);
			this.groupBox2.Controls.Add(this.cbHideOnLoad);
			this.groupBox2.Controls.Add(this.tbMarqueeName);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(473, 127);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Marquee Attributes";
			// 
			// tbId2
			// 
			this.tbId2.AccessibleName = "";
			this.tbId2.Location = new System.Drawing.Point(400, 19);
			this.tbId2.Name = "tbId2";
			this.tbId2.ReadOnly = true;
			this.tbId2.Size = new System.Drawing.Size(66, 21);
			this.tbId2.TabIndex = 405;
			// 
			// btMarqueeStyleDel
			// 
			this.btMarqueeStyleDel.AccessibleDescription = "";
			this.btMarqueeStyleDel.Image = global::Sollemex.UILib.Properties.Resources.DeleteRed;
			this.btMarqueeStyleDel.Location = new System.Drawing.Point(430, 44);
			this.btMarqueeStyleDel.Name = "btMarqueeStyleDel";
			this.btMarqueeStyleDel.Size = new System.Drawing.Size(24, 24);
			this.btMarqueeStyleDel.TabIndex = 404;
			this.btMarqueeStyleDel.UseVisualStyleBackColor = true;
			this.btMarqueeStyleDel.Click += new System.EventHandler(this.btMarqueeStyleDel_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(233, 103);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(187, 13);
			this.label6.TabIndex = 403;
			this.label6.Text = "Minimum Line Height (in Lines of Text)";
			// 
			// numericUpDnLineHgtMin
			// 
			this.numericUpDnLineHgtMin.Location = new System.Drawing.Point(177, 99);
			this.numericUpDnLineHgtMin.Maximum = new decimal(new int[] {
				500,
				0,
				0,
				0});
			this.numericUpDnLineHgtMin.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDnLineHgtMin.Name = "numericUpDnLineHgtMin";
			this.numericUpDnLineHgtMin.Size = new System.Drawing.Size(50, 21);
			this.numericUpDnLineHgtMin.TabIndex = 402;
			this.numericUpDnLineHgtMin.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDnLineHgtMin.ValueChanged += new System.EventHandler(this.numericUpDnLineHgtMin_ValueChanged);
			// 
			// cbApplyLineHgtMin
			// 
			this.cbApplyLineHgtMin.AutoSize = true;
			this.cbApplyLineHgtMin.Location = new System.Drawing.Point(6, 101);
			this.cbApplyLineHgtMin.Name = "cbApplyLineHgtMin";
			this.cbApplyLineHgtMin.Size = new System.Drawing.Size(152, 17);
			this.cbApplyLineHgtMin.TabIndex = 401;
			this.cbApplyLineHgtMin.Text = "Force Minimum Line Height";
			this.cbApplyLineHgtMin.UseVisualStyleBackColor = true;
			this.cbApplyLineHgtMin.CheckedChanged += new System.EventHandler(this.cbApplyLineHgtMin_CheckedChanged);
			// 
			// btMarqueeStyle
			// 
			this.btMarqueeStyle.AccessibleDescription = "";
			this.btMarqueeStyle.Image = global::Sollemex.UILib.Properties.Resources.MarqueeStyle;
			this.btMarqueeStyle.Location = new System.Drawing.Point(400, 44);
			this.btMarqueeStyle.Name = "btMarqueeStyle";
			this.btMarqueeStyle.Size = new System.Drawing.Size(24, 24);
			this.btMarqueeStyle.TabIndex = 400;
			this.btMarqueeStyle.UseVisualStyleBackColor = true;
			this.btMarqueeStyle.Click += new System.EventHandler(this.btMarqueeStyle_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 399;
			this.label1.Text = "Marquee Style";
			// 
			// tbMarqueeStyle
			// 
			this.tbMarqueeStyle.Location = new System.Drawing.Point(92, 46);
			this.tbMarqueeStyle.Name = "tbMarqueeStyle";
			this.tbMarqueeStyle.ReadOnly = true;
			this.tbMarqueeStyle.Size = new System.Drawing.Size(302, 21);
			this.tbMarqueeStyle.TabIndex = 398;
			// 
			// cbHideOnLoad
			// 
			this.cbHideOnLoad.AutoSize = true;
			this.cbHideOnLoad.Location = new System.Drawing.Point(6, 78);
			this.cbHideOnLoad.Name = "cbHideOnLoad";
			this.cbHideOnLoad.Size = new System.Drawing.Size(200, 17);
			this.cbHideOnLoad.TabIndex = 16;
			this.cbHideOnLoad.Text = "Hide Marquee on Media Screen Load";
			this.cbHideOnLoad.UseVisualStyleBackColor = true;
			this.cbHideOnLoad.CheckedChanged += new System.EventHandler(this.cbHideOnLoad_CheckedChanged);
			// 
			// tbMarqueeName
			// 
			this.tbMarqueeName.Location = new System.Drawing.Point(92, 19);
			this.tbMarqueeName.Name = "tbMarqueeName";
			this.tbMarqueeName.Size = new System.Drawing.Size(302, 21);
			this.tbMarqueeName.TabIndex = 10;
			this.tbMarqueeName.Text = " ";
			this.tbMarqueeName.TextChanged += new System.EventHandler(this.tbMarqueeName_TextChanged);
			// 
			// label9
			// 
			this.label9.Image = global::Sollemex.UILib.Properties.Resources.Marquee;
			this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.Location = new System.Drawing.Point(31, 17);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(55, 24);
			this.label9.TabIndex = 11;
			this.label9.Text = "Name";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbUseTimer
			// 
			this.cbUseTimer.Image = ((System.Drawing.Image)(resources.GetObject("cbUseTimer.Image")));
			this.cbUseTimer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbUseTimer.Location = new System.Drawing.Point(3, 283);
			this.cbUseTimer.Name = "cbUseTimer";
			this.cbUseTimer.Size = new System.Drawing.Size(160, 24);
			this.cbUseTimer.TabIndex = 0;
			this.cbUseTimer.Text = "Apply an Active Element";
			this.cbUseTimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbUseTimer.UseVisualStyleBackColor = true;
			this.cbUseTimer.CheckedChanged += new System.EventHandler(this.cbUseTimer_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.groupBoxActiveElem, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.cbUseTimer, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 534);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// Marquee2Editor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(506, 593);
			this.Controls.Add(this.tableLayoutPanel1);
			this.DescriptionVisible = true;
			this.Name = "Marquee2Editor";
			this.Text = "Marquee Content Editor";
			this.Title = "Marquee Content Editor";
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.toolStripEdit.ResumeLayout(false);
			this.toolStripEdit.PerformLayout();
			this.groupBoxActiveElem.ResumeLayout(false);
			this.groupBoxActiveElem.PerformLayout();
			this.panelTimer.ResumeLayout(false);
			this.panelTimer.PerformLayout();
			this.panelNumCtr.ResumeLayout(false);
			this.panelNumCtr.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDnLineHgtMin)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion // Designer
	}
}
