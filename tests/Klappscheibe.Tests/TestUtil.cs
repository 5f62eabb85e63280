using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Klappscheibe.Tests
{
    static class TestUtil
    {
        /// <summary>
        /// Pumps the message queue of this thread, which delivers the events that ports and
        /// panels invoke onto it, until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers the next dialog of type T from a timer tick inside its modal loop.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Dispose();
                        answer((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Opens the control's context menu as a right click does; Mono sets the menu's source
        /// control on a click, not in Show.
        /// </summary>
        public static ContextMenuStrip OpenContextMenu(Control c)
        {
            var setOwner = typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance);
            if (setOwner != null) setOwner.Invoke(c.ContextMenuStrip, new object[] { c });
            c.ContextMenuStrip.Show(c, 5, 5);
            return c.ContextMenuStrip;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
