using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace LORDALIA.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived STA thread, as the program runs on its window thread, and
    /// answers the modal dialogs the program opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in Queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        internal static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    try
                    {
                        body();
                    }
                    catch (Exception ex)
                    {
                        error = ExceptionDispatchInfo.Capture(ex);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            error?.Throw();
        }

        /// <summary>
        /// Runs the action while every modal dialog it opens is closed with the answer, and a file
        /// dialog (Mono's own form) is answered by typing the file and pressing Open or Save;
        /// returns the dialogs in the order they opened.
        /// </summary>
        internal static List<Form> Answering(DialogResult answer, Action action, string file = null)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            // Dialogs already open belong to the caller, not to the action.
            var seen = Application.OpenForms.Cast<Form>().ToList();
            int before = seen.Count;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && !seen.Contains(form))
                    {
                        seen.Add(form);
                        if (file != null && form.GetType().Name == "DialogForm")
                        {
                            var dialog = form.GetType().GetField("owner", Private).GetValue(form);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = file;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                        }
                        else
                        {
                            form.DialogResult = answer;
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen.Skip(before).ToList();
        }

        /// <summary>Pumps the window messages until the condition holds or ten seconds pass.</summary>
        internal static bool WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int target);

        [DllImport("libc")]
        private static extern int open(string path, int flags);

        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>Runs the action with the process's native error stream (where the Win32
        /// stand-in reports) sent to a file, and returns what was written there.</summary>
        internal static string NativeErrors(Action action)
        {
            string file = Path.GetTempFileName();
            int saved = dup(2), fd = open(file, 1);
            dup2(fd, 2);
            close(fd);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 2);
                close(saved);
            }
            return File.ReadAllText(file);
        }

        /// <summary>A new empty folder, given as the program gives folders: with a trailing "\".</summary>
        internal static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "lordalia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path + @"\";
        }
    }
}
