/*
 * Each declaration must match the native signature or struct layout exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace obvaRel.Controls
{
    /// <summary>
    /// Windows API calls used by Hotkey and IconExtractor (user32 and shell32).
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// Sequential layout keeps the fields in native order. CharSet.Auto makes the strings
        /// Unicode, matching the Unicode entry points the functions bind to.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// The fixed lengths, 260 and 80, must equal the native character array sizes, or every
            /// later field would be read at the wrong offset.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The handles written into both arrays belong to the caller and are released with
        /// DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge, IntPtr[] phiconSmall, int nIcons);

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
    }
}
