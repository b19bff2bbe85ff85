using System;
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
        /// <summary>Runs body on a new STA thread, which its windows' messages are pumped on.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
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

        public static void Set(object form, string name, object value) =>
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(form, value);

        public static string Text(Form form, string name) => Get<Control>(form, name).Text;

        public static void Click(Form form, string name) => Get<Button>(form, name).PerformClick();

        public static void Type(Form form, string name, string text) => Get<Control>(form, name).Text = text;

        /// <summary>
        /// Answers every message box that opens while it is in use, on any thread, and keeps the
        /// text of each.
        /// </summary>
        public sealed class MessageBoxes : IDisposable
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            private readonly List<string> seen = new List<string>();

            public MessageBoxes(DialogResult answer = DialogResult.OK)
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        string text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                        lock (seen)
                        {
                            if (box.Tag == null)
                            {
                                seen.Add(text ?? box.Text);
                            }
                        }
                        box.Tag = answer;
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
