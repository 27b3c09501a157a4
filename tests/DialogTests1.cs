/*
 * Tests that drive each dialog in the UILib library the way a user would, through the DialogDriver
 * helpers: F reads a private control by field name, Put types into it, Press runs a button's own
 * OnClick and Tool clicks a tool-strip item. Each test builds one dialog in a using block, usually
 * calls Show, changes controls and reads the dialog's Result properties or status text. The
 * marquee test swaps the static UIUtils.Marquee2Styles list and puts it back in a finally block so
 * that no other test sees the change. Two schedule steps close a validation message box with
 * MessageBoxCatch, armed before the press that opens it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Sollemex.UILib;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using Xunit;
using static Sollemex.Tests.DialogDriver;

namespace Sollemex.Tests.Dialogs1
{
    // Dialogs are shown non-modally; buttons are pressed through their own click code.
    public class DialogTests1
    {

        /// <summary>
        /// Subclass whose four button actions only append a word to Log, so the test can see which
        /// overrides the base dialog called and in what order.
        /// </summary>
        class Probe : OKCancelDialog
        {
            /// <summary>
            /// Starts empty and each override appends a word and a space, so four presses in order
            /// give "ok cancel 3 4 ".
            /// </summary>
            public string Log = "";
            public override void OkCanelDlgButtonOKAction() { Log += "ok "; }
            public override void OkCanelDlgButtonCanelAction() { Log += "cancel "; }
            public override void OkCanelDlgButton3Action() { Log += "3 "; }
            public override void OkCanelDlgButton4Action() { Log += "4 "; }
        }

        [Fact]
        public void J30_OKCancelDialog_buttons_and_status()
        {
            using (var d = new Probe())
            {
                // Title and Description are set before Show, and the test expects Title to become
                // the form's Text.
                d.Title = "T";
                d.Description = "Desc";
                d.Show();
                Assert.Equal("T", d.Text);
                // The status strip and the third button both start hidden.
                Assert.False(F<Control>(d, "statusStrip1").Visible);
                Assert.False(F<Control>(d, "okCanelDlgButton3").Visible);
                d.SetButtonText(Probe.BUTTON_OK, "Go");
                // Index 5 and index 0 are passed here, and the assertions below expect neither
                // call to change a button: btCancel keeps "Cancel", and OK and Cancel stay
                // visible.
                d.SetButtonText(5, "x");
                d.SetButtonVisibility(Probe.BUTTON_3, true);
                d.SetButtonVisibility(0, false);
                Assert.Equal("Go", F<Control>(d, "btOK").Text);
                Assert.Equal("Cancel", F<Control>(d, "btCancel").Text);
                Assert.True(F<Control>(d, "okCanelDlgButton3").Visible);
                Assert.True(F<Control>(d, "btOK").Visible && F<Control>(d, "btCancel").Visible);

                // Setting a status message is what makes the hidden strip visible.
                d.StatusMessageSet("Hello", Severity.Warning);
                Assert.True(F<Control>(d, "statusStrip1").Visible);
                Assert.Equal("Hello", Status(d));

                // DialogResult follows the last button pressed: first OK, then Cancel, on the same
                // open form.
                Press(d, "btOK");
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Press(d, "btCancel");
                Assert.Equal(DialogResult.Cancel, d.DialogResult);
                Press(d, "okCanelDlgButton3");
                Press(d, "okCanelDlgButton4");
                // The log proves each action override ran once, in the order the buttons were
                // pressed.
                Assert.Equal("ok cancel 3 4 ", d.Log);
                d.Close();
            }
        }

        [Fact]
        public void J31_About_shows_program_data_and_copies()
        {
            using (var d = new About())
            {
                d.Show();
                // The expected title and product line use SSUtils.AppProductName, so the test
                // holds whatever that name is.
                Assert.Equal("About " + SSUtils.AppProductName, d.Text);
                string data = F<RichTextBoxExtendedCtl>(d, "richTextBoxExtendedCtlPgmData").RichTextBoxCtl.Text;
                Assert.Contains("Product: " + SSUtils.AppProductName, data);
                // The expected bit mode comes from Environment.Is64BitProcess, so the test passes
                // in a 32-bit or a 64-bit process.
                Assert.Contains("Execution Mode: " + (Environment.Is64BitProcess ? 64 : 32) + " bit mode.", data);
                Assert.False(F<Control>(d, "btCancel").Visible);
                // The copy button reports its result in the dialog's status strip.
                Press(d, "btCopy");
                Assert.Equal("Program Config Data copied to clipboard.", Status(d));
                Press(d, "btOK");
                d.Close();
            }
        }

        [Fact]
        public void J32_Alignment_pick_and_rules()
        {
            // The constructor value 4 is expected to show as "Center" in the status.
            using (var d = new AlignmentDialog(4))
            {
                d.Show();
                Assert.Equal("Center", Status(d));
                // Turning AllowNoneChoice off after Show hides btNone.
                d.AllowNoneChoice = false;
                Assert.False(F<Control>(d, "btNone").Visible);
                Press(d, "btTopright");
                Assert.Equal(2, d.ResultValue);
                Assert.Equal("Top Right", Status(d));
                // The highlight colour is read off the pressed button and compared with the other
                // buttons, so the test does not depend on the exact colour.
                Color lit = F<Control>(d, "btTopright").BackColor;
                Assert.NotEqual(lit, F<Control>(d, "btCenter").BackColor);
                // Set in code: the highlight and status move to the new choice.
                d.ResultValue = 7;
                Assert.Equal(lit, F<Control>(d, "btBottom").BackColor);
                Assert.NotEqual(lit, F<Control>(d, "btTopright").BackColor);
                Assert.Equal("Bottom", Status(d));
                Press(d, "btOffset");
                // btOffset maps to 10, so 10 is an accepted value, unlike the 11 below.
                Assert.Equal(10, d.ResultValue);
                Press(d, "btOK");
                d.Close();
            }
            // The constructor is expected to throw IndexOutOfRangeException for 11.
            Assert.Throws<IndexOutOfRangeException>(() => new AlignmentDialog(11));
        }

        [Fact]
        public void J33_ArrayListEditor_add_edit_and_limits()
        {
            // Kept outside the dialog so the test can check at the end that the editor never wrote
            // back into the caller's array.
            string[] input = { "a", "b" };
            using (var d = new ArrayListEditor(input))
            {
                d.Show();
                // The limit is set after Show, and it still applies to the next Add: with two
                // items, one more brings the list to the maximum of 3.
                d.MaxSizeOfList = 3;
                Press(d, "btAdd");
                // The new item's name ends in 3, matching the third slot it fills.
                Assert.Equal(new[] { "a", "b", "New_item_3" }, d.GetResultStringArray());
                Press(d, "btAdd");
                // At the limit Add does nothing but write to lbStatus; it does not use the status
                // strip.
                Assert.Equal("Maximum allowed items reached. No action taken.", F<Label>(d, "lbStatus").Text);
                Assert.Equal(3, d.GetResultArrayList().Count);
                // No EditObjectCallbackHandler is set yet and no row is selected, so Edit only
                // reports that it cannot edit.
                Press(d, "btEdit");
                Assert.Equal("Cannot edit this item.", F<Label>(d, "lbStatus").Text);
                // The callback's return value replaces the selected item; here row 0 "a" becomes
                // "a!".
                d.EditObjectCallbackHandler = (o, text) => o + "!";
                F<ListBox>(d, "listBox1").SelectedIndex = 0;
                Press(d, "btEdit");
                Press(d, "btOK");
                Assert.Equal(new[] { "a!", "b", "New_item_3" }, d.GetResultStringArray());
                d.Close();
            }
            // The source array is unchanged, so the editor works on its own copy.
            Assert.Equal(new[] { "a", "b" }, input);

            // The ArrayList constructor is tested without Show; Add still works, and the caller's
            // list keeps its single item.
            var list = new ArrayList { "x" };
            using (var d = new ArrayListEditor(list))
            {
                Press(d, "btAdd");
                Assert.Equal(2, d.GetResultArrayList().Count);
            }
            Assert.Single(list);
        }

        [Fact]
        public void J34_Calendar_returns_picked_date()
        {
            // The time of day passed in is dropped; ResultDateTime holds only the date 2024-03-15.
            using (var d = new CalendarDialog(new DateTime(2024, 3, 15, 10, 30, 0)))
            {
                d.Show();
                Assert.Equal(new DateTime(2024, 3, 15), d.ResultDateTime);
                // The date picked in the calendar is the one returned once OK is pressed.
                F<MonthCalendar>(d, "monthCalendar1").SetDate(new DateTime(2024, 4, 2));
                Press(d, "btOK");
                Assert.Equal(new DateTime(2024, 4, 2), d.ResultDateTime);
                d.Close();
            }
        }

        [Fact]
        public void J35_CmdKeyGroupEditor_edits_a_clone()
        {
            // The test expects the editor to work on a clone of this group.
            var g = new CommandKeyGroup { Name = "Group" };
            using (var d = new CmdKeyGroupEditor(g))
            {
                d.Show();
                Assert.Equal("Group", F<TextBox>(d, "tbName").Text);
                Put(d, "tbName", "Renamed");
                Press(d, "btOK");
                Assert.Equal("Renamed", d.ResultCommandKeyGroup.Name);
                // The result's CommandKeyList is a different list object from the original's, and
                // the original Name stays "Group".
                Assert.NotSame(g.CommandKeyList, d.ResultCommandKeyGroup.CommandKeyList);
                d.Close();
            }
            Assert.Equal("Group", g.Name);
            // A null group fails in the constructor with NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new CmdKeyGroupEditor(null));
        }

        [Fact]
        public void J36_ComboBoxDialog_pick_a_string()
        {
            using (var d = new ComboBoxDialog())
            {
                d.Show();
                // Before AddRange the dialog holds its own items, with "Yes" selected at index 0.
                Assert.Equal(0, d.SelectedIndex);
                Assert.Equal("Yes", d.SelectedText);
                // AddRange leaves exactly the three new items, so the earlier ones are gone and
                // nothing is selected (-1).
                d.AddRange(new object[] { "red", "green", "blue" });
                Assert.Equal(-1, d.SelectedIndex);
                Assert.Equal(3, F<ComboBox>(d, "comboBox1").Items.Count);
                // The width is expected to fit the items within 200 to 800 pixels.
                Assert.InRange(d.Width, 200, 800);
                d.SelectedIndex = 2;
                Press(d, "btOK");
                Assert.Equal("blue", d.SelectedText);
                // A 400-character item would need a much wider form, and the width stops at 800.
                d.AddRange(new object[] { new string('x', 400) });
                Assert.Equal(800, d.Width);
                d.Close();
            }
        }

        [Fact]
        public void J37_DateTimeEditor_result_clear_time_and_close()
        {
            // The time carries 123 milliseconds so the test can see them dropped.
            var dt = new DateTime(2024, 5, 6, 7, 8, 9, 123);
            using (var d = new DateTimeEditor(dt))
            {
                d.Show();
                Assert.Equal("Date / Time Editor", d.Text);
                Assert.Equal("Clear Time", F<Control>(d, "okCanelDlgButton3").Text);
                // ResultDateTime reads the picker directly, so the new value shows without
                // pressing OK.
                F<DateTimePicker>(d, "dateTimePicker1").Value = dt.AddDays(1);
                Assert.Equal(dt.AddDays(1), d.ResultDateTime);
                // Clear Time keeps the picked date and sets the time to midnight: 2024-05-07
                // 07:08:09.123 becomes 2024-05-07 00:00.
                Press(d, "okCanelDlgButton3");
                Assert.Equal(new DateTime(2024, 5, 7), d.ResultDateTime);
                // A format number of 7 gives the title "Unknown Editor".
                d.FormatOfEditor = 7;
                Assert.Equal("Unknown Editor", d.Text);
                d.Close();
            }
            using (var d = new DateTimeEditor(dt))
            {
                d.Show();
                Press(d, "btCancel");
                d.Close();
                // After Cancel the result is the start value without its 123 milliseconds:
                // 07:08:09.
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), d.ResultDateTime);
            }
            // A zero-tick DateTime is replaced with today's date; no Show is needed for this.
            using (var d = new DateTimeEditor(new DateTime(0)))
                Assert.Equal(DateTime.Today, d.ResultDateTime);
        }

        [Fact]
        public void J37_DateTimeEditor2_format_and_midnight_noon()
        {
            var dt = new DateTime(2024, 5, 6, 7, 8, 9);
            using (var d = new DateTimeEditor2(dt))
            {
                // FormatType is set before Show, and with 0 the title becomes "Time Editor".
                d.FormatType = 0;
                d.Show();
                Assert.Equal("Time Editor", d.Title);
                Assert.Equal(dt, d.ResultDateTime);
                // bt12AMPM toggles: the first press sets midnight on the same date and the second
                // sets noon, and each press writes its own status.
                Press(d, "bt12AMPM");
                Assert.Equal("Midnight", Status(d));
                Assert.Equal(new DateTime(2024, 5, 6), d.ResultDateTime);
                Press(d, "bt12AMPM");
                Assert.Equal("Noon time", Status(d));
                Assert.Equal(new TimeSpan(12, 0, 0), d.ResultTime);
                // Time Reset brings back the constructor's value, which OK then returns.
                Press(d, "btTimeReset");
                Press(d, "btOK");
                Assert.Equal(dt, d.ResultDateTime);
                d.Close();
            }
        }

        [Fact]
        public void J38_DisplayMirror_start_refresh_and_close_callback()
        {
            using (var d = new DisplayMirror())
            {
                // DisplaysCB2 is assigned before Show.
                d.DisplaysCB2 = new DisplaysCB2();
                d.Show();
                Assert.Equal("Pick a display then click Start.", Status(d));
                // Start and Stop are tool-strip items, so they are clicked with PerformClick
                // rather than OnClick.
                Tool(d, "toolStripBtStart");
                Assert.Equal("Started.", Status(d));
                // The test expects RefreshMirror to throw NullReferenceException here, after
                // Start.
                Assert.Throws<NullReferenceException>(() => d.RefreshMirror());
                Tool(d, "toolStripBtStop");
                Assert.Equal("Stopped.", Status(d));
                // RefreshRate goes straight to the timerPulse interval in milliseconds.
                d.RefreshRate = 500;
                Assert.Equal(500, F<Timer>(d, "timerPulse").Interval);
                // Initialize sets a title ending in " : Display Mirror".
                d.Initialize();
                Assert.EndsWith(" : Display Mirror", d.Text);
                d.Close();
            }
            // Filled in by the close callback, so the test can check which dialog asked to close.
            int closedId = 0;
            using (var d = new DisplayMirror())
            {
                // With IsModal off, OK is labelled Close, Cancel is hidden, and pressing OK
                // disposes the form and passes its Id to TheCloseRequestCallbackHandler.
                d.IsModal = false;
                d.TheCloseRequestCallbackHandler = id => closedId = id;
                d.Show();
                Assert.Equal("Close", F<Control>(d, "btOK").Text);
                Assert.False(F<Control>(d, "btCancel").Visible);
                Press(d, "btOK");
                Assert.True(d.IsDisposed);
                Assert.Equal(d.Id, closedId);
            }
        }

        [Fact]
        public void J39_ExternalProgramDialog_edit_clone_and_blank_name()
        {
            // The name shown, "tool", is the file name from the path without its extension.
            var ep = new ExternalProgram("/opt/tools/tool.exe");
            using (var d = new ExternalProgramDialog(ep))
            {
                d.Show();
                Assert.Equal("tool", F<TextBox>(d, "tbName").Text);
                Assert.True(F<Control>(d, "panelRun").Visible);
                Put(d, "tbDescription", "Runs the tool");
                // A name of only blanks is replaced on OK with "UnNamed-" followed by the
                // program's Id2.
                Put(d, "tbName", "  ");
                Press(d, "btOK");
                d.Close();
                Assert.Equal("Runs the tool", d.ResultExternalProgram.Description);
                // The result keeps the original Id2, while the original's Description and Name
                // stay unchanged.
                Assert.Equal(ep.Id2, d.ResultExternalProgram.Id2);
                Assert.Equal("UnNamed-" + ep.Id2, d.ResultExternalProgram.Name);
            }
            Assert.Equal("", ep.Description);
            Assert.Equal("tool", ep.Name);

            // With this Id2, one above IPCClient.IPCREMOTE_BASEID2 by 5, the run panel is hidden
            // and the name becomes read-only.
            ep.Id2 = IPCClient.IPCREMOTE_BASEID2 + 5;
            using (var d = new ExternalProgramDialog(ep))
            {
                d.Show();
                Assert.False(F<Control>(d, "panelRun").Visible);
                Assert.True(F<TextBox>(d, "tbName").ReadOnly);
                d.Close();
            }
            // A null program gives a result named "Unknown", even without Show.
            using (var d = new ExternalProgramDialog(null))
                Assert.Equal("Unknown", d.ResultExternalProgram.Name);
        }

        [Fact]
        public void J40_IPCClientDialog_validate_and_port_copy()
        {
            // The original client is kept outside the dialog so the test can check that it is
            // unchanged at the end.
            var c = new IPCClient { Name = "Peer", ClientPort = 50000 };
            using (var d = new IPCClientDialog(c))
            {
                d.Show();
                // The port is typed into textBox1 inside the TextBoxIntRangeControl, so the driver
                // reaches through two levels of private fields.
                Control port = F<Control>(F<TextBoxIntRangeControl>(d, "textBoxIntRangeControlPortNum"), "textBox1");
                Put(d, "tbIPAddr", "bad");
                // Validate reports the first failure it meets, in this order: IP address, then
                // port, then profile name, each message ending with the value it rejected.
                Press(d, "btValidate");
                Assert.Equal("Client IP Address is not valid. bad", Status(d));
                Put(d, "tbIPAddr", "127.0.0.1");
                port.Text = "80";
                Press(d, "btValidate");
                Assert.Equal("Port Number is not valid. 80", Status(d));
                port.Text = "50001";
                Put(d, "tbProfileName", "  ");
                Press(d, "btValidate");
                Assert.Equal("Profile Name is Blank. ", Status(d));
                Put(d, "tbProfileName", "Stage");
                Press(d, "btValidate");
                Assert.Equal("Validation succeeded. No errors found.", Status(d));
                // Port 80 is typed again just before OK, and the result keeps 50000, the client's
                // starting port, instead of taking the rejected value.
                port.Text = "80";
                Press(d, "btOK");
                d.Close();
                Assert.True(d.IsDisposed);
                Assert.Equal(50000, d.ResultIPCClient.ClientPort);
                Assert.Equal("127.0.0.1", d.ResultIPCClient.ClientHostIPAddress);
                Assert.Equal("Stage", d.ResultIPCClient.Name);
            }
            Assert.Equal("Peer", c.Name);
            // With no client, OK still builds a result and takes the typed port 60000.
            using (var d = new IPCClientDialog(null))
            {
                d.Show();
                F<Control>(F<TextBoxIntRangeControl>(d, "textBoxIntRangeControlPortNum"), "textBox1").Text = "60000";
                Press(d, "btOK");
                d.Close();
                Assert.Equal(60000, d.ResultIPCClient.ClientPort);
            }
        }

        [Fact]
        public void J41_IPCCueEditor_target_and_client_override()
        {
            // Two clients whose Id2 values are used only to check which one the combo box maps to.
            var clients = new List<IPCClient> { new IPCClient { Name = "A", Id2 = 2147483551 }, new IPCClient { Name = "B", Id2 = 2147483552 } };
            var cue = new IPCCue { Name = "Cue", TargetId = 7, ClientTargetId = 2147483552 };
            using (var d = new IPCCueEditor(cue, clients))
            {
                d.Show();
                // The cue targets the second client and the combo box shows index 2, one above its
                // place in the list, so index 0 is the "No Override" entry seen later.
                Assert.Equal(2, F<ComboBox>(d, "comboBoxClientTargetId").SelectedIndex);
                Put(d, "tbTargetId", "abc");
                // A non-number shows a status at once and leaves TargetId at 7.
                Assert.Equal("Not a valid integer.", Status(d));
                Assert.Equal(7, d.ResultIPCCue.TargetId);
                Put(d, "tbTargetId", "42");
                // Index 1 maps to the first client, so the result's ClientTargetId becomes
                // 2147483551.
                F<ComboBox>(d, "comboBoxClientTargetId").SelectedIndex = 1;
                F<ComboBox>(d, "comboBoxTargetType").SelectedIndex = 1;
                Press(d, "btOK");
                Assert.Equal(42, d.ResultIPCCue.TargetId);
                Assert.Equal(2147483551, d.ResultIPCCue.ClientTargetId);
                Assert.Equal(1, d.ResultIPCCue.TargetType);
                d.Close();
            }
            Assert.Equal(7, cue.TargetId);
            // An Id2 that matches no client shows "No Override" and gives a ClientTargetId of 0,
            // checked without Show.
            cue.ClientTargetId = 999;
            using (var d = new IPCCueEditor(cue, clients))
            {
                Assert.Equal("No Override", F<ComboBox>(d, "comboBoxClientTargetId").Text);
                Assert.Equal(0, d.ResultIPCCue.ClientTargetId);
            }
            // Null arguments fail in the constructor with NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new IPCCueEditor(null, null));
        }

        [Fact]
        public void J42_IPCCueListCreator_names_lists()
        {
            using (var d = new IPCCueListCreator())
            {
                d.Show();
                Assert.Equal("Close", F<Control>(d, "btOK").Text);
                d.CueListName = "Show";
                // The setter appends "-CueList" to the given name.
                Assert.Equal("Show-CueList", d.CueListName);
                // The list exists only after Initialize.
                Assert.Throws<NullReferenceException>(() => Put(d, "tbName", "early"));
                // Initialize creates the list, and names it and the text box with the suffix ".1".
                d.Initialize();
                Assert.Equal("Show-CueList.1", F<TextBox>(d, "tbName").Text);
                Assert.Equal("Show-CueList.1", F<IPCCueList>(d, "aIPCCueList").Name);
                // Clear All Cues replaces the list with a new one whose suffix goes up to ".2".
                Press(d, "btClearAllCues");
                Assert.Equal("Show-CueList.2", F<IPCCueList>(d, "aIPCCueList").Name);
                // Typing in tbName renames the current list at once.
                Put(d, "tbName", "Mine");
                Assert.Equal("Mine", F<IPCCueList>(d, "aIPCCueList").Name);
                Press(d, "btOK");
                d.Close();
            }
        }

        [Fact]
        public void J43_IntPairDialog_values_and_ranges()
        {
            using (var d = new IntPairDialog(0, 0))
            {
                d.Show();
                // By default the range keeps values at 0 or above, so (-5, 3) becomes (0, 3).
                d.PointSet(new Point(-5, 3));
                Assert.Equal(new Point(0, 3), d.PointGet());
                // With range 2 the negative value is kept.
                d.ValueRangeForAll = 2;
                d.PointSet(new Point(-5, 3));
                Assert.Equal(new Point(-5, 3), d.PointGet());
                // 1 is -Max..Max: negatives and positives both kept.
                d.ValueRangeForAll = 1;
                d.PointSet(new Point(-5, 3));
                Assert.Equal(new Point(-5, 3), d.PointGet());
                // PointGet reads the live controls, so a changed second value shows up as Y = 9.
                F<NumericUpDown>(d, "numericUpDownVal2").Value = 9;
                Assert.Equal(new Point(-5, 9), d.PointGet());
                // Reset goes back to the last PointSet, (-5, 3), and not to the constructor's (0,
                // 0).
                Press(d, "okCanelDlgButton3");   // Reset
                Assert.Equal(new Point(-5, 3), d.PointGet());
                d.SizeSet(new Size(640, 480));
                Assert.Equal(new Size(640, 480), d.SizeGet());
                Press(d, "btOK");
                d.Close();
            }
            using (var d = new IntPairDialog(1, 2, 3))
            {
                d.Show();
                F<NumericUpDown>(d, "numericUpDownVal3").Value = 9;
                Press(d, "okCanelDlgButton3");   // Reset
                Assert.Equal(3, d.Value3);
            }
            // In rectangle use the third control holds Width, so 30 becomes 35 while X, Y and
            // Height stay the same.
            using (var d = new IntPairDialog(1, 2, 3, 4))
            {
                d.Show();
                d.RectangleSet(new Rectangle(1, 2, 30, 40));
                F<NumericUpDown>(d, "numericUpDownVal3").Value = 35;
                Assert.Equal(new Rectangle(1, 2, 35, 40), d.RectangleGet());
                d.PaddingSet(new Padding(1, 2, 3, 4));
                Assert.Equal(new Padding(1, 2, 3, 4), d.PaddingGet());
                // OneIntSet sets the title to "Set " plus the given name, and puts the value in
                // Value1.
                d.OneIntSet(12, "Count");
                Assert.Equal("Set Count", d.Text);
                Assert.Equal(12, d.Value1);
                d.Close();
            }
        }

        [Fact]
        public void J44_Marquee2Editor_clone_statuses_and_line_bound()
        {
            // Saved so the finally block can restore the shared static list after it is replaced
            // with an empty one.
            List<Marquee2Style> styles = UIUtils.Marquee2Styles;
            UIUtils.Marquee2Styles = new List<Marquee2Style>();
            try
            {
                var m = new Marquee2();
                // A new Marquee2 has one line, so after this add it has two; the count of 2 is
                // checked at the end.
                m.LineContent.Add(new DualStrings());
                m.TimerLinePlacement = 1;   // line 2 of 2
                int id2 = m.Id2;
                using (var d = new Marquee2Editor(m))
                {
                    d.Show();
                    Assert.Equal("", Status(d));
                    // The editor's result gets a new Id2, while the original keeps its own.
                    Assert.NotEqual(id2, d.ResultMarquee.Id2);
                    Put(d, "tbMarqueeName", "Lower third");
                    // With no styles in the emptied list, the style button only reports that none
                    // exist.
                    Press(d, "btMarqueeStyle");
                    Assert.Equal("No Marquee Styles exist yet.", Status(d));
                    // Deleting a line leaves the element on line 2 of 1.
                    Tool(d, "toolStripBtDel");
                    Assert.Equal("Error: Active Element line placement out of bounds.", Status(d));
                    // OK still succeeds after the error status, and the result keeps one line and
                    // the new name.
                    Press(d, "btOK");
                    Assert.Equal("Lower third", d.ResultMarquee.Name);
                    Assert.Single(d.ResultMarquee.LineContent);
                    d.Close();
                }
                // The original marquee still has its Id2 and both lines, so all edits went to the
                // copy.
                Assert.Equal(id2, m.Id2);
                Assert.Equal(2, m.LineContent.Count);

                m.LineContent.Clear();
                using (var d = new Marquee2Editor(m))
                {
                    d.Show();
                    // With no lines, the timer line button only reports it.
                    Press(d, "btTimerLineNumber");
                    Assert.Equal("No Lines available.", Status(d));
                    d.Close();
                }
            }
            finally { UIUtils.Marquee2Styles = styles; }
        }

        [Fact]
        public void J45_MarqueeTimedMsgsEditor_type_id_and_ranges()
        {
            // A null marquee gives a new result of type MARQTYPE_TIMEDMSG.
            using (var d = new MarqueeTimedMsgsEditor(null))
            {
                d.Show();
                Assert.Equal(Marquee2.MARQTYPE_TIMEDMSG, d.ResultMarquee.MarqueeType);
                // Turning looping on disables the repeat control, but a value set on it in code
                // still reaches the result.
                F<CheckBox>(d, "cbTmsgLoop").Checked = true;
                Assert.False(F<Control>(d, "numericUpDnRepeat").Enabled);
                F<NumericUpDown>(d, "numericUpDnRepeat").Value = 5;
                Put(d, "tbMarqueeName", "Ticker");
                Press(d, "btOK");
                Assert.True(d.ResultMarquee.TmsgLoop);
                Assert.Equal(5, d.ResultMarquee.TmsgRepeat);
                Assert.Equal("Ticker", d.ResultMarquee.Name);
                d.Close();
            }
            // An existing marquee keeps its Id2 in this editor, unlike Marquee2Editor, yet the
            // result is a different object.
            var m = new Marquee2 { MarqueeType = Marquee2.MARQTYPE_TIMEDMSG };
            using (var d = new MarqueeTimedMsgsEditor(m))
            {
                Assert.Equal(m.Id2, d.ResultMarquee.Id2);
                Assert.NotSame(m, d.ResultMarquee);
            }
            // Both a repeat count of 0 and a LineHgtMin of 501 are expected to throw
            // ArgumentOutOfRangeException from the constructor.
            m.TmsgRepeat = 0;
            Assert.Throws<ArgumentOutOfRangeException>(() => new MarqueeTimedMsgsEditor(m));
            m.TmsgRepeat = 1;
            m.LineHgtMin = 501;
            Assert.Throws<ArgumentOutOfRangeException>(() => new MarqueeTimedMsgsEditor(m));
        }

        [Fact]
        public void J46_MessageBoxExt_lines_resize_and_close()
        {
            // An empty description keeps the description area hidden; OK is labelled Close and
            // Cancel is hidden.
            using (var d = new MessageBoxExt("Note", ""))
            {
                d.Show();
                Assert.Equal("Note", d.Title);
                Assert.False(d.DescriptionVisible);
                Assert.Equal("Close", F<Control>(d, "btOK").Text);
                Assert.False(F<Control>(d, "btCancel").Visible);
                d.LineText1 = "Hi";
                d.ResizeAuto();
                int narrow = d.Width;
                // ResizeAuto widens the form to fit the longest line, so a longer second line
                // gives a greater width.
                d.LineText2 = "A much longer second line of text";
                d.ResizeAuto();
                Assert.True(d.Width > narrow);
                Assert.Equal("A much longer second line of text", F<Label>(d, "lbLine2").Text);
                // Pressing Close disposes this dialog without a separate call to Close.
                Press(d, "btOK");
                Assert.True(d.IsDisposed);
            }
            using (var d = new MessageBoxExt("Note", "Details"))
            {
                d.Show();
                Assert.True(d.DescriptionVisible);
                d.Close();
            }
        }

        [Fact]
        public void J47_NumericUpDownDialog_clamps_and_step()
        {
            using (var d = new NumericUpDownDialog())
            {
                d.ValueMin = 0;
                d.ValueMax = 10;
                // An initial value above ValueMax is clamped, so 15 reads back as 10.
                d.ValueInit = 15;
                Assert.Equal(10m, d.ResultValueDec);
                // Decimal places are kept to 0..6: 9 becomes 6 and -1 becomes 0.
                d.ValueDecimalPlaces = 9;
                Assert.Equal(6, F<NumericUpDown>(d, "numericUpDown1").DecimalPlaces);
                d.ValueDecimalPlaces = -1;
                Assert.Equal(0, F<NumericUpDown>(d, "numericUpDown1").DecimalPlaces);
                // UIReset derives the step from the range: 0..10 gives 1 and 0..75 gives 3.
                d.UIReset();
                Assert.Equal(1m, d.ValueIncrement);
                d.ValueMax = 75;
                d.ValueUnits = "px";
                d.UIReset();
                Assert.Equal(3m, d.ValueIncrement);
                Assert.Equal("Range: [0 to 75] (px)", F<TextBox>(d, "tbRange").Text);
                d.Show();
                Tool(d, "toolStripBtMax");
                Assert.Equal(75m, d.ResultValueDec);
                // Reset gives 10, not 15, even though the maximum is now 75.
                Tool(d, "toolStripBtReset");
                Press(d, "btOK");
                Assert.Equal(10m, d.ResultValueDec);
                d.Close();
            }
            // Only ValueMin is set here.
            using (var d = new NumericUpDownDialog { ValueMin = 5 })
            {
                d.Show();
                Tool(d, "toolStripBtReset");        // no ValueInit: back to the minimum
                Assert.Equal(5m, d.ResultValueDec);
            }
        }

        [Fact]
        public void J48_PKeyDialog_keeps_entries_uncompared()
        {
            using (var d = new PKeyDialog())
            {
                d.Show();
                Put(d, "tbCurrKey", "old");
                Put(d, "tbNewKey", "new1");
                Put(d, "tbNewKeyConfirm", "new2");
                // OK accepts two new keys that differ, so the dialog does not compare them, and
                // each box's text is returned as typed.
                Press(d, "btOK");
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal("old", d.KeyCurrent);
                Assert.Equal("new1", d.KeyNew);
                Assert.Equal("new2", d.KeyNewConfirm);
                // Showing the current-key input again grows the form by exactly the height of
                // panelCurrentKey.
                d.EnableCurrentInput = false;
                int small = d.Height;
                d.EnableCurrentInput = true;
                Assert.Equal(F<Control>(d, "panelCurrentKey").Height, d.Height - small);
                d.Close();
            }
        }

        [Fact]
        public void J49_RadioButtonDialog_result_follows_radios()
        {
            using (var d = new RadioButtonDialog(false))
            {
                d.Show();
                // false selects the No radio button, and the result follows whichever button is
                // checked.
                Assert.False(d.ResultValue);
                Assert.True(F<RadioButton>(d, "radioBtNo").Checked);
                F<RadioButton>(d, "radioBtYes").Checked = true;
                Press(d, "btOK");
                Assert.True(d.ResultValue);
                // Setting ResultValue in code moves the check back to No.
                d.ResultValue = false;
                Assert.True(F<RadioButton>(d, "radioBtNo").Checked);
                d.Close();
            }
        }

        [Fact]
        public void J50_ReplaceObjectDialog_indexes()
        {
            using (var d = new ReplaceObjectDialog(new ArrayList { "a", "b", "c" }, new ArrayList { "x", "y" }))
            {
                d.Show();
                // Both lists start with their first item selected.
                Assert.Equal(0, d.SourceSelectedIndex);
                Assert.Equal(0, d.ReplacementSelectedIndex);
                F<ComboBox>(d, "comboSourceObject").SelectedIndex = 2;
                F<ComboBox>(d, "comboReplacementObj").SelectedIndex = 1;
                Press(d, "btOK");
                Assert.Equal(2, d.SourceSelectedIndex);
                Assert.Equal(1, d.ReplacementSelectedIndex);
                d.Close();
            }
            // An empty source list leaves nothing selected (-1).
            using (var d = new ReplaceObjectDialog(new ArrayList(), new ArrayList { "x" }))
                Assert.Equal(-1, F<ComboBox>(d, "comboSourceObject").SelectedIndex);
        }

        [Fact]
        public void J51_RichTextDialog_text_readonly_save_button()
        {
            using (var d = new RichTextDialog())
            {
                // Text set before Show is kept, and RichTextBoxText later reads the live box, so
                // text appended there shows up.
                d.RichTextBoxText = "hello";
                d.Show();
                // The third button is shown as "Save As" in this dialog.
                Assert.Equal("Save As", F<Control>(d, "okCanelDlgButton3").Text);
                Assert.True(F<Control>(d, "okCanelDlgButton3").Visible);
                F<RichTextBox>(d, "richTextBox1").AppendText(" world");
                Assert.Equal("hello world", d.RichTextBoxText);
                d.RichTextBoxReadOnly = true;
                Assert.True(F<RichTextBox>(d, "richTextBox1").ReadOnly);
                Press(d, "btOK");
                d.Close();
            }
        }

        [Fact]
        public void J52_ScheduleEditor_weekly_days_and_close()
        {
            var periods = TimePeriod.GetDefaultTimePeriods();
            var s = new Schedule();
            using (var d = new ScheduleEditor(s, periods))
            {
                d.Show();
                // The repeat combo index is the Schedule repeat constant itself.
                F<ComboBox>(d, "comboBoxRepeatType").SelectedIndex = Schedule.REPEAT_Weekly;
                // Selecting row 2 of the days list sets bit 2 of the result's flagsDayOfWeek,
                // which is 4.
                F<ListBox>(d, "listBoxDaysOfWeek").SetSelected(2, true);
                Press(d, "btOK");
                d.Close();
                Assert.True(d.IsDisposed);
                Assert.Equal(Schedule.REPEAT_Weekly, d.ScheduleResult.RepeatType);
                Assert.Equal(1u << 2, d.ScheduleResult.flagsDayOfWeek);
            }
            // The schedule passed in stays Daily, so the editor returned its changes in a separate
            // ScheduleResult.
            Assert.Equal(Schedule.REPEAT_Daily, s.RepeatType);

            using (var d = new ScheduleEditor(s, periods))
            {
                d.Show();
                var start = F<MonthCalendar>(d, "monthCalendarStart");
                // An end date three days before the start shows an error status at once.
                F<MonthCalendar>(d, "monthCalendarEnd").SetDate(start.SelectionStart.AddDays(-3));
                Assert.Equal("Dates Invalid: Start must be less than or equal to End date.", Status(d));
                // Start after end blocks OK only while the date range applies, and the box names the dates.
                F<CheckBox>(d, "cbApplyDateRange").Checked = true;
                // Armed before the press because the box opens during the click; its timer ticks
                // in the box's own message loop and closes it, so Press can return.
                Func<string> box = MessageBoxCatch("Validation Errors Detected");
                Press(d, "btOK");
                d.Close();
                // The dialog stays open after Close because validation failed.
                Assert.False(d.IsDisposed);
                // Calling box() stops the timer and returns the text it caught, which lists each
                // error after "- ".
                Assert.Contains("- Dates Invalid: Start must be less than or equal to End date.", box());
                // Weekly with no days would block OK; Cancel skips the checks.
                F<ComboBox>(d, "comboBoxRepeatType").SelectedIndex = Schedule.REPEAT_Weekly;
                Press(d, "btCancel");
                d.Close();
                // After Cancel, Close disposes the form even though Weekly has no days picked.
                Assert.True(d.IsDisposed);
            }
            using (var d = new ScheduleEditor(s, periods))
            {
                d.Show();
                var start = F<MonthCalendar>(d, "monthCalendarStart");
                F<MonthCalendar>(d, "monthCalendarEnd").SetDate(start.SelectionStart.AddDays(-3));
                Press(d, "btOK");               // no date range applied: the dates don't block OK
                d.Close();
                Assert.True(d.IsDisposed);
            }
            // Expand All keeps the days picked so far; Set from Favorites keeps the favorite's time type.
            using (var d = new ScheduleEditor(s, periods))
            {
                d.Show();
                F<ComboBox>(d, "comboBoxRepeatType").SelectedIndex = Schedule.REPEAT_Weekly;
                F<ListBox>(d, "listBoxDaysOfWeek").SetSelected(3, true);
                Press(d, "btExpandAll");
                // If no box ever opens, the function returns null.
                Func<string> box = MessageBoxCatch("Validation Errors Detected");   // shown when the days are lost
                Press(d, "btOK");
                d.Close();
                Assert.Equal(1u << 3, d.ScheduleResult.flagsDayOfWeek);
                // null here means no validation box opened, so the picked day survived Expand All.
                Assert.Null(box());
            }
            // A favorite with a time range and the second default period, so the test can see its
            // time type copied.
            var favorite = new Schedule { TimeType = Schedule.TIMETYPE_RANGE, TimePeriodId2 = periods[1].Id2 };
            using (var d = new ScheduleEditor(s, periods) { ScheduleFavorites = favorite })
            {
                d.Show();
                Press(d, "btSetFromFavs");
                Press(d, "btOK");
                d.Close();
                Assert.Equal(Schedule.TIMETYPE_RANGE, d.ScheduleResult.TimeType);
            }
            // An empty list of time periods makes the constructor throw IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => new ScheduleEditor(s, new List<TimePeriod>()));
        }
    }
}
