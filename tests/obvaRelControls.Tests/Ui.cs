/*
 * Drives Windows Forms controls in tests as user input would, and finds controls inside a
 * container. Raise calls a control's protected On... method by reflection. Key and Pump build on
 * it to give a key press and a wait for a condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One X display and static control state (splash screen, copy buffer) are shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace obvaRel.Controls.Tests
{
    /// <summary>
    /// Drives controls the way the user's input does: through their protected On... handlers.
    /// </summary>
    static class Ui
    {
        public static void Raise(Control c, string handler, EventArgs e)
        {
            // The method is matched by name and by e's runtime type. A wrong name gives null from
            // GetMethod, and Invoke then throws NullReferenceException.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public static void Key(Control c, Keys keys)
        {
            // Key down is raised before key up, as in a real key press.
            Raise(c, "OnKeyDown", new KeyEventArgs(keys));
            Raise(c, "OnKeyUp", new KeyEventArgs(keys));
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            // Depth-first, each parent before its children. The root itself is not yielded.
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var d in All<T>(c)) yield return d;
            }
        }

        public static Button Button(Control root, string text)
        {
            // Single throws when no button, or more than one, has this text.
            return All<Button>(root).Single(b => b.Text == text);
        }

        public static void Pump(Func<bool> until, int timeoutMs = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            // The condition is checked before each round. Queued messages are processed every 10
            // ms until the condition holds, and the test fails once timeoutMs has passed.
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
