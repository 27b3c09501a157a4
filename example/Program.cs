// The library's one short example: opens one of 005's dialogs or controls by name on a small
// sample input, and prints the DialogResult and the screen's Result… values when it closes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sollemex.UILib;
using Sollemex.Utils;

static class Program
{
    /// <summary>
    /// Maps each command-line name to a factory, so only the chosen screen is ever built, and only
    /// when it is looked up. Some factories do more than call a constructor. They also fill
    /// properties and then call a setup method, such as Initialize, UIReset or
    /// RangesAllSetToZeroToOne, before returning. That order is kept because the setup step reads
    /// the properties set just before it. The key strings are matched by the dictionary's default
    /// comparer, which is ordinal and case-sensitive.
    /// </summary>
    static readonly Dictionary<string, Func<Control>> Screens = new Dictionary<string, Func<Control>>
    {
        ["About"] = () => new About(),
        ["AlignmentDialog"] = () => new AlignmentDialog(4),
        ["ArrayListEditor"] = () => new ArrayListEditor(new[] { "One", "Two", "Three" }),
        ["CalendarDialog"] = () => new CalendarDialog(DateTime.Today),
        ["CmdKeyGroupEditor"] = () => new CmdKeyGroupEditor(new CommandKeyGroup()),
        ["ComboBoxDialog"] = () => new ComboBoxDialog(),
        ["DateTimeEditor"] = () => new DateTimeEditor(DateTime.Now),
        ["DateTimeEditor2"] = () => new DateTimeEditor2(DateTime.Now),
        ["DisplayMirror"] = () => { var d = new DisplayMirror { DisplaysCB2 = new DisplaysCB2() }; d.Initialize(); return d; },
        ["DoubleTupleDialog"] = () => { var d = new DoubleTupleDialog(); d.RangesAllSetToZeroToOne(); d.ValuesSetToPair(new PairDouble { X = 0.25, Y = 0.75 }); return d; },
        ["ExternalProgramDialog"] = () => new ExternalProgramDialog(new ExternalProgram("notepad.exe")),
        ["IPCClientDialog"] = () => new IPCClientDialog(new IPCClient()),
        ["IPCCueEditor"] = () => new IPCCueEditor(new IPCCue(), new List<IPCClient> { new IPCClient() }),
        ["IPCCueListCreator"] = () => { var d = new IPCCueListCreator { ItemsList = new ArrayList { new ExternalProgram("notepad.exe") }, ScriptsList = new ArrayList() }; d.Initialize(); return d; },
        ["IntPairDialog"] = () => new IntPairDialog(640, 480),
        ["Marquee2Editor"] = () => new Marquee2Editor(new Marquee2()),
        ["MarqueeTimedMsgsEditor"] = () => new MarqueeTimedMsgsEditor(null),
        ["MessageBoxExt"] = () => new MessageBoxExt("Title", "Description"),
        ["NameIntValuePairDialog"] = () => new NameIntValuePairDialog(new NameIntValuePair("Name", 7)),
        ["NumericUpDownDialog"] = () => { var d = new NumericUpDownDialog { ValueMin = 0, ValueMax = 100, ValueInit = 25 }; d.UIReset(); return d; },
        ["OKCancelDialog"] = () => new OKCancelDialog(),
        ["PKeyDialog"] = () => new PKeyDialog(),
        ["RadioButtonDialog"] = () => new RadioButtonDialog(true),
        ["ReplaceObjectDialog"] = () => new ReplaceObjectDialog(new ArrayList { "A", "B" }, new ArrayList { "C", "D" }),
        ["RichTextDialog"] = () => new RichTextDialog { RichTextBoxText = "Some text." },
        ["ScheduleEditor"] = () => new ScheduleEditor(new Schedule(), TimePeriod.GetDefaultTimePeriods()),
        ["SchedulePlanEditor"] = () => new SchedulePlanEditor(new SchedulePlan(), new List<IIdentify> { new ExternalProgram("notepad.exe") }),
        ["ShortcutKeyEditor"] = () => new ShortcutKeyEditor(new ShortcutKey()),
        ["SizePositionDialog"] = () => { var d = new SizePositionDialog(); d.Initialize(new Size(1920, 1080), new Rectangle(0, 0, 960, 540)); return d; },
        ["StopWatchEditDialog"] = () => new StopWatchEditDialog(new StopWatchTimer(1000)),
        ["TextBoxDialog"] = () => new TextBoxDialog { TextBoxText = "Some text." },
        ["TextEditor"] = () => new TextEditor { TextBoxText = "Some text." },
        ["TimePeriodEditor"] = () => new TimePeriodEditor(null),
        ["TimePickerDialog"] = () => new TimePickerDialog(90000),
        ["TimeSpanDialog"] = () => new TimeSpanDialog(new TimeSpanMod(90000)),
        ["TimeSpanExtDialog"] = () => new TimeSpanExtDialog(new TimeSpanExt(90000)),
        ["TriColorsEditor"] = () => new TriColorsEditor(new TriColors()),
        ["TxtScrnEditor"] = () => new TxtScrnEditor(null),
        ["VideoFilterDialog"] = () => new VideoFilterDialog { ResultFilterData = new FilterData(0) },
        ["ExpanderCtl"] = () => new ExpanderCtl { Title = "Expander" },
        ["FilePicker"] = () => new FilePicker(),
        ["RichTextBoxExtendedCtl"] = () => new RichTextBoxExtendedCtl { TextValue = "Some text." },
        ["ShortcutKeyEditCtl"] = () => new ShortcutKeyEditCtl(),
        ["StopWatchControl"] = () => new StopWatchControl(),
        ["TextBoxIntRangeControl"] = () => new TextBoxIntRangeControl { IntegerRange = new Range(0, 100), TextBoxValue = 50 },
        ["TimeSpanExtInputCtl"] = () => new TimeSpanExtInputCtl(),
        ["TimeSpanModInputCtl"] = () => new TimeSpanModInputCtl(),
    };

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for modal dialogs, common
    /// dialogs and clipboard or OLE features, so Main is marked STAThread.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        // Only the first argument counts, and any further arguments are ignored. A missing name or
        // one that matches no key exactly (so "about" fails where "About" works) prints the list
        // of names and ends with exit code 1.
        if (args.Length == 0 || !Screens.ContainsKey(args[0]))
        {
            Console.WriteLine("Usage: Example.exe NAME, where NAME is one of:");
            foreach (string name in Screens.Keys) Console.WriteLine("  " + name);
            return 1;
        }
        // Runs the chosen factory once, building a fresh screen with its sample input.
        Control screen = Screens[args[0]]();
        Form form = screen as Form;
        // Screens that are already a Form are shown as they are. Any other Control, such as
        // ExpanderCtl or FilePicker, is first placed in a plain host form.
        if (form == null)
        {
            // Because the button's DialogResult is OK, clicking it sets the host form's
            // DialogResult and closes the modal form. Setting it as AcceptButton lets Enter do the
            // same.
            var ok = new Button { Text = "&OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            screen.Dock = DockStyle.Fill;
            // Controls keeps the order screen, ok, so the button has the higher child index.
            // Docking lays out the higher index first, so the button takes the bottom strip and
            // the Fill control gets the rest; in the reverse order the screen would cover the
            // whole client area. ClientSize adds the button's height to the control's own height.
            // For example, a control 200 pixels high with a button 23 high gives a client area 223
            // high, so the control keeps its designed size.
            form = new Form { Text = args[0], ClientSize = new Size(screen.Width, screen.Height + ok.Height), Controls = { screen, ok }, AcceptButton = ok };
        }
        // ShowDialog blocks until the form closes and returns how it closed. The OK button gives
        // OK, and closing with the title-bar box normally gives Cancel.
        Console.WriteLine("DialogResult: " + form.ShowDialog());
        // Reads, by reflection, every public readable property of the screen whose name begins
        // with "Result". The screen is used rather than the host form, so control screens report
        // too. The values are read after the form has closed, so they are whatever the screen left
        // behind. For VideoFilterDialog, for example, this prints ResultFilterData through its
        // ToString. A null value prints as the name followed by nothing.
        foreach (var p in screen.GetType().GetProperties().Where(p => p.Name.StartsWith("Result") && p.CanRead))
            Console.WriteLine(p.Name + ": " + p.GetValue(screen));
        // The exit code is 0 whenever a screen was shown, whatever DialogResult it returned.
        return 0;
    }
}
