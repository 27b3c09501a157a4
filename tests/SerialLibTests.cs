/*
 * Tests the media library: probing files for media info, timing SRT subtitles, and the defaults,
 * setter normalization, cloning and summary text of the saved state, list, item, group, marquee,
 * script, step, effect, UI template and playback callback classes. The constructor creates a temp
 * directory with a unique name and Dispose deletes it with everything inside. Because xUnit builds
 * a new instance for each test, files written by FileMake are kept apart between tests. Most tests
 * build objects directly and compare results. Lines turns generated text into arrays of non-empty
 * lines, so whole summaries can be compared line by line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sollemex.BrameNo;
using Sollemex.CyteDex;
using Sollemex.Utils;
using Sollemex.VideoMill.SerialLib;
using Xunit;

namespace Sollemex.Tests.SerialLib
{
    // MediaManager's statics are WPF-typed: under Mono any method that reads one (VideoItem.TimeEffective,
    // MediaManager itself) fails to load, so those stay untested here.
    public class SerialLibTests : IDisposable
    {
        /// <summary>
        /// The 32-hex-digit "N" form of a new Guid makes the directory name unique for each test
        /// instance.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "t4serial_" + Guid.NewGuid().ToString("N"));

        public SerialLibTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The recursive delete removes the directory together with every file the test wrote. It
        /// runs after each test because xUnit disposes the instance.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        private string FileMake(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Splits on both CRLF and LF and drops empty entries. For example, "a\r\n\r\nb\n" gives {
        /// "a", "b" }, so blank lines and trailing newlines do not affect comparisons.
        /// </summary>
        private static string[] Lines(string text) =>
            text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

        // ---------------------------------------------------------------- 001 WinAPILib

        [Fact]
        public void J1_WinAPILib_MediaInfoGet_text_file_and_errors()
        {
            string txt = FileMake("notes.txt", "hello");
            var info = new WinAPIMediaInfo();
            // A .txt file probes as valid text, carries the file's last write time and has a zero
            // duration.
            WinAPILib.MediaInfoGet(txt, info);
            Assert.True(info.IsValid);
            Assert.Equal(WinAPILib.MEDIATYPE_TEXT, info.MediaType);
            Assert.Equal(File.GetLastWriteTime(txt), info.DateModified);
            Assert.Equal(TimeSpan.Zero, info.Duration);

            // The same info object is reused. An empty filename marks it invalid and sets a fixed
            // message.
            WinAPILib.MediaInfoGet("", info);
            Assert.False(info.IsValid);
            Assert.Equal("Error WinAPI: Filename is empty.", info.Message);

            // A missing file fails at the open step, and the message ends with the file name.
            WinAPILib.MediaInfoGet(Path.Combine(dir, "missing.mp4"), info);
            Assert.False(info.IsValid);
            Assert.StartsWith("Error WinAPI Open: ", info.Message);
            Assert.EndsWith("missing.mp4", info.Message);
        }

        [Fact]
        public void J1_WinAPILib_MediaInfoGet_sound_duration_and_image_size()
        {
            // Half a second of 8 kHz mono 16-bit silence.
            string wav = Path.Combine(dir, "beep.wav");
            using (var w = new BinaryWriter(File.Create(wav)))
            {
                // Writes the RIFF chunk size as 36 + 8000 (header bytes after this field plus data
                // bytes), then the 16-byte PCM fmt chunk: format 1, one channel, 8000 samples/s,
                // 16000 bytes/s, block align 2, 16 bits per sample.
                w.Write("RIFF".ToCharArray()); w.Write(36 + 8000); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                // The data chunk holds 8000 zero bytes. Char arrays are written one byte per ASCII
                // letter, so each tag takes four bytes.
                w.Write("data".ToCharArray()); w.Write(8000); w.Write(new byte[8000]);
            }
            var info = new WinAPIMediaInfo();
            WinAPILib.MediaInfoGet(wav, info);
            Assert.True(info.IsValid);
            Assert.Equal(WinAPILib.MEDIATYPE_AUDIO, info.MediaType);
            // 8000 data bytes at 16000 bytes per second is 0.5 s, giving the expected 500 ms.
            Assert.Equal(TimeSpan.FromMilliseconds(500), info.Duration);

            string png = Path.Combine(dir, "dot.png");
            // A 7x5 bitmap saved as PNG checks that width and height are read back into the same
            // reused info object.
            using (var bmp = new System.Drawing.Bitmap(7, 5))
            {
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            WinAPILib.MediaInfoGet(png, info);
            Assert.Equal(WinAPILib.MEDIATYPE_IMAGE, info.MediaType);
            Assert.Equal(7, info.MediaWidth);
            Assert.Equal(5, info.MediaHeight);
        }

        [Fact]
        public void J1_WinAPILib_each_call_starts_from_reset_facts()
        {
            var info = new WinAPIMediaInfo();
            WinAPILib.MediaInfoGet(FileMake("a.txt", "x"), info);
            info.TrackNumber = 7;      // as an audio file leaves it
            // Even a call that fails on an empty name clears the earlier results: the date returns
            // to NULL_DateTime and the track number and media type return to zero.
            WinAPILib.MediaInfoGet("", info);
            Assert.Equal(WinAPILib.NULL_DateTime, info.DateModified);
            Assert.Equal(0, info.TrackNumber);
            Assert.Equal(0, info.MediaType);
        }

        [Fact]
        public void J1_WinAPILib_MediaInfoGet_unknown_type_is_invalid()
        {
            var info = new WinAPIMediaInfo();
            // An extension with no known type makes the whole probe invalid and leaves the media
            // type at 0.
            WinAPILib.MediaInfoGet(FileMake("data.xyz", "x"), info);
            Assert.False(info.IsValid);
            Assert.Equal("Error WinAPI: File Type not recognized.", info.Message);
            Assert.Equal(0, info.MediaType);
        }

        [Fact]
        public void J2_WinAPILib_MediaTypeGet_maps_types()
        {
            var info = new WinAPIMediaInfo();
            // Extension matching ignores case, so .TXT maps to text.
            WinAPILib.MediaTypeGet(FileMake("a.TXT", "x"), info);
            Assert.Equal(WinAPILib.MEDIATYPE_TEXT, info.MediaType);
            WinAPILib.MediaTypeGet(FileMake("b.log", "x"), info);      // perceived text, but only .TXT is text
            Assert.Equal(WinAPILib.MEDIATYPE_UNKNOWN, info.MediaType);
            // A .ts file maps to video.
            WinAPILib.MediaTypeGet(FileMake("c.ts", "x"), info);
            Assert.Equal(WinAPILib.MEDIATYPE_VIDEO, info.MediaType);
            WinAPILib.MediaTypeGet(FileMake("d.png", "x"), info);
            Assert.Equal(WinAPILib.MEDIATYPE_IMAGE, info.MediaType);
            WinAPILib.MediaTypeGet(FileMake("e.xyz", "x"), info);
            Assert.Equal(WinAPILib.MEDIATYPE_UNKNOWN, info.MediaType);
            // After MediaTypeGet on an unrecognized extension, IsValid is still true.
            // MediaInfoGet, by contrast, marks that case invalid.
            Assert.True(info.IsValid);
        }

        // ---------------------------------------------------------------- 002 SubTitlesProcess

        [Fact]
        public void J5_SubTitlesProcess_one_change_per_position_call()
        {
            // Two cues: "Hello" from 1.0 s to 2.0 s, and a two-line cue from 3.0 s to 4.0 s.
            string srt = FileMake("s.srt",
                "1\n00:00:01,000 --> 00:00:02,000\nHello\n\n2\n00:00:03,000 --> 00:00:04,000\nTwo\nlines\n");
            var proc = new SubTitlesProcess();
            var sent = new List<string>();
            proc.MessageSendCallbackHandler = m => sent.Add(m);
            proc.LoadSRT(srt);
            Assert.True(proc.IsInitialized);

            // Positions are in milliseconds. Each call makes at most one subtitle change, so the
            // show and clear messages come out in order across successive calls. The two lines of
            // a cue are joined with "<br>".
            foreach (int pos in new[] { 500, 2500, 2600, 2700, 3500, 4100 })
            {
                proc.CheckCurrentPosition(pos);
            }
            Assert.Equal(new[] { "Hello", "", "Two<br>lines", "" }, sent);
            // Completion is reported once the last cue has been cleared.
            Assert.True(proc.IsCompleted);

            // Seeking back to 1500 returns 1 and clears the completed state. The next check at
            // 3000 sends the second cue again.
            Assert.Equal(1, proc.GoToNewPosition(1500));
            Assert.False(proc.IsCompleted);
            proc.CheckCurrentPosition(3000);
            Assert.Equal("Two<br>lines", sent.Last());
            // A seek to 3000 returns -1 and leaves the process completed.
            Assert.Equal(-1, proc.GoToNewPosition(3000));
            Assert.Equal("", sent.Last());      // the text on screen is cleared
            Assert.True(proc.IsCompleted);
        }

        [Fact]
        public void J5_SubTitlesProcess_empty_srt_ignores_positions()
        {
            var proc = new SubTitlesProcess();
            var sent = new List<string>();
            proc.MessageSendCallbackHandler = m => sent.Add(m);
            // An empty SRT leaves the process uninitialized. The position checks that follow then
            // send nothing, even far past any cue time.
            proc.LoadSRT(FileMake("empty.srt", ""));
            proc.CheckCurrentPosition(0);
            proc.CheckCurrentPosition(100000);
            Assert.False(proc.IsInitialized);
            Assert.Empty(sent);
        }

        // ---------------------------------------------------------------- 006 SerialLib

        [Fact]
        public void J79_AppState_InitNullValues_repairs_state()
        {
            var state = new AppState();
            // Sets flags off, numbers out of range and objects null, so that InitNullValues has
            // something to repair in each field.
            state.authCode1 = false;
            state.useApplyColor = false;
            state.retryOpenMax = 1;
            state.displayMilliPrecision = 5;
            state.ipcPortDfltOrigin = 0;
            state.ipcPortDfltRemote = 0;
            state.applyColor = null;
            state.marqueeDflt = null;
            state.goToPositions = null;
            state.id2MigratedV1 = false;
            // Restores the flags to true, the retry and precision values to 3, the origin and
            // remote IPC ports to 52011 and 52010, the color list, the default marquee and six
            // go-to positions from 10 s to 60 s.
            state.InitNullValues();
            Assert.True(state.id2MigratedV1);       // the migration runs once

            Assert.True(state.authCode1);
            Assert.True(state.useApplyColor);
            Assert.Equal(3, state.retryOpenMax);
            Assert.Equal(3, state.displayMilliPrecision);
            Assert.Equal(52011, state.ipcPortDfltOrigin);
            Assert.Equal(52010, state.ipcPortDfltRemote);
            Assert.Equal("Apply to Group", state.applyColor[2].Name);
            Assert.NotNull(state.marqueeDflt);
            Assert.Equal(new[] { 10000, 20000, 30000, 40000, 50000, 60000 }, state.goToPositions);
            // ScheduleFavorite returns a different instance on each read.
            Assert.NotSame(state.ScheduleFavorite, state.ScheduleFavorite);
        }

        // The running version one major step down or up (the library itself, unversioned, runs as "0.0").
        private static string VersionShift(int delta)
        {
            // Takes the major and minor parts of the running version and shifts the major by
            // delta. With the library's "0.0", a delta of -1 gives "-1.0" and +1 gives "1.0".
            string[] now = new VersionRelease(null).ToString().Split('.');
            return (int.Parse(now[0]) + delta).ToString() + "." + now[1];
        }

        [Fact]
        public void J80_VideoList_MigrationCheck_older_file_is_updated()
        {
            var list = new VideoList();
            var script = new AutoScript();
            script.Steps.Add(new AutoStep { Cmd = MediaItem.MEDIACMD_PLAY });
            list.autoScripts.Add(script);
            list.mediaGroups = null;
            list.schedulePlans = null;
            // An older version string combined with null group and plan lists makes a file that
            // needs migrating.
            list.versionRel = VersionShift(-1);

            // A migration reports true, stamps the current version and recreates the null lists.
            // The second call returns false because the version is now current.
            Assert.True(list.MigrationCheck());
            Assert.Equal(new VersionRelease(null).ToString(), list.versionRel);
            Assert.NotNull(list.mediaGroups);
            Assert.NotNull(list.schedulePlans);
            Assert.True(script.HasPlaySteps);       // files before 2.12 get their play-step flags rebuilt
            Assert.False(list.MigrationCheck());
        }

        [Fact]
        public void J80_VideoList_MigrationCheck_newer_file_left_alone()
        {
            var list = new VideoList();
            string newer = VersionShift(1);
            list.versionRel = newer;
            // A file from a newer version is not migrated and its version string stays as it was.
            Assert.False(list.MigrationCheck());
            Assert.Equal(newer, list.versionRel);
        }

        [Fact]
        public void J80_VideoList_IsModified_and_lookup()
        {
            var list = new VideoList();
            Assert.False(list.IsModified);
            var group = new MediaGroup { Name = "g" };
            // Adding to mediaGroupsAMgr does not mark the list modified, while adding the same
            // group to mediaGroups does.
            list.mediaGroupsAMgr.Add(group);
            Assert.False(list.IsModified);
            list.mediaGroups.Add(group);
            Assert.True(list.IsModified);
            // Clearing the list's flag also clears the flag of the group it holds.
            list.IsModified = false;
            Assert.False(group.IsModified);

            var a = new VideoItem { Id2 = 42, Name = "first" };
            var b = new VideoItem { Id2 = 42, Name = "second" };
            list.videoItems.AddRange(new[] { a, b });
            // With two items sharing Id2 42, the lookup returns the later one, b. An unknown id
            // returns null.
            Assert.Same(b, list.VideoItemFindById(42));
            Assert.Null(list.VideoItemFindById(43));
            // Adding the two new items leaves the list marked modified.
            Assert.True(list.IsModified);
        }

        [Fact]
        public void J81_VideoItem_setters_normalize()
        {
            var item = new VideoItem();
            // The Filename setter trims the spaces and takes Name from the file name without its
            // extension. A local path gives FilePathURIType 0 and sets fileNameChanged.
            item.Filename = "  " + Path.Combine(dir, "My Clip.mp4") + " ";
            Assert.Equal("My Clip", item.Name);
            Assert.Equal(0, item.FilePathURIType);
            Assert.True(item.fileNameChanged);
            // An empty filename, or a name that is only spaces, falls back to "Blank".
            item.Filename = "";
            Assert.Equal("Blank", item.Name);
            item.Name = "   ";
            Assert.Equal("Blank", item.Name);
            // Volume is clamped to 0-1000: 1500 is stored as 1000 and -5 as 0.
            item.Volume = 1500;
            Assert.Equal(1000, item.Volume);
            item.Volume = -5;
            Assert.Equal(0, item.Volume);
        }

        [Fact]
        public void J81_VideoItem_Clone_and_CopyAttributes()
        {
            var item = new VideoItem { Name = "orig", Volume = 300 };
            item.effects.Add(new VideoEffect(0));
            var clone = (VideoItem)item.Clone();
            Assert.True(item.IsModified);        // the original keeps its unsaved changes
            // The clone starts unmodified with a new Id2, and copies both the effects list and
            // each effect in it.
            Assert.False(clone.IsModified);
            Assert.NotEqual(item.Id2, clone.Id2);
            Assert.NotSame(item.effects, clone.effects);
            Assert.NotSame(item.effects[0], clone.effects[0]);

            var target = new VideoItem { Name = "target", MediaType = 3 };
            // The result keeps Id2, Name and MediaType from the first argument and takes Volume,
            // 300, from the second.
            var merged = VideoItem.CopyAttributes(target, item);
            Assert.Equal(target.Id2, merged.Id2);
            Assert.Equal("target", merged.Name);
            Assert.Equal(3, merged.MediaType);
            Assert.Equal(300, merged.Volume);
        }

        [Fact]
        public void J84_MediaGroup_lists_and_summary()
        {
            var a = new VideoItem { Name = "Alpha" };
            var b = new VideoItem { Name = "Beta" };
            var group = new MediaGroup { Name = "G1", Description = "desc" };
            // Holds a's id, an id that matches neither item (their sum plus 7), and b's id. The
            // unmatched id is skipped and the numbering stays consecutive.
            group.groupId2List.AddRange(new[] { a.Id2, a.Id2 + b.Id2 + 7, b.Id2 });
            var items = new List<VideoItem> { a, b };

            Assert.Equal(new[] { "1. Alpha", "2. Beta" }, Lines(group.GroupListStringsGet(items)));
            // An empty list gives a single placeholder line whose wording depends on the kind of
            // list passed: scripts or media items.
            Assert.Equal(new[] { "No Scripts." }, Lines(group.GroupListStringsGet(new List<AutoScript>())));
            Assert.Equal(new[] { "No Media Items." }, Lines(new MediaGroup().GroupListStringsGet(items)));

            // Skip(1) leaves the first summary line out of the comparison. The description text
            // follows on its own line after "Description: ".
            string[] summary = Lines(group.SummaryGet(items).ToString());
            Assert.Equal(new[] { "Media Group", "Name: G1", "Description: ", "desc", "Media Items in Group:", "1. Alpha", "2. Beta" },
                summary.Skip(1));

            // The clone has a new Id2 and unmodified state, with its own copies of the id list and
            // groupList that compare equal in content.
            var clone = (MediaGroup)group.Clone();
            Assert.NotEqual(group.Id2, clone.Id2);
            Assert.Equal(group.groupId2List, clone.groupId2List);
            Assert.NotSame(group.groupId2List, clone.groupId2List);
            Assert.NotSame(group.groupList, clone.groupList);
            Assert.False(clone.IsModified);
        }

        [Fact]
        public void J84_MediaGroup_script_group_numbering()
        {
            var s1 = new AutoScript { Name = "Intro" };
            var s2 = new AutoScript { Name = "Outro" };
            var group = new MediaGroup { GroupType = MediaGroup.TYPE_SCRIPT };
            // Numbering follows groupId2List, not the order of the script list: s2 before s1 gives
            // "1. Outro", "2. Intro". The unmatched first id is skipped.
            group.groupId2List.AddRange(new[] { s1.Id2 + s2.Id2 + 3, s2.Id2, s1.Id2 });
            Assert.Equal("Script Group", group.GroupTypeName);
            Assert.Equal(new[] { "1. Outro", "2. Intro" }, Lines(group.GroupListStringsGet(new List<AutoScript> { s1, s2 })));
        }

        [Fact]
        public void J85_Marquee_lines()
        {
            var marq = new Marquee();
            // A new marquee has two default lines named "Line.1" and "Line.2", the first with the
            // text "Welcome!".
            Assert.Equal(2, marq.NumberOfLines);
            Assert.Equal("Welcome!", marq.linesAttrsList[0].Text);
            Assert.Equal(new[] { "Line.1", "Line.2" }, marq.linesAttrsList.Select(l => l.Name));

            // AddALine appends a third line. InsertALine(0) places a new line at the front and
            // returns it, and that line is named "Line.4", so the name follows creation order, not
            // position. All four lines get distinct Id2 values.
            marq.AddALine();
            var inserted = marq.InsertALine(0);
            Assert.Same(inserted, marq.linesAttrsList[0]);
            Assert.Equal("Line.4", inserted.Name);
            Assert.Equal(4, marq.linesAttrsList.Select(l => l.Id2).Distinct().Count());

            // The clone gets a new marquee Id2 but keeps each line's Id2, in copied line objects.
            var clone = (Marquee)marq.Clone();
            Assert.NotEqual(marq.Id2, clone.Id2);
            Assert.Equal(marq.linesAttrsList.Select(l => l.Id2), clone.linesAttrsList.Select(l => l.Id2));
            Assert.NotSame(marq.linesAttrsList[0], clone.linesAttrsList[0]);

            // TimerResetValue is in milliseconds: 90000 ms is shown as "1:30".
            marq.IsTimerInUse = true;
            marq.TimerResetValue = 90000;
            Assert.Contains("Timer Interval: 1:30", Lines(Marquee.SummaryGet(marq).ToString()));

            // Deleting the original's lines leaves the clone's four lines in place. With no lines,
            // inserting at index 1 throws ArgumentOutOfRangeException.
            marq.DeleteALLLines();
            Assert.Equal(0, marq.NumberOfLines);
            Assert.Equal(4, clone.NumberOfLines);
            Assert.Throws<ArgumentOutOfRangeException>(() => marq.InsertALine(1));
        }

        [Fact]
        public void J86_AutoScript_step_names_and_sequencing()
        {
            // Command numbers map to display names, and a number with no entry, such as 99, gives
            // "Unknown Action".
            Assert.Equal("Stop", AutoScript.StepCmdNameGet(8));
            Assert.Equal("Start Ext.Program", AutoScript.StepCmdNameGet(MediaItem.MEDIACMD_RUNEXTERNALPGM));
            Assert.Equal("Wait On Script", AutoScript.StepCmdNameGet(19));
            Assert.Equal("Unknown Action", AutoScript.StepCmdNameGet(99));

            var script = new AutoScript();
            // A script with no steps ends its text with a placeholder line.
            Assert.EndsWith("Empty. No Steps.", script.StepsText().ToString());

            var video = new VideoItem { MediaType = MediaItem.TYPE_VIDEO };
            var image = new VideoItem { MediaType = 3 };
            // Only the video item gets play steps: the image is skipped, and the video listed
            // twice gets two steps, both pointing at its Id2.
            script.AddPlayStepsForAllMediaItems(new List<VideoItem> { video, image, video }, new AutoStep());
            Assert.Equal(2, script.Steps.Count);
            Assert.All(script.Steps, s => Assert.Equal(MediaItem.MEDIACMD_PLAY, s.Cmd));
            Assert.All(script.Steps, s => Assert.Equal(video.Id2, s.ItemId));
            Assert.Equal(1, script.AutoStepFindListIndex(script.Steps[1]));     // each step has its own Id2

            // An offset-timed delay is not counted as a sequential step, so both counts stay at 2.
            // StepsText still lists it as the third numbered line.
            script.Steps.Add(new AutoStep { Cmd = MediaItem.MEDIACMD_DELAY, IsOffsetTimed = true, Name = "Later" });
            Assert.Equal(2, script.NumberOfSequentialSteps());
            Assert.Equal(2, script.SequentialStepNamesGet().Length);
            Assert.Equal("3. Later", Lines(script.StepsText().ToString()).Last());
        }

        [Fact]
        public void J86_AutoScript_summary_and_clone()
        {
            // With Loop off, the summary shows the repeat count. Setting Loop replaces that line
            // with the loop line, spelled as the class writes it.
            var script = new AutoScript { Name = "Show", Repeat = 3 };
            script.Steps.Add(new AutoStep { Name = "Go" });
            string summary = script.SummaryGet().ToString();
            Assert.Contains("Script: Show", summary);
            Assert.Contains("* Repeat: 3 times.", summary);
            Assert.Contains("1. Go", summary);
            script.Loop = true;
            Assert.Contains("* Loop continously.", script.SummaryGet().ToString());
            Assert.DoesNotContain("* Repeat", script.SummaryGet().ToString());

            // The clone has a new Id2 and unmodified state, with a copied step that keeps its
            // name. IsListModified reports the modified state of the scripts it is given.
            var clone = (AutoScript)script.Clone();
            Assert.NotEqual(script.Id2, clone.Id2);
            Assert.NotSame(script.Steps[0], clone.Steps[0]);
            Assert.Equal("Go", clone.Steps[0].Name);
            Assert.False(clone.IsModified);
            Assert.False(AutoScript.IsListModified(new List<AutoScript> { clone }));
            Assert.True(AutoScript.IsListModified(new List<AutoScript> { script }));
        }

        [Fact]
        public void J87_AutoStep_delay_time_and_offset_text()
        {
            var delay = new AutoStep { Cmd = MediaItem.MEDIACMD_DELAY, StartAtOffset = 5000 };
            // A delay step's effective time is its StartAtOffset. A play step with no media passed
            // gives 0.
            Assert.Equal(5000, AutoStep.TimeEffective(delay, null));
            Assert.Equal(0, AutoStep.TimeEffective(new AutoStep { Cmd = MediaItem.MEDIACMD_PLAY }, null));

            delay.IsOffsetTimed = true;
            // With offset timing on, the name and time text add the offset in seconds to one
            // decimal: 5000 ms is shown as 5.0.
            Assert.Equal("Delay (5.0), Offset: 5.0", delay.NameSet(new VideoList(), null));
            Assert.Equal(", Offset: 5.0", delay.GetTimeSettingText());
        }

        [Fact]
        public void J88_VideoEffect_types_and_lists()
        {
            // The constructor takes an effect type index and sets its name and default targets:
            // Rotate uses one axis with a target of 360, and Scale uses X and Y with ToY 0.5.
            var rotate = new VideoEffect((int)VideoEffectType.Rotate);
            Assert.Equal("Rotate", rotate.Name);
            Assert.Equal(360.0, rotate.ToX);
            Assert.False(rotate.usesXandY);
            var scale = new VideoEffect((int)VideoEffectType.Scale);
            Assert.True(scale.usesXandY);
            Assert.Equal(0.5, scale.ToY);
            // An index outside its table of types throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => new VideoEffect(5));

            var scale2 = new VideoEffect((int)VideoEffectType.Scale);
            var list = new List<VideoEffect> { rotate, scale, scale2 };
            // With two Scale effects, the finder returns the later one, scale2. A type not in the
            // list gives null.
            Assert.Same(scale2, VideoEffect.FindEffectInListByType(list, (int)VideoEffectType.Scale));
            Assert.Null(VideoEffect.FindEffectInListByType(list, (int)VideoEffectType.Opacity));

            // A null list clones to an empty list. Copies are new objects that keep their original
            // Id2.
            Assert.Empty(VideoEffect.XformListClone(null));
            int id = rotate.Id2;
            var copy = VideoEffect.XformListClone(list);
            Assert.Equal(3, copy.Count);
            Assert.NotSame(rotate, copy[0]);
            Assert.Equal(id, copy[0].Id2);
        }

        [Fact]
        public void J89_AutoMgrUITemplate_presets()
        {
            var remote = new AutoMgrUITemplate();
            // The remote preset uses three step lines, a 49-point step font and 14-point script
            // list and menu fonts.
            remote.InitForRemote();
            Assert.Equal("UI Remote Control Mode", remote.Name);
            Assert.Equal(3, remote.aMgrStepListNumLines);
            Assert.Equal(49f, remote.aMgrStepListFont.Size);
            Assert.Equal(14f, remote.aMgrScriptListFont.Size);
            Assert.Equal(14f, remote.aMgrMenuFont.Size);

            var tablet = new AutoMgrUITemplate();
            tablet.InitForTablet();
            Assert.Equal("UI Touchscreen Mode", tablet.Name);
            Assert.Equal(6, tablet.aMgrStepListNumLines);
            Assert.Equal(28f, tablet.aMgrScriptListFont.Size);

            // The standard preset clears the fonts back to null, shows 10 step lines and shows the
            // run controls.
            remote.InitForStandard();
            Assert.Null(remote.aMgrStepListFont);
            Assert.Null(remote.aMgrProgReadoutFont);
            Assert.Equal(10, remote.aMgrStepListNumLines);
            Assert.False(remote.aMgrHideRunCtrls);

            Assert.Empty(AutoMgrUITemplate.NamesGet(new List<AutoMgrUITemplate>()));
            // NamesGet reads each template's current name, so the remote template that was
            // switched to standard is listed as "UI Standard Mode".
            Assert.Equal(new[] { "UI Standard Mode", "UI Touchscreen Mode" },
                AutoMgrUITemplate.NamesGet(new List<AutoMgrUITemplate> { remote, tablet }));
        }

        [Fact]
        public void J90_MedElemCB_Reset()
        {
            // Every field is given a value other than its reset value, so each check below shows
            // that Reset changed it.
            var cb = new MedElemCB { ViId2 = 9, ViFilename = "a.mp4", ViName = "a", OpenStatus = MediaManager.OPENED,
                PlayStatus = MediaManager.PLAYING, fadeOutAtEnd = true, fadeOutDurMs = 10, natVideoWidth = 640 };
            // Reset sets the id to 0, the filename to empty, the name to "Unknown", both statuses
            // to NOT_OPENED, fade-out off with a 3000 ms duration, and the natural video width to
            // 1.
            cb.Reset();
            Assert.Equal(0, cb.ViId2);
            Assert.Equal("", cb.ViFilename);
            Assert.Equal("Unknown", cb.ViName);
            Assert.Equal(MediaManager.NOT_OPENED, cb.OpenStatus);
            Assert.Equal(MediaManager.NOT_OPENED, cb.PlayStatus);
            Assert.False(cb.fadeOutAtEnd);
            Assert.Equal(3000, cb.fadeOutDurMs);
            Assert.Equal(1, cb.natVideoWidth);
        }
    }
}
