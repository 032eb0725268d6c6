using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CYVAROUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SysNet.Tests
{
    /// <summary>
    /// Runs each test on one long-lived UI thread, answers the program's message boxes and
    /// Yes/No dialogs as a user would, and drives modal dialogs from timers.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private static Exception failure;

        /// <summary>The texts of the message boxes and dialogs answered during the test.</summary>
        public static List<string> Messages = new List<string>();

        /// <summary>How the next Yes/No dialogs are answered.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // As under Application.Run: awaits in the program resume on this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in Work.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    failure = null;
                    Messages = new List<string>();
                    Answer = DialogResult.Yes;
                    System.Windows.Forms.Timer answerer = When<CustomMessageBox>(box => Reply(box), repeat: true);
                    try
                    {
                        test();
                    }
                    catch (Exception error)
                    {
                        failure = failure ?? error;
                    }
                    finally
                    {
                        answerer.Dispose();
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            form.Dispose();
                        }
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Calls handle with the form of type T once it is the topmost window and ready. Work that
        /// the program posts (an await resuming) must be waited for through ready, not Wait:
        /// Mono runs no timers, and so answers no dialog, inside DoEvents.
        /// </summary>
        public static System.Windows.Forms.Timer When<T>(Action<T> handle, bool repeat = false, Func<T, bool> ready = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            bool busy = false;
            timer.Tick += (sender, e) =>
            {
                // Only the topmost window: a form with a dialog or the loader over it is still busy.
                T form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible) as T;
                if (form == null || busy || (ready != null && !ready(form)))
                {
                    return;
                }
                busy = true;
                if (!repeat)
                {
                    timer.Dispose();
                }
                try
                {
                    handle(form);
                }
                catch (Exception error)
                {
                    failure = failure ?? error;
                    form.Close();
                }
                busy = false;
            };
            timer.Start();
            return timer;
        }

        private static void Reply(CustomMessageBox box)
        {
            Messages.Add(box.lblMessage.Text);
            CustomDialog dialog = box as CustomDialog;
            box.DialogResult = dialog == null ? DialogResult.OK : Answer;
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void Wait(Func<bool> condition, int timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    throw new TimeoutException("The program did not reach the expected state.");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
        }

        /// <summary>Raises a control's event as a user's mouse would, e.g. "OnMouseHover".</summary>
        public static void Raise(Control control, string eventMethod)
        {
            typeof(Control).GetMethod(eventMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
