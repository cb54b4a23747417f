using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using brirero;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace brirero.Tests
{
    /// <summary>
    /// The program's one Form1, created and loaded as Program does, on its own UI thread with a
    /// message loop. Form1.global is static, so every test shares this one form.
    /// </summary>
    public static class App
    {
        private static readonly Lazy<Form1> form = new Lazy<Form1>(Start);

        public static Form1 Form => form.Value;

        private static Form1 Start()
        {
            // The README's start command creates the Run key, as Windows always has it.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
            Form1 created = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                created = new Form1();
                created.Load += (s, e) => ready.Set();
                Application.Run(created);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait(TimeSpan.FromSeconds(60));
            return created;
        }

        /// <summary>Runs the code on the UI thread, so no tick comes between its steps.</summary>
        public static T Ui<T>(Func<Form1, T> code) => (T)Form.Invoke(code, Form);

        public static void Ui(Action<Form1> code) => Form.Invoke(code, Form);

        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);

        public static T Get<T>(object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        public static ToolStripMenuItem Menu(string name) => Get<ToolStripMenuItem>(Form, name);

        /// <summary>Clicks a drop-down entry as the menu does: its parent's DropDownItemClicked.</summary>
        public static void Choose(string parent, string item)
        {
            ToolStripMenuItem owner = Menu(parent);
            ToolStripItem clicked = owner.DropDownItems.Cast<ToolStripItem>().First(i => i.Name == item || i.Text == item);
            string handler = parent + "_DropDownItemClicked";
            Call(Form, handler, owner, new ToolStripItemClickedEventArgs(clicked));
            if (clicked is ToolStripMenuItem menuItem && Form.GetType().GetMethod(item + "_Click", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                Call(Form, item + "_Click", clicked, EventArgs.Empty);
        }

        /// <summary>
        /// Answers the next modal window (a dialog or a message box) from a timer on the UI thread,
        /// while the code that opened it waits in its modal loop.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>The text a message box shows: its caption and its message.</summary>
        public static string Said(Form box) =>
            box.Text + "\n" + string.Join("\n", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));

        /// <summary>Closes a message box or dialog with the given answer.</summary>
        public static void Close(Form box, DialogResult result)
        {
            box.DialogResult = result;
            box.Close();
        }
    }
}
