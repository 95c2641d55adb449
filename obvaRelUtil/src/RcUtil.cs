/*
 * Finds and checks RC numbers. RcFromText runs one regex over free text, scores each match and
 * returns the best match with only its digits kept. IsValidRc is true exactly when ParseRc does
 * not throw. ParseRc strips non-digits, checks the length and the divisibility rule, decodes the
 * year, month, day and the sex offset, and returns an RcInfo. IsEcp is a separate check on a
 * single string.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace obvaRel.Util
{
    /// <summary>
    /// Okamzita rozparsovani rodnych cisel do datumu narozeni
    /// </summary>
    public class RcUtil
    {
        public class RcInfo
        {
            public string Rc;
            public bool Muz;
            public bool Cizinec;
            public DateTime DatumNarozeni;

            /// <summary>
            /// Statisticky (podle data narozeni) aktualni vek v letech
            /// </summary>
            public int Vek
            {
                // Age in whole years: the year difference is reduced by one when this year's
                // birthday is still ahead, e.g. born on 15 June and today is 1 March gives one
                // year less.
                get
                {
                    DateTime today = DateTime.Today;
                    int age = today.Year - DatumNarozeni.Year;
                    if (DatumNarozeni.Date > today.AddYears(-age)) age--;
                    return age;
                }
            }
        }
        const string zpKody = "111|201|207|205|209|211|213";
        const string zpNazvy = "Všeobecná zdravotní pojišťovna|Vojenská zdravotní pojišťovna|Česká průmyslová zdravotní pojišťovna|Oborová zdravotní pojišťovna|Zaměstnanecká pojišťovna Škoda|Zdravotní pojišťovna Ministerstva vnitra ČR|Revírní Bratrská pokladna|Zdravotní pojišťovna Metal Aliance|Zdravotní pojišťovna Média|Pojišťovna VZP, a.s.";
        /// <summary>
        /// One alternation of the fixed codes, the names and one extra label. rRc uses it as an
        /// optional marker before and after the number.
        /// </summary>
        static string zp = zpKody + "|" + zpNazvy + "|Základní diagnóza";

        /// <summary>
        /// c1 takes three two-digit pairs, each optionally followed by a dot or space; lomitko is
        /// an optional slash with spaces; c2 is 3–4 digits; rc_za is an optional label after the
        /// number. The final (\b|\D) keeps a longer digit run from matching.
        /// </summary>
        static Regex rRc = new Regex(@"((" + zp + @")|\b)(?<c1>(\d{2}[\. ]?){3})(?<lomitko> ?/ ?)?(?<c2>\d{3,4})(?<rc_za>RČ\:?|rodné číslo)?(?<zp>" + zp + @")?(\b|\D)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        static Regex rPositive = new Regex(@"(RČ|rodné číslo|Číslo pojištěnce)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        static Regex rNegative = new Regex(@"(tel\.|telefon)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        class RcCandidate
        {
            public string Rc;
            public int Score;
        }

        /// <summary>
        /// Ziska nejpravdepodobnejsi rodne cislo z textu.
        /// Vyhledava rodne cislo, ktere bud je v textu okolo slov Rc, rodne cislo, je delitelne 11 aj.
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string RcFromText(string txt, string[] candidates = null)
        {
            MatchCollection mc = rRc.Matches(txt);
            List<RcCandidate> list = new List<RcCandidate>();

            int lastIndex = 0;
            RcCandidate bestCandidate = null;
            foreach (Match m in mc)
            {
                // c1 may still contain dots or spaces here. Normalization happens only on the
                // returned winner, so the candidates comparison below uses the raw text.
                RcCandidate candidate = new RcCandidate() { Rc = m.Groups["c1"].Value + m.Groups["c2"].Value};

                // Text from the previous match's start up to this match, searched for phone words.
                string before = txt.Substring(lastIndex, m.Index - lastIndex);

                // Scoring example: a valid number written with a slash gives 100 + 10 = 110; the
                // same number preceded by "tel." gives 100.
                if (IsValidRc(candidate.Rc)) candidate.Score += 100; // validni RC skore 100
                if (candidates != null && candidates.Contains(candidate.Rc)) candidate.Score += 100;

                if (m.Groups["lomitko"].Success) candidate.Score += 10;
                if (m.Groups["rc_za"].Success) candidate.Score += 10;

                if (rNegative.IsMatch(before)) candidate.Score -= 10; // negativne skore -10

                // Only a strictly higher score replaces the best, so on a tie the earlier match
                // wins.
                if (bestCandidate == null || candidate.Score > bestCandidate.Score)
                {
                    bestCandidate = candidate;
                }

                lastIndex = m.Index;
            }

            // With no regex match at all, the result is null.
            if (bestCandidate != null) return NormalizeRc(bestCandidate.Rc);
            else return null;
        }

        /// <summary>
        /// Kontrola validity cisla
        /// Textove smazani vsech znaku, ktere nejsou cislice
        /// Kontrola delky 9 nebo 10
        /// Od roku 1954 je 10-ti ciferny, nebo initulovany 9-ti ciferny
        /// Pred rokem 1954 je 9-ti ciferny bez inicialu.
        /// 10-ti ciferny musi byt delitelny 11-ti
        /// </summary>
        /// <returns></returns>
        public static bool IsValidRc(string rc)
        {
            // Any exception from ParseRc, including a null argument, means invalid.
            try
            {
                ParseRc(rc);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Jedna se o evidencni cislo pojistence
        /// </summary>
        /// <param name="rc"></param>
        /// <returns></returns>
        public static bool IsEcp(string rc)
        {
            if (string.IsNullOrEmpty(rc)) return false;

            // No normalization is done here: the string must be 9–10 characters, and non-digits at
            // the parsed positions make int.Parse throw.
            if (rc.Length < 9 || rc.Length > 10) return false;

            // This reads the month at positions 4–5 and the year at 2–3, not the positions ParseRc
            // uses.
            int mesic = int.Parse(rc.Substring(4, 2));
            int rok = int.Parse(rc.Substring(2, 2));

            if (rok > 20) return false;

            if (mesic > 40)
            {
                // With month over 40, the answer depends on the digit at position 6 being 6 or
                // more.
                int mj = int.Parse(rc.Substring(6, 1));
                return mj >= 6;
            }

            return false;
        }

        /// <summary>
        /// Odstrani se lomitko, mezery a vsechny dalsi znaky krome cislic
        /// </summary>
        /// <param name="rc"></param>
        /// <returns></returns>
        public static string NormalizeRc(string rc)
        {
            if (string.IsNullOrEmpty(rc)) return rc;
            return Regex.Replace(rc, @"\D", "");
        }

        /// <summary>
        /// Rozparsuje rodne cislo, pri nevalidnim cisle vyhodi vyjimku
        /// </summary>
        /// <param name="rc"></param>
        /// <returns></returns>
        public static RcInfo ParseRc(string rc)
        {
            rc = NormalizeRc(rc);
            // After NormalizeRc this can no longer match; a null input throws inside Regex.IsMatch
            // instead.
            if (Regex.IsMatch(rc, @"\D")) throw new Exception("RC musi obsahovat pouze cislice: " + rc);

            if (rc.Length != 9 && rc.Length != 10) throw new Exception("Delka RC musi byt 9, nebo 10: " + rc);

            int rok = int.Parse(rc.Substring(0, 2));
            int mesic = int.Parse(rc.Substring(2, 2));
            int den = int.Parse(rc.Substring(4, 2));

            bool muz = true;
            // Taken from the raw values, before the offsets below are removed.
            bool ecp = mesic > 20 && den > 50;

            // Month offsets: over 70 or over 50 marks female and removes 70 or 50; over 20 removes
            // 20 and keeps male. E.g. month 54 becomes 4, female.
            if (mesic > 70)
            {
                muz = false;
                mesic -= 70;
            }
            else if (mesic > 50)
            {
                muz = false;
                mesic -= 50;
            }
            else if (mesic> 20)
            {
                mesic -= 20;
            }
           
            if (den > 50)
            {
                den -= 50;
            }
            
            // Nine digits allow years up to 53 only, all mapped to 19xx.
            if (rc.Length == 9)
            {
                if (rok > 53) throw new Exception("RC o delce 9 nesmi zacinat cislici vetsi nez 53: " + rc);

                rok = 1900 + rok;
            }
            else
            {
                // Ten digits: 54–99 give 19xx and 00–53 give 20xx, e.g. 85 → 1985 and 05 → 2005.
                if (rok > 53)
                {
                    rok = 1900 + rok;
                }
                else
                {
                    rok = 2000 + rok;
                }

                // This check is outside the try below, so its message is not wrapped.
                if (long.Parse(rc) % 11 != 0) throw new Exception("RC o delce 10 musi byt delitelne 11: " + rc);                
            }

            try
            {
                // An impossible date such as month 13 or day 31 in a 30-day month throws here.
                // Both that and the future-date error are rethrown with the decoded year, month
                // and day in the message.
                DateTime datumNarozeni = new DateTime(rok, mesic, den);

                if (datumNarozeni > DateTime.Now) throw new Exception("RC oznacuje datum z budoucnosti.");

                RcInfo ri = new RcInfo()
                {
                    Rc = rc,
                    Cizinec = ecp,
                    DatumNarozeni = datumNarozeni,
                    Muz = muz
                };
                return ri;
            }
            catch (Exception e)
            {
                throw new Exception("RC nelze prevest na datum: "
                    + "rok=" + rok + " mes=" + mesic + " den=" + den + " " + e.Message);
            }
        }
    }
}
