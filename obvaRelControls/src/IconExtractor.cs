/*
 * Builds System.Drawing icons from the Windows shell. Extension icons come from SHGetFileInfo on
 * an empty throwaway file with that extension, and fixed icons come by index from shell32.dll
 * through ExtractIconEx. Each method returns a managed clone and destroys the native handle.
 * GetIconFromExtension also takes a few keywords and a "^" suffix that can add a green marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class IconExtractor
    {
        /// <summary>
        /// Loads the icon from file path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public static Icon GetIconFromPath(string path)
        {
            Icon ic = Extract(path, 0x1);
            return ic;
        }

        private static Dictionary<string, Icon> smallIcons = new Dictionary<string, Icon>();
        private static Dictionary<string, Icon> largeIcons = new Dictionary<string, Icon>();

        public static Icon GetIconFromExtension(string extension)
        {
            // Example: "txt^green" splits into extension "txt" and suffix "green", and the
            // extension later becomes ".txt".
            int idx = extension.IndexOf('^');
            string suffix = "";
            if (idx != -1)
            {
                suffix = extension.Substring(idx + 1);
                extension = extension.Substring(0, idx);
            }

            Icon ic;
            if (extension == "dir")
            {
                ic = GetFolderIcon();
            }
            else if (extension == "disc")
            {
                ic = GetDiscIcon();
            }
            else if (extension == "dvd")
            {
                ic = GetDvdIcon();
            }
            else if (extension == "fail")
            {
                // This returns early, so a "^green" suffix has no effect on "fail".
                return GetFailIcon();
            }
            else
            {
                if (!extension.StartsWith(".")) extension = "." + extension;

                if (smallIcons.ContainsKey(extension)) return smallIcons[extension];

                // The icon is looked up for an empty temporary file with that extension.
                // GetTempFileName already creates a file, and that file is deleted as well.
                string tempBase = Path.GetTempFileName();
                // GetTempFileName returns a full path and Path.Combine returns a rooted second
                // argument unchanged, so temp is tempBase with the extension appended.
                string temp = Path.Combine(Path.GetTempPath(), tempBase + extension);
                File.Create(temp).Close();
                ic = Extract(temp, 0x1);
                File.Delete(temp);
                File.Delete(tempBase);
            }

            if (suffix == "green")
            {
                var bitmap = ic.ToBitmap();
                Graphics g = Graphics.FromImage(bitmap);
                // Draws a 7 by 7 lime square in the bottom-left corner and builds a new icon from
                // the bitmap's HICON.
                g.FillRectangle(Brushes.LimeGreen, new Rectangle(0, bitmap.Height - 7, 7, 7));
                g.Flush();
                ic = Icon.FromHandle(bitmap.GetHicon());
            }

            return ic;
        }

        public static Icon GetLargeIconFromExtension(string extension)
        {
            if (extension == "dir")
            {
                return GetFolderIcon();
            }

            if (!extension.StartsWith(".")) extension = "." + extension;

            if (largeIcons.ContainsKey(extension)) return largeIcons[extension];

            // A relative name of five GUID characters plus the extension, so the file is created
            // in the current working directory.
            string temp = Guid.NewGuid().ToString().Substring(0, 5) + extension;
            File.Create(temp).Close();
            Icon ic = Extract(temp, 0x0);
            File.Delete(temp);
            return ic;
        }

        public static Icon GetShell32Icon(int index)
        {
            int count = 1;
            var hDummy = new IntPtr[count];
            IntPtr[] hIconEx = new IntPtr[count];
            // ExtractIconEx fills hDummy with the large icon and hIconEx with the small one; only
            // a clone of the small icon is returned, and both handles are destroyed.
            Win32.ExtractIconEx("shell32.dll", index, hDummy, hIconEx, count);
            Icon res = (Icon)(System.Drawing.Icon.FromHandle(hIconEx[0])).Clone();
            Win32.DestroyIcon(hDummy[0]);
            Win32.DestroyIcon(hIconEx[0]);
            return res;
        }

        public static Icon GetFavoritesIcon()
        {
            return GetShell32Icon(-173);
        }

        public static Icon GetSettingsIcon()
        {
            return GetShell32Icon(165);
        }

        public static Icon GetKeysIcon()
        {
            return GetShell32Icon(104);
        }

        public static Icon GetVideoFolderIcon()
        {
            return GetShell32Icon(129);
        }

        public static Icon GetDvdIcon()
        {
            return GetShell32Icon(113);
        }

        public static Icon GetSearchIcon()
        {
            return GetShell32Icon(22);
        }


        public static Icon GetDiscIcon()
        {
            return GetShell32Icon(188);
        }

        public static Icon GetFailIcon()
        {
            return GetShell32Icon(131);
        }

        public static Icon GetFolderIcon()
        {
            return GetShell32Icon(3);
        }

        public static Icon Extract(string path, uint iconSize)
        {
            Win32.SHFILEINFO shinfo = new Win32.SHFILEINFO();
            // iconSize is ORed into the flags: 0x1 from the small-icon callers and 0x0 from
            // GetLargeIconFromExtension. A zero result from SHGetFileInfo throws.
            uint flags = 0x100 | iconSize;

            IntPtr hImgSmall = Win32.SHGetFileInfo(path, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), flags);
            if (hImgSmall == IntPtr.Zero) throw new Exception("SHGetFileInfo failed for " + path + " size " + iconSize);

            Icon tmp = Icon.FromHandle(shinfo.hIcon);
            // The clone is kept, and the temporary wrapper and shell handle are released.
            var ret = (Icon)tmp.Clone();
            tmp.Dispose();
            Win32.DestroyIcon(shinfo.hIcon);
            return ret;
        }
    }
}
