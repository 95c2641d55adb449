using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Message boxes with the program's Czech captions.
    /// </summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// The full exception always goes to the trace; the box shows it with its stack only when
        /// showDetails is set, otherwise just its message.
        /// </summary>
        public static void Show(Exception e, bool showDetails = true)
        {
            Trace.TraceError(e.ToString());
            MessageBox.Show(showDetails ? e.ToString() : e.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns OK or Cancel.
        /// </summary>
        public static DialogResult ShowQuestion(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
