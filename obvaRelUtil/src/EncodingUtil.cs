using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace obvaRel.Util
{
    public static class EncodingUtil
    {
        public enum BomFileEncoding { WithoutBom, UTF8, UTF16BE, UTF16LE, UTF32BE, UTF32LE }

        const string CzechChars = "áčďéěíňóřšťúůýžÁČĎÉĚÍŇÓŘŠŤÚŮÝŽ„“‚‘–—…§°\u00A0";

        /// <summary>
        /// Number of chars outside Czech text: printable ASCII, tab, CR, LF, the Czech accented
        /// letters and common Czech typography pass; other control chars pass only with
        /// allowControlChars.
        /// </summary>
        public static int CountNonCzechChars(string s, bool allowControlChars)
        {
            return s.Count(c => !(c >= ' ' && c <= '~' || c == '\t' || c == '\r' || c == '\n'
                || CzechChars.IndexOf(c) >= 0 || allowControlChars && char.IsControl(c)));
        }

        public static BomFileEncoding DetectEncodingFromBOM(string path)
        {
            var b = new byte[4];
            int n;
            using (var fs = File.OpenRead(path))
                n = fs.Read(b, 0, 4);
            if (n >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return BomFileEncoding.UTF8;
            if (n >= 4 && b[0] == 0xFF && b[1] == 0xFE && b[2] == 0 && b[3] == 0) return BomFileEncoding.UTF32LE;
            if (n >= 4 && b[0] == 0 && b[1] == 0 && b[2] == 0xFE && b[3] == 0xFF) return BomFileEncoding.UTF32BE;
            if (n >= 2 && b[0] == 0xFF && b[1] == 0xFE) return BomFileEncoding.UTF16LE;
            if (n >= 2 && b[0] == 0xFE && b[1] == 0xFF) return BomFileEncoding.UTF16BE;
            return BomFileEncoding.WithoutBom;
        }

        /// <summary>
        /// The Czech encodings (UTF-8, windows-1250, ISO-8859-2) that decode the file into Czech
        /// text only; a plain ASCII file fits all of them.
        /// </summary>
        public static Encoding[] DetectCzechEncodings(string path)
        {
            var data = File.ReadAllBytes(path);
            var result = new List<Encoding>();
            foreach (var e in new[] { new UTF8Encoding(false, true), Encoding.GetEncoding(1250), Encoding.GetEncoding("iso-8859-2") })
            {
                try
                {
                    if (CountNonCzechChars(e.GetString(data), false) == 0) result.Add(e);
                }
                catch (DecoderFallbackException) { }
            }
            return result.ToArray();
        }
    }
}
