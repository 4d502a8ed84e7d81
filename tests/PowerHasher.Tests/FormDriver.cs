using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one message loop at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerHasher.Tests
{
    /// <summary>
    /// Drives the real forms: reads their private fields, calls their handlers, pumps the UI
    /// thread and answers their modal dialogs by clicking the dialog's own buttons.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// A new empty folder for a test's files. File dialogs are opened only on such folders:
        /// Mono's file dialog deadlocks when it is closed while it still draws thumbnails of
        /// image files.
        /// </summary>
        public static String NewFolder()
        {
            String folder = Path.Combine(Path.GetTempPath(), "PowerHasher.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static T Get<T>(Object form, String field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Call(Object form, String handler, EventArgs args = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new Object[] { null, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Tick or untick algorithms as a user does, through the selector's menu items.
        /// </summary>
        public static void Click(HashSelector selector, params String[] algorithms)
        {
            foreach (String algorithm in algorithms)
                FormDriver.Get<ToolStripMenuItem>(selector, "item" + algorithm).PerformClick();
        }

        /// <summary>
        /// Pump the UI thread until done holds, for at most 30 seconds.
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < limit, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Run a handler that worker-thread work follows, and pump until the worker in the form's
        /// field tr has ended.
        /// </summary>
        public static void CallAndWait(Form form, String handler)
        {
            Call(form, handler);
            Thread worker = Get<Thread>(form, "tr");
            PumpUntil(delegate() { return !worker.IsAlive; });
        }

        /// <summary>
        /// Answer the next modal dialogs in turn, each by the button with the given text (a file
        /// dialog's "Open" or "Save" takes the FileName set on it beforehand). Returns the
        /// captions of the dialogs answered so far. A dialog still unanswered after 30 seconds is
        /// cancelled, so that the test fails instead of hanging.
        /// </summary>
        public static List<String> Answer(params String[] buttons)
        {
            Queue<String> answers = new Queue<String>(buttons);
            List<String> answered = new List<String>();
            DateTime limit = DateTime.Now.AddSeconds(30);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate(object sender, EventArgs e)
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal && DateTime.Now > limit)
                    {
                        timer.Dispose();
                        open.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    Button button = open.Modal ? FindButton(open, answers.Peek()) : null;
                    // A dialog that is not shown yet ignores the click.
                    if (button != null && button.CanSelect)
                    {
                        answers.Dequeue();
                        answered.Add(open.Text);
                        if (answers.Count == 0)
                            timer.Dispose();
                        button.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            return answered;
        }

        private static Button FindButton(Control parent, String text)
        {
            foreach (Control control in parent.Controls)
            {
                Button button = control as Button;
                if (button == null || button.Text != text)
                    button = FindButton(control, text);
                if (button != null)
                    return button;
            }
            return null;
        }
    }
}
