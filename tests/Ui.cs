using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FldMacroCS.Tests
{
    // Drives the real FldMacro window: starts it as Program.Main does and answers its modal dialogs.
    internal static class Ui
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public static readonly string StdFolder = Home + "/FolderMacros";
        public static readonly string CfgPath = Application.StartupPath + "/FldMacroCS.cfg";

        // Runs the body on an STA thread of its own, as the program's UI thread is.
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() => {
                try { body(); }
                catch (Exception ex) { error = ex; }
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) { open.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) { throw new Exception("UI test failed", error); }
        }

        // Shows a new FldMacro; a clean start has no cfg and no definition folder.
        public static FldMacro Start(bool clean = true)
        {
            if (clean)
            {
                File.Delete(CfgPath);
                if (Directory.Exists(StdFolder)) { Directory.Delete(StdFolder, true); }
            }
            FldMacro form = new FldMacro();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)field.GetValue(owner);
        }

        public static void Click(Form form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem) { ((ToolStripItem)item).PerformClick(); }
            else { ((Button)item).PerformClick(); }
        }

        [ThreadStatic] static System.Windows.Forms.Timer m_Answering;

        // Answers the next modal dialogs in turn; one that no answer is left for is cancelled, so no run hangs.
        public static void Answer(params Action<Form>[] answers)
        {
            int next = 0;
            Form last = null;
            if (m_Answering != null) { m_Answering.Dispose(); }
            System.Windows.Forms.Timer timer = m_Answering = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) => {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top == null || top == last) { return; }
                last = top;
                // Answered after the tick, so that a dialog the answer opens is answered too.
                if (next < answers.Length) { Action<Form> answer = answers[next++]; top.BeginInvoke(answer, top); }
                else { top.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
        }

        public static Action<Form> Press(string text, Action<Form> before = null)
        {
            return dialog => {
                if (before != null) { before(dialog); }
                Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
            };
        }

        public static Action<Form> Caption(Action<string> seen)
        {
            return Press("OK", dialog => seen(dialog.Text));
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grand in Controls(child)) { yield return grand; }
            }
        }
    }
}
