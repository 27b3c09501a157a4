/*
 * Drives editor dialogs, user controls and data classes of the UI library through xUnit facts.
 * Each dialog is shown non-modally, its controls are changed, it is closed with OK or Cancel, and
 * then its result properties and status text are checked. Small helpers build fixtures: one puts a
 * control on a shown host form, one builds filter types whose property ranges all start at 1, and
 * one reads a text box's error-provider message. Some facts replace shared static lists (filter
 * types, tri-color favourites, copied tri-colors, marquee styles) and put the saved contents back
 * in finally blocks, so later facts see the original state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using Xunit;
using static Sollemex.Tests.DialogDriver;

namespace Sollemex.Tests.Dialogs2
{
    // Dialogs are shown non-modally; buttons are pressed through their own click code.
    public class DialogTests2
    {
        /// <summary>
        /// Returns the message the dialog's ErrorProvider holds for the named box. The input
        /// controls use the same provider field name as the dialog, so this helper also serves the
        /// facts on TimeSpanExtInputCtl and TimeSpanModInputCtl.
        /// </summary>
        static string Error(object d, string box) => F<ErrorProvider>(d, "errorProviderTimeSpanDialog").GetError(F<Control>(d, box));

        /// <summary>
        /// The control needs a shown parent form before its events and layout behave as they do in
        /// a dialog. Callers dispose the returned form in a using block, and disposing a form also
        /// disposes the controls it contains, including the hosted one.
        /// </summary>
        static Form Host(Control c)
        {
            var f = new Form();
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        /// <summary>
        /// Each property name gets a matching range from 1 to max at the same list index. For
        /// example, FType(id, "Sharpen", 30, "Amount", "Width") gives two properties, each with
        /// range 1..30, and a type with no names gets no ranges.
        /// </summary>
        static FilterType FType(int id, string name, double max, params string[] props)
        {
            var t = new FilterType { FilterTypeId = id, Name = name };
            foreach (string p in props)
            {
                t.PropertyNames.Add(p);
                t.PropertyValueRanges.Add(new PairDouble { Minimum = 1, Maximum = max });
            }
            return t;
        }

        // Runs body with UIUtils.FilterTypes holding only the given types.
        static void WithFilterTypes(Action body, params FilterType[] types)
        {
            // Copies the entries before clearing, because the list is shared and Clear would
            // otherwise lose them. The finally block restores that copy even when an assertion
            // inside body throws, so other facts see the original filter types.
            var saved = new List<FilterType>(UIUtils.FilterTypes);
            UIUtils.FilterTypes.Clear();
            UIUtils.FilterTypes.AddRange(types);
            try { body(); }
            finally { UIUtils.FilterTypes.Clear(); UIUtils.FilterTypes.AddRange(saved); }
        }

        // ---------------------------------------------------------------- dialogs

        [Fact]
        public void J53_SchedulePlanEditor_edits_a_clone_rebuilt_on_close()
        {
            // The later item is added first, so sorting by start time has to swap the two items.
            var plan = new SchedulePlan { Name = "Plan A" };
            var late = new SchedulePlanItem { Name = "late" };
            late.ScheduleObj.StartDate = new DateTime(2024, 3, 1, 18, 0, 0);
            var early = new SchedulePlanItem { Name = "early" };
            early.ScheduleObj.StartDate = new DateTime(2024, 3, 1, 8, 0, 0);
            plan.Items.Add(late);
            plan.Items.Add(early);
            // The editor works on a clone. The asserts after this block check that the original
            // plan keeps its name, both of its items and the enabled flag of the late item.
            using (var d = new SchedulePlanEditor(plan, new List<IIdentify>()))
            {
                d.Show();
                var list = F<ListBox>(d, "listBoxItems");
                // Opening the editor selects the first item.
                Assert.Equal(0, list.SelectedIndex);
                Put(d, "tbName", "Plan B");
                // Adding needs candidates to choose from. The empty list passed to the constructor
                // has none, so only a status message results.
                Tool(d, "toolStripBtAdd1");
                Assert.Equal("No Items to choose from.", Status(d));
                Tool(d, "toolStripBtSortTime");
                // Each entry's text is comma-separated, and the item name is the second field.
                // After sorting, the morning item is at index 0.
                Assert.Equal("early", list.Items[0].ToString().Split(',')[1].Trim());
                // Trace after sorting: index 1 is "late", so it gets disabled. Index 0 is "early",
                // so it gets deleted. That leaves one disabled "late" item, which is what the
                // result checks.
                list.SelectedIndex = 1;
                Tool(d, "toolStripBtDisableSched");
                list.SelectedIndex = 0;
                Tool(d, "toolStripBtDel");
                // With nothing selected, delete only reports a status and removes nothing.
                list.SelectedIndex = -1;
                Tool(d, "toolStripBtDel");
                Assert.Equal("Nothing is Selected.", Status(d));
                Press(d, "btOK");
                d.Close();
                // The result is read after Close, so the item list and the edited name must be in
                // the clone by the time the dialog has closed.
                SchedulePlan r = d.ResultSchedulePlan;
                Assert.Equal("Plan B", r.Name);
                Assert.Single(r.Items);
                Assert.Equal("late", r.Items[0].Name);
                Assert.False(r.Items[0].ScheduleObj.Enable);
            }
            Assert.Equal("Plan A", plan.Name);
            Assert.Equal(2, plan.Items.Count);
            Assert.True(late.ScheduleObj.Enable);

            // Cancel closes the same way: the list is still copied back.
            using (var d = new SchedulePlanEditor(plan, new List<IIdentify>()))
            {
                d.Show();
                // Deleting the first of the original two items and then pressing Cancel still
                // leaves one item in the result.
                Tool(d, "toolStripBtDel");
                Press(d, "btCancel");
                d.Close();
                Assert.Single(d.ResultSchedulePlan.Items);
            }
            Assert.Throws<NullReferenceException>(() => new SchedulePlanEditor(null, null));
        }

        [Fact]
        public void J54_ShortcutKeyEditor_edits_a_clone_after_new_key_list()
        {
            // The key starts as Ctrl+F5, and the last assert of the fact checks that it is still
            // Ctrl+F5 after editing.
            var key = new ShortcutKey { Key = Keys.F5, IsCtrlSet = true };
            using (var d = new ShortcutKeyEditor(key))
            {
                d.Show();
                // The editor returns a separate object, so combo and checkbox edits never reach
                // the caller's key.
                Assert.NotSame(key, d.ResultShortcutKey);
                ShortcutKeyEditCtl ctl = d.ShortcutKeyEditCtlObj;
                // The number-only list has no entry for F5. Going by the asserts, index 3 is D3
                // and index 10 is None, so the current key falls back to None.
                ctl.KeysValuesSet(ShortcutKey.KeysNumbersOnlyGet(true));
                // The new list flushes the key to None, in the object the editor returns.
                Assert.Same(d.ResultShortcutKey, ctl.ShortcutKeyObject);
                Assert.Equal(Keys.None, d.ResultShortcutKey.Key);
                Assert.Equal(10, F<ComboBox>(ctl, "comboBoxKey").SelectedIndex);
                F<ComboBox>(ctl, "comboBoxKey").SelectedIndex = 3;
                F<CheckBox>(ctl, "cbShift").Checked = true;
                // OK keeps Ctrl from the input, adds Shift from the checkbox and takes D3 from the
                // combo, which gives Control+Shift+D3.
                Press(d, "btOK");
                d.Close();
                Assert.Equal("Control+Shift+D3", d.ResultShortcutKey.ToString());
            }
            Assert.Equal("Control+F5", key.ToString());
            // A null key gives a fresh key with no key and no modifiers.
            using (var d = new ShortcutKeyEditor(null))
                Assert.Equal("None", d.ResultShortcutKey.ToString());
        }

        [Fact]
        public void J55_SizePositionDialog_result_rects_callbacks_and_modeless()
        {
            // Collects the action codes the dialog passes to its change callback, in call order.
            var acts = new List<int>();
            using (var d = new SizePositionDialog())
            {
                // Initialize takes the full area and the starting rectangle. Here 960x540 is half
                // of 1920x1080 in each dimension, so the normalized rectangle starts at the origin
                // with width and height near 0.5.
                d.Initialize(new Size(1920, 1080), new Rectangle(0, 0, 960, 540));
                // The callback is set after Initialize, and the final list holds only the two
                // toolbar actions, so neither Initialize nor Show reports a change.
                d.TheDimesChangedCallbackHandler = a => acts.Add(a);
                d.Show();
                RectangleF f = d.ResultRectF01;
                Assert.Equal(0f, f.X);
                Assert.Equal(0f, f.Y);
                Assert.InRange(f.Width, 0.49f, 0.51f);
                Assert.InRange(f.Height, 0.49f, 0.51f);
                // Scale-to-fit makes the real rectangle equal the full area, and the normalized
                // rectangle becomes the unit square 0,0,1,1.
                Tool(d, "toolStripBtScaleToFit");
                Assert.Equal(new Rectangle(0, 0, 1920, 1080), d.ResultRectReal);
                Assert.Equal(new RectangleF(0, 0, 1, 1), d.ResultRectF01);
                // The move step in pixels is only bounded loosely here: X must land between 1 and
                // 200 after one move to the right.
                d.MoveAmount = 20;
                Tool(d, "moveRightToolStripMenuItem");
                Assert.InRange(d.ResultRectReal.X, 1, 200);
                Assert.Equal(new[] { SizePositionDialog.ACT_BOTH, SizePositionDialog.ACT_RELOCATE }, acts);
                // A path that does not exist produces a status message rather than an exception.
                d.ImageFile = Path.Combine(Path.GetTempPath(), "t3-no-such-image.png");
                Assert.Equal("Could not open Element image file.", Status(d));
                Press(d, "btOK");
                d.Close();
            }
            using (var d = new SizePositionDialog())
            {
                d.Initialize(new Size(640, 480), new Rectangle(10, 10, 100, 100));
                // Setting IsModal to false before Show turns OK into a Close button and hides
                // Cancel. Closing the form then leaves it undisposed until the using block ends.
                d.IsModal = false;
                d.Show();
                Assert.Equal("Close", F<Control>(d, "btOK").Text);
                Assert.False(F<Control>(d, "btCancel").Visible);
                d.Close();      // only hides
                Assert.False(d.Visible);
                Assert.False(d.IsDisposed);
            }
        }

        [Fact]
        public void J56_TimePeriodEditor_resets_end_and_restores_dates()
        {
            // The start time is after the end time, which makes the editor correct the end when it
            // opens.
            var tp = new TimePeriod(new DateTime(2024, 5, 6, 18, 0, 0), new DateTime(2024, 5, 6, 9, 0, 0)) { Name = "Late" };
            using (var d = new TimePeriodEditor(tp))
            {
                d.Show();
                TimePeriod r = d.ResultTimePeriod;
                // While the dialog is shown, the times keep their time of day but sit on a
                // different year from the input. The end, which was earlier than the start, is
                // reset to equal the start, and the base status explains this.
                Assert.Equal(new DateTime(2000, 5, 6, 18, 0, 0), r.StartTime);
                Assert.Equal(r.StartTime, r.EndTime);
                Assert.Equal("Start time later than End time. End was reset.", BaseStatus(d));
                var end = F<DateTimePicker>(d, "dateTimePickerEnd");
                // 07:00 is before the 18:00 start, so the period is invalid. The 20:30 that
                // follows is after the start and makes it valid.
                end.Value = new DateTime(2000, 5, 6, 7, 0, 0);
                Assert.False(d.IsValid);
                Assert.Equal("End time is not later than Start time.", BaseStatus(d));
                end.Value = new DateTime(2000, 5, 6, 20, 30, 0);
                Assert.True(d.IsValid);
                // The 12AM button moves the start to midnight. The 20:30 end is still later, and
                // it survives to the final check.
                Press(d, "btSet12AM");
                Assert.Equal("Time: 12AM = 00:00:00", BaseStatus(d));
                Assert.Equal(TimeSpan.Zero, r.StartTime.TimeOfDay);
                Put(d, "tbName", "Evening");
                // OK puts the input's original date back on both times while keeping the edited
                // times of day. It also applies the new name and gives the period an Id.
                Press(d, "btOK");
                d.Close();
                Assert.Equal("Evening", r.Name);
                Assert.Equal(new DateTime(2024, 5, 6, 0, 0, 0), r.StartTime);
                Assert.Equal(new DateTime(2024, 5, 6, 20, 30, 0), r.EndTime);
                Assert.NotEqual("", r.Id);
            }
            // The input period keeps its name and its original end, so the dialog edited a copy.
            Assert.Equal("Late", tp.Name);
            Assert.Equal(new DateTime(2024, 5, 6, 9, 0, 0), tp.EndTime);
            using (var d = new TimePeriodEditor(null))
            {
                // Turning off name editing before Show hides the name/id panel. A null period
                // opens with the default title.
                d.EnableNameEdit = false;
                d.Show();
                Assert.Equal("Time Range Edit", d.Title);
                Assert.False(F<Control>(d, "panelNameId").Visible);
                d.Close();
            }
        }

        [Fact]
        public void J57_TimePickerDialog_range_checks()
        {
            // A negative start value is clamped to 0. The default maximum, 86399000 ms, is 24 h
            // minus 1 s, the last whole second of a day.
            using (var d = new TimePickerDialog(-5))
            {
                d.Show();
                Assert.Equal(0, d.ResultTimeMsecs);
                Assert.Equal(86399000, d.MaxMillisecs);
                d.Close();
            }
            using (var d = new TimePickerDialog(90000))
            {
                // The limit is lowered and UIReset is called, both before Show. With the 90000 ms
                // input above the 60000 ms limit, the result is -1 and the label shows the valid
                // range.
                d.MaxMillisecs = 60000;
                d.UIReset();
                d.Show();
                Assert.Equal(-1, d.ResultTimeMsecs);
                Assert.StartsWith("      Error: Valid range is {", F<Label>(d, "lbValidMsg").Text);
                // OK still sets DialogResult.OK although the value is out of range.
                Press(d, "btOK");
                Assert.Equal(DialogResult.OK, d.DialogResult);
                // Picking 45 s lies inside the 60 s limit. That yields 45000 ms and clears the
                // error label.
                F<DateTimePicker>(d, "dateTimePicker1").Value = new DateTime(2000, 1, 1, 0, 0, 45);
                Assert.Equal(45000, d.ResultTimeMsecs);
                Assert.Equal("", F<Label>(d, "lbValidMsg").Text);
                d.Close();
            }
            using (var d = new TimePickerDialog(61250))
            {
                // 61250 ms is 1 min 1 s 250 ms. With the millisecond spinner shown, setting it to
                // 999 replaces the 250 part: 61000 + 999 = 61999.
                d.ShowMillisecs = true;
                d.UIReset();
                d.Show();
                Assert.Equal(61250, d.ResultTimeMsecs);
                F<NumericUpDown>(d, "numUpDownMillisec").Value = 999;
                Assert.Equal(61999, d.ResultTimeMsecs);
                Press(d, "okCanelDlgButton3");      // Clear All
                // Clear All sets the result back to 0.
                Assert.Equal(0, d.ResultTimeMsecs);
                d.Close();
            }
        }

        [Fact]
        public void J58_TimeSpanDialog_sets_result_only_when_all_valid()
        {
            var ts = new TimeSpanMod(3723000);      // 01:02:03
            using (var d = new TimeSpanDialog(ts))
            {
                d.Show();
                // Each box is checked on its own against its own range and gets its own message.
                // Days accept up to 24 here, and a non-number gets the integer message.
                Put(d, "tbHours", "24");
                Assert.Equal("Hours is out of range [0 to 23]", Error(d, "tbHours"));
                Put(d, "tbMin", "60");
                Assert.Equal("Minutes is out of range [0 to 59]", Error(d, "tbMin"));
                Put(d, "tbSec", "x");
                Assert.Equal("Not a valid integer.", Error(d, "tbSec"));
                Put(d, "tbMilliSec", "1000");
                Assert.Equal("Milli-Seconds is out of range [0 to 999]", Error(d, "tbMilliSec"));
                Put(d, "tbDays", "25");
                Assert.Equal("Days is out of range [0 to 24]", Error(d, "tbDays"));
                // While any box is invalid, OK leaves InputIsValid false, and the returned object
                // keeps the input's 01:02:03.
                Press(d, "btOK");
                d.Close();
                Assert.False(d.InputIsValid);
                Assert.Equal("01:02:03", d.TimeSpanModReturnObject.ToString());
            }
            using (var d = new TimeSpanDialog(ts))
            {
                d.Show();
                Put(d, "tbHours", "5");
                // Surrounding spaces do not stop " 6 " from parsing, so no error is set.
                Put(d, "tbMin", " 6 ");
                Assert.Equal("", Error(d, "tbMin"));
                // Once every box is valid, Cancel still yields the edited value: hours 5 and
                // minutes 6 from the boxes, plus seconds 3 from the input, which gives 05:06:03.
                Press(d, "btCancel");
                d.Close();
                Assert.True(d.InputIsValid);
                Assert.Equal("05:06:03", d.TimeSpanModReturnObject.ToString());
            }
            // The input object is unchanged after both dialogs, so each dialog edited its own
            // copy.
            Assert.Equal("01:02:03", ts.ToString());
            using (var d = new TimeSpanDialog(ts))
            {
                d.Show();
                Press(d, "okCanelDlgButton3");      // Clear All
                d.Close();
                // Clear All zeroes every part of the returned span.
                Assert.Equal("00:00:00", d.TimeSpanModReturnObject.ToString());
            }
        }

        [Fact]
        public void J58_TimeSpanExtDialog_takes_the_control_value_when_valid()
        {
            var ts = new TimeSpanExt(3723000);
            using (var d = new TimeSpanExtDialog(ts))
            {
                // The maximum is set to 2 h (7200000 ms). Changing the hours to 3 makes 03:02:03,
                // which is over the limit, so IsValid is false and the object keeps the input's
                // 3723000 ms.
                d.MaxMillisecs = 7200000;
                d.Show();
                var ctl = F<TimeSpanExtInputCtl>(d, "timeSpanExtInputCtl1");
                Put(ctl, "tbHours", "3");
                Press(d, "btOK");
                d.Close();
                Assert.False(d.IsValid);
                Assert.Equal(TimeSpan.FromMilliseconds(3723000), d.TimeSpanExtObj.TimeSpanObj);
            }
            using (var d = new TimeSpanExtDialog(ts))
            {
                d.Show();
                // Changing the minutes to 30 gives 01:30:03, which is within the default limit.
                // That value is taken even though the dialog closes with Cancel.
                Put(F<TimeSpanExtInputCtl>(d, "timeSpanExtInputCtl1"), "tbMin", "30");
                Press(d, "btCancel");
                d.Close();
                Assert.True(d.IsValid);
                Assert.Equal(new TimeSpan(1, 30, 3), d.TimeSpanExtObj.TimeSpanObj);
            }
            Assert.Equal(TimeSpan.FromMilliseconds(3723000), ts.TimeSpanObj);
            // A null input starts from a zero span.
            using (var d = new TimeSpanExtDialog(null))
            {
                d.Show();
                Assert.Equal(TimeSpan.Zero, d.TimeSpanExtObj.TimeSpanObj);
                d.Close();
            }
        }

        [Fact]
        public void J59_TriColorsEditor_swap_hex_copy_paste()
        {
            // The favourites and the copied object are saved and then cleared, so the "no
            // favourites" and "nothing copied" statuses appear. The finally block restores both
            // shared values.
            var favs = new List<TriColors>(UIUtils.TriColorFavs);
            TriColors copied = UIUtils.TriColorsCopied;
            UIUtils.TriColorFavs.Clear();
            UIUtils.TriColorsCopied = null;
            try
            {
                var tc = new TriColors { Name = "Mine" };
                using (var d = new TriColorsEditor(tc))
                {
                    d.Show();
                    // The editor's working object gets an Id2 different from the input's.
                    Assert.NotEqual(tc.Id2, d.ResultValue.Id2);
                    // Trace from the defaults Red, Green, Blue: swapping C1 and C2 gives Green,
                    // Red, Blue. The invalid hex "zz" leaves Blue, and FFA500 then makes color 3
                    // orange.
                    Tool(d, "toolStripBtSwapC1C2");
                    // The box's Enter handler is raised before typing, as it would be when a user
                    // focuses the box.
                    Raise(F<Control>(d, "tbColor3Hex"), "OnEnter");
                    Put(d, "tbColor3Hex", "zz");
                    Assert.Equal(Color.Blue, d.ResultValue.Color3);
                    Put(d, "tbColor3Hex", "FFA500");
                    // The colours are compared by ARGB, because a colour parsed from hex is
                    // unnamed while Color.Orange is a named colour.
                    Assert.Equal(Color.Orange.ToArgb(), d.ResultValue.Color3.ToArgb());
                    Tool(d, "toolStripBtTriClrsFavPick");
                    Assert.Equal("No Tri-Colors Favorites exist.", Status(d));
                    Tool(d, "toolStripBtPaste");
                    Assert.Equal("No copied object is available.", Status(d));
                    // Copy stores Green, Red, Orange. Swapping C1 and C3 gives Orange, Red, Green,
                    // and Paste restores the copied Green, Red, Orange, which the final asserts
                    // check.
                    Tool(d, "toolStripBtCopy");
                    Assert.Equal("Current object copied.", Status(d));
                    Tool(d, "toolStripBtSwapC1C3");
                    Tool(d, "toolStripBtPaste");
                    Assert.Equal(Color.Green, d.ResultValue.Color1);
                    Put(d, "tbName", "Warm");
                    Press(d, "btOK");
                    d.Close();
                    TriColors r = d.ResultValue;
                    Assert.Equal("Warm", r.Name);
                    Assert.Equal(new[] { Color.Green, Color.Red }, new[] { r.Color1, r.Color2 });
                    Assert.Equal("FFA500", r.Color3Hex);
                }
                // The input keeps its default colours and name.
                Assert.Equal(new[] { Color.Red, Color.Green, Color.Blue }, new[] { tc.Color1, tc.Color2, tc.Color3 });
                Assert.Equal("Mine", tc.Name);
            }
            finally
            {
                UIUtils.TriColorFavs.Clear();
                UIUtils.TriColorFavs.AddRange(favs);
                UIUtils.TriColorsCopied = copied;
            }
        }

        [Fact]
        public void J60_TxtScrnEditor_edits_a_copy_with_same_id()
        {
            var ts = new TextScreen { Name = "Show" };
            // Unlike the tri-colors editor, this editor's copy keeps the input's Id2.
            int id = ts.Id2;
            using (var d = new TxtScrnEditor(ts))
            {
                d.Show();
                TextScreen r = d.ResultTextScreen;
                Assert.NotSame(ts, r);
                Assert.Equal(id, r.Id2);
                Put(d, "tbName", "Night");
                F<ComboBox>(d, "comboBoxBgndStyle").SelectedIndex = 3;
                F<ComboBox>(d, "comboBoxGradientStyle").SelectedIndex = 2;
                F<CheckBox>(d, "cbDrpShdwUse").Checked = true;
                // A font is set directly on the result object. The reset button then clears it to
                // null, and the box shows "Default Font".
                r.TextFont = new Font(FontFamily.GenericSansSerif, 12f);
                Press(d, "btFontReset");
                Assert.Equal("Default Font", F<Control>(d, "tbFont").Text);
                Press(d, "btOK");
                d.Close();
                Assert.Equal("Night", r.Name);
                Assert.Equal(3, r.BgndStyle);
                Assert.Equal(2, r.BgndGradientStyle);
                Assert.True(r.UseDropShadow);
                Assert.Null(r.TextFont);
            }
            Assert.Equal("Show", ts.Name);
            Assert.Equal(0, ts.BgndStyle);
            // A null screen starts from defaults: background style 1 with a light blue first
            // colour.
            using (var d = new TxtScrnEditor(null))
            {
                d.Show();
                Assert.Equal(1, d.ResultTextScreen.BgndStyle);
                Assert.Equal(Color.LightBlue, d.ResultTextScreen.BgndColor1);
                d.Close();
            }
            // A value of 4 in either the background style or the gradient style makes the
            // constructor throw. Each field is set back to 0 before the other one is tried.
            ts.BgndStyle = 4;
            Assert.Throws<ArgumentOutOfRangeException>(() => new TxtScrnEditor(ts));
            ts.BgndStyle = 0;
            ts.BgndGradientStyle = 4;
            Assert.Throws<ArgumentOutOfRangeException>(() => new TxtScrnEditor(ts));
        }

        [Fact]
        public void J61_VideoFilterDialog_sliders_name_reset_and_type()
        {
            WithFilterTypes(() =>
            {
                // Sharpen's first value starts at 15, as the value after reset shows. The type
                // passed below gives two properties with a maximum of 30. Darken has one property
                // with a maximum of 1.
                var data = new FilterData(FilterData.FID_SHARPEN);
                var acts = new List<int>();
                using (var d = new VideoFilterDialog())
                {
                    // The dialog edits this very object in place until reset, as the Assert.Same
                    // after the name edit shows.
                    d.ResultFilterData = data;
                    d.TheValueChangedCallbackHandler = a => acts.Add(a);
                    d.Show();
                    Assert.Equal(500, F<TrackBar>(d, "trackBarR1").Value);     // 15 of max 30
                    // Right, centre and left set X1 to 30, 15 and 0 in turn.
                    Press(d, "btMoveRR1");
                    Assert.Equal(30, data.X1);
                    Press(d, "btMoveCR1");
                    Assert.Equal(15, data.X1);
                    Press(d, "btMoveLR1");
                    Assert.Equal(0, data.X1);      // the range minimum (1) is not applied
                    Put(d, "tbName", "Crisp");
                    Assert.Equal("Crisp", data.Name);
                    Assert.Same(data, d.ResultFilterData);
                    // Each button press reports code 1, and the name edit reports code 2.
                    Assert.Equal(new[] { 1, 1, 1, 2 }, acts);
                    // Reset replaces the data with a fresh object of the same type. X1 is back to
                    // 15, and the old reference is no longer the result.
                    Tool(d, "toolStripBtReset");
                    Assert.Equal("Filter reset.", Status(d));
                    Assert.NotSame(data, d.ResultFilterData);
                    Assert.Equal(15, d.ResultFilterData.X1);
                    // Choosing a type with one property hides the second value's label and names
                    // the data after the new type.
                    F<ComboBox>(d, "comboBoxStyle").SelectedIndex = 1;      // Darken
                    Assert.Equal(FilterData.FID_DARKEN, d.ResultFilterData.FilterTypeId);
                    Assert.StartsWith("Darken", d.ResultFilterData.Name);
                    Assert.False(F<Control>(d, "lbValR2").Visible);
                    Assert.Equal(new[] { 1, 1, 1, 2, 0, 2, 0 }, acts);    // the new type renames too
                    Press(d, "btOK");
                    d.Close();
                }
                using (var d = new VideoFilterDialog())
                {
                    // With no data and modeless mode, the controls frame and reset are disabled,
                    // OK reads Close, and Close leaves the form undisposed.
                    d.ResultFilterData = null;
                    d.IsModal = false;
                    d.Show();
                    Assert.False(F<Control>(d, "tableLayoutPanelCtrlsFrame").Enabled);
                    Assert.False(F<ToolStripItem>(d, "toolStripBtReset").Enabled);
                    Assert.Equal("Close", F<Control>(d, "btOK").Text);
                    d.Close();
                    Assert.False(d.IsDisposed);
                }
            }, FType(FilterData.FID_SHARPEN, "Sharpen", 30, "Amount", "Width"), FType(FilterData.FID_DARKEN, "Darken", 1, "Amount"));
        }

        // ---------------------------------------------------------------- controls

        [Fact]
        public void J62_FilePicker_label_and_changed_flag()
        {
            var fp = new FilePicker();
            using (Form f = Host(fp))
            {
                var label = F<Control>(fp, "lbFilename");
                // The label separates null ("Null.") from blank or whitespace ("None."), and by
                // default it shows only the file name of a path.
                fp.Filename = null;
                Assert.Equal("Null.", label.Text);
                fp.Filename = "  ";
                Assert.Equal("None.", label.Text);
                string path = Path.Combine(Path.GetTempPath(), "clip.mp4");
                fp.Filename = path;
                Assert.Equal("clip.mp4", label.Text);
                // Turning off file-name-only mode does not re-render the label. Setting Filename
                // again does, and then the full path appears.
                fp.ShowFilenameOnly = false;
                Assert.Equal("clip.mp4", label.Text);
                fp.Filename = path;
                Assert.Equal(path, label.Text);
                // Setting Filename from code does not mark the picker changed. The delete button
                // does, and it also sets Filename to an empty string.
                Assert.False(fp.IsFilenameChanged);
                Press(fp, "btDeleteFilename");
                Assert.Equal("", fp.Filename);
                Assert.Equal("None.", label.Text);
                Assert.True(fp.IsFilenameChanged);
            }
        }

        [Fact]
        public void J63_ShortcutKeyEditCtl_by_reference_single_mode_and_key_list()
        {
            var ctl = new ShortcutKeyEditCtl();
            using (Form f = Host(ctl))
            {
                // The key starts as Ctrl+Alt+A.
                var key = new ShortcutKey { Key = Keys.A, IsAltSet = true, IsCtrlSet = true };
                // The control edits the object it was given by reference, so a checkbox change
                // shows up on key itself.
                ctl.ShortcutKeyObject = key;
                Assert.Same(key, ctl.ShortcutKeyObject);
                F<CheckBox>(ctl, "cbShift").Checked = true;
                Assert.True(key.IsShiftSet);
                // Single-modifier mode keeps Control and drops Alt and Shift, so the key reads
                // Control+A.
                ctl.IsMultiModifier = false;
                Assert.Equal("Control+A", key.ToString());
                // A is not in the new key list, so the same object's key moves to the list's first
                // entry.
                ctl.KeysValuesSet(new[] { Keys.F1, Keys.F2 });
                Assert.Same(key, ctl.ShortcutKeyObject);
                Assert.Equal(Keys.F1, key.Key);        // None is not listed: item 0
                F<ComboBox>(ctl, "comboBoxKey").SelectedIndex = 1;
                Assert.Equal(Keys.F2, key.Key);
                // Reset leaves the first listed key with no modifiers.
                Press(ctl, "btReset");
                Assert.Equal("F1", key.ToString());
            }
        }

        [Fact]
        public void J64_StopWatchControl_buttons_drive_the_timer()
        {
            var c = new StopWatchControl();
            var pressed = new List<StopWatchButton>();
            // The callback's sender must be the control itself, and each button press is logged in
            // order.
            c.ButtonPushedCallback = (s, b) => { Assert.Same(c, s); pressed.Add(b); };
            using (Form f = Host(c))
            {
                StopWatchTimer up = c.StopWatchInternalTimer;
                Assert.False(up.IsCountDownTimer);
                // Two adds and one subtract leave 1000 ms, so each step is 1000 ms.
                Tool(c, "toolStripBtAdd");
                Tool(c, "toolStripBtAdd");
                Tool(c, "toolStripBtSubtract");
                Assert.Equal(1000, up.TimeInMilliSecs);
                Tool(c, "toolStripBtReset");       // reset value 0: stays count-up
                Assert.False(up.IsCountDownTimer);
                Assert.Equal(0, up.TimeInMilliSecs);

                // A timer built from 30000 ms replaces the internal one. One subtract step then
                // brings it to 29000.
                var down = new StopWatchTimer(30000);
                c.StopWatchInternalTimer = down;
                Tool(c, "toolStripBtSubtract");
                Assert.Equal(29000, down.TimeInMilliSecs);
                Tool(c, "toolStripBtStart");
                Assert.True(down.TimerIsRunning);
                System.Threading.Thread.Sleep(50);
                Tool(c, "toolStripBtStop");
                Assert.False(down.TimerIsRunning);
                // The upper bound is 29000 minus the 50 ms slept, which shows the timer counted
                // down rather than up.
                Assert.InRange(down.TimeInMilliSecs, 28000, 28950);   // counted down while running
                // Clear switches the timer to count-up. Reset then returns it to count-down at its
                // 30000 ms start.
                Tool(c, "toolStripBtClear");
                Assert.False(down.IsCountDownTimer);
                Tool(c, "toolStripBtReset");
                Assert.True(down.IsCountDownTimer);
                Assert.Equal(30000, down.TimeInMilliSecs);
                // Every press is reported exactly once, including those made on the replacement
                // timer.
                Assert.Equal(new[] { StopWatchButton.Add, StopWatchButton.Add, StopWatchButton.Subtract, StopWatchButton.Reset,
                    StopWatchButton.Subtract, StopWatchButton.Start, StopWatchButton.Stop, StopWatchButton.Clear, StopWatchButton.Reset },
                    pressed.ToArray());
            }
        }

        [Fact]
        public void J65_TimeSpanExtInputCtl_maximum_and_callback()
        {
            var ctl = new TimeSpanExtInputCtl();
            int calls = 0;
            using (Form f = Host(ctl))
            {
                // 90061001 = 86400000 (1 day) + 3600000 + 60000 + 1000 + 1, so both the days box
                // and the milliseconds box read 1.
                ctl.SetToMilliseconds(90061001);        // 1 d 01:01:01.001
                Assert.Equal("1", F<Control>(ctl, "tbDays").Text);
                Assert.Equal("1", F<Control>(ctl, "tbMilliSec").Text);
                ctl.SetToMilliseconds(0);
                // The limit is 1 h. The callback is set after the SetToMilliseconds calls, so
                // those calls are not counted.
                ctl.MaxMillisecs = 3600000;
                ctl.TextChangedCallbackHandler = () => calls++;
                // 30 min is 1800000 ms, and this valid edit fires the callback once.
                Put(ctl, "tbMin", "30");
                Assert.Equal(1, calls);
                Assert.Equal(1800000, (int)ctl.TimeSpanExtObject.TimeSpanObj.TotalMilliseconds);
                // 2 h exceeds the 1 h limit. That gives an error and an invalid value, and the
                // callback does not fire.
                Put(ctl, "tbHours", "2");
                Assert.StartsWith("Hours is out of maximum range ", Error(ctl, "tbHours"));
                Assert.False(ctl.IsValidValue);
                Assert.Equal(1, calls);
                // Going back to 0 hours is valid again and fires the callback a second time.
                Put(ctl, "tbHours", "0");
                Assert.True(ctl.IsValidValue);
                Assert.Equal(2, calls);
            }
        }

        [Fact]
        public void J65_TimeSpanModInputCtl_validates_and_resets()
        {
            var ctl = new TimeSpanModInputCtl();
            int calls = 0;
            using (Form f = Host(ctl))
            {
                ctl.TimeSpanModObject = new TimeSpanMod(3723000);
                ctl.TextChangedCallbackHandler = () => calls++;
                // 60 seconds is out of range. The object keeps its 3 seconds, and the callback is
                // not counted for this edit.
                Put(ctl, "tbSec", "60");
                Assert.False(ctl.IsValidValue);
                Assert.Equal("Seconds is out of range [0 to 59]", Error(ctl, "tbSec"));
                Assert.Equal(3, ctl.TimeSpanModObject.Seconds);
                // A valid minute edit updates the object and fires the callback. The count of 1
                // shows that the rejected edit did not fire it.
                Put(ctl, "tbMin", "45");
                Assert.Equal(45, ctl.TimeSpanModObject.Minutes);
                Assert.Equal(1, calls);
                // ResetUI rewrites the boxes from the object. The seconds box shows 3 again, the
                // value is valid, and the accepted minute edit stays in the object.
                ctl.ResetUI();
                Assert.Equal("3", F<Control>(ctl, "tbSec").Text);
                Assert.True(ctl.IsValidValue);
                Assert.Equal("01:45:03", ctl.TimeSpanModObject.ToString());
            }
        }

        // ---------------------------------------------------------------- data classes

        [Fact]
        public void J66_ColorGroup_alpha_reverse_copy_and_equals()
        {
            var g = new ColorGroup();
            Assert.Equal("Black on White", g.Name);
            // Adding 300 and subtracting 4 leave the two alphas at the ends of the 0..255 range.
            g.AlphaAddToColor1(300);
            g.AlphaAddToColor2(-4);
            Assert.Equal(255, g.Color1Alpha);
            Assert.Equal(0, g.Color2Alpha);

            var n = new ColorGroup();
            ColorGroup copy = n.GetCopyNoAlpha();
            Assert.Equal(n.Name, copy.Name);
            Assert.Equal(n.Color1.ToArgb(), copy.Color1.ToArgb());
            Assert.False(n.Equals(copy));          // named Black vs ARGB black
            Assert.True(copy.Equals(copy.GetCopyNoAlpha()));
            // A copy without alpha makes colour 2 opaque again even though g's colour 2 alpha is
            // 0.
            Assert.Equal(255, g.GetCopyNoAlpha().Color2Alpha);

            // ReverseVideo returns a new group with the two colours swapped, and the source group
            // still holds Color.Black.
            ColorGroup rv = n.ReverseVideo;
            Assert.Equal(Color.White.ToArgb(), rv.Color1.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), rv.Color2.ToArgb());
            Assert.Equal(Color.Black, n.Color1);
            // The clone gets a new Id2 yet Equals is still true, so Equals does not compare Id2.
            var clone = (ColorGroup)copy.Clone();
            Assert.NotEqual(copy.Id2, clone.Id2);
            Assert.True(clone.Equals(copy));
        }

        [Fact]
        public void J67_ColorTheme_clone_appends_counter()
        {
            var t = new ColorTheme();
            Assert.StartsWith("Color Theme-", t.Name);
            Assert.Single(t.colorGroupList);
            // The counter is read before cloning. The clone's name is the source name with that
            // counter appended, and the counter rises by one. For example, with counter 5, a name
            // ending "-X" becomes "-X5" and the counter becomes 6.
            int n = ColorTheme.classCtr;
            var c = (ColorTheme)t.Clone();
            Assert.Equal(t.Name + n, c.Name);
            Assert.Equal(n + 1, ColorTheme.classCtr);
            // The group list is deep-copied: the clone's groups are new objects with the same
            // names.
            Assert.NotSame(t.colorGroupList[0], c.colorGroupList[0]);
            Assert.Equal(t.colorGroupList[0].Name, c.colorGroupList[0].Name);
        }

        [Fact]
        public void J68_CommandKeyGroup_deep_clone_and_last_match()
        {
            var g = new CommandKeyGroup { Name = "Keys" };
            var ck = new CommandKey();
            ck.Shortcut.Key = Keys.F2;
            g.CommandKeyList.Add(ck);
            // Id2 is given a non-zero value on first read, and that value stays the same on later
            // reads.
            int id = g.Id2;
            Assert.NotEqual(0, id);
            Assert.Equal(id, g.Id2);
            // Unlike the colour classes, this clone keeps Id2, while the command keys and their
            // shortcuts are copied into new objects.
            var c = (CommandKeyGroup)g.Clone();
            Assert.Equal(id, c.Id2);
            Assert.NotSame(ck, c.CommandKeyList[0]);
            Assert.NotSame(ck.Shortcut, c.CommandKeyList[0].Shortcut);
            Assert.Equal(Keys.F2, c.CommandKeyList[0].Shortcut.Key);

            // Id 50 appears at index 0 and at index 2. The lookup returns 2, the last match, and
            // returns -1 when nothing matches.
            var list = new List<CommandKeyGroup> { new CommandKeyGroup { Id2 = 50 }, new CommandKeyGroup { Id2 = 60 }, new CommandKeyGroup { Id2 = 50 } };
            Assert.Equal(2, CommandKeyGroup.CKGroupIndexFindById(50, list));
            Assert.Equal(-1, CommandKeyGroup.CKGroupIndexFindById(70, list));
        }

        [Fact]
        public void J69_DimensionsCB_modified_flag_and_clone()
        {
            var d = new DimensionsCB();
            Assert.False(d.IsModified);
            // Setting either Bounds or Location marks the object modified.
            d.Bounds = new Rectangle(10, 20, 300, 200);
            Assert.True(d.IsModified);
            Assert.Equal(new Point(10, 20), d.Location);
            // The text uses the same format as Rectangle.ToString.
            Assert.Equal("{X=10,Y=20,Width=300,Height=200}", d.DimensionsText());
            d.Location = new Point(5, 5);
            Assert.True(d.IsModified);
            // The clone starts unmodified with a new Id2 and the same bounds. Its next change,
            // here SizeWH, marks it modified.
            var c = (DimensionsCB)d.Clone();
            Assert.False(c.IsModified);
            Assert.NotEqual(d.Id2, c.Id2);
            Assert.Equal(d.Bounds, c.Bounds);
            c.SizeWH = new Size(1, 1);
            Assert.True(c.IsModified);
        }

        [Fact]
        public void J70_DispAttrs_apply_to_controls_describe_and_clone()
        {
            var a = new DispAttrs { Name = "Btn", Font = null };
            var lbl = new Label { Font = new Font(FontFamily.GenericSerif, 20f) };
            // The Text attribute leaves the font alone. The Font attribute with a null font sets
            // the label to Control.DefaultFont.
            DispAttrs.ControlFontSet(lbl, DispAttrs.AttrId.Text, a);
            Assert.Equal(20f, lbl.Font.Size);
            DispAttrs.ControlFontSet(lbl, DispAttrs.AttrId.Font, a);
            Assert.Equal(Control.DefaultFont, lbl.Font);

            a.AutoSize = false;
            // With an empty size the label stays auto-sized. With 50x20, AutoSize is turned off
            // and that size is applied.
            DispAttrs.ControlSizeSet(lbl, DispAttrs.AttrId.Size, a);
            Assert.True(lbl.AutoSize);      // size 0: stays auto
            a.Size = new Size(50, 20);
            DispAttrs.ControlSizeSet(lbl, DispAttrs.AttrId.Size, a);
            Assert.False(lbl.AutoSize);
            Assert.Equal(new Size(50, 20), lbl.Size);

            var pb = new PictureBox();
            a.Image = Path.Combine(Path.GetTempPath(), "t3-missing.png");
            // A missing file makes the call return false, yet the box still gets a placeholder
            // image.
            Assert.False(DispAttrs.ControlPictureBoxImageSet(pb, DispAttrs.AttrId.Image, a));
            Assert.NotNull(pb.Image);       // the missing-image picture
            // A unique temp name keeps parallel or repeated runs from clashing, and the file is
            // deleted in finally.
            string png = Path.Combine(Path.GetTempPath(), "t3-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bmp = new Bitmap(7, 5)) bmp.Save(png);
            try
            {
                a.Image = png;
                a.ImageSizeMode = PictureBoxSizeMode.StretchImage;
                // The image loads at its own 7x5 size while the box takes the attrs size of 50x20
                // set earlier.
                Assert.True(DispAttrs.ControlPictureBoxImageSet(pb, DispAttrs.AttrId.Image, a));
                Assert.Equal(new Size(7, 5), pb.Image.Size);
                Assert.Equal(new Size(50, 20), pb.Size);
            }
            finally { File.Delete(png); }

            string nl = Environment.NewLine;
            // Only the attributes flagged in the group appear, one per line, each ending with a
            // newline, and a null font is written as "Null".
            Assert.Equal("Name: Btn" + nl + "Font: Null" + nl + "Visible: True" + nl,
                DispAttrs.GetDescriptionByAttrsGroup(DispAttrs.AttrId.Name | DispAttrs.AttrId.Font | DispAttrs.AttrId.Visible, a));

            a.Colors = null;
            a.Font = new Font(FontFamily.GenericSansSerif, 9f);
            // The clone fills in a Colors object where the source has null, and it holds a font
            // object separate from the source's.
            var c = (DispAttrs)a.Clone();
            Assert.Null(a.Colors);
            Assert.NotNull(c.Colors);
            Assert.NotSame(a.Font, c.Font);
        }

        [Fact]
        public void J71_FilterData_names_description_and_clone()
        {
            WithFilterTypes(() =>
            {
                // The name is the type name followed by digits. The description labels values with
                // the property names of the matching filter type.
                var tone = new FilterData(FilterData.FID_COLORTONE);
                Assert.Matches("^Color Tone[0-9]+$", tone.Name);
                string desc = tone.DescriptionGet();
                Assert.Contains("Filter Type: Color Tone", desc);
                Assert.Contains("Desaturation: 0.5", desc);
                Assert.Contains("Method: Tone and Desaturation", desc);
                // Setting X3 to 6 indexes past the method names, so building the description
                // throws.
                tone.X3 = 6;
                Assert.Throws<IndexOutOfRangeException>(() => tone.DescriptionGet());

                var key = new FilterData(FilterData.FID_COLORKEYALPHA);
                // For the colour-key filter, X2 = 4 is the last method that is accepted, and 5
                // throws.
                key.X2 = 4;
                Assert.Contains("Method: Replace the Replacement Color With Transparency", key.DescriptionGet());
                key.X2 = 5;
                Assert.Throws<IndexOutOfRangeException>(() => key.DescriptionGet());

                // An id with no filter type gives "Filter Unknown" followed by digits.
                Assert.Matches("^Filter Unknown[0-9]+$", new FilterData(99).Name);

                // The clone keeps Id2, here 77, and copies the pair objects into new instances
                // with the same values.
                key.Id2 = 77;
                var c = (FilterData)key.Clone();
                Assert.Equal(77, c.Id2);
                Assert.NotSame(key.Pair1, c.Pair1);
                Assert.Equal(key.Pair2.Y, c.Pair2.Y);
            }, FType(FilterData.FID_COLORTONE, "Color Tone", 1, "Desaturation", "Toned", "Light", "Dark", "Method", "Third"),
               FType(FilterData.FID_COLORKEYALPHA, "Color Key Alpha", 1, "Tolerance", "Method", "Color"));
        }

        [Fact]
        public void J72_FilterType_lookups()
        {
            // Lookups by id return the index, the type or its name. For an absent id they return
            // null or "Filter Unknown".
            var list = new List<FilterType> { FType(3, "Sharpen", 1), FType(5, "Darken", 1) };
            Assert.Equal(1, FilterType.TypeIndexFindById(list, 5));
            Assert.Equal("Sharpen", FilterType.TypeFindById(list, 3).Name);
            Assert.Null(FilterType.TypeFindById(list, 9));
            Assert.Equal("Filter Unknown", FilterType.TypeNameFindById(list, 9));
            WithFilterTypes(() =>
            {
                // A null list makes the lookups search the shared UIUtils.FilterTypes, which holds
                // only Toon here.
                Assert.Equal("Toon", FilterType.TypeFindById(null, 7).Name);
                Assert.Equal("Toon", FilterType.TypeNameFindById(null, 7));
            }, FType(7, "Toon", 1));
        }

        [Fact]
        public void J73_Marquee2_types_lookup_clone_and_summary()
        {
            var m = new Marquee2();
            Assert.Single(m.LineContent);
            Assert.Equal(Marquee2.TIMETYPE_COUNTDOWN, m.TimerType);
            Assert.Equal(0, m.TimerLinePlacement);      // line 1 of 1

            // The subtitles type keeps both lines. Switching to timed messages trims the content
            // to one line and turns on hiding during waits.
            m.LineContent.Add(new DualStrings("two", ""));
            m.MarqueeType = Marquee2.MARQTYPE_SUBTITLES;
            Assert.Equal(2, m.LineContent.Count);
            Assert.False(m.TmsgHideDuringWait);
            m.MarqueeType = Marquee2.MARQTYPE_TIMEDMSG;
            Assert.Single(m.LineContent);
            Assert.True(m.TmsgHideDuringWait);

            var other = new Marquee2();
            var list = new List<Marquee2> { other, m };
            Assert.Same(m, Marquee2.FindById(m.Id2, list));
            Assert.Equal(1, Marquee2.FindIndexById(m.Id2, list));
            // Id 0 matches no marquee.
            Assert.Null(Marquee2.FindById(0, list));

            // The clone gets a new Id2 and its own line and counter-range objects.
            var c = (Marquee2)m.Clone();
            Assert.NotEqual(m.Id2, c.Id2);
            Assert.Equal(m.Name, c.Name);
            Assert.NotSame(m.LineContent[0], c.LineContent[0]);
            Assert.NotSame(m.NumericCounterRange, c.NumericCounterRange);

            string s = Marquee2.SummaryGet(m).ToString();
            Assert.Contains("Type: Timed Messages", s);
            Assert.Contains("Marquee Style: Default Style", s);
            Assert.Contains("Hide Marquee During Wait Periods: True", s);

            // The timer is on and the style id is not in the temporarily emptied style list, so
            // the summary reports the missing id. The list is restored in finally.
            other.IsTimerInUse = true;
            other.MarqueeStyleId2 = 1234;
            List<Marquee2Style> styles = UIUtils.Marquee2Styles;
            UIUtils.Marquee2Styles = new List<Marquee2Style>();
            try { s = Marquee2.SummaryGet(other).ToString(); }
            finally { UIUtils.Marquee2Styles = styles; }
            Assert.Contains("Marquee Style: Not found. Style Id=1234", s);
            Assert.Contains("Element Type: Timer Count-Down", s);
            Assert.Contains("Element on Line # 1", s);
        }

        [Fact]
        public void J74_Marquee2Style_default_summary_and_clone()
        {
            Marquee2Style st = Marquee2Style.DefaultStyle();
            Assert.Equal("Default Style", st.Name);
            Assert.True(st.Dock);
            // DockLocation 3 is written as Bottom in the summary below.
            Assert.Equal(3, st.DockLocation);
            Assert.Single(st.LineStyles);
            string s = Marquee2Style.SummaryGet(st).ToString();
            Assert.Contains("Dock to: Bottom", s);
            // The expected colour names come from the same nearest-name helper the summary uses,
            // not from fixed text. Outline colour does not appear for the default style.
            string black = SSUtils.ColorNearestNamed(Color.Black);
            Assert.Contains("Mask Color: " + black, s);
            Assert.Contains("Shadow Color: " + black, s);
            Assert.DoesNotContain("Outline Color", s);

            // The clone gets a new Id2, and the box attrs, line styles and tri-colors down to the
            // first line are new objects.
            var c = (Marquee2Style)st.Clone();
            Assert.NotEqual(st.Id2, c.Id2);
            Assert.NotSame(st.BoxRenderAttrs, c.BoxRenderAttrs);
            Assert.NotSame(st.LineStyles[0], c.LineStyles[0]);
            Assert.NotSame(st.LineStyles[0].LineRenderAttrs.TriColorsObj, c.LineStyles[0].LineRenderAttrs.TriColorsObj);
            Assert.Equal(Color.White, c.LineStyles[0].LineRenderAttrs.TriColorsObj.Color1);

            // A render style of 99 has no description entry, so building the description throws.
            st.BoxRenderAttrs.RenderStyle = 99;
            Assert.Throws<IndexOutOfRangeException>(() => st.BoxRenderAttrs.DescriptionGet());
        }

        [Fact]
        public void J75_TextScreen_ids_lookups_and_clone()
        {
            var t = new TextScreen();
            // Setting Id2 to 0 makes the next read assign a non-zero id, which then stays the
            // same.
            t.Id2 = 0;
            int id = t.Id2;
            Assert.NotEqual(0, id);
            Assert.Equal(id, t.Id2);
            var list = new List<TextScreen> { t };
            // Id 0 maps to "Default.". A missing id, or any id in an empty list, gives "Theme Id
            // not found.", and FindById returns null for 0.
            Assert.Equal("Default.", TextScreen.FindNameById(0, list));
            Assert.Equal(t.Name, TextScreen.FindNameById(id, list));
            Assert.Equal("Theme Id not found.", TextScreen.FindNameById(id + 1, list));
            Assert.Equal("Theme Id not found.", TextScreen.FindNameById(id, new List<TextScreen>()));
            Assert.Null(TextScreen.FindById(0, list));

            TextScreen f = TextScreen.FactoryDefaultGet();
            var c = (TextScreen)f.Clone();
            // The factory default's clone shares the same font instance but has a new Id2.
            Assert.Same(f.TextFont, c.TextFont);
            Assert.NotEqual(f.Id2, c.Id2);
            Assert.Equal(f.Name, c.Name);
            string desc = f.Description();
            Assert.Contains("Style: Gradient", desc);
            Assert.Contains("Direction: Center", desc);
            // A background style of 9 has no description entry, so Description throws.
            f.BgndStyle = 9;
            Assert.Throws<IndexOutOfRangeException>(() => f.Description());

            // A drop shadow type of 1 is described as Solid.
            var t3 = new TextScreen3 { UseDropShadow = true, DropShadowType = 1 };
            Assert.Contains("Shadow Type: Solid", t3.DescriptionGet());
        }

        [Fact]
        public void J76_ToolStripAttrs_populate_set_get_and_scale()
        {
            var a = new ToolStrip { Name = "tsA", Location = new Point(1, 1) };
            var b = new ToolStrip { Name = "tsB" };
            var strips = new List<ToolStrip> { a, b };
            var attrs = new List<ToolStripAttrs>
            {
                new ToolStripAttrs { Name = "tsa", Location = new Point(50, 0) },
                new ToolStripAttrs { Name = "tsB", Location = new Point(70, 5), SizeWH = new Size(120, 25), Visible = false },
            };
            // Names match case-sensitively, so tsA finds no entry ("tsa" differs in case) and is
            // appended with its current location, while tsB already has an entry.
            ToolStripAttrs.AttrsPopulateMissing(strips, attrs);
            Assert.Equal(3, attrs.Count);       // "tsa" does not match "tsA"
            Assert.Equal("tsA", attrs[2].Name);
            Assert.Equal(new Point(1, 1), attrs[2].Location);

            // Applying only the name or scale attributes leaves the location alone. Applying all
            // of them sets tsB's location, size and visibility.
            ToolStripAttrs.ToolStripsSetFromAttrs(strips, attrs, ToolStripAttrs.ATTR_NAME);
            ToolStripAttrs.ToolStripsSetFromAttrs(strips, attrs, ToolStripAttrs.ATTR_SCALE);
            Assert.Equal(Point.Empty, b.Location);
            ToolStripAttrs.ToolStripsSetAllFromAttrs(strips, attrs);
            Assert.Equal(new Point(70, 5), b.Location);
            Assert.Equal(new Size(120, 25), b.Size);
            Assert.False(b.Visible);
            // tsA's appended entry was taken from tsA, so applying it changes nothing.
            Assert.Equal(new Point(1, 1), a.Location);

            a.Location = new Point(9, 9);
            // The list is updated in place and returned: tsA's entry follows the strip's new
            // location, and the unmatched "tsa" entry stays as it was.
            Assert.Same(attrs, ToolStripAttrs.AttrsGetFromToolStrips(strips, attrs));
            Assert.Equal(new Point(9, 9), attrs[2].Location);
            Assert.Equal(new Point(50, 0), attrs[0].Location);

            // A split button is added so the fact can check that its drop-down width is scaled
            // along with the image size.
            var split = new ToolStripSplitButton();
            a.Items.Add(split);
            Size before = a.ImageScalingSize;
            ToolStripAttrs.ToolbarScale(a, 0.5, false);      // raised to 1: nothing to do
            Assert.Equal(before, a.ImageScalingSize);
            ToolStripAttrs.ToolbarScale(a, 1.3, false);
            Assert.Equal(new Size(20, 20), a.ImageScalingSize);
            Assert.Equal(23, split.DropDownButtonWidth);
        }

        [Fact]
        public void J77_TriColors_hex_set_and_clone()
        {
            // The counter is read before construction, because the new object's name uses that
            // value.
            int n = TriColors.ObjectCtr;
            var t = new TriColors();
            Assert.Equal("Tri-Colors" + n, t.Name);
            Assert.Equal(new[] { "FF0000", "008000", "0000FF" }, new[] { t.Color1Hex, t.Color2Hex, t.Color3Hex });
            var u = new TriColors { Color1 = Color.Black, Color2 = Color.White, Color3 = Color.Gray };
            // ColorsSetTo copies only the colours and keeps the name. With null it leaves the
            // colours as they are.
            t.ColorsSetTo(u);
            Assert.Equal(new[] { Color.Black, Color.White, Color.Gray }, new[] { t.Color1, t.Color2, t.Color3 });
            Assert.Equal("Tri-Colors" + n, t.Name);
            t.ColorsSetTo(null);
            Assert.Equal(Color.Black, t.Color1);
            // The clone gets a new Id2 but keeps the name and colours.
            var c = (TriColors)t.Clone();
            Assert.NotEqual(t.Id2, c.Id2);
            Assert.Equal(t.Name, c.Name);
            Assert.Equal(t.Color3, c.Color3);
        }

        [Fact]
        public void PrintDocumentForText_prints_all_its_lines_over_pages_on_each_run()
        {
            // Print() needs a printer (none here), so the document's own print events are run as it runs them.
            var doc = new PrintDocumentForText(string.Join("\n", new string('x', 205).ToCharArray()));
            // The text is 205 single characters joined by newlines, so the document has 205 lines.
            using (var bmp = new Bitmap(200, 400))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Each page holds 20 lines, so 205 lines make 10 full pages plus one page of 5,
                // which is 11 pages in all.
                var margins = new Rectangle(10, 10, 180, (int)(20 * PrintControls.PrintFont.GetHeight(g)));     // room for 20 lines
                for (int run = 0; run < 2; run++)       // each run starts again from the first line
                {
                    // The same 11-page count on the second run shows that beginning a print
                    // restarts from the first line. Without that reset, the second run would end
                    // on its first page.
                    typeof(PrintDocumentForText).GetMethod("OnBeginPrint", All).Invoke(doc, new object[] { new PrintEventArgs() });
                    int pages = 0;
                    PrintPageEventArgs e;
                    do
                    {
                        e = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 200, 400), null);
                        typeof(PrintDocumentForText).GetMethod("OnPrintPage", All).Invoke(doc, new object[] { e });
                        pages++;
                    } while (e.HasMorePages && pages < 20);
                    Assert.Equal(11, pages);
                }
            }
        }

        [Fact]
        public void J78_PrintControls_page_handler_fills_pages()
        {
            // A print run needs a printer (none here: that path ends in a MessageBox), so the
            // page handler PrintFromFile installs is driven directly.
            using (var pc = new PrintControls())
            using (var bmp = new Bitmap(200, 400))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The page height holds three lines of the print font, so the five-line stream
                // needs two pages.
                int height = (int)(3 * PrintControls.PrintFont.GetHeight(g));     // room for 3 lines
                var margins = new Rectangle(10, 10, 180, height);
                var reader = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("1\n2\n3\n4\n5\n")));
                // The reader is placed in the private field that the page handler reads from.
                typeof(PrintControls).GetField("streamToPrint", All).SetValue(pc, reader);
                MethodInfo page = typeof(PrintControls).GetMethod("printDocument1_PrintPage", All);
                var e1 = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 200, 400), null);
                page.Invoke(pc, new object[] { null, e1 });
                Assert.True(e1.HasMorePages);
                Assert.Equal("4", reader.ReadLine());
                var e2 = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 200, 400), null);
                page.Invoke(pc, new object[] { null, e2 });
                Assert.False(e2.HasMorePages);
                // The reader was created by this fact, so the fact disposes it.
                reader.Dispose();
            }
        }
    }
}
