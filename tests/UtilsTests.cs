/*
 * Checks the utility library's schedule, plan, command and shortcut, naming, timed-message,
 * animation, range, process, document, file-dialog and small value types through xUnit facts.
 * Several of these types keep static settings, such as Schedule.TimePeriods, the various
 * ToStringFormat fields and the CommandKey name table. Each test that changes one saves the old
 * value and restores it in a finally block, so later tests do not see changed state. The helpers
 * at the top build bit masks, create unique temporary directories, and read the application log
 * from a saved byte offset, so a test sees only what it added. Timer tests poll against a deadline
 * instead of sleeping for a fixed time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using Xunit;

namespace Sollemex.Tests
{
    /// <summary>
    /// Jobs J10-J29 of Sollemex.Utils (IPC ones are in IpcTests).
    /// </summary>
    public class UtilsTests
    {
        /// <summary>
        /// Midnight of the current day, read once when the class loads; tests use it as the
        /// earliest time of day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// One tick before the next midnight, which is the latest time that still falls on the same
        /// day as Today.
        /// </summary>
        static readonly DateTime EndOfDay = DateTime.Today.AddDays(1).AddTicks(-1);

        /// <summary>
        /// Starts from an empty mask and folds in each given bit index. With DayOfWeek values,
        /// Monday is 1 and Wednesday is 3, because Sunday is 0.
        /// </summary>
        static uint Bits(params int[] bits)
        {
            uint flags = 0;
            foreach (int b in bits)
            {
                // The extension returns the updated mask instead of changing it in place, so the
                // result must be assigned back to flags.
                flags = flags.BitFlagSet(b);
            }
            return flags;
        }

        static string TempDir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call creates a fresh
            // directory under the system temp path. Callers delete it recursively in a finally
            // block.
            string dir = Path.Combine(Path.GetTempPath(), "t1_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string AppLogPath()
        {
            // Builds the log location from the library's user documents path and its product name,
            // passed through FileNameMakeValidChars, plus "Log.txt".
            return Path.Combine(SSUtils.appUserDocsPath, SSUtils.FileNameMakeValidChars(SSUtils.AppProductName) + "Log.txt");
        }

        static string AppLogTail(long from)
        {
            // FileShare.ReadWrite allows this open even if another handle still has the log open
            // for writing.
            using (FileStream fs = new FileStream(AppLogPath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Starting at an offset taken before the action returns only the text added since
                // then. For example, if the log was 1200 bytes long, reading starts at byte 1200.
                fs.Seek(from, SeekOrigin.Begin);
                return new StreamReader(fs).ReadToEnd();
            }
        }

        static long AppLogLength()
        {
            // Returns 0 when no log exists yet, so a later tail read starts at the beginning of a
            // file created in the meantime.
            return File.Exists(AppLogPath()) ? new FileInfo(AppLogPath()).Length : 0;
        }

        // ---- J10 Schedule checks ----

        [Fact]
        public void J10_Schedule_passes_at_its_time_and_fails_outside_it()
        {
            // With default settings, a start time equal to now passes the check, while midnight of
            // today fails the time check.
            Schedule s = new Schedule { StartTime = DateTime.Now };
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckTimeAndDateIsOK(s));
            s.StartTime = Today;
            Assert.Equal(Schedule.SCHED_TIMEFAIL, Schedule.ScheduleCheckTimeAndDateIsOK(s));
            // A start date of tomorrow must give the date failure code.
            s.StartTime = EndOfDay;
            s.StartDate = Today.AddDays(1);
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckTimeAndDateIsOK(s));
            // The date still fails here, yet the expected code is SCHED_NOENABLE. This shows the
            // disabled state is reported ahead of the date result.
            s.Enable = false;
            Assert.Equal(Schedule.SCHED_NOENABLE, Schedule.ScheduleCheckTimeAndDateIsOK(s));
        }

        [Fact]
        public void J10_Schedule_time_range_and_period_need_their_start()
        {
            // A range from midnight to the last tick of the day covers every current time, so it
            // passes.
            Schedule r = new Schedule { TimeType = Schedule.TIMETYPE_RANGE, StartTime = Today, EndTime = EndOfDay };
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckTimeIsOK(r));
            // Start and end are now both the last tick of the day. This zero-length range fails,
            // and so does one at midnight just below.
            r.StartTime = EndOfDay;
            Assert.Equal(Schedule.SCHED_TIMEFAIL, Schedule.ScheduleCheckTimeIsOK(r));
            r.StartTime = Today;
            r.EndTime = Today;
            Assert.Equal(Schedule.SCHED_TIMEFAIL, Schedule.ScheduleCheckTimeIsOK(r));

            // TimePeriods is a static list shared by all schedules, so the test saves it and puts
            // it back in the finally block.
            List<TimePeriod> oldPeriods = Schedule.TimePeriods;
            try
            {
                // Schedules refer to a period by its Id2, not by list position. Period 7 spans the
                // whole day, while period 8 is a zero-length span at the day's last tick.
                Schedule.TimePeriods = new List<TimePeriod> { new TimePeriod(Today, EndOfDay) { Id2 = 7 }, new TimePeriod(EndOfDay, EndOfDay) { Id2 = 8 } };
                Schedule p = new Schedule { TimeType = Schedule.TIMETYPE_PERIOD, TimePeriodId2 = 7 };
                Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckTimeIsOK(p));
                p.TimePeriodId2 = 8;
                Assert.Equal(Schedule.SCHED_TIMEFAIL, Schedule.ScheduleCheckTimeIsOK(p));
            }
            finally
            {
                Schedule.TimePeriods = oldPeriods;
            }
        }

        [Fact]
        public void J10_Schedule_weekly_by_day_of_week_and_every_second_week()
        {
            // 1 Jan 2024 is a Monday.
            Schedule w = new Schedule { RepeatType = Schedule.REPEAT_Weekly, StartDate = new DateTime(2024, 1, 1) };
            // Only Mondays and Wednesdays are enabled.
            w.flagsDayOfWeek = Bits((int)DayOfWeek.Monday, (int)DayOfWeek.Wednesday);
            // 8 Jan is the next Monday and 10 Jan the next Wednesday, so both pass. The Tuesday in
            // between fails.
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2024, 1, 8)));
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2024, 1, 10)));
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2024, 1, 9)));
            // 25 Dec 2023 is a Monday, but it comes before StartDate, so it fails.
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2023, 12, 25)));

            // Counting the week of 1 Jan as week 0, 8 Jan falls in week 1 and fails
            // every-second-week. 15 Jan falls in week 2 and passes.
            w.UseRepeatFrequency = true;
            w.RepeatFrequency = 2;
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2024, 1, 8)));
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(w, new DateTime(2024, 1, 15)));
        }

        [Fact]
        public void J10_Schedule_month_dates_weekends_and_date_range()
        {
            Schedule m = new Schedule { RepeatType = Schedule.REPEAT_MonthlyByDate, StartDate = new DateTime(2024, 1, 1) };
            m.flagsDatesOfMonth = Bits(14, 31);  // the 15th and the month's last day
            // 2024 is a leap year, so the month's-last-day flag matches 29 Feb. The 28th has no
            // flag set and fails.
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(m, new DateTime(2024, 2, 15)));
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(m, new DateTime(2024, 2, 29)));
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(m, new DateTime(2024, 2, 28)));

            // With ExcludeWeekendDates, Friday 5 Jan 2024 passes and Saturday 6 Jan fails.
            Schedule d = new Schedule { StartDate = new DateTime(2024, 1, 1), ExcludeWeekendDates = true };
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(d, new DateTime(2024, 1, 5)));
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(d, new DateTime(2024, 1, 6)));
            // The end date is inclusive. Wednesday 31 Jan passes, while Thursday 1 Feb fails only
            // because it is past EndDate.
            d.ApplyDateRange = true;
            d.EndDate = new DateTime(2024, 1, 31);
            Assert.Equal(Schedule.SCHED_PASSED, Schedule.ScheduleCheckDateIsOK(d, new DateTime(2024, 1, 31)));
            Assert.Equal(Schedule.SCHED_DATEFAIL, Schedule.ScheduleCheckDateIsOK(d, new DateTime(2024, 2, 1)));
        }

        // ---- J11, J12 Schedule text and plans ----

        [Fact]
        public void J11_Schedule_description_and_ToString()
        {
            // Both settings are static and change the text of every schedule, so they are restored
            // in the finally block.
            bool oldShow = Schedule.ShowDateDescription;
            int oldFormat = Schedule.ToStringFormat;
            try
            {
                DateTime nine = Today.AddHours(9);
                Schedule s = new Schedule { StartTime = nine, StartDate = nine, RepeatType = Schedule.REPEAT_Weekly };
                s.flagsDayOfWeek = Bits((int)DayOfWeek.Monday, (int)DayOfWeek.Wednesday);
                // Expected strings are built with the current culture's time and date formats, so
                // the test does not depend on the machine's culture.
                string at = "At " + nine.ToShortTimeString();

                // With the date description off, only the "At" time text remains. With it on, the
                // repeat rule, weekday abbreviations, start date and "[No end date.]" are added,
                // including the exact double space.
                Schedule.ShowDateDescription = false;
                Assert.Equal(at, s.GetDescription());
                Schedule.ShowDateDescription = true;
                Assert.Equal(at + ". Repeats: Weekly on Mon,Wed.  Starts " + nine.ToShortDateString() + " [No end date.]", s.GetDescription());

                // A time range is written as the two short times joined by " To ".
                s.TimeType = Schedule.TIMETYPE_RANGE;
                s.EndTime = Today.AddHours(17);
                Assert.Equal(nine.ToShortTimeString() + " To " + s.EndTime.ToShortTimeString(), s.GetTimeRange());

                // TOSTRING_STARTTIME gives the long start time. TOSTRING_STARTDATETIME2 puts the
                // short start date, a comma and the long time in front of it.
                Schedule.ToStringFormat = Schedule.TOSTRING_STARTTIME;
                Assert.Equal(nine.ToLongTimeString(), s.ToString());
                Schedule.ToStringFormat = Schedule.TOSTRING_STARTDATETIME2;
                Assert.Equal(nine.ToShortDateString() + ", " + nine.ToLongTimeString(), s.ToString());
            }
            finally
            {
                Schedule.ShowDateDescription = oldShow;
                Schedule.ToStringFormat = oldFormat;
            }
        }

        [Fact]
        public void J12_SchedulePlan_clone_is_deep_and_item_text_shows_state()
        {
            int oldFormat = Schedule.ToStringFormat;
            try
            {
                // The item text embeds the schedule's ToString, so the format is fixed here to
                // make the expected text predictable.
                Schedule.ToStringFormat = Schedule.TOSTRING_STARTTIME;
                SchedulePlan plan = new SchedulePlan();
                SchedulePlanItem item = new SchedulePlanItem { Name = "News" };
                item.ScheduleObj.StartTime = Today.AddHours(9);
                plan.Items.Add(item);
                // Item text is the enabled symbol, a space, the schedule text, ", " and the item
                // name.
                Assert.Equal(Schedule.SymbEnabled + " " + Today.AddHours(9).ToLongTimeString() + ", News", item.ToString());

                // The clone gets a new Id2 and its own item list and item objects. Disabling or
                // adding items on the copy leaves the original plan and item unchanged.
                SchedulePlan copy = (SchedulePlan)plan.Clone();
                Assert.NotEqual(plan.Id2, copy.Id2);
                copy.Items[0].ScheduleObj.Enable = false;
                copy.Items.Add(new SchedulePlanItem());
                Assert.Single(plan.Items);
                Assert.True(item.ScheduleObj.Enable);
                Assert.StartsWith(Schedule.SymbDisable + " ", copy.Items[0].ToString());
            }
            finally
            {
                Schedule.ToStringFormat = oldFormat;
            }
        }

        // ---- J16, J17 commands and shortcut keys ----

        [Fact]
        public void J16_CommandKey_text_per_ToString_type()
        {
            // The command name table is static and maps a command id to a name. After the
            // replacement below, id 1 maps to "Play".
            string[] oldNames = CommandKey.CommandNamesGet();
            int oldType = CommandKey.CmdKeyToStringType;
            try
            {
                CommandKey.CommandNamesSet(new[] { "None", "Play", "Stop" });
                CommandKey k = CommandKey.GetNewCommandKeyById(1);
                k.Shortcut.Key = Keys.P;
                k.Shortcut.IsCtrlSet = true;

                // The index in this array is the CmdKeyToStringType value. Types 0 and 2 give the
                // name only, type 1 the shortcut only, and types 3 and 4 give the name, a comma
                // and the shortcut.
                string[] expected = { "Play", "Control+P", "Play", "Play, Control+P", "Play, Control+P" };
                for (int type = 0; type < expected.Length; type++)
                {
                    CommandKey.CmdKeyToStringType = type;
                    Assert.Equal(expected[type], k.ToString());
                }
                // Name starts out from the name table. Once it is assigned, ToString uses the new
                // name; type 4 is still in force from the loop.
                Assert.Equal("Play", k.Name);
                k.Name = "Go";
                Assert.Equal("Go, Control+P", k.ToString());
            }
            finally
            {
                CommandKey.CommandNamesSet(oldNames);
                CommandKey.CmdKeyToStringType = oldType;
            }
        }

        [Fact]
        public void J16_CommandKey_list_find_remove_and_keys()
        {
            // Id 1 appears twice, at indexes 0 and 2, to test which duplicate each call picks.
            List<CommandKey> list = new List<CommandKey> { new CommandKey(), new CommandKey(), new CommandKey() };
            list[0].CommandId = 1;
            list[1].CommandId = 2;
            list[2].CommandId = 1;
            list[1].Shortcut.Key = Keys.F2;
            // The first matching index is returned; an unknown id gives -1.
            Assert.Equal(0, CommandKey.FindCmdKeyIdInList(1, list));
            Assert.Equal(-1, CommandKey.FindCmdKeyIdInList(5, list));
            // Keys are returned in list order, with Keys.None where no shortcut was set.
            Assert.Equal(new[] { Keys.None, Keys.F2, Keys.None }, CommandKey.KeysGetFromCKList(list));

            // The remaining ids 1, 2 show that the entry at index 2, the later duplicate, was
            // removed, and 2 is what is returned. An unknown id returns -1.
            Assert.Equal(2, CommandKey.RemoveCmdFromListById(1, list));
            Assert.Equal(new[] { 1, 2 }, list.Select(c => c.CommandId));
            Assert.Equal(-1, CommandKey.RemoveCmdFromListById(5, list));
        }

        [Fact]
        public void J17_ShortcutKey_text_and_lookup()
        {
            ShortcutKey s = new ShortcutKey { Key = Keys.A };
            s.IsCtrlSet = true;
            s.IsShiftSet = true;
            // The modifiers are written Control before Shift, then the key, joined by "+".
            Assert.Equal("Control+Shift+A", s.ToString());
            // The key and its modifier flags are combined into one Keys value, and
            // ShortcutKeyTextGet turns that value back into the same text.
            Assert.Equal(Keys.A | Keys.Control | Keys.Shift, s.KeysEquivalentGet());
            Assert.Equal("Control+Shift+A", ShortcutKey.ShortcutKeyTextGet(s.KeysEquivalentGet()));

            List<ShortcutKey> list = new List<ShortcutKey> { new ShortcutKey { Key = Keys.B }, s };
            // Lookup is by the full text. "Control+A" does not match an entry that also has Shift.
            Assert.Equal(1, ShortcutKey.ShortcutKeyFindIndex("Control+Shift+A", list));
            Assert.Equal(-1, ShortcutKey.ShortcutKeyFindIndex("Control+A", list));

            s.IsShiftSet = false;
            Assert.Equal("Control+A", s.ToString());
            s.IsCtrlSet = false;
            Assert.True(s.IsModifiersClear);
        }

        // ---- J18 names and ids ----

        [Fact]
        public void J18_Identify_unique_names_and_ids()
        {
            List<NameId2Pair> list = new List<NameId2Pair>();
            // For a name with an extension, the extension is dropped and a counter is added:
            // "clip.mp4" becomes "clip.1", then "clip.2" once "clip.1" is taken. A null name
            // starts from "New".
            Assert.Equal("clip.1", Identify.NameGetUnique("clip.mp4", list));
            list.Add(new NameId2Pair("clip.1", 100));
            Assert.Equal("clip.2", Identify.NameGetUnique("clip.mp4", list));
            Assert.Equal("New.1", Identify.NameGetUnique<NameId2Pair>(null, list));
            list.Add(new NameId2Pair("clip", 200));
            // With both flags false, the padded name is trimmed and its ".1" is kept as part of
            // the base, giving "clip.1.1". With the first flag true, "clip" skips the taken
            // "clip.1" and becomes "clip.2".
            Assert.Equal("clip.1.1", Identify.NameGetUnique(" clip.1 ", list, false, false));
            Assert.Equal("clip.2", Identify.NameGetUnique("clip", list, true, false));

            // This searches by Id2 value, not by position. The id 200 sits at index 1.
            Assert.Equal(1, Identify.FindInListReturnIndex(200, list));
            Assert.Equal(-1, Identify.FindInListReturnIndex(300, list));
            // A free id is returned unchanged. A taken one is replaced with an id that is unused
            // and inside Id2ValidRange.
            Assert.Equal(300, Identify.Id2GetUnique(300, list));
            int fresh = Identify.Id2GetUnique(100, list);
            Assert.True(fresh != 100 && fresh != 200 && SSUtils.Id2ValidRange.IsInRange(fresh));

            // Ids are assigned to the items in list order and read back in the same order.
            Identify.Id2sSetIntoList(new List<int> { 5, 6 }, list);
            Assert.Equal(new[] { 5, 6 }, Identify.Id2sGetFromList(list));
        }

        // ---- J19 timed messages ----

        [Fact]
        public void J19_TimedMessages_delivers_file_lines_in_order_through_callback()
        {
            string dir = TempDir();
            // Created before the try block, so the finally block can stop its timer if an
            // assertion fails.
            TimedMessages tm = new TimedMessages();
            try
            {
                string file = Path.Combine(dir, "messages.txt");
                File.WriteAllLines(file, new[] { "first", "second", "third" });
                List<string> got = new List<string>();
                tm.MessagesFilename = file;
                tm.Loop = true;
                // Short durations let a full pass of three messages finish well inside the polling
                // deadline.
                tm.MessageDuration = TimeSpan.FromMilliseconds(30);
                tm.WaitDuration = TimeSpan.FromMilliseconds(10);
                // The callback may run on a timer thread, so every access to the list is locked.
                tm.MessageSendCallbackHandler = m => { lock (got) { got.Add(m); } };
                // The messages are read from the file and the timer is set up before Start, which
                // then reports success.
                tm.MessagesRead();
                tm.TimerInit();
                Assert.True(tm.Start());

                Stopwatch sw = Stopwatch.StartNew();
                // Polls for up to 5 seconds for four non-empty messages. The fourth being "first"
                // again shows that Loop wraps around.
                while (sw.ElapsedMilliseconds < 5000)
                {
                    // Empty strings are not counted, because an empty message is also sent after
                    // each message; got[1] being "" checks this.
                    lock (got) { if (got.Count(m => m != "") >= 4) break; }
                    Thread.Sleep(10);
                }
                // Stopping before the assertions keeps the timer from adding to the list while it
                // is being read.
                tm.Stop();
                lock (got)
                {
                    Assert.Equal(new[] { "first", "second", "third", "first" }, got.Where(m => m != "").Take(4));
                    Assert.Equal("", got[1]);
                }

                // Without Loop the messages run once, then the timer stops.
                TimedMessages once = new TimedMessages { MessagesFilename = file, MessageDuration = TimeSpan.FromMilliseconds(20), WaitDuration = TimeSpan.FromMilliseconds(10) };
                once.MessagesRead();
                once.TimerInit();
                Assert.True(once.Start());
                sw.Restart();
                // Without Loop, IsRunning must turn false on its own after one pass; the 3-second
                // limit only keeps the test from hanging.
                while (once.IsRunning && sw.ElapsedMilliseconds < 3000)
                {
                    Thread.Sleep(10);
                }
                Assert.False(once.IsRunning);
            }
            finally
            {
                // This repeats the Stop from the try block, so the timer is stopped even when an
                // earlier assertion throws.
                tm.Stop();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void J19_TimedMessages_manual_advance_wraps_with_line_numbers()
        {
            string dir = TempDir();
            try
            {
                string file = Path.Combine(dir, "messages.txt");
                File.WriteAllLines(file, new[] { "first", "second", "third" });
                // In manual mode each ManualAdvance call returns the next message, with a 1-based
                // line number and ". " in front.
                TimedMessages tm = new TimedMessages { MessagesFilename = file, IsManualAdvance = true, AddLineNumber = true };
                tm.MessagesRead();
                Assert.True(tm.Start());
                // Four advances over three lines wrap back to "1. first".
                string[] shown = Enumerable.Range(0, 4).Select(i => tm.ManualAdvance()).ToArray();
                Assert.Equal(new[] { "1. first", "2. second", "3. third", "1. first" }, shown);

                // Setting Messages directly, with no file read, still leaves Start returning
                // false.
                TimedMessages unread = new TimedMessages { Messages = new List<string> { "x" } };
                Assert.False(unread.Start());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // ---- J20, J21 tween and ranges ----

        [Fact]
        public void J20_Animation_runs_from_start_to_end_value()
        {
            // Just after Start, the value is at least Minimum but below Maximum, and the animation
            // has not expired. The 200 ms sleep is expected to exceed the duration of 100.
            Animation a = new Animation { Minimum = 10, Maximum = 110, Duration = 100 };
            a.Start();
            double first = a.ValueCurrent;
            Assert.InRange(first, 10, 109.99);
            Assert.False(a.IsExpired);
            Thread.Sleep(200);
            // After expiry the value stays exactly at Maximum.
            Assert.Equal(110, a.ValueCurrent);
            Assert.True(a.IsExpired);

            // DIRECTION_DOWN runs from Maximum toward Minimum, so right after Start the value is
            // above 10, and it ends at exactly 10.
            a.Direction = Animation.DIRECTION_DOWN;
            a.Start();
            Assert.InRange(a.ValueCurrent, 10.01, 110);
            Thread.Sleep(200);
            Assert.Equal(10, a.ValueCurrent);
        }

        [Fact]
        public void J21_Range_ends_swapped_inclusive_and_text()
        {
            // The constructor orders its ends, so (10, 0) gives Low 0 and High 10. Both ends count
            // as inside the range.
            Range r = new Range(10, 0);
            Assert.Equal(0, r.Low);
            Assert.Equal(10, r.High);
            Assert.True(r.IsInRange(0) && r.IsInRange(10));
            Assert.False(r.IsInRange(11) || r.IsInRange(-1));
            // Values outside the range are clamped to the nearer end: 25 becomes 10.
            Assert.Equal(10, r.ClosestInRangeValue(25));
            Assert.Equal("[0 to 10]", r.ToString());
            // The full integer range is written with infinity signs, not with numbers.
            Assert.Equal("[-∞ to +∞]", Range.GetValidIntegerRange().ToString());

            // The ends are swapped to Low -1.5 and High 2.5. Length is 2.5 - (-1.5) = 4.0, and 9
            // clamps to 2.5.
            RangeDouble rd = new RangeDouble(2.5, -1.5);
            Assert.Equal(-1.5, rd.Low);
            Assert.Equal(4.0, rd.Length);
            Assert.Equal(2.5, rd.ClosestInRangeValue(9));
            RangeFloat rf = new RangeFloat(1f, 0f);
            Assert.True(rf.IsInRange(0.5f));
            Assert.False(rf.IsInRange(1.5f));
        }

        [Fact]
        public void J21_RangeCounter_bump_wraps_both_ways()
        {
            // Ten bumps from the start reach 10, the inclusive top. The next Bump wraps to 0, and
            // BumpInReverse from 0 wraps back to 10.
            RangeCounter c = new RangeCounter(0, 10);
            for (int i = 0; i < 10; i++)
            {
                c.Bump();
            }
            Assert.Equal(10, c.Value);
            Assert.Equal(0, c.Bump());
            Assert.Equal(10, c.BumpInReverse());

            // Setting Value one past either end wraps to the opposite end: 11 becomes 0 and -1
            // becomes 10.
            c.Value = 11;
            Assert.Equal(0, c.Value);
            c.Value = -1;
            Assert.Equal(10, c.Value);
            c.Reset();
            Assert.Equal(0, c.Value);

            // The bounds are beyond the int range, and MaxValueInt64 and MinValueInt64 keep them
            // as they are.
            RangeCounter wide = new RangeCounter(-5000000000L, 5000000000L, 0, 1, 0);
            Assert.Equal(5000000000L, wide.MaxValueInt64);
            Assert.Equal(-5000000000L, wide.MinValueInt64);
        }

        // ---- J22 external program, app log ----

        [Fact]
        public void J22_ExternalProgram_runs_real_program_and_reports_missing_one()
        {
            // Name is the file name without its directory, and a null path gives "Unknown". These
            // calls need /bin/echo and /bin/true to exist.
            ExternalProgram echo = new ExternalProgram("/bin/echo");
            Assert.Equal("echo", echo.Name);
            Assert.Equal("Unknown", new ExternalProgram(null).Name);
            // A program that runs and succeeds gives 0, with or without an argument string.
            Assert.Equal(0, ExternalProgram.ProgramRun(new ExternalProgram("/bin/true")));
            Assert.Equal(0, ExternalProgram.ProgramRun(echo, " hello "));

            // The log length is saved first, so only the entry written for the missing program is
            // read afterward.
            long logLength = AppLogLength();
            // The random suffix makes sure no file exists at this path.
            string missing = Path.Combine(Path.GetTempPath(), "t1_no_such_program_" + Guid.NewGuid().ToString("N"));
            // A missing program returns 2, and the log records the same number after "Check the
            // path. error=".
            Assert.Equal(2, ExternalProgram.ProgramRun(new ExternalProgram(missing)));
            Assert.Contains("Check the path. error=2", AppLogTail(logLength));
        }

        // ---- J23, J24, J25 documents, file dialogs, messages ----

        [Fact]
        public void J23_FileIOCB_new_and_opened_document_names_and_title()
        {
            // The document counter may already be past 1 from earlier use, so the test reads the
            // current number and expects the next call to give n + 1.
            FileIOCB doc = new FileIOCB();
            doc.InitForNewDocument();
            int n = int.Parse(doc.DocumentName.Substring("Document".Length));
            doc.InitForNewDocument();
            Assert.Equal("Document" + (n + 1), doc.DocumentName);
            Assert.False(doc.IsSaved);
            doc.IsModified = true;
            // The title is the name, then " *" while modified, then " : " and the product name.
            Assert.Equal(doc.DocumentName + " * : " + SSUtils.AppProductName, doc.TitleBarTextGet());

            // An opened document takes its file name without extension as its name, and counts as
            // saved and not modified, so the title has no star.
            doc.InitForOpenedDocument(Path.Combine(Path.GetTempPath(), "report.txt"));
            Assert.Equal("report", doc.DocumentName);
            Assert.True(doc.IsSaved);
            Assert.False(doc.IsModified);
            Assert.Equal("report : " + SSUtils.AppProductName, doc.TitleBarTextGet());
        }

        [Fact]
        public void J23_FileIOCB_file_dialog_parms_for_new_document()
        {
            FileIOCB doc = new FileIOCB { IncludeAllFilesInFilter = true };
            doc.InitForNewDocument();
            FileDialogParms parms = doc.FileDialogParmsGetNew();
            // A new document suggests its name plus ".TXT" in the user documents folder. With
            // IncludeAllFilesInFilter, the all-files entry is added after the text filter, with a
            // leading space.
            Assert.Equal(Path.Combine(SSUtils.appUserDocsPath, doc.DocumentName + ".TXT"), parms.FileName);
            Assert.Equal("Text (.TXT)", parms.Title);
            Assert.Equal("Text (*.TXT)| *.TXT| All files (*.*)|*.*", parms.Filter);
            Assert.Equal("TXT", parms.DefaultExt);
        }

        [Fact]
        public void J24_FileDialogParms_filter_string_and_default_ext()
        {
            // With no filters added, the filter is just the all-files entry.
            FileDialogParms none = new FileDialogParms();
            none.BuildFilter();
            Assert.Equal(FileDialogParms.ALLFILES_FILTER, none.Filter);

            FileDialogParms p = new FileDialogParms();
            // DefaultExt is taken from the first filter's pattern, here "xml".
            p.AddFilter("CueList (*.xml)|*.xml");
            p.BuildFilter();
            Assert.Equal("CueList (*.xml)|*.xml", p.Filter);
            Assert.Equal("xml", p.DefaultExt);

            // BuildFilter is called twice to show that it rebuilds the string instead of appending
            // again. With all-files first, DefaultExt becomes empty.
            p.AddAllFilesFilterFirst = true;
            p.BuildFilter();
            p.BuildFilter();
            Assert.Equal("All files (*.*)|*.*|CueList (*.xml)|*.xml", p.Filter);
            Assert.Equal("", p.DefaultExt);

            // With both flags set, the output has the all-files entry only at the end, with a
            // leading space.
            p.AddAllFilesFilterLast = true;
            p.BuildFilter();
            Assert.Equal("CueList (*.xml)|*.xml| All files (*.*)|*.*", p.Filter);
        }

        [Fact]
        public void J24_FileDialogParms_PathGetValidFromFilename()
        {
            string dir = TempDir();
            try
            {
                // For a file in an existing directory, the directory is returned even though the
                // file itself does not exist. An existing directory is returned as it is.
                Assert.Equal(dir, FileDialogParms.PathGetValidFromFilename(Path.Combine(dir, "a.txt")));
                Assert.Equal(dir, FileDialogParms.PathGetValidFromFilename(dir));
                // A bare file name, a path under a missing directory, and whitespace all give an
                // empty string.
                Assert.Equal("", FileDialogParms.PathGetValidFromFilename("a.txt"));
                Assert.Equal("", FileDialogParms.PathGetValidFromFilename(Path.Combine(dir, "missing", "a.txt")));
                Assert.Equal("", FileDialogParms.PathGetValidFromFilename(" "));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void J25_ErrorStdMsg_file_not_found_text()
        {
            // The directory does not exist, so only the message text is being checked, not the
            // file system.
            string path = Path.Combine(Path.GetTempPath(), "t1_missing", "clip.mp4");
            // The plain code puts the full path in the message, and the FNAMEONLY code puts just
            // the file name. Null or whitespace gives "No file specified.", and code 3 gives an
            // empty string.
            Assert.Equal("File not found. File: " + path, ErrorStdMsg.StandardMsgGet(ErrorStdMsg.ERR_FILENOTFOUND, path));
            Assert.Equal("File not found. File: clip.mp4", ErrorStdMsg.StandardMsgGet(ErrorStdMsg.ERR_FILENOTFOUND_FNAMEONLY, path));
            Assert.Equal("File not found. No file specified.", ErrorStdMsg.StandardMsgGet(ErrorStdMsg.ERR_FILENOTFOUND, null));
            Assert.Equal("File not found. No file specified.", ErrorStdMsg.StandardMsgGet(ErrorStdMsg.ERR_FILENOTFOUND_FNAMEONLY, "  "));
            Assert.Equal("", ErrorStdMsg.StandardMsgGet(3, path));
        }

        // ---- J26 - J29 small types ----

        /// <summary>Fails if the base Random's own generator is used.</summary>
        class NoBaseSample : IdRandomGenerator
        {
            /// <summary>
            /// Any call that reaches the base Random's Sample throws, so the test passes only if
            /// every call below uses another source.
            /// </summary>
            protected override double Sample()
            {
                throw new InvalidOperationException("base generator used");
            }
        }

        [Fact]
        public void J26_IdRandomGenerator_draws_in_range_from_crypto_source()
        {
            IdRandomGenerator g = new NoBaseSample();
            // When max equals min, min is returned. When max is below min, as in (7, 3), min is
            // returned as well.
            Assert.Equal(5, g.Next(5, 5));
            Assert.Equal(7, g.Next(7, 3));
            for (int i = 0; i < 200; i++)
            {
                // The upper bounds are exclusive: Next(10) stays in 0..9, Next(-3, 3) stays in
                // -3..2, and NextDouble stays below 1.
                Assert.InRange(g.Next(10), 0, 9);
                Assert.InRange(g.Next(-3, 3), -3, 2);
                Assert.InRange(g.NextDouble(), 0.0, 0.9999999999);
                Assert.InRange(g.Next(), 0, int.MaxValue);
            }
            // Next(1) can only return 0.
            Assert.Equal(0, g.Next(1));
            byte[] bytes = new byte[32];
            g.NextBytes(bytes);
            Assert.Contains(bytes, b => b != 0);
        }

        [Fact]
        public void J27_DeviceAttrs_volume_percent_and_clone()
        {
            DeviceAttrs d = new DeviceAttrs { Name = "Line", DeviceIndex = 2 };
            // Volume runs from 0 to 1000 and percent from 0 to 100, so 50% becomes 500 and 1000
            // becomes 100%.
            d.VolumeInPercent = 50;
            Assert.Equal(500, d.Volume);
            d.Volume = 1000;
            Assert.Equal(100, d.VolumeInPercent);
            Assert.Equal("Device 2, Line", d.ToString());

            // Clone copies name and volume but gives the copy its own Id2.
            DeviceAttrs copy = (DeviceAttrs)d.Clone();
            Assert.NotEqual(d.Id2, copy.Id2);
            Assert.Equal("Line", copy.Name);
            Assert.Equal(1000, copy.Volume);
        }

        [Fact]
        public void J28_SKU_parse_and_compare()
        {
            // The four dot-separated parts give the product id from the first part, the edition
            // name from the second, and a version-release of "4.2" from the last two.
            SKU a = new SKU("3.1.4.2");
            Assert.True(a.IsValid);
            Assert.Equal(3, a.ProductIdInt);
            Assert.Equal("Trial", a.EditionName);
            Assert.Equal("3.1.4.2", a.ToString());
            Assert.Equal("4.2", a.VersionReleaseGet());
            Assert.False(new SKU("1.x.2.3").IsValid);
            SKU shortSku = new SKU("1.2.3");
            Assert.False(shortSku.IsValid);
            Assert.Equal("0.0.0.0", shortSku.ToString());

            Assert.Equal(0, a.CompareTo(new SKU("9.0.4.2")));
            Assert.Equal(1, a.CompareTo(new SKU("3.1.4.1")));
            Assert.Equal(-1, a.CompareTo(new SKU("3.1.4.3")));
            Assert.Equal(1, a.CompareTo(new SKU("3.1.3.9")));
            Assert.Equal(-1, a.CompareTo(new SKU("3.1.5.0")));
            // Comparing with something that is not a SKU returns -999999 instead of throwing.
            Assert.Equal(-999999, a.CompareTo("3.1.4.2"));
        }

        [Fact]
        public void J29_NameIntValuePair_text_and_sort_by_name()
        {
            int oldFormat = NameIntValuePair.ToStringFormat;
            try
            {
                NameIntValuePair p = new NameIntValuePair("Intro", 65000);
                // The default format is name, comma, value. TOSTRING_IntAsTime shows 65000 as
                // "1:05".
                Assert.Equal("Intro, 65000", p.ToString());
                NameIntValuePair.ToStringFormat = NameIntValuePair.TOSTRING_IntAsTime;
                Assert.Equal("1:05", p.ToString());

                List<NameIntValuePair> list = new List<NameIntValuePair> { new NameIntValuePair("c", 1), new NameIntValuePair("a", 2), new NameIntValuePair("b", 3) };
                // Sorting is by name: a, b, c gives the values 2, 3, 1.
                list.Sort();
                Assert.Equal(new[] { 2, 3, 1 }, NameIntValuePair.IntListGet(list));
                // UseAscendingSort is set on every item, so the next sort runs by name in reverse:
                // c, b, a gives 1, 3, 2.
                foreach (NameIntValuePair n in list)
                {
                    n.UseAscendingSort = false;
                }
                list.Sort();
                Assert.Equal(new[] { 1, 3, 2 }, NameIntValuePair.IntListGet(list));
                // Comparing with a non-pair throws an ArgumentException whose exact message,
                // including the trailing space, is checked.
                ArgumentException ex = Assert.Throws<ArgumentException>(() => p.CompareTo("Intro"));
                Assert.Equal("Object is not an ArraySorter -- cannot be sorted. ", ex.Message);
            }
            finally
            {
                NameIntValuePair.ToStringFormat = oldFormat;
            }
        }

        [Fact]
        public void J29_small_records_text()
        {
            // Text is the name, a comma and the value. CompareTo orders by name, so "a" comes
            // before "b".
            Assert.Equal("Volume, 7", new NameObjectValuePair("Volume", 7).ToString());
            Assert.True(new NameObjectValuePair("a", 1).CompareTo(new NameObjectValuePair("b", 1)) < 0);

            // DualStrings shows its first string by default, and TOSTRING_STRING2 switches every
            // instance to the second one.
            int oldFormat = DualStrings.ToStringFormat;
            try
            {
                DualStrings ds = new DualStrings("shown", "hidden");
                Assert.Equal("shown", ds.ToString());
                DualStrings.ToStringFormat = DualStrings.TOSTRING_STRING2;
                Assert.Equal("hidden", ds.ToString());
            }
            finally
            {
                DualStrings.ToStringFormat = oldFormat;
            }

            // Length is end minus start: 3500 - 1000 = 2500. The shared Blank subtitle has length
            // 0.
            SubtitleCB sub = new SubtitleCB(1, 1000, 3500, "Hello");
            Assert.Equal(2500, sub.Length);
            Assert.Equal(0, SubtitleCB.Blank.Length);
        }
    }
}
