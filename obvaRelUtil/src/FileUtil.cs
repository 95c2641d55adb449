using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace obvaRel.Util
{
    public static class FileUtil
    {
        /// <summary>
        /// Replaces each character a file name can't hold with '_'.
        /// </summary>
        public static string CoerceValidFileName(this string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(fileName.Select(ch => invalid.Contains(ch) ? '_' : ch).ToArray());
        }

        /// <summary>
        /// Writes to "&lt;path&gt;.tmp" and then puts that file in place, so a reader sees either
        /// the old or the new content.
        /// </summary>
        public static void WriteAllBytesAtomic(string path, byte[] data)
        {
            var tmp = path + ".tmp";
            File.WriteAllBytes(tmp, data);
            if (File.Exists(path)) File.Delete(path);
            File.Move(tmp, path);
        }

        public static void WriteAllBytesAtomic(this byte[] data, string path)
        {
            WriteAllBytesAtomic(path, data);
        }

        public static void WriteAllTextAtomic(string path, string text)
        {
            WriteAllBytesAtomic(path, Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Reads the file, or the finished ".tmp" file when a write stopped before putting it in
        /// place; null when neither exists.
        /// </summary>
        public static byte[] ReadAllBytesAtomic(string path)
        {
            if (File.Exists(path)) return File.ReadAllBytes(path);
            if (File.Exists(path + ".tmp")) return File.ReadAllBytes(path + ".tmp");
            return null;
        }

        public static string ReadAllTextAtomic(string path)
        {
            var data = ReadAllBytesAtomic(path);
            return data == null ? null : Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Reads the lines of a file another process may be writing, trying up to the given
        /// number of times while it is locked.
        /// </summary>
        public static string[] ReadAllLinesShared(string path, int attempts)
        {
            for (int i = 1; ; i++)
            {
                try
                {
                    using (var fs = OpenShared(path))
                    using (var reader = new StreamReader(fs))
                    {
                        var lines = new List<string>();
                        string line;
                        while ((line = reader.ReadLine()) != null) lines.Add(line);
                        return lines.ToArray();
                    }
                }
                catch (IOException) when (i < attempts)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Opens for reading while others may still write or delete the file.
        /// </summary>
        public static FileStream OpenShared(string path)
        {
            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
        }

        public static FileStream OpenRead(string path)
        {
            return OpenShared(path);
        }

        /// <summary>
        /// The path itself when no file or folder has it, else the first free "name_2.ext",
        /// "name_3.ext" ...
        /// </summary>
        public static string MakeUnique(this string path)
        {
            if (!File.Exists(path) && !Directory.Exists(path)) return path;
            var dir = Path.GetDirectoryName(path);
            var name = Path.GetFileNameWithoutExtension(path);
            var ext = Path.GetExtension(path);
            for (int i = 2; ; i++)
            {
                var p = Path.Combine(dir, name + "_" + i + ext);
                if (!File.Exists(p) && !Directory.Exists(p)) return p;
            }
        }

        /// <summary>
        /// Whether path is the folder or lies inside it.
        /// </summary>
        public static bool IsPathSubfolder(this string folder, string path)
        {
            var f = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var p = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return p.StartsWith(f, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies the files of a folder; an existing target file is kept unless overwrite is set,
        /// or onlyNewer is set and the source is newer.
        /// </summary>
        public static void DirectoryCopy(string sourceDir, string destDir, bool copySubDirs, bool overwrite, bool onlyNewer)
        {
            var dir = new DirectoryInfo(sourceDir);
            if (!dir.Exists) throw new DirectoryNotFoundException(sourceDir);
            Directory.CreateDirectory(destDir);
            foreach (var file in dir.GetFiles())
            {
                var target = Path.Combine(destDir, file.Name);
                var exists = File.Exists(target);
                if (!exists || overwrite || (onlyNewer && file.LastWriteTimeUtc > File.GetLastWriteTimeUtc(target)))
                    file.CopyTo(target, true);
            }
            if (copySubDirs)
                foreach (var sub in dir.GetDirectories())
                    DirectoryCopy(sub.FullName, Path.Combine(destDir, sub.Name), true, overwrite, onlyNewer);
        }
    }
}
