using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Sollemex.Tests
{
    // Drives a dialog as a user would, through its private controls: dialogs are shown
    // non-modally and buttons are pressed through their own click code.
    static class DialogDriver
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // Runs a protected Control.On... method, as a click or focus would.
        public static void Raise(Control c, string onMethod)
        {
            try { typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        // Same as a user click: Button.OnClick also hands its DialogResult to the form.
        public static void Press(object d, string button) => Raise(F<Control>(d, button), "OnClick");
        public static void Tool(object d, string item) => F<ToolStripItem>(d, item).PerformClick();
        public static void Put(object d, string box, string text) => F<Control>(d, box).Text = text;
        // The dialog's status strip: its own where it has one (ScheduleEditor), else OKCancelDialog's.
        public static string Status(object d) => F<ToolStripStatusLabel>(d, "statusMsg").Text;
        // Closes the next message box with this title once it opens; the function returns its text.
        public static Func<string> MessageBoxCatch(string title)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Text != title) continue;
                    timer.Stop();
                    text = (string)f.GetType().GetField("msgbox_text", All).GetValue(f);    // Mono's MessageBoxForm
                    f.Close();
                    return;
                }
            };
            timer.Start();
            return () => { timer.Stop(); return text; };
        }
        // OKCancelDialog's status strip, behind one of the dialog's own (TimePeriodEditor).
        public static string BaseStatus(object d) =>
            ((ToolStripStatusLabel)typeof(Sollemex.UILib.OKCancelDialog).GetField("statusMsg", All).GetValue(d)).Text;
    }
}
