using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obvaRel.Controls;
using Xunit;

// One X display and the static code lists of DataProvider are shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dasta4.Controls.Tests
{
    /// <summary>
    /// Drives controls the way the user's input does, and answers the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        public static void Click(Control c)
        {
            Raise(c, "OnClick");
        }

        public static void DoubleClick(Control c)
        {
            Raise(c, "OnDoubleClick");
        }

        static void Raise(Control c, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var d in All<T>(c)) yield return d;
            }
        }

        public static Button Button(Control root, string text)
        {
            return All<Button>(root).First(b => b.Text == text);
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; each handler in turn gets the next dialog that
        /// opens (a handler may open the next one from inside) and closes it. The handlers run from
        /// the dialogs' own message loops; their failures are rethrown here.
        /// </summary>
        public static void Dialogs(Action open, params Action<FormDialog>[] handlers)
        {
            var queue = new Queue<Action<FormDialog>>(handlers);
            var seen = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                var dlg = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (dlg == null) return;
                seen.Add(dlg);
                var handler = queue.Count > 0 ? queue.Dequeue() : null;
                dlg.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (handler == null) throw new Exception("unexpected dialog " + dlg.Text);
                        handler(dlg);
                    }
                    catch (Exception x)
                    {
                        failure = failure ?? x;
                    }
                    finally
                    {
                        if (dlg.Visible) dlg.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null) throw new Exception("dialog handler failed", failure);
            Assert.True(queue.Count == 0, queue.Count + " expected dialog(s) did not open");
        }

        /// <summary>
        /// The editor a dialog shows.
        /// </summary>
        public static T Editor<T>(FormDialog dlg) where T : Control
        {
            return dlg.Controls.OfType<T>().Single();
        }
    }
}
