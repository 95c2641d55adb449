/*
 * Maps file extensions to MIME types and back through one case-insensitive table. The reverse
 * table is built from it when the type is first used, keeping one extension for each MIME type.
 * Extension lookups strip a leading dot. MIME lookups drop parameters after ';'.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace obvaRel.Util
{
    public static class MimeTypes
    {
        /// <summary>
        /// Keys carry no dot and match without regard to case. Several extensions may share one
        /// type.
        /// </summary>
        static readonly Dictionary<string, string> ByExtension = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            { "pdf", "application/pdf" }, { "txt", "text/plain" }, { "htm", "text/html" }, { "html", "text/html" },
            { "xml", "text/xml" }, { "rtf", "application/rtf" }, { "csv", "text/csv" }, { "json", "application/json" },
            { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "png", "image/png" }, { "gif", "image/gif" },
            { "bmp", "image/bmp" }, { "tif", "image/tiff" }, { "tiff", "image/tiff" }, { "svg", "image/svg+xml" },
            { "zip", "application/zip" }, { "gz", "application/gzip" }, { "doc", "application/msword" },
            { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { "xls", "application/vnd.ms-excel" }, { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { "odt", "application/vnd.oasis.opendocument.text" }, { "eml", "message/rfc822" },
            { "p7m", "application/pkcs7-mime" }, { "p7s", "application/pkcs7-signature" }, { "cer", "application/pkix-cert" },
            { "crt", "application/pkix-cert" }, { "tsr", "application/timestamp-reply" },
            { "dcm", "application/dicom" }, { "mp3", "audio/mpeg" }, { "wav", "audio/wav" }, { "mp4", "video/mp4" },
            { "bin", "application/octet-stream" }, { "css", "text/css" }, { "ico", "image/x-icon" }
        };

        /// <summary>
        /// Groups the table's entries by type and keeps, for each type, the first extension the
        /// dictionary enumerates. For a type with several extensions, such as image/jpeg, only that
        /// one comes back.
        /// </summary>
        static readonly Dictionary<string, string> ByMimeType = ByExtension.GroupBy(o => o.Value, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First().Key, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Extension without the dot, e.g. "pdf" for application/pdf; null for an unknown type.
        /// </summary>
        public static string GetExtensionFromMimeType(string mimeType)
        {
            string ext;
            // "text/html; charset=utf-8" becomes "text/html" before the lookup. A null or unknown
            // type gives null.
            var key = (mimeType ?? "").Split(';')[0].Trim();
            return ByMimeType.TryGetValue(key, out ext) ? ext : null;
        }

        /// <summary>
        /// Type for an extension with or without the dot; application/octet-stream when unknown.
        /// </summary>
        public static string GetMimeTypeByExtension(string extension)
        {
            string type;
            // ".PDF" becomes "PDF", which matches "pdf" without regard to case. A null, empty or
            // unknown extension gives application/octet-stream.
            return ByExtension.TryGetValue((extension ?? "").TrimStart('.'), out type) ? type : "application/octet-stream";
        }

        public static string GetMimeTypeFromPath(string path)
        {
            // Path.GetExtension gives ".ext", or "" when there is none, so a path without an
            // extension gives application/octet-stream.
            return GetMimeTypeByExtension(Path.GetExtension(path));
        }
    }
}
