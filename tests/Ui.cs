/*
 * Test helpers: run the program's own forms on one STA thread as Program.Main does, pump its
 * message loop until a condition holds, answer its modal dialogs, and reach its private members.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// Static helpers shared by the test classes; Get, Set, Call and Click reach members by name
    /// through reflection.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Instance members of any visibility; static members are not found with these flags, and
        /// an unknown name makes GetField return null, so the next call throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs body on a new STA thread, which Windows Forms needs, and blocks until it ends; any
        /// exception from body, a failed assertion included, is kept and rethrown here with its
        /// original stack trace so the test fails on the calling thread.
        /// </summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Polls the condition and pumps this thread's messages between checks, so forms, timers
        /// and handlers keep running; the condition is tested before the deadline, so one already
        /// true returns at once and one still false after ms milliseconds throws TimeoutException.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int ms = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met in " + ms + " ms");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The limit is ms plus one second so that, for Pump(300), the 1300 ms timeout cannot
            // fire before the 300 ms condition holds.
            WaitFor(() => DateTime.Now > end, ms + 1000);
        }

        /// <summary>
        /// Answers the next form of type T that opens, also a modal one, from a timer of this thread.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on this thread's message loop, including the loop a
            // modal dialog runs, which is how a dialog that blocks its caller can still be
            // answered.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        // Stopped before answer runs so the answer fires only once, even if the
                        // form stays open or another T appears.
                        timer.Stop();
                        answer((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the exception the invoked method raised instead of the reflection
                // wrapper, keeping its stack trace.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object form, string button)
        {
            // Tool strip items and buttons each have their own PerformClick; a field of any other
            // type makes the cast fail with InvalidCastException.
            object b = form.GetType().GetField(button, Any).GetValue(form);
            if (b is ToolStripItem) ((ToolStripItem)b).PerformClick();
            else ((Button)b).PerformClick();
        }
    }
}
