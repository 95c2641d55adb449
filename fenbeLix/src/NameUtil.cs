/*
 * Answers questions about common first names and surnames from two embedded tab-separated lists,
 * which are decompressed and loaded on first use. Each list fills a map from name to count and a
 * second map from the diacritic-stripped form to every spelling that shares it. The lookup methods
 * call Init before touching the maps and uppercase their input. They either test exact membership
 * or suggest the most frequent other spelling that differs only in diacritics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Util;

namespace fenbeLix
{
    public class NameUtil
    {
        /// <summary>
        /// Keyed by the name exactly as written in the resource and valued by the number in its
        /// second column; lookups uppercase their input before matching.
        /// </summary>
        private static Dictionary<string, int> BeznaPrijmeni = new Dictionary<string, int>();
        private static Dictionary<string, int> BeznaJmena = new Dictionary<string, int>();

        /// <summary>
        /// Group every spelling by its diacritic-stripped form, so spellings that differ only in
        /// accents share one list, kept in load order.
        /// </summary>
        private static Dictionary<string, List<string>> BeznaPrijmeniBezDiakritiky = new Dictionary<string, List<string>>();
        private static Dictionary<string, List<string>> BeznaJmenaBezDiakritiky = new Dictionary<string, List<string>>();

        private static object _locker = new object();

        /// <summary>
        /// Expects one entry per line as name, tab, integer. Blank lines vanish because CR and LF
        /// both split and empty entries are dropped, while a line without a tab or with a
        /// non-numeric count throws.
        /// </summary>
        private static void ReadData(byte[] data, Dictionary<string, int> dict, Dictionary<string, List<string>> dictWoAccents)
        {
            var zlibDecompressedData = ZipUtil.Decompress(data);
            var bigString = System.Text.Encoding.UTF8.GetString(zlibDecompressedData);
            var lines = bigString.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in lines)
            {
                var s = line.Split('\t');
                var name = s[0];
                // Add throws on a repeated name, which stops the load part-way through the list.
                dict.Add(s[0], int.Parse(s[1]));
                var lowerNameNoDiac = StringUtil.RemoveDiacritics(name);
                if (!dictWoAccents.ContainsKey(lowerNameNoDiac))
                    dictWoAccents[lowerNameNoDiac] = new List<string>(new []{name});
                else
                    dictWoAccents[lowerNameNoDiac].Add(name);
            }
        }
        
        /// <summary>
        /// Loads each list only while its map is still empty, under a static lock, so concurrent
        /// first callers load it once and later calls find both maps filled.
        /// </summary>
        public static void Init()
        {
            lock (_locker)
            {
                if (BeznaJmena.Count == 0)
                    ReadData(Properties.Resources.bezna_jmena, BeznaJmena, BeznaJmenaBezDiakritiky);

                if (BeznaPrijmeni.Count == 0)
                    ReadData(Properties.Resources.bezna_prijmeni, BeznaPrijmeni, BeznaPrijmeniBezDiakritiky);
            }
        }

        public static string GetVariantFirstName(string name)
        {
            Init();
            
            name = name.ToUpper();
            // The input's own count, or -1 when it is unknown, is the bar a variant must beat.
            // With spellings A counted 500 and B counted 20, input B yields A, while input A
            // yields null.
            int threshold = -1;

            if (BeznaJmena.ContainsKey(name))
                threshold = BeznaJmena[name];

            var nameCleaned = StringUtil.RemoveDiacritics(name);

            if (BeznaJmenaBezDiakritiky.ContainsKey(nameCleaned))
            {
                var list = BeznaJmenaBezDiakritiky[nameCleaned];
                var newName = list.Where(o => o != name && BeznaJmena[o] > threshold).OrderByDescending(o => BeznaJmena[o]).FirstOrDefault();
                if (newName != null)
                {
                    return (newName.ToLower().FirstCharUpperCase());
                }
            }
            return null;
        }

        public static string GetVariantSurname(string name)
        {
            // When normalizing changes the text, that result is returned straight away and the
            // frequency lists are never consulted.
            var normalized = StringUtil.NormalizeName(name);
            if (normalized != name)
                return normalized;
            Init();

            name = name.ToUpper();
            int threshold = -1;

            if (BeznaPrijmeni.ContainsKey(name))
                threshold = BeznaPrijmeni[name];

            var nameCleaned = StringUtil.RemoveDiacritics(name);

            if (BeznaPrijmeniBezDiakritiky.ContainsKey(nameCleaned))
            {
                var list = BeznaPrijmeniBezDiakritiky[nameCleaned];
                var newName = list.Where(o => o != name && BeznaPrijmeni[o] > threshold).OrderByDescending(o => BeznaPrijmeni[o]).FirstOrDefault();
                if (newName != null)
                    return newName.ToLower().FirstCharUpperCase();
            }
            return null;
        }

        public static bool IsFirstName(string name)
        {
            Init();
            name = name.ToUpper();
            return BeznaJmena.ContainsKey(name);
        }

        public static bool IsSurname(string name)
        {
            Init();
            name = name.ToUpper();
            return BeznaPrijmeni.ContainsKey(name);
        }
    }
}
