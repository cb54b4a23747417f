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
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                created = new Form1();
                // Mono raises Load before the form knows its thread, and until then Invoke runs the code on the
                // calling thread; the message posted here is handled once the form's message loop runs.
                created.Load += (s, e) => created.BeginInvoke((Action)ready.Set);
                Application.Run(created);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait(TimeSpan.FromSeconds(60));
            // Before xunit unloads the test domain, the UI thread closes its forms and leaves its message
            // loop itself, so the unload neither aborts it mid-paint nor leaves its buffers to the finalizer.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                created.BeginInvoke((Action)Application.ExitThread);
                thread.Join(TimeSpan.FromSeconds(30));
            };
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
            Call(Form, parent + "_DropDownItemClicked", owner, new ToolStripItemClickedEventArgs(clicked));
        }

        /// <summary>Sets the data the graph routines read: the newest samples first.</summary>
        public static void Samples(float download, float upload)
        {
            for (int i = 0; i < Form1.global.puffDarab; i++)
            {
                Form1.global.downloadPuff[i] = download;
                Form1.global.uploadPuff[i] = upload;
            }
        }

        /// <summary>
        /// Answers the next modal window (a dialog or a message box) from a timer on the UI thread,
        /// while the code that opened it waits in its modal loop.
        /// </summary>
        public static void Answer(Action<Form> answer, Func<Form, bool> which = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && (which == null || which(f)));
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>Answers the coming number dialogs (InputBox) one after the other with OK.</summary>
        public static void Enter(params string[] entries)
        {
            if (entries.Length == 0) return;
            Answer(box =>
            {
                Enter(entries.Skip(1).ToArray());
                box.Controls.OfType<TextBox>().Single().Text = entries[0];
                box.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
            });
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
