using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace obvaRel.Util
{
    public static class ZipUtil
    {
        /// <summary>
        /// Inflates zlib data (RFC 1950: a two-byte header, deflate data, a checksum); raw deflate
        /// data without the header is taken too.
        /// </summary>
        public static byte[] Decompress(byte[] data)
        {
            int offset = data.Length > 2 && (data[0] & 0x0F) == 8 && ((data[0] << 8) | data[1]) % 31 == 0 ? 2 : 0;
            using (var input = new MemoryStream(data, offset, data.Length - offset))
            using (var deflate = new DeflateStream(input, CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                deflate.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Extracts a zip file into dir, keeping the zip's folders, and returns the paths of the files
        /// written. An existing file is kept unless overwrite is set; keepPaths false puts every file
        /// straight into dir.
        /// </summary>
        public static string[] Decompress(string zipPath, string dir, bool overwrite = false, bool keepPaths = true)
        {
            using (var archive = ZipFile.OpenRead(zipPath))
                return Extract(archive, dir, overwrite, keepPaths);
        }

        /// <summary>
        /// Extracts zip data into dir, replacing files of the same name.
        /// </summary>
        public static string[] Decompress(byte[] data, string dir)
        {
            using (var archive = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                return Extract(archive, dir, true, true);
        }

        static string[] Extract(ZipArchive archive, string dir, bool overwrite, bool keepPaths)
        {
            var root = Path.GetFullPath(dir);
            Directory.CreateDirectory(root);
            var paths = new List<string>();
            foreach (var entry in archive.Entries)
            {
                var name = entry.FullName.Replace('\\', '/');
                if (name.EndsWith("/")) continue;
                var path = Path.GetFullPath(Path.Combine(root, keepPaths ? name : Path.GetFileName(name)));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (overwrite || !File.Exists(path)) entry.ExtractToFile(path, true);
                paths.Add(path);
            }
            return paths.ToArray();
        }

        /// <summary>
        /// Names of the folders at the top of a zip file.
        /// </summary>
        public static string[] ReadDirectories(string zipPath)
        {
            using (var archive = ZipFile.OpenRead(zipPath))
                return archive.Entries.Select(e => e.FullName.Replace('\\', '/'))
                    .Where(n => n.IndexOf('/') > 0).Select(n => n.Substring(0, n.IndexOf('/'))).Distinct().ToArray();
        }
    }
}
