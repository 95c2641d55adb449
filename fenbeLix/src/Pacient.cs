/*
 * Represents a patient with a name, a surname, an RČ and optional contact fields, and extracts
 * such a patient from free text. ParsobroVel tries a fixed sequence of format-specific patterns,
 * then any caller-supplied patterns, and finally a heuristic that takes the RČ from
 * RcUtil.RcFromText and orders the two names with NameUtil. InduceRegex builds a reusable pattern
 * from a sample text whose patient is already known. TryParsobroVel applies such a pattern and
 * normalizes the captured RČ through CanonicalizeRc. Vek is derived from Rc on first read and
 * cached.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using obvaRel.Util;
using fenbeLix;
using System.Diagnostics;

namespace fenbeLix
{
    public class Pacient
    {
        /// <summary>
        /// Set by the first read of Vek, whether or not parsing succeeded. Later reads return _vek
        /// without looking at Rc again.
        /// </summary>
        bool _vekComputed = false;
        int? _vek;

        [Field(Required=true)]
        public string Prijmeni {get; set;}

        [Field(Required = true)]
        public string Jmeno { get; set; }

        [Field(Required = true)]
        public string Rc { get; set; }

        public string Ecp { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }

        /// <summary>
        /// Has no storage of its own: it reads and writes the inverse of Smazano.
        /// </summary>
        public bool Aktivni
        {
            get
            {
                return !this.Smazano;
            }
            set
            {
                this.Smazano = !value;
            }
        }

        public bool Smazano { get; set; }

        public bool JeRcPlatne
        {
            get
            {
                // Only emptiness, the value "0" and the length are checked, not the digits. For
                // example, "8501011234" passes, while "850101/1234" fails because it has 11
                // characters.
                return !String.IsNullOrEmpty(this.Rc) && this.Rc != "0" && (this.Rc.Length == 9 || this.Rc.Length == 10);
            }
        }

        public bool JobroVel
        {
            get
            {
                // True when there is a valid RČ or, failing that, any non-empty Ecp.
                return JeRcPlatne || !String.IsNullOrEmpty(this.Ecp);
            }
        }

        public int? Vek
        {
            get
            {
                if (_vekComputed)
                {
                    return _vek;
                }
                // An empty or wrong-length Rc leaves _vek null, and that null is cached.
                if (!String.IsNullOrEmpty(this.Rc))
                {
                    if(this.Rc.Length == 9 || this.Rc.Length == 10)
                    { 
                        try
                        {
                            _vek = RcUtil.ParseRc(this.Rc).Vek;
                        }
                        catch (Exception ex)
                        {
                            // A failure in RcUtil.ParseRc is only traced, so Vek stays null
                            // instead of throwing.
                            Trace.WriteLine(ex.ToString());
                        }
                    }
                }
                _vekComputed = true;
                return _vek;
            }
        }

        public override String ToString()
        {

            return this.Rc + " " + this.Jmeno + " " + this.Prijmeni;
        }

        public Pacient()
        {

        }
        public Pacient(String rc, String jmeno, String prijmeni)
        {
            this.Rc = rc;
            this.Jmeno = jmeno;
            this.Prijmeni = prijmeni;
        }

        public bool IsSamePerson(Pacient obj)
        {
            Pacient other = obj;
            if (other == null)
                return false;
            // Compares all three fields with ordinal, case-sensitive string equality, so "Novák"
            // and "NOVÁK" count as different people.
            return this.Rc == other.Rc && this.Prijmeni == other.Prijmeni && this.Jmeno == other.Jmeno;
        }

        public static String CanonicalizeRc(String rc)
        {
            if (rc == null)
                throw new Exception("RČ musí být vyplněno.");
            // The slash is removed before trimming, so " 850101/1234 " becomes "8501011234". Null,
            // empty or non-numeric input throws.
            rc = rc.Replace("/", "");
            rc = rc.Trim();
            Int64 dummy = 0;
            if (!Int64.TryParse(rc, out dummy))
                throw new Exception("Zadaná hodnota RČ '" + rc + "' není číslo.");
            if (rc.Length > 10)
                throw new Exception("RČ může obsahovat maximálně 10 číslic.");
            return rc;
        }

        public static String InduceRegex(String txt, Pacient p)
        {
            // p and its three fields must be non-null, because the overload calls ToLower and
            // Substring on them.
            return InduceRegex(txt, p.Rc, p.Jmeno, p.Prijmeni);
        }

        /// <summary>
        /// Builds a pattern from the first line holding the RČ (with or without a slash after the
        /// sixth digit), the first name and the surname. Returns null when no line holds all three.
        /// The RČ must have at least 6 characters or Substring throws. Matching is lower-case,
        /// which relies on the IgnoreCase option in TryParsobroVel.
        /// </summary>
        public static String InduceRegex(String txt, String rc, String jmeno, String prijmeni)
        {
            jmeno = jmeno.ToLower();
            prijmeni = prijmeni.ToLower();
            String[] lines = StringUtil.SplitLines(txt.ToLower(), true);
            // Builds the slashed form so that both spellings are found. For example, "8501011234"
            // gives "850101/1234".
            String rc2 = rc.Substring(0, 6) + "/" + rc.Substring(6);
            String resultRegex = null;
            for (int i = 0; i < lines.Length; i++)
            {
                String line = lines[i];
                if ((line.Contains(rc) || line.Contains(rc2)) && line.Contains(jmeno) && line.Contains(prijmeni))
                {
                    // Removes whitespace before punctuation, then swaps each whitespace run for a
                    // placeholder. This has to happen before Regex.Escape, which would otherwise
                    // escape the spaces. The placeholder is upper-case, so it can't collide with
                    // the lower-cased names.
                    line = Regex.Replace(line, @"\s+([,.:;\?])", "$1");
                    line = Regex.Replace(line, @"\s+", "_WHITESPACE_");
                    line = Regex.Escape(line);

                    // Traced example: "pacient: jan novák 850101/1234, nar. 1.1.1985" becomes
                    // "pacient:\s+(?<jmeno>\w+)\s+(?<prijmeni>\w+)\s+(?<rc>\d{6}/?\d{3,4})\s*,\s+nar\.\s+\d+\.\d+\.\d+".
                    resultRegex = line.Replace(prijmeni, "(?<prijmeni>\\w+)").Replace(jmeno, "(?<jmeno>\\w+)").Replace(rc, "_RC_").Replace(rc2, "_RC_").Replace("_WHITESPACE_", "\\s+");
                    // Every remaining digit run is generalized while the RČ is still the _RC_
                    // placeholder, so the \d{6} inside the rc group is not rewritten.
                    resultRegex = Regex.Replace(resultRegex, @"\d+", @"\d+").Replace("_RC_", "(?<rc>\\d{6}/?\\d{3,4})\\s*");
                    break;
                }
            }
            return resultRegex;
        }

        public static Pacient TryParsobroVel(String text, String regex)
        {
            if (String.IsNullOrEmpty(regex))
                return null;
            // Singleline lets "." cross line breaks, and Multiline lets "^" match at each line
            // start. A pattern without an rc group yields an empty value, which CanonicalizeRc
            // rejects by throwing.
            Match m = Regex.Match(text, regex, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);
            if (m.Success)
            {
                return new Pacient() { Rc = CanonicalizeRc(m.Groups["rc"].Value), Jmeno = m.Groups["jmeno"].Value, Prijmeni = m.Groups["prijmeni"].Value };
            }
            return null;
        }

        static Pacient TryParsobroVelStapro(String text)
        {
            // A three-digit code from the listed set must directly precede the 9–10 digit number,
            // with no gap.
            return TryParsobroVel(text, @"^(?<prijmeni>\w+)\s+(?<jmeno>\w+)\s*(111|201|205|207|209|211|213|333)(?<rc>\d{9,10})\s*Č. poj.\s*Poj:");
        }

        static Pacient TryParsobroVelFenvolor(String text)
        {
            // The surname group may span several dotted or space-separated words.
            return TryParsobroVel(text, @"PacientZdr. zařízeníIČZ:\d{8}\s+(?<prijmeni>[\w\.]+(\s+[\w\.]+)*)\s+(?<jmeno>\w+)MUDr.+\s+Číslo pojištěnce: (?<rc>\d{9,10})");
        }

        static Pacient TryParsobroVelWinMed(String text)
        {
            // The name part is required, so text with the insurance number alone is left to the
            // later parsers.
            return TryParsobroVel(text, @"(Pacient:(?<jmeno>\w+)\s+(?<prijmeni>\w+)).*Číslo pojištěnce:(?<rc>\d{6}/?\d{3,4})");
        }

        static Pacient TryParsobroVelEuclid(String text)
        {
            // Only the slashed RČ form is accepted here.
            return TryParsobroVel(text, @"^(?<jmeno>\w+)\s+(?<prijmeni>\w+), (?<rc>\d{6}/\d{3,4})\s*,\s*ZP:");
        }

        static Pacient TryParsobroVelLouny(String text)
        {
            return TryParsobroVel(text, @"(?<prijmeni>\w+)\s+(?<jmeno>\w+)\s+((Vedoucí Lékař)|(Hospitalizace od:do:Chorobopis:)) .+Č. poj.: (?<rc>\d{9,10})");
        }

        static Pacient TryParsobroVelTallarex(String text)
        {
            return TryParsobroVel(text, @"^Pacient: (?<jmeno>\w+)\s+(?<prijmeni>\w+) RČ: (?<rc>\d{9,10})");
        }

        /// <summary>
        /// The first pattern that matches wins, so the order of these calls decides which format
        /// takes precedence. An exception from CanonicalizeRc on a matched pattern propagates and
        /// stops the remaining attempts.
        /// </summary>
        public static Pacient ParsobroVel(String text, String[] candidateRcs = null, List<string> regexes = null)
        {
            Pacient pac = null;

            pac = TryParsobroVelStapro(text);
            if(pac != null) {
                return pac;
            }

            pac = TryParsobroVelFenvolor(text);
            if (pac != null)
            {
                return pac;
            }

            pac = TryParsobroVelWinMed(text);
            if (pac != null)
            {
                return pac;
            }

            pac = TryParsobroVelLouny(text);
            if (pac != null)
            {
                return pac;
            }

            pac = TryParsobroVelTallarex(text);
            if (pac != null)
            {
                return pac;
            }

            pac = TryParsobroVelEuclid(text);
            if (pac != null)
            {
                return pac;
            }

            if (regexes != null)
            {
                foreach (String regex in regexes)
                {
                    pac = TryParsobroVel(text, regex);
                    if (pac != null)
                    {
                        return pac;
                    }
                }
            }

            // Fallback when no pattern matched. Rc comes from RcUtil.RcFromText, and the names
            // stay null unless the heuristic below decides.
            pac = new Pacient();
            pac.Rc = RcUtil.RcFromText(text, candidateRcs);

            // Takes the two words that follow "pacient". A recognized first name is checked first
            // on either word, then a recognized surname. If nothing is recognized, both name
            // fields stay null.
            Regex reJmenoPrijmeni = new Regex(@"pacient\W+(?<jmeno_prijmeni1>\w+)\W+(?<jmeno_prijmeni2>\w+)",RegexOptions.IgnoreCase);
            Match mJmenoPrijmeni = reJmenoPrijmeni.Match(text);
            if (mJmenoPrijmeni.Success)
            {
                String jmeno_prijmeni1 = mJmenoPrijmeni.Groups["jmeno_prijmeni1"].Value;
                String jmeno_prijmeni2 = mJmenoPrijmeni.Groups["jmeno_prijmeni2"].Value;
                if (NameUtil.IsFirstName(jmeno_prijmeni1))
                {
                    pac.Jmeno = jmeno_prijmeni1;
                    pac.Prijmeni = jmeno_prijmeni2;
                }
                else if (NameUtil.IsFirstName(jmeno_prijmeni2))
                {
                    pac.Jmeno = jmeno_prijmeni2;
                    pac.Prijmeni = jmeno_prijmeni1;
                }
                else if (NameUtil.IsSurname(jmeno_prijmeni1))
                {
                    pac.Jmeno = jmeno_prijmeni2;
                    pac.Prijmeni = jmeno_prijmeni1;
                }
                else if (NameUtil.IsSurname(jmeno_prijmeni2))
                {
                    pac.Jmeno = jmeno_prijmeni1;
                    pac.Prijmeni = jmeno_prijmeni2;
                }
            }
            return pac;
        }
    }
}
