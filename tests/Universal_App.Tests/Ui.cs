using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Universal_App.Tests
{
    /// <summary>Drives the program's windows as a person would, on a thread of their own.</summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (Action body in Work.GetConsumingEnumerable())
                {
                    body();
                }
            })
            { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the one UI thread of the tests, as the program has one: Mono's Windows Forms
        /// posts the workers' progress to the thread that first made a window.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("The window's test did not end.");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Pumps messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds)
                {
                    throw new TimeoutException("Waited in vain.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>Every control inside the given one, however deep.</summary>
        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(All(control)));

        public static string Text(Form form, string name) => Get<Control>(form, name).Text;

        public static void Click(Form form, string name) => Get<Button>(form, name).PerformClick();

        public static void Type(Form form, string name, string text) => Get<Control>(form, name).Text = text;

        /// <summary>
        /// While in use, answers every message box that opens, on any thread, and keeps the text
        /// of each; any other dialog is handed once to the given answer.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            private readonly List<string> seen = new List<string>();

            public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Tag == null).ToList())
                    {
                        box.Tag = answer;
                        if (!box.GetType().Name.Contains("MessageBox"))
                        {
                            // Posted, so that a dialog the answer opens is answered too.
                            box.BeginInvoke(new Action(() => dialog?.Invoke(box)));
                            continue;
                        }
                        lock (seen)
                        {
                            seen.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box) as string);
                        }
                        box.BeginInvoke(new Action(() => box.DialogResult = answer));
                    }
                };
                timer.Start();
            }

            public IReadOnlyList<string> Seen
            {
                get
                {
                    lock (seen)
                    {
                        return seen.ToList();
                    }
                }
            }

            public void Dispose() => timer.Dispose();
        }
    }
}
