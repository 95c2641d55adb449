/*
 * Registers one system-wide hotkey per form through Win32 RegisterHotKey and answers WM_HOTKEY by
 * activating and restoring the form. The hotkey id is the hash of the form's type, so every
 * Register call for forms of the same type uses the same id, and Unregister releases it.
 */
using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class Hotkey
    {
        const int WM_HOTKEY = 0x0312;

        public enum KeyModifier
        {
            Alt = 0x0001,
            Ctrl = 0x0002,
            Shift = 0x0004,
            Win = 0x0008,
        }

        public static void RegisterCtrlPlusSpacebar(Form f)
        {
            Win32.RegisterHotKey(f.Handle, f.GetType().GetHashCode(), (int)Hotkey.KeyModifier.Ctrl, 0x20);
        }

        public static void Register(Form f, KeyModifier modifier, char c)
        {
            Win32.RegisterHotKey(f.Handle, f.GetType().GetHashCode(), (int)modifier, char.ToUpper(c));
        }

        public static void Register(Form f, int modifier, int c)
        {
            Win32.RegisterHotKey(f.Handle, f.GetType().GetHashCode(), modifier, c);
        }

        public static void Unregister(Form f)
        {
            Win32.UnregisterHotKey(f.Handle, f.GetType().GetHashCode());
        }

        /// <summary>
        /// Meant to be called with each message the form receives; messages other than WM_HOTKEY
        /// are ignored, and the callbacks run before activation and after the restore.
        /// </summary>
        public static void ActivateWindow(Form f, ref Message m, Action<Message> onHotKeySent, Action onBeforeActivate)
        {
            if (m.Msg == WM_HOTKEY)
            {
                onBeforeActivate?.Invoke();
                f.Activate();
                f.WindowState = FormWindowState.Normal;
                onHotKeySent?.Invoke(m);
            }
        }
    }
}
