/*
 * Writes an INativeSerializable object as indented XML by wrapping an XmlWriter in XmlWriterEx and
 * calling SerializeAsElement, with the output going to a file path, a caller's stream or a new
 * byte array.
 */
using System.Linq;
using System.Xml;

namespace obvaRel.Util
{
    public static class ExtensionsINativeSerializable
    {
        public static void Serialize(this INativeSerializable o, string path)
        {
            var dir = System.IO.Path.GetDirectoryName(path);
            // GetDirectoryName gives an empty string for a bare file name, and then no directory
            // is created.
            if (!string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
            // The XML goes first to a file in the system temp directory, so an exception during
            // serialization leaves an existing target file as it was.
            var tmp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(path) + ".tmp");
            using (var xmlW = XmlWriter.Create(tmp, new XmlWriterSettings { Indent = true }))
            {
                var xw = new obvaRel.Xsd.XmlWriterEx(xmlW);
                o.SerializeAsElement(xw);
            }
            // File.Move throws when the destination exists, so the old file is deleted before the
            // temp file takes its place.
            if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
            System.IO.File.Move(tmp, path);
        }

        public static void Serialize(this INativeSerializable o, System.IO.Stream stream)
        {
            // With default settings, disposing the XmlWriter does not close the caller's stream.
            using (var xmlW = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                var xw = new obvaRel.Xsd.XmlWriterEx(xmlW);
                o.SerializeAsElement(xw);
            }
        }

        public static byte[] ToByteArray(this INativeSerializable o)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var xmlW = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true }))
                {
                    var xw = new obvaRel.Xsd.XmlWriterEx(xmlW);
                    o.SerializeAsElement(xw);
                    // Close flushes the writer's buffered output into the memory stream, which
                    // ToArray needs to return the complete document.
                    xmlW.Close();
                    return ms.ToArray();
                }
            }
        }
    }
}
