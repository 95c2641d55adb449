/*
 * Represents one account built around an X.509 identity. That identity may exist as a PKCS#10
 * request, a PKCS#12 blob, a certificate with a separate encrypted key, or only a name. Assigning
 * Cert or Csr re-reads the Subject. Almost every descriptive property, such as the ICP, name,
 * organisation, IČ, department code and address parts, is parsed from that Subject on each read,
 * using regular expressions that mirror the format GetSubjectString builds. Decrypt attaches the
 * private key using Heslo, and export, renewal and key checks then work from it. Static tables
 * supply fallback department codes per ICP and display names per code, and GetLock holds one
 * exclusive lock file per process through a static stream.
 */
using fenbeLix.selvenia.cz;
using obvaRel.Util;
using MimeKit;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Org.BouncyCastle.X509.Store;

namespace fenbeLix
{
    public class Ucet
    {
        /// <summary>
        /// Plain public fields with no logic in this class; unlike Cert, assigning PersonalDelivery
        /// does not re-parse Subject and does not affect JePrazdny.
        /// </summary>
        public X509Certificate2 PersonalDelivery;
        public byte[] ContractPdf;
        public byte[] ContractPdfSigned;

        /// <summary>
        /// _CN holds a name given without a certificate or request. When Subject is null, CN,
        /// FullName and the CN parsers behind Icp and Jmeno fall back to it. It alone keeps
        /// JePrazdny false for accounts built by Ucet(string) or FromP12.
        /// </summary>
        private string _CN;
        /// <summary>
        /// Written only through the Csr setter, so that Subject is re-parsed whenever the request
        /// changes.
        /// </summary>
        private byte[] _csr;
        public bool Demo;
        /// <summary>
        /// Written through the Cert setter; the certificate takes precedence over the request both
        /// as the Subject source and as the source of SubjectPublicKeyInfoSHA1.
        /// </summary>
        private X509Certificate2 _cert;
        /// <summary>
        /// Guarded by the RedirectTo setter, which refuses a target that is itself already
        /// redirected.
        /// </summary>
        private Ucet _redirectTo;
        /// <summary>
        /// Static, so one lock stream exists per process, not per account; GetLock stores the
        /// exclusively opened file here, and the lock lasts as long as this stream stays open.
        /// </summary>
        private static FileStream _lock;

        /// <summary>
        /// Reads one named group of rCN (icp, odb or jmeno) from the Subject CN, or from _CN when
        /// no Subject exists. An unmatched or empty group yields null. Example: CN "12345678 101
        /// Ambulance" gives icp "12345678", odb "101" and jmeno "Ambulance"; CN "12345678" alone
        /// gives icp but jmeno null.
        /// </summary>
        private string ParseCnComponent(string component)
        {
            // Regex.Match throws ArgumentNullException when the chosen string is null, for example
            // an account with neither a Subject nor _CN, or a Subject without CN.
            var cn = this.Subject == null ? _CN : this.Subject.CN;
            var m = rCN.Match(cn);
            if (!m.Success || string.IsNullOrEmpty(m.Groups[component].Value))
                return null;
            else
                return m.Groups[component].Value;
        }

        /// <summary>
        /// Splits the O attribute with rIc into the organisation name and an optional trailing "
        /// [IČ x]" suffix. Only the component names "o" and "ic" are handled; any other name
        /// returns null, as does a missing Subject or O.
        /// </summary>
        private string ParseOComponent(string component)
        {
            if (this.Subject == null || this.Subject.O == null)
                return null;
            else
            {
                var m = rIc.Match(this.Subject.O);
                // An empty group is treated like a missing one, so an empty O gives null for "o",
                // and O without the suffix gives null for "ic".
                if (!m.Success || string.IsNullOrEmpty(m.Groups[component].Value))
                    return null;
                else if (component == "o")
                    return m.Groups[component].Value;
                else if (component == "ic")
                {
                    // Spaces inside the IČ are dropped, then rIc2 demands exactly eight digits.
                    // Example: O "Clinic [IČ 12 345 678]" gives o "Clinic" and ic "12345678"; with
                    // "[IČ 1234]" ic is null while o is still "Clinic".
                    var ic = m.Groups[component].Value.Replace(" ", "");
                    if (rIc2.IsMatch(ic))
                        return ic;
                    else
                        return null;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Splits OU with rOdb into the department name (group ou) and a bracketed three-character
        /// code (group odb). Example: OU "Internal ward [101]" gives ou "Internal ward" and odb
        /// "101"; with no bracket the whole OU is ou and odb is null.
        /// </summary>
        private string ParseOuComponent(string component)
        {
            if (this.Subject == null || this.Subject.OU == null)
                return null;
            else
            {
                var m = rOdb.Match(this.Subject.OU);
                if (!m.Success || string.IsNullOrEmpty(m.Groups[component].Value))
                    return null;
                else
                    return m.Groups[component].Value;
            }
        }

        /// <summary>
        /// Produces the distinguished-name string that the record constructor hands to
        /// BouncyCastleCertificateGenerator.ParseSubject, so every account built from a register
        /// record gets its Subject from this text.
        /// </summary>
        public static string GetSubjectString(ZaznamCiselnikIcp z, string email, string telefon, string ic)
        {
            // A placeholder subject carries only CN. Email is null for it, and Telefon, Mesto,
            // Ulice and Valrivia dereference missing attributes.
            if (z.IsPlaceHolder)
            {
                // Example: icp "12345678" and jmeno "Ambulance" give CN="12345678 Ambulance",
                // which rCN reads back as icp "12345678" and jmeno "Ambulance".
                return
                    @"CN=""" + z.icp + @" " + z.jmeno + @"""";
            }
            else
            {
                // This format is the inverse of the parsers and the two must change together. The
                // " [IČ x]" suffix on O is read by rIc, the " [odb]" suffix on OU by rOdb, L
                // joined with "; " is split by Mesto, Ulice and Valrivia, and CN "icp jmeno" is read by
                // rCN. A null email or telefon becomes an empty quoted value, because C#
                // concatenation treats null as "". An empty ic drops the IČ suffix entirely.
                return
                    @"E=""" + email + @""", TelephoneNumber=""" + telefon + @""", O=""" + z.nazev1 + (string.IsNullOrEmpty(ic) ? "" : " [IČ " + ic + "]") + @""", OU=""" + z.nazev2 + " [" + z.odb + @"]"", L=""" + z.mesto + "; " + z.ulice + "; " + z.valrivia + @""", CN=""" + z.icp + " " + z.jmeno + @""", C=""CZ""";
            }
        }

        /// <summary>
        /// Builds an account from a register record alone. Subject is set directly, while Cert and
        /// Csr stay null, so JePrazdny is false although no certificate or request exists.
        /// Assigning Cert or Csr later replaces this Subject with the parsed one.
        /// </summary>
        public Ucet(ZaznamCiselnikIcp z, string email = null, string telefon = null, string ic = null)
        {
            Subject = BouncyCastleCertificateGenerator.ParseSubject(GetSubjectString(z, email, telefon, ic));
        }

        /// <summary>
        /// Resolves the department code in three steps. First comes the OU bracket suffix, then the
        /// OdbByIcp table keyed by the exact ICP, then "999" for any ICP that starts with "00" and
        /// is not in the table. Example: an OU without a suffix and Icp "02004032" give "101"; Icp
        /// "00123456" gives "999"; any other unlisted ICP gives null.
        /// </summary>
        private string ParseOdb()
        {
            var odb = ParseOuComponent("odb");
            if (string.IsNullOrEmpty(odb))
            {
                // Icp is checked for null before the lookup, because Dictionary.ContainsKey throws
                // ArgumentNullException on a null key.
                if (Icp != null && OdbByIcp.ContainsKey(Icp))
                    return OdbByIcp[Icp];
                else if (Icp != null && Icp.StartsWith("00"))
                    return "999";
            }
            // Reached with null when neither fallback applied, since ParseOuComponent never
            // returns an empty string.
            return odb;
        }

        public string KodOddeleni { get; set; }

        /// <summary>
        /// Marked obsolete, so the compiler warns at each use; its message points callers to
        /// IdentifikaceOdesilatele instead.
        /// </summary>
        [Obsolete("Lisi se dle ICP/ICO prijemce, nutno pouzit IdentifikaceOdesilatele")]
        public string Is_As_Vnitrni { get; set; }

        public string PoradoveCisloZz { get; set; }
        public string IdGarant { get; set; }

        public https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele IdentifikaceOdesilatele { get; set; }

        /// <summary>
        /// The current parsed subject. The Cert and Csr setters overwrite it, but assigning null to
        /// both leaves the last value in place, because ParseSubject writes only when one source is
        /// non-null. Derived properties re-parse it on every read; nothing is cached.
        /// </summary>
        public Subject Subject { get; set; }
        /// <summary>
        /// Password for the PKCS#12 or PKCS#8 key. Decrypt falls back to it and stores the password
        /// it used, ExportP12 protects Pfx output with it, and TestPrivateKeyPwd reads the key with
        /// it.
        /// </summary>
        public string Heslo { get; set; }

        /// <summary>
        /// Organisation name without the IČ suffix; null when O is missing or empty.
        /// </summary>
        public string Nazev1
        {
            get
            {
                return ParseOComponent("o");
            }
        }

        /// <summary>
        /// Department name from OU with the bracketed code removed.
        /// </summary>
        public string Nazev2
        {
            get
            {
                return ParseOuComponent("ou");
            }
        }

        /// <summary>
        /// Eight-digit IČ from the O suffix, or null if the suffix is absent or is not eight digits
        /// once spaces are removed.
        /// </summary>
        public string Ic
        {
            get
            {
                return ParseOComponent("ic");
            }
        }

        /// <summary>
        /// The leading identifier of the CN: eight digits, or a D followed by seven lowercase
        /// letters or digits. The pattern is unanchored, so the first such run anywhere in the CN
        /// is taken.
        /// </summary>
        public string Icp
        {
            get
            {
                return ParseCnComponent("icp");
            }
        }

        /// <summary>
        /// Keeps the first five characters of Icp and appends "000"; for example "12345678" gives
        /// "12345000". Icp must be non-null and at least five characters long, otherwise this
        /// throws.
        /// </summary>
        public string Icz
        {
            get
            {
                return Icp.Substring(0, 5) + "000";
            }
        }

        /// <summary>
        /// Whatever follows the ICP and the optional three-digit code in the CN, or null when
        /// nothing follows.
        /// </summary>
        public string Jmeno
        {
            get
            {
                return ParseCnComponent("jmeno");
            }
        }

        /// <summary>
        /// The only address-style property that tolerates a null Subject; the others below
        /// dereference it directly.
        /// </summary>
        public string Email
        {
            get
            {
                return this.Subject == null ? null : this.Subject.E;
            }
        }

        /// <summary>
        /// Prefers TelephoneNumber and falls back to T. Unlike Email, this reads Subject without a
        /// null check, so it throws when no Subject has been parsed.
        /// </summary>
        public string Telefon
        {
            get
            {
                return this.Subject.TelephoneNumber ?? this.Subject.T;
            }
        }

        /// <summary>
        /// L holds three parts. Semicolon is the separator when present, otherwise comma. Example:
        /// both "A; B; C" and "A, B, C" give Mesto "A". Within a semicolon-separated L, commas stay
        /// inside the parts.
        /// </summary>
        public string Mesto
        {
            get
            {
                string[] t;
                // Throws on a null L, so the address properties require a Subject that has an L
                // attribute.
                if (!this.Subject.L.Contains(";"))
                    t = this.Subject.L.Split(',');

                else
                    t = this.Subject.L.Split(';');
                // Trim removes the blank that GetSubjectString writes after each "; " separator.
                return t[0].Trim();
            }
        }

        /// <summary>
        /// Second part of L, trimmed, split by the same rule as Mesto; throws
        /// IndexOutOfRangeException when L has only one part.
        /// </summary>
        public string Ulice
        {
            get
            {
                string[] t;
                if (!this.Subject.L.Contains(";"))
                    t = this.Subject.L.Split(',');

                else
                    t = this.Subject.L.Split(';');
                return t[1].Trim();
            }
        }

        /// <summary>
        /// Third part of L; throws IndexOutOfRangeException when L has two parts or fewer, for
        /// example "A, B".
        /// </summary>
        public string Valrivia
        {
            get
            {
                string[] t;
                if (!this.Subject.L.Contains(";"))
                    t = this.Subject.L.Split(',');

                else
                    t = this.Subject.L.Split(';');
                return t[2].Trim();
            }
        }

        /// <summary>
        /// Recomputed through ParseOdb on every read, so it always follows the current Subject and
        /// Icp.
        /// </summary>
        public string OdbKod
        {
            get
            {
                return ParseOdb();
            }
        }

        /// <summary>
        /// Maps the code to a display name. A code absent from NazevOdbornostiPodleKodu is returned
        /// unchanged, and a null code gives null. Example: "101" maps to its table entry, while an
        /// unknown "ABC" comes back as "ABC".
        /// </summary>
        public string OdbNazev
        {
            get
            {
                // OdbKod is read up to three times here, each time re-running the regex and the
                // table lookup.
                return OdbKod != null ? (NazevOdbornostiPodleKodu.ContainsKey(OdbKod) ? NazevOdbornostiPodleKodu[OdbKod] : OdbKod) : null;
            }
        }

        /// <summary>
        /// Setting the request re-parses Subject. If Cert is already set, ParseSubject still reads
        /// from Cert, so a new request then leaves Subject unchanged.
        /// </summary>
        public byte[] Csr
        {
            get
            {
                return _csr;
            }
            set
            {
                _csr = value;
                ParseSubject();
            }
        }

        /// <summary>
        /// Key holds encrypted private-key bytes, which Decrypt attaches or reads and
        /// TestPrivateKeyPwd reads. Pkcs12 holds a PKCS#12 blob that Decrypt prefers over both Cert
        /// and Key.
        /// </summary>
        public byte[] Key { get; set; }
        public byte[] Pkcs12 { get; set; }

        /// <summary>
        /// Alias of FullName, so it follows the same precedence of labels.
        /// </summary>
        public string Identita
        {
            get
            {
                return FullName;
            }
        }

        /// <summary>
        /// True for the Je_obvaRelSro accounts and for three further fixed ICPs. The comparison is
        /// exact string equality, so a null Icp gives false.
        /// </summary>
        public bool TestujeBloomuvFiltr
        {
            get
            {
                return Je_obvaRelSro || Icp == "00000045" || Icp == "57259294" || Icp == "57259295";
            }
        }

        /// <summary>
        /// Exact match against a fixed set of three ICPs; a null Icp gives false.
        /// </summary>
        public bool Je_obvaRelSro
        {
            get
            {
                return Icp == "99999999" || Icp == "00000011" || Icp == "00000022";
            }
        }

        /// <summary>
        /// Guards against null before delegating to AccountDirectory.JeIdDatoveSchranky; Icp itself
        /// can only be the eight-digit or D-prefixed form that rCN admits.
        /// </summary>
        public bool JeDatovaSchranka
        {
            get
            {
                return Icp != null && AccountDirectory.JeIdDatoveSchranky(Icp);
            }
        }

        /// <summary>
        /// Drops the first character of Icp; for example "Dab12cd3" gives "ab12cd3". Throws on a
        /// null or empty Icp, so callers check JeDatovaSchranka first.
        /// </summary>
        public string IdDatoveSchranky
        {
            get
            {
                return Icp.Substring(1);
            }
        }

        /// <summary>
        /// A fresh array is built on each read. A null OdbKod gives false, and ICPs resolved
        /// through the "00" fallback to "999" count as laboratories too.
        /// </summary>
        public bool JeLaborator
        {
            get
            {
                var LaboratorniOdb = new string[] { "999", "801", "802", "803", "804", "805", "816" };
                return LaboratorniOdb.Contains(OdbKod);
            }
        }

        /// <summary>
        /// Exact-match test against a fixed list of ICPs; a null Icp gives false.
        /// </summary>
        public bool MuzeEditovatPrednastaveneHodnotyPriRegistraci
        {
            get
            {
                var CertifikacniSluzby = new string[] { "00000382", "99999999", "00000011" };
                return CertifikacniSluzby.Contains(Icp);
            }
        }

        /// <summary>
        /// Takes the first four bytes of the SHA-1 digest as an unsigned integer in the machine's
        /// byte order. On little-endian hardware, leading bytes 01 02 03 04 give 0x04030201 =
        /// 67305985. It follows the certificate when one is set, otherwise the request.
        /// </summary>
        public uint VarSym
        {
            get
            {
                return BitConverter.ToUInt32(SubjectPublicKeyInfoSHA1, 0);
            }
        }

        /// <summary>
        /// First eight characters of the hex digest string. It comes from the same digest as
        /// VarSym, so both change together, and only when the digest does.
        /// </summary>
        public string DohodnutyAktivacniKod
        {
            get
            {
                return SubjectPublicKeyInfoSHA1String.Substring(0, 8);
            }
        }

        /// <summary>
        /// Uses the certificate when present, otherwise the request. CheckForRenewedCert accepts a
        /// new certificate only when this digest matches the old one, so this digest is what links
        /// an account across reissued certificates.
        /// </summary>
        public byte[] SubjectPublicKeyInfoSHA1
        {
            get
            {
                return Cert != null ? BouncyCastleCertificateGenerator.GetDigestSHA1(Cert) : BouncyCastleCertificateGenerator.GetCsrDigestSHA1(Csr);
            }
        }

        /// <summary>
        /// Rendered by ConvertUtil.ByteArrayToHexString with two fixed flags; changing those flags
        /// changes DohodnutyAktivacniKod as well.
        /// </summary>
        public string SubjectPublicKeyInfoSHA1String
        {
            get
            {
                return obvaRel.Util.ConvertUtil.ByteArrayToHexString(SubjectPublicKeyInfoSHA1, true, true);
            }
        }

        /// <summary>
        /// Setting the certificate re-parses Subject from it. Assigning null keeps the previous
        /// Subject unless a request is present, in which case Subject is re-read from the request.
        /// </summary>
        public X509Certificate2 Cert
        {
            get
            {
                return _cert;
            }
            set
            {
                _cert = value;
                ParseSubject();
            }
        }

        public bool IsRedirected
        {
            get
            {
                return RedirectTo != null;
            }
        }

        /// <summary>
        /// A null value clears the redirect. The setter inspects only the target, not accounts that
        /// point at this one.
        /// </summary>
        public Ucet RedirectTo
        {
            get
            {
                return _redirectTo;
            }
            set
            {
                // The message can read value.RedirectTo.Icp because IsRedirected being true means
                // RedirectTo is non-null.
                if (value != null && value.IsRedirected)
                    throw new Exception("Ucet " + Icp + " nelze presmerovat na ucet " + value.Icp + ", protoze ten je jiz presmerovan na " + value.RedirectTo.Icp);
                _redirectTo = value;
            }
        }

        public bool IsEmailValid
        {
            get
            {
                var Blacklist = new string[] { };
                return !Blacklist.Any(icp => Email.Contains(icp));
            }
        }

        /// <summary>
        /// Chooses a label by precedence. An empty account gets a placeholder, and a name-only
        /// account gets _CN with a notice. A D-form identifier gets its identifier without the
        /// leading character, and every other account gets CN, O, OU and L joined by spaces.
        /// </summary>
        public string FullName
        {
            get
            {
                if (JePrazdny)
                    return "<Nový účet>";
                else if (this.Subject == null)
                    return _CN + " <uživatel není registrován, zpráva bude odeslána ihned po aktivaci účtu>";
                else if (JeDatovaSchranka)
                    return "Datová schránka " + this.Subject.CN.Substring(1);
                else
                {
                    // Null attributes concatenate as empty strings. "\r\n" is replaced before
                    // "\n", so a Windows line break becomes a single space rather than two.
                    var result = (this.Subject.CN + " " + this.Subject.O + " " + this.Subject.OU + " " + this.Subject.L).Replace("\r\n", " ").Replace("\n", " ");
                    // Uses the target's CN, so a redirect to a name-only account shows its _CN.
                    if (RedirectTo != null)
                        result += " (=>" + RedirectTo.CN + ")";
                    return result;
                }
            }
        }

        /// <summary>
        /// Same precedence as FullName without decoration. An empty account reports the placeholder
        /// text, which GetLock and ExportCrt then use as a file name.
        /// </summary>
        public string CN
        {
            get
            {
                if (JePrazdny)
                    return "<Nový účet>";
                else if (this.Subject == null)
                    return _CN;
                else
                    return this.Subject.CN;
            }
        }

        /// <summary>
        /// Checks the certificate through CertificateStore.VerifyCert with no relaxation flags. Any
        /// exception is written to Trace and mapped to false, and a missing certificate is false
        /// without a check.
        /// </summary>
        public bool JePlatny
        {
            get
            {
                if (Cert != null)
                {
                    try
                    {
                        CertificateStore.VerifyCert(Cert, X509VerificationFlags.NoFlag);
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(e.ToString());
                        return false;
                    }
                    return true;
                }
                else
                    return false;
            }
        }

        public bool HasPrivateKey
        {
            get
            {
                // && binds tighter than ||, so this means "certificate with an attached key" or
                // "Key bytes present". Stored Key bytes count even before Decrypt has confirmed
                // the password.
                return Cert != null && Cert.HasPrivateKey || Key != null;
            }
        }

        public bool JePrazdny
        {
            get
            {
                // True only when none of the five identity sources is set. Because Subject is one
                // of them, an account built from a register record is never empty.
                return Csr == null && Cert == null && Pkcs12 == null && this.Subject == null && _CN == null;
            }
        }

        /// <summary>
        /// Returns FullName, which JeFenririo lowercases and searches.
        /// </summary>
        public override String ToString()
        {
            return FullName;
        }

        /// <summary>
        /// Virtual; returns Icp, which is null when the CN does not match rCN.
        /// </summary>
        public virtual String ToShortString()
        {
            return Icp;
        }

        /// <summary>
        /// Cert wins over Csr, and when both are null nothing is written. The request path decodes
        /// the PKCS#10 bytes and parses the subject name of its request info.
        /// </summary>
        private void ParseSubject()
        {
            if (Cert != null)
                this.Subject = BouncyCastleCertificateGenerator.ParseSubject(Cert);
            else if (Csr != null)
                this.Subject = BouncyCastleCertificateGenerator.ParseSubject(BouncyCastleCertificateGenerator.ReadPkcs10(Csr).GetCertificationRequestInfo().Subject);
        }

        /// <summary>
        /// "Dab12cd3 Ambulance" gives icp "Dab12cd3" and jmeno "Ambulance". Upper-case letters
        /// after the D do not match [a-z0-9], because no case-insensitive option is set.
        /// </summary>
        static Regex rCN = new Regex(@"(?<icp>\d{8}|D[a-z0-9]{7})(\s((?<odb>\d{3})\s)?(?<jmeno>.+))?", RegexOptions.Compiled);
        /// <summary>
        /// A lazy o and an optional suffix anchored at the end make o take everything before a
        /// trailing " [IČ ...]", or the whole string when there is none.
        /// </summary>
        static Regex rIc = new Regex(@"(?<o>.*?)(\s*\[IČ (?<ic>[^\]]+)\])?$", RegexOptions.Compiled);
        /// <summary>
        /// Anchored at both ends, so only exactly eight digits pass.
        /// </summary>
        static Regex rIc2 = new Regex(@"^\d{8}$", RegexOptions.Compiled);
        /// <summary>
        /// The code is any three non-space characters, which admits codes such as "LEK" or "9U7"
        /// that appear in the tables below.
        /// </summary>
        static Regex rOdb = new Regex(@"(?<ou>.*?)(\s*\[(?<odb>\S{3})\])?$", RegexOptions.Compiled);

        /// <summary>
        /// Fallback department codes keyed by the exact ICP string. ParseOdb consults them only
        /// when OU carries no bracketed code. Lookups use the default ordinal comparer, so a key
        /// matches only an identical Icp.
        /// </summary>
        static Dictionary<string, string> OdbByIcp = new Dictionary<string, string>()
        {
            { "\uFEFF00000000", "001"},
            { "00000001", "001"},
            { "00000002", "001"},
            { "00000003", "001"},
            { "00000004", "999"},
            { "00000006", "999"},
            { "00000007", "001"},
            { "00000008", "001"},
            { "00000009", "999"},
            { "00000010", "001"},
            { "00000011", "001"},
            { "00000013", "999"},
            { "00000014", "999"},
            { "00000015", "999"},
            { "00000016", "999"},
            { "00000017", "999"},
            { "00000018", "999"},
            { "00000019", "999"},
            { "00000020", "999"},
            { "00000021", "999"},
            { "00000022", "999"},
            { "00000023", "999"},
            { "00000024", "999"},
            { "00000030", "999"},
            { "00000040", "999"},
            { "00000041", "999"},
            { "00000044", "999"},
            { "00000045", "999"},
            { "00000046", "999"},
            { "00000047", "999"},
            { "00000048", "999"},
            { "00000050", "999"},
            { "00000070", "999"},
            { "00000071", "999"},
            { "00000100", "LEK"},
            { "02004032", "101"},
            { "02004137", "809"},
            { "02004513", "504"},
            { "02350001", "002"},
            { "03285003", "706"},
            { "03299001", "001"},
            { "04156001", "108"},
            { "04156002", "101"},
            { "04156007", "108"},
            { "04156009", "108"},
            { "04156010", "108"},
            { "05101001", "001"},
            { "06121001", "501"},
            { "06514001", "001"},
            { "07168001", "001"},
            { "08067001", "001"},
            { "08181001", "202"},
            { "09583001", "001"},
            { "10173001", "001"},
            { "10680001", "606"},
            { "14038001", "128"},
            { "14038002", "128"},
            { "14038003", "128"},
            { "14038004", "128"},
            { "14038005", "128"},
            { "14039001", "801"},
            { "20112001", "128"},
            { "20112002", "108"},
            { "20301001", "001"},
            { "20318001", "001"},
            { "21130569", "001"},
            { "21131568", "001"},
            { "22109202", "128"},
            { "22109203", "128"},
            { "22109302", "128"},
            { "22109702", "108"},
            { "22109703", "108"},
            { "22109802", "108"},
            { "22708000", "001"},
            { "22751000", "001"},
            { "23125149", "102"},
            { "23127777", "001"},
            { "23133405", "108"},
            { "23133406", "128"},
            { "25110083", "101"},
            { "25392001", "603"},
            { "25566000", "001"},
            { "28321001", "001"},
            { "28378001", "001"},
            { "29773001", "001"},
            { "30543001", "001"},
            { "30547001", "128"},
            { "30547002", "108"},
            { "30596001", "102"},
            { "30598001", "001"},
            { "32139039", "001"},
            { "32280180", "001"},
            { "32401305", "809"},
            { "32645004", "001"},
            { "32691001", "209"},
            { "35294001", "001"},
            { "35299001", "001"},
            { "36238001", "001"},
            { "36241001", "002"},
            { "36242002", "103"},
            { "36245001", "001"},
            { "36248001", "001"},
            { "36251001", "002"},
            { "36264001", "001"},
            { "36273001", "001"},
            { "36298001", "001"},
            { "36612001", "001"},
            { "36616001", "001"},
            { "36821001", "809"},
            { "36838001", "305"},
            { "36850001", "001"},
            { "36851001", "001"},
            { "36869001", "207"},
            { "36871001", "207"},
            { "36873001", "705"},
            { "36877001", "001"},
            { "36883001", "001"},
            { "36883003", "001"},
            { "36886001", "501"},
            { "36887001", "209"},
            { "36889001", "603"},
            { "36893001", "107"},
            { "36894001", "001"},
            { "37260002", "305"},
            { "38273001", "001"},
            { "38323001", "001"},
            { "38326001", "001"},
            { "39073001", "001"},
            { "40017001", "305"},
            { "40032001", "701"},
            { "40063001", "001"},
            { "40069001", "001"},
            { "40070001", "001"},
            { "40074001", "002"},
            { "40161001", "101"},
            { "41246540", "706"},
            { "43334001", "001"},
            { "45708000", "001"},
            { "45802000", "101"},
            { "45805000", "001"},
            { "45842000", "001"},
            { "45859001", "001"},
            { "46138138", "001"},
            { "46256256", "001"},
            { "48048001", "128"},
            { "48048002", "128"},
            { "48048003", "128"},
            { "48048004", "128"},
            { "48048110", "108"},
            { "48048112", "108"},
            { "48048114", "108"},
            { "48048116", "108"},
            { "48048118", "108"},
            { "48143000", "001"},
            { "49206124", "001"},
            { "50100032", "128"},
            { "51797001", "001"},
            { "51884001", "001"},
            { "52120920", "801"},
            { "52210001", "002"},
            { "52219001", "001"},
            { "52222001", "001"},
            { "52224001", "001"},
            { "52239001", "002"},
            { "52245001", "001"},
            { "52259001", "002"},
            { "52264001", "001"},
            { "52267001", "701"},
            { "52293001", "001"},
            { "52297001", "002"},
            { "52609001", "002"},
            { "52619001", "809"},
            { "52649001", "104"},
            { "52653001", "207"},
            { "52665001", "301"},
            { "52668001", "001"},
            { "52674001", "002"},
            { "52676001", "001"},
            { "52677001", "201"},
            { "52679001", "128"},
            { "52679002", "108"},
            { "52680001", "002"},
            { "52683001", "001"},
            { "52688001", "001"},
            { "52720001", "603"},
            { "52725001", "409"},
            { "52725002", "409"},
            { "52726001", "706"},
            { "52738001", "001"},
            { "52745001", "205"},
            { "52750001", "001"},
            { "53293001", "001"},
            { "54118649", "002"},
            { "54494353", "001"},
            { "55157000", "128"},
            { "55175001", "001"},
            { "55186000", "001"},
            { "55750001", "209"},
            { "55773001", "001"},
            { "55813001", "205"},
            { "56084001", "001"},
            { "56457001", "128"},
            { "56457002", "108"},
            { "57015368", "9U7"},
            { "57016267", "302"},
            { "57017240", "001"},
            { "57017486", "001"},
            { "57019098", "101"},
            { "57101314", "001"},
            { "57101324", "001"},
            { "57102225", "001"},
            { "57104274", "002"},
            { "57106161", "001"},
            { "57108250", "001"},
            { "57112243", "001"},
            { "57117241", "001"},
            { "57119251", "001"},
            { "57120337", "001"},
            { "57122219", "001"},
            { "57125188", "001"},
            { "57140263", "001"},
            { "57143244", "001"},
            { "57146228", "001"},
            { "57155409", "001"},
            { "57157290", "001"},
            { "57169098", "001"},
            { "57174376", "001"},
            { "57175097", "001"},
            { "57176371", "001"},
            { "57183523", "001"},
            { "57185195", "001"},
            { "57188001", "001"},
            { "57189001", "001"},
            { "57191001", "001"},
            { "57215299", "209"},
            { "57219318", "809"},
            { "57246256", "205"},
            { "57247227", "205"},
            { "57258249", "103"},
            { "57259293", "128"},
            { "57259294", "108"},
            { "57263264", "706"},
            { "57266356", "107"},
            { "57267357", "107"},
            { "57274110", "706"},
            { "57276003", "103"},
            { "57276005", "101"},
            { "57276006", "103"},
            { "57276159", "101"},
            { "57278001", "209"},
            { "57280001", "105"},
            { "57605001", "925"},
            { "58181191", "001"},
            { "58231798", "001"},
            { "58280131", "001"},
            { "58297253", "001"},
            { "58511662", "107"},
            { "58513632", "001"},
            { "58533126", "101"},
            { "58554028", "001"},
            { "58591180", "809"},
            { "58599599", "001"},
            { "58608001", "001"},
            { "58622001", "101"},
            { "58627001", "501"},
            { "59050001", "001"},
            { "59092001", "001"},
            { "59121001", "001"},
            { "59130001", "001"},
            { "59164001", "001"},
            { "59179001", "201"},
            { "59291005", "001"},
            { "59329001", "101"},
            { "59335001", "001"},
            { "59385001", "207"},
            { "59396007", "001"},
            { "59396008", "001"},
            { "59401002", "001"},
            { "60283001", "001"},
            { "60293001", "001"},
            { "60297001", "001"},
            { "61725005", "001"},
            { "61736001", "001"},
            { "62189001", "103"},
            { "62226124", "001"},
            { "62262287", "001"},
            { "62369001", "105"},
            { "62383001", "128"},
            { "62384001", "108"},
            { "62431001", "001"},
            { "62440001", "901"},
            { "64270342", "001"},
            { "64374001", "001"},
            { "65385275", "128"},
            { "65385611", "128"},
            { "65385616", "108"},
            { "65385621", "101"},
            { "65385639", "108"},
            { "65452892", "001"},
            { "66038001", "001"},
            { "66079001", "001"},
            { "66142002", "001"},
            { "66152001", "001"},
            { "66231001", "001"},
            { "66236001", "001"},
            { "66243001", "001"},
            { "66258001", "103"},
            { "66279001", "001"},
            { "66314001", "001"},
            { "66319001", "105"},
            { "66320001", "107"},
            { "66323001", "001"},
            { "66327001", "209"},
            { "66370001", "001"},
            { "68044001", "001"},
            { "68256001", "001"},
            { "68336001", "001"},
            { "70201601", "001"},
            { "70210610", "001"},
            { "70217617", "603"},
            { "70256656", "001"},
            { "70279679", "001"},
            { "70289689", "001"},
            { "70326727", "001"},
            { "70341741", "001"},
            { "70341743", "001"},
            { "70379779", "101"},
            { "70380780", "002"},
            { "70390790", "001"},
            { "70400800", "001"},
            { "70424824", "001"},
            { "70485885", "001"},
            { "70486886", "104"},
            { "70489889", "002"},
            { "70490890", "002"},
            { "70492892", "001"},
            { "70505905", "305"},
            { "70508908", "701"},
            { "70515915", "002"},
            { "70523923", "001"},
            { "70529001", "001"},
            { "70541001", "001"},
            { "72459001", "001"},
            { "72506001", "001"},
            { "72996082", "001"},
            { "72996790", "001"},
            { "72996811", "001"},
            { "73519001", "103"},
            { "73527001", "001"},
            { "73569001", "001"},
            { "74400564", "001"},
            { "74465153", "001"},
            { "74479171", "404"},
            { "74494001", "001"},
            { "74555036", "001"},
            { "76370001", "809"},
            { "76409316", "001"},
            { "76513488", "001"},
            { "76625766", "107"},
            { "76665001", "706"},
            { "77119000", "002"},
            { "77119001", "001"},
            { "77125000", "001"},
            { "77169000", "001"},
            { "77343000", "001"},
            { "77355000", "001"},
            { "77401001", "001"},
            { "83103393", "001"},
            { "83150920", "001"},
            { "83558001", "101"},
            { "84231242", "128"},
            { "86063001", "001"},
            { "86071001", "001"},
            { "86137001", "001"},
            { "86137002", "001"},
            { "86185001", "001"},
            { "86210220", "809"},
            { "86237001", "001"},
            { "86264001", "001"},
            { "86271001", "001"},
            { "86295000", "107"},
            { "86511001", "603"},
            { "86511002", "603"},
            { "86526001", "001"},
            { "87659000", "001"},
            { "87956000", "001"},
            { "88738001", "001"},
            { "89566000", "001"},
            { "89743000", "001"},
            { "90441583", "001"},
            { "90560001", "001"},
            { "90561001", "701"},
            { "91100291", "001"},
            { "91416001", "001"},
            { "91997381", "001"},
            { "91997382", "001"},
            { "92248000", "001"},
            { "92248001", "001"},
            { "92406001", "001"},
            { "93278001", "001"},
            { "93518001", "001"},
            { "93652001", "001"},
            { "94594000", "001"},
            { "94755001", "001"},
            { "99999999", "999"},
        };

        /// <summary>
        /// Display names for department codes, read only by OdbNazev. Keys are three characters,
        /// matching the \S{3} pattern of rOdb, and codes used as values in OdbByIcp, such as "LEK",
        /// also have entries here.
        /// </summary>
        static Dictionary<string, string> NazevOdbornostiPodleKodu = new Dictionary<string, string>()
        {
            { "001", "Pracoviště praktického lékaře pro dospělé"},
            { "002", "Pracoviště praktického lékaře pro děti a dorost"},
            { "003", "Pracoviště LSPP"},
            { "004", "Pracoviště zvláštní ambulantní péče v ZZ ústavní péče"},
            { "014", "Pracoviště praktického zubního lékaře"},
            { "015", "Pracoviště čelistní ortopedie"},
            { "019", "Pracoviště stomatologické LSPP"},
            { "091", "Pracoviště péče o dárce krvetvorných buněk"},
            { "1F1", "Pracoviště standardní ústavní lůžkové péče interní - F typu"},
            { "1F3", "Pracoviště standard. úst. lůžk. péče diabetologické - F typu"},
            { "1F4", "Pracoviště stand. úst. lůžk. péče endokrinologické - F typu"},
            { "1F5", "Prac. stand. úst. lůžk. péče gastroent. a hepatol. - F typu"},
            { "1F6", "Pracoviště standardní ústav. lůžk. péče geriatrické - F typu"},
            { "1F7", "Pracoviště standard. úst. lůžk. péče kardiologické  - F typu"},
            { "1F8", "Pracoviště standard. ústav. lůžk. péče nefrologické - F typu"},
            { "1F9", "Pracoviště standard. úst. lůžk. péče revmatologické - F typu"},
            { "1H1", "Pracoviště standardní ústavní lůžk. péče interní - H typu"},
            { "1H3", "Pracoviště standard. úst. lůžk. péče diabetologické - H typu"},
            { "1H4", "Pracoviště stand. úst. lůžk. péče endokrinologické - H typu"},
            { "1H5", "Prac. stand. úst. lůžk. péče gastroent. a hepatol. - H typu"},
            { "1H6", "Pracoviště standardní ústav. lůžk. péče geriatrické - H typu"},
            { "1H7", "Pracoviště standard. úst. lůžk. péče kardiologické - H typu"},
            { "1H8", "Pracoviště standardní ústav. lůžk.péče nefrologické - H typu"},
            { "1H9", "Pracoviště standard. úst. lůžk. péče revmatologické - H typu"},
            { "1I1", "Prac. resusc. a intenziv. ústavní lůž. péče interní - I typu"},
            { "1I3", "Pracoviště intenzivní ústavní lůž.péče diabetolog.- I typu"},
            { "1I5", "Pracoviště intenzivní ústavní lůž. péče hepatolog. - I typu"},
            { "1I6", "Pracov.resusc. a intenziv.úst. lůž. péče geriatric. - I typu"},
            { "1I7", "Pracov.resusc.a intenziv.úst. lůž. péče kardiologic.- I typu"},
            { "1I8", "Pracoviště intenziv. úst. lůž. péče nefrologic. - I typu"},
            { "1R7", "Pracoviště - operační sály kardiologie"},
            { "1T1", "Pracov. resusc. a intenziv. úst. lůž. péče interní - T typu"},
            { "1T3", "Pracoviště intenziv. ústav. lůž. péče  diabetolog. - T typu"},
            { "1T5", "Pracoviště intenziv. ústavní lůž. péče  hepatolog. - T typu"},
            { "1T6", "Pracov. resusc.a intenziv.úst.lůž. péče geriatric. - T typu"},
            { "1T7", "Pracov. resusc.a intenziv.ústav.lůž. péče kardiolog.- T typu"},
            { "1T8", "Pracoviště intenziv. úst. lůž. péče nefrologic. - T typu"},
            { "1U1", "Pracoviště dlouhodobé (chronické) interní lůž.péče - U typu"},
            { "1U6", "Pracov. dlouhodobé (chronické) geriatrické lůž.péče - U typu"},
            { "1U9", "Pracov.dlouhodobé (chronické) revmatolog. lůž. péče - U typu"},
            { "101", "Pracoviště interního lékařství"},
            { "102", "Pracoviště angiologie"},
            { "103", "Pracoviště diabetologie"},
            { "104", "Pracoviště endokrinologie (mimo laboratorní činnosti)"},
            { "105", "Pracoviště gastroenterologie a hepatologie"},
            { "106", "Pracoviště geriatrie"},
            { "107", "Pracoviště kardiologie"},
            { "108", "Pracoviště nefrologie"},
            { "109", "Pracoviště revmatologie"},
            { "128", "Pracoviště hemodialýzy"},
            { "2F1", "Pracov. standardní ústav. lůž. péče rehabilitační - F typu"},
            { "2F2", "Pracov. standard.úst.lůž. péče klinické hematologie - F typu"},
            { "2F3", "Pracov. standard. úst. lůž. péče přenosných nemocí - F typu"},
            { "2F5", "Pracov. standard. ústav. lůž. péče TRN a pneumolog. - F typu"},
            { "2F6", "Pracov. standard.úst.lůž.péče klinické farmakologie - F typu"},
            { "2F7", "Prac.stand.úst.lůžk.péče klin.imunolog.a alergolog. - F typu"},
            { "2F9", "Pracov. standardní ústavní lůžk. péče neurologické - F typu"},
            { "2H1", "Pracov. standardní ústavní lůžk. péče rehabilitační - H typu"},
            { "2H2", "Prac.standard.ústav.lůžk. péče klinické hematologie - H typu"},
            { "2H3", "Pracov. standard. úst. lůž. péče přenosných nemocí - H typu"},
            { "2H5", "Pracov. standard.ústav. lůžk. péče TRN a pneumolog. - H typu"},
            { "2H7", "Prac. stand.úst.lůž.péče klin.imunolog.a alergolog. - H typu"},
            { "2H9", "Pracov.standardní ústavní lůžkové péče neurologické - H typu"},
            { "2I2", "Prac. resusc. a intenz. úst.lůž.péče klin.hematolog.- I typu"},
            { "2I3", "Prac. resusc. a intenz. úst. lůž.péče přenos.nemocí - I typu"},
            { "2I5", "Prac.resusc. a intenz.úst.lůž.péče TRN a pneumolog. - I typu"},
            { "2I9", "Pracov. resusc. a intenz.úst.lůž. péče neurologické - I typu"},
            { "2S1", "Prac. poskyt.péči na spinálních rehabil.jednotkách"},
            { "2T2", "Prac. resusc. a intenz. úst.lůž.péče klin.hematolog.- T typu"},
            { "2T3", "Prac. resusc. a intenz. úst. lůž.péče přenos.nemocí - T typu"},
            { "2T5", "Prac.resusc. a intenz.úst.lůž.péče TRN a pneumolog. - T typu"},
            { "2T9", "Prac. resusc. a intenz. úst. lůž. péče neurologické - T typu"},
            { "2U1", "Pracov. dlouhodobé ústav. lůž. rehabilitační péče - U typu"},
            { "2U5", "Pracov. dlouhodobé ústav.lůž.TRN a pneumolog.péče - U typu"},
            { "2U9", "Pracov. dlouhodobé (chronické) úst.neurolog. péče - U typu"},
            { "201", "Pracoviště fyziatrie a rehabilitačního lékařství"},
            { "202", "Pracoviště klinické hematologie"},
            { "203", "Pracoviště přenosných nemocí"},
            { "204", "Pracoviště tělovýchovného lékařství"},
            { "205", "Pracoviště tuberkulózy a respiračních nemocí"},
            { "206", "Pracoviště klinické farmakologie (mimo laboratorní činnosti)"},
            { "207", "Pracoviště alergologie a klinické imunologie"},
            { "208", "Pracoviště lékařské genetiky"},
            { "209", "Pracoviště neurologie"},
            { "222", "Pracoviště transfúzní služby"},
            { "3F1", "Pracov. standardní ústavní lůžkové péče pediatrické - F typu"},
            { "3F2", "Pracov. standard. úst. lůž. péče dětské kardiologie - F typu"},
            { "3F3", "Prac. standard.úst.lůžk. péče dorostového lékařství - F typu"},
            { "3F4", "Pracov. standard. úst. lůžk. péče o novorozence - F typu"},
            { "3F5", "Pracov. standard. úst. lůž. péče psychiatrické - F typu"},
            { "3F6", "Prac. standard. úst. lůž. péče dětské psychiatrie - F typu"},
            { "3F7", "Prac. standard. úst. lůž. péče gerontopsychiatric. - F typu"},
            { "3H1", "Pracov. standard. úst. lůž. péče pediatrické - H typu"},
            { "3H2", "Pracov. standard. úst. lůž. péče dětské kardiologie - H typu"},
            { "3H3", "Prac.standard. úst. lůž. péče dorostového lékařství - H typu"},
            { "3H4", "Pracov. standard. úst. lůž. péče o novorozence - H typu"},
            { "3H5", "Pracov. standard. ústav. lůžk. péče psychiatrické - H typu"},
            { "3H6", "Pracov. standard. úst. lůž. péče dětské psychiatrie - H typu"},
            { "3H7", "Pracov.standard. úst. lůž. péče gerontopsychiatric. - H typu"},
            { "3I1", "Pracov.resusc. a intenz. úst. lůž. péče pediatrické - I typu"},
            { "3I2", "Prac. resusc.a intenz.úst.lůž.péče dětské kardiolog - I typu"},
            { "3I4", "Prac.resuscit.a intenziv. ústav.lůž. péče neonatol. - I typu"},
            { "3I5", "Prac.resusc. a intenz. úst. lůž. péče psychiatrické - I typu"},
            { "3I6", "Prac. resusc. a intenz. úst. lůž. péče dět.psychiatr. I typu"},
            { "3T1", "Prac. resusc. a intenz. úst. lůž. péče pediatrické - T typu"},
            { "3T2", "Prac.resusc. a intenz.úst.lůž.péče dětské kardiolog - T typu"},
            { "3T4", "Prac. resusc. a intenz. úst. lůž. péče neonatol. - T typu"},
            { "3T5", "Prac.resusc. a intenz. úst. lůž. péče psychiatrické - T typu"},
            { "3T6", "Prac. resusc. a intenz. úst.lůž.péče dět.psychiatr. - T typu"},
            { "3U1", "Prac.dlouhodobé (chronic.) úst.lůž.péče pediatrické - U typu"},
            { "3U5", "Prac. dlouhodobé (chronic.) úst.lůž.péče psychiatr. - U typu"},
            { "3U6", "Prac. dlouhod.(chronic.) úst.lůž.péče dět.psychiatr.- U typu"},
            { "3U7", "Prac.dlouhod.(chronic.)úst.lůž.péče gerontopsychiatr.-U typu"},
            { "3U8", "Prac. dlouhod.(chronic.) léčba alkohol.a j. toxikom. -U typu"},
            { "301", "Pracoviště pediatrie"},
            { "302", "Pracoviště dětské kardiologie"},
            { "303", "Pracoviště dorostového lékařství"},
            { "304", "Pracoviště neonatologie"},
            { "305", "Pracoviště psychiatrie"},
            { "306", "Pracoviště dětské psychiatrie"},
            { "307", "Pracoviště gerontopsychiatrie"},
            { "308", "Pracoviště léčby alkoholismu a jiných toxikomanií"},
            { "309", "Pracoviště sexuologie"},
            { "4F1", "Pracov. standard. úst. lůž. péče nemocí z povolání - F typu"},
            { "4F2", "Pracov. standard. úst. lůž. péče onkologické - F typu"},
            { "4F3", "Pracov. standard. úst. lůž. péče radioterapeutické - F typu"},
            { "4F4", "Pracov. standard. úst.lůž.péče dermatovenerologické - F typu"},
            { "4F5", "Pracov. standard. úst.lůž. péče dětské dermatologie - F typu"},
            { "4F7", "Pracov. standard. úst. lůž. péče nukleární medicíny - F typu"},
            { "4F9", "Pracov. standard. úst. lůž. péče dětské neurologie - F typu"},
            { "4H1", "Pracov. standard. úst. lůž. péče nemocí z povolání - H typu"},
            { "4H2", "Pracov. standardní ústavní lůžkové péče onkologické - H typu"},
            { "4H3", "Pracov. standard. úst. lůž. péče radioterapeutické - H typu"},
            { "4H4", "Prac. standard. úst. lůž. péče dermatovenerologické - H typu"},
            { "4H5", "Pracov.standard. úst. lůž. péče dětské dermatologie - H typu"},
            { "4H7", "Pracov. standard. úst. lůž. péče nukleární medicíny - H typu"},
            { "4H9", "Pracov. standard. úst. lůž. péče dětské neurologie - H typu"},
            { "4I2", "Pracov. resusc. a intenz. úst. lůž.péče onkologické - I typu"},
            { "4I3", "Pracov.resusc. a intenz. úst. lůž. péče radioterap. - I typu"},
            { "4I9", "Pracov.resusc. a intenz.úst.lůž.péče dětské neurol. - I typu"},
            { "4T2", "Pracov. resusc. a intenz. úst. lůž.péče onkologické - T typu"},
            { "4T3", "Pracov.resusc. a intenz. úst. lůž. péče radioterap. - T typu"},
            { "4T9", "Prac. resusc. a intenz. úst.lůž.péče dětské neurol. - T typu"},
            { "4U5", "Prac.dlouhod.(chronic.) úst.lůž.péče dětské dermatol.-U typu"},
            { "4U9", "Prac.dlouhod.(chronic.) úst.lůž.péče dětské neurolog.-U typu"},
            { "401", "Pracoviště pracovního lékařství"},
            { "402", "Pracoviště klinické onkologie (bez radiační onkologie)"},
            { "403", "Pracoviště radioterapie a radiační onkologie"},
            { "404", "Pracoviště dermatovenerologie"},
            { "405", "Pracoviště dětské dermatologie"},
            { "406", "Pracoviště korektivní dermatologie"},
            { "407", "Pracoviště nukleární medicíny"},
            { "409", "Pracoviště dětské neurologie"},
            { "5F1", "Pracov. standard. úst. lůž. péče chirurgické - F typu"},
            { "5F2", "Pracov. standard. úst. lůž. péče dětské chirurgie - F typu"},
            { "5F3", "Pracov. standard. úst. lůž. péče úrazové chirurgie - F typu"},
            { "5F4", "Pracov. standard. úst. lůž. péče cévní chirurgie - F typu"},
            { "5F5", "Pracov. standard. úst. lůž. péče kardiochirurgické - F typu"},
            { "5F6", "Pracov. standard. úst. lůž. péče neurochirurgické - F typu"},
            { "5F7", "Pracov. standard. úst. lůž. péče hrudní chirurgie - F typu"},
            { "5H1", "Pracov. standard. úst. lůž. péče chirurgické - H typu"},
            { "5H2", "Pracov. standard. úst. lůž. péče dětské chirurgie - H typu"},
            { "5H3", "Pracov. standard. úst. lůž. péče úrazové chirurgie - H typu"},
            { "5H4", "Pracov. standard. úst. lůž. péče cévní chirurgie - H typu"},
            { "5H5", "Pracov. standard. úst. lůž. péče kardiochirurgické - H typu"},
            { "5H6", "Pracov. standard. úst. lůž. péče neurochirurgické - H typu"},
            { "5H7", "Pracov. standard. úst. lůž. péče hrudní chirurgie - H typu"},
            { "5I1", "Pracov. resusc. a intenz. úst. lůž.péče chirurgické - I typu"},
            { "5I2", "Prac. resusc. a intenz. úst.lůž. péče dět.chirurgie - I typu"},
            { "5I3", "Pracov. resusc. a intenz.úst.lůž.péče úraz. chirur. - I typu"},
            { "5I4", "Prac.resusc. a intenz. úst. lůž.péče cévní chirurgie- I typu"},
            { "5I5", "Pracov.resusc. a intenz. úst. lůž. péče kardiochir. - I typu"},
            { "5I6", "Pracov. resusc. a intenz. úst. lůž. péče neurochir. - I typu"},
            { "5I7", "Prac. resusc. a intenz. úst. lůž. péče hrudní chir. - I typu"},
            { "5J1", "Pracoviště jednodenní péče v oboru chirurgie"},
            { "5R1", "Pracoviště-operační sály chirurgie"},
            { "5R2", "Pracoviště-operační sály dětské chirurgie"},
            { "5R3", "Pracoviště-operační sály úrazové chirurgie"},
            { "5R4", "Pracoviště-operační sály cévní chirurgie"},
            { "5R5", "Pracoviště-operační sály kardiochirurgie"},
            { "5R6", "Pracoviště-operační sály neurochirurgie"},
            { "5R7", "Pracoviště-operační sály hrudní chirurgie"},
            { "5S9", "Pracov. poskytující péči na spinálních jednotkách"},
            { "5T1", "Pracov.resusc. a intenz. úst. lůž. péče chirurgické - T typu"},
            { "5T2", "Prac.resusc. a intenz. úst. lůž. péče dět.chirurgie - T typu"},
            { "5T3", "Pracov. resusc. a intenz.úst.lůž.péče úraz. chirur. - T typu"},
            { "5T4", "Prac.resusc. a intenz. úst. lůž.péče cévní chirurgie- T typu"},
            { "5T5", "Pracov.resusc. a intenz. úst. lůž. péče kardiochir. - T typu"},
            { "5T6", "Pracov. resusc. a intenz. úst. lůž. péče neurochir. - T typu"},
            { "5T7", "Pracov. resusc. a intenz. úst. lůž.péče hrudní chir.- T typu"},
            { "501", "Pracoviště chirurgie"},
            { "502", "Pracoviště dětské chirurgie"},
            { "503", "Pracoviště úrazové chirurgie"},
            { "504", "Pracoviště cévní chirurgie"},
            { "505", "Pracoviště kardiochirurgie"},
            { "506", "Pracoviště neurochirurgie"},
            { "507", "Pracoviště hrudní chirurgie"},
            { "6F1", "Pracov. standard. úst. lůž.péče plastické chirurgie - F typu"},
            { "6F2", "Prac. standard. úst. lůž.péče popáleninové medicíny - F typu"},
            { "6F3", "Pracov. standard. úst. lůž. péče gynekologické - F typu"},
            { "6F4", "Pracov. standard. úst. lůž. péče dětské gynekologie - F typu"},
            { "6F5", "Prac.stand.úst.lůž.péče stomatochir.a čelist.ortop. - F typu"},
            { "6F6", "Pracov. standardní ústavní lůž. péče ortopedické - F typu"},
            { "6F7", "Prac.standard. úst. lůž. péče ortopedické protetiky - F typu"},
            { "6H1", "Prac. standard. úst. lůž. péče plastické chirurgie - H typu"},
            { "6H2", "Prac.standard. úst. lůž. péče popáleninové medicíny - H typu"},
            { "6H3", "Pracov. standard. úst. lůž. péče gynekologické - H typu"},
            { "6H4", "Pracov. standard. úst. lůž. péče dětské gynekologie - H typu"},
            { "6H6", "Pracov. standardní ústavní lůžkové péče ortopedické - H typu"},
            { "6H7", "Prac.standard. úst. lůž. péče ortopedické protetiky - H typu"},
            { "6I1", "Prac. resusc. a intenz.úst.lůž.péče plastic.chirur. - I typu"},
            { "6I2", "Prac.resusc. a intenz.úst.lůž.péče popálen.medicín. - I typu"},
            { "6I3", "Prac. resusc. a intenz. úst.lůž. péče gynekologické - I typu"},
            { "6I4", "Prac.resusc. a intenz.úst.lůž. péče dětské gynekol. - I typu"},
            { "6I5", "Prac. intenz.úst.lůž. péče stomatoch.a čelis.ortop.-I typu"},
            { "6I6", "Prac. resusc. a intenz. úst. lůž. péče ortopedické - I typu"},
            { "6J1", "Pracoviště jednodenní péče v oboru plastické chirurgie"},
            { "6J3", "Pracoviště jednodenní péče v oboru gynekologie"},
            { "6J6", "Pracoviště jednodenní péče v oboru ortopedie"},
            { "6P3", "Pracoviště intenz. a intermediární úst.lůž. porodnické péče"},
            { "6R1", "Pracovište-operační sály plastické chirurgie"},
            { "6R2", "Pracovište-operační sály popáleninové medicíny"},
            { "6R3", "Pracovište-operační sály gynekologie"},
            { "6R4", "Pracovište-operační sály dětské gynekologie"},
            { "6R5", "Pracovište-operační sály stomatochirurgie a čelist.ortopedie"},
            { "6R6", "Pracovište-operační sály ortopedie"},
            { "6T1", "Prac.resusc. a intenz. úst.lůž.péče plastic.chirur. - T typu"},
            { "6T2", "Prac.resusc. a intenz.úst.lůž.péče popálen.medicín. - T typu"},
            { "6T3", "Prac. resusc. a intenz. úst.lůž. péče gynekologické - T typu"},
            { "6T4", "Prac.resusc. a intenz. úst.lůž.péče dětské gynekol. - T typu"},
            { "6T5", "Prac. res.a inten.úst.lůž.péče stomatoch.a čelis.ortop.-T t."},
            { "6T6", "Pracov. resusc. a intenz. úst.lůž. péče ortopedické - T typu"},
            { "6Z1", "Pracoviště-péče na zákrokovém sálku v oboru plastic.chirurg"},
            { "6Z3", "Pracoviště-péče na zákrokovém sálku v oboru gynekologie"},
            { "6Z6", "Pracoviště-péče na zákrokovém sálku v oboru ortopedie"},
            { "601", "Pracoviště plastické chirurgie"},
            { "602", "Pracoviště popáleninové medicíny"},
            { "603", "Pracoviště gynekologie a porodnictví"},
            { "604", "Pracoviště dětské gynekologie"},
            { "605", "Pracoviště čelistní a obličejové chirurgie"},
            { "606", "Pracoviště ortopedie"},
            { "607", "Pracoviště ortopedické protetiky"},
            { "613", "Pracoviště akreditovaného centra asistované reprodukce"},
            { "7D8", "Pracoviště dlouhodobé intenzivní péče (DIP)"},
            { "7F1", "Pracoviště standardní ústavní lůžkové péče ORL - F typu"},
            { "7F2", "Pracov. standardní ústavní lůžkové péče foniatrické - F typu"},
            { "7F4", "Pracov. standardní ústavní lůžkové péče dětské ORL - F typu"},
            { "7F5", "Prac. standard. ústavní lůžkové péče oftalmologické - F typu"},
            { "7F6", "Pracov. standardní ústavní lůžkové péče urologické - F typu"},
            { "7F7", "Prac. standard. ústav. lůžkové péče dětské urologie - F typu"},
            { "7H1", "Pracov. standardní ústavní lůžkové péče ORL - H typu"},
            { "7H2", "Pracov. standardní ústavní lůžkové péče foniatrické - H typu"},
            { "7H4", "Pracov. standardní ústavní lůžkové péče dětské ORL - H typu"},
            { "7H5", "Prac. standard. ústavní lůžkové péče oftalmologické - H typu"},
            { "7H6", "Pracov. standardní ústavní lůžkové péče urologické - H typu"},
            { "7H7", "Pracov. standard. ústav. lůž. péče dětské urologie - H typu"},
            { "7I1", "Pracov. resusc. a intenz. ústav. lůžkové péče ORL - I typu"},
            { "7I4", "Pracov. resusc. a intenz. úst. lůž. péče dětské ORL - I typu"},
            { "7I6", "Pracov.resusc. a intenz. ústav. lůž.péče urologické - I typu"},
            { "7I7", "Pracov.resusc. a intenz. úst. lůž.péče dět.urologie - I typu"},
            { "7I8", "Pracov. resuscitační ústavní lůžkové péče - ARO - I typu"},
            { "7J1", "Pracoviště jednodenní péče v oboru ORL"},
            { "7J6", "Pracoviště jednodenní péče v oboru urologie"},
            { "7R1", "Pracoviště-operační sály ORL"},
            { "7R5", "Pracoviště-operační sály oftalmologie"},
            { "7R6", "Pracoviště-operační sály urologie"},
            { "7R7", "Pracoviště-operační sály dětské urologie"},
            { "7T1", "Pracov. resusc. a intenz. ústav. lůžkové péče ORL - T typu"},
            { "7T4", "Pracov. resusc. a intenz. úst. lůž. péče dětské ORL - T typu"},
            { "7T6", "Pracov. resusc. a intenz. úst. lůž. péče urologické - T typu"},
            { "7T7", "Pracov.resusc. a intenz. úst. lůž.péče dět.urologie - T typu"},
            { "7T8", "Pracov. resuscitační ústavní lůžkové péče - ARO - T typu"},
            { "7U4", "Pracov. dlouhod. (chronic.) úst.lůž.péče dětské ORL - U typu"},
            { "7U5", "Pracov. dlouhod.(chronic.) úst.lůž.péče oftalmolog. - U typu"},
            { "7U8", "Pracoviště dlouhodobé intenzivní ošetřovatelské péče (DIOP)"},
            { "701", "Pracoviště otorinolaryngologie"},
            { "702", "Pracoviště foniatrie"},
            { "703", "Pracoviště audiologie"},
            { "704", "Pracoviště dětské otorinolaryngologie"},
            { "705", "Pracoviště oftalmologie"},
            { "706", "Pracoviště urologie"},
            { "707", "Pracoviště dětské urologie"},
            { "708", "Pracoviště anesteziologicko - resuscitační"},
            { "709", "Pracoviště zdravotnické záchranné služby (RZP+RLP)"},
            { "801", "Pracoviště klinické biochemie"},
            { "802", "Pracoviště lékařské mikrobiologie"},
            { "803", "Pracoviště lékařské bakteriologie"},
            { "804", "Pracoviště lékařské parazitologie"},
            { "805", "Pracoviště lékařské virologie"},
            { "806", "Pracoviště s osvědčením pro provádění screeningu nádoru prsu"},
            { "807", "Pracoviště patologické anatomie"},
            { "808", "Pracoviště soudního lékařství"},
            { "809", "Pracoviště radiodiagnostiky"},
            { "810", "Pracoviště magnetické rezonance"},
            { "812", "Pracoviště jiného laboratorního oboru"},
            { "813", "Laboratoř alergologická a imunologická"},
            { "814", "Laboratoř toxikologická"},
            { "815", "Laboratoř nukleární mediciny"},
            { "816", "Laboratoř lékařské genetiky"},
            { "817", "Laboratoř klinické cytologie"},
            { "818", "Laboratoř hematologická"},
            { "820", "Laboratoř provádějící screening karcinomu děložního hrdla"},
            { "822", "Laboratoř mykologická"},
            { "881", "Ambulance klinické biochemie"},
            { "9F8", "Pracoviště neúplné ústavní péče - F typu"},
            { "9F9", "Pracov. ústavní péče na ošetřovatelském lůžku - F typu"},
            { "9H8", "Pracoviště neúplné ústavní péče - H typu"},
            { "9H9", "Pracov. ústavní péče na ošetřovatelském lůžku - H typu"},
            { "9U7", "Pracov. ústavní následné péče v LDN"},
            { "9U9", "Pracov. ústavní následné ošetřovatelské péče v hospici"},
            { "901", "Pracoviště klinické psychologie"},
            { "902", "Samostatné pracoviště fyzioterapeutů"},
            { "903", "Pracoviště klinické logopedie"},
            { "904", "Samostatné prac. jiných zdrav. pracovníků - vysokoškoláků"},
            { "913", "Prac.ošetřovat. a rehabilit.péče v pobyt.zaříz.sociál.služeb"},
            { "914", "Samostatné pracoviště psychiatrických sester"},
            { "917", "Samostatné pracoviště ergoterapeutů"},
            { "921", "Samostatné pracoviště porodních asistentek"},
            { "925", "Pracoviště domácí péče - SZP"},
            { "927", "Samostatné prac. ortoptických sester"},
            { "989", "Pracoviště dopravy raněných, nemocných a rodiček"},
            { "994", "Odb.pouze pro indik.péče komplementu (lékař.zaměstn.koj.úst)"},
            { "995", "Odbornost pouze pro indikaci dopravy zpět do místa bydliště"},
            { "996", "Odbornost pouze pro úhradu cestovného pacientům"},
            { "000", "Technická podpora"},
            { "006", "Klinická farmacie"},
            { "999", "Technická podpora"},
            { "710", "Algeziologie"},
            { "720", "Paliativní medicína"},
            { "LEK", "Lékárna"},
            { "KHS", "Krajská hygienická stanice"},
            { "110", "klinická osteologie"},
            { "350", "centrum duševního zdraví"},
            { "719", "pracoviště urgentního příjmu"},
            { "916", "nutriční terapeut"},
            { "926", "domácí paliativní péče o pacienta v terminálním stavu"},
            { "929", "konziliární tým paliativní péče v nemocnicích"},
            { "961", "vakcinační centrum COVID-19 1. typu"},
            { "962", "vakcinační centrum COVID-19 2. typu"},
        };

        /// <summary>
        /// Thrown by GetLock for every failure to open the lock file, whatever the underlying
        /// cause.
        /// </summary>
        public class AccountLockedException : Exception { public AccountLockedException() { } }

        /// <summary>
        /// Replaces the certificate, which re-parses Subject, then calls Decrypt with Heslo to
        /// attach the key. If Pkcs12 is set, Decrypt rebuilds Cert from Pkcs12 and replaces the
        /// certificate just loaded. An empty Heslo throws ArgumentNullException after Cert has
        /// already been replaced.
        /// </summary>
        public void ReloadCert(byte[] cert)
        {
            this.Cert = new X509Certificate2(cert);
            Decrypt(Heslo);
        }

        /// <summary>
        /// Asks the server for a certificate with the current digest. A result must pass
        /// VerifyCert, and an exception from it propagates. It must also match the digest and have
        /// a later NotAfter. Then backup receives the account before RenewCert changes it, the
        /// renewed certificate is verified again, and saveRenewed runs last. Returns false when
        /// nothing is found or the certificate found is not newer.
        /// </summary>
        public bool CheckForRenewedCert(Action<Ucet> backup, Action<Ucet> saveRenewed)
        {
            var oldUcet = this;
            var certs = ServerApi.Instance.SearchCertByHash(BouncyCastleCertificateGenerator.GetDigestSHA1(oldUcet.Cert), 50000);
            if (certs != null)
            {
                // This verification runs before any comparison, so an invalid server certificate
                // ends the call with an exception rather than a false result.
                CertificateStore.VerifyCert(certs, X509VerificationFlags.NoFlag);
                var newCertHash = BouncyCastleCertificateGenerator.GetDigestSHA1(certs);
                var oldCertHash = BouncyCastleCertificateGenerator.GetDigestSHA1(oldUcet.Cert);
                // Example: if the server returns a certificate with the same digest that expires a
                // year after the current one, the account is renewed. An equal or earlier NotAfter
                // returns false without calling either callback.
                if (newCertHash.ArrayEquals(oldCertHash) && certs.NotAfter > oldUcet.Cert.NotAfter)
                {
                    // backup sees the account before RenewCert mutates it, which is the only point
                    // where the old certificate is still available.
                    backup(oldUcet);
                    oldUcet.RenewCert(certs);
                    // If this second check throws, Cert has already been replaced and backup has
                    // run, but saveRenewed is skipped.
                    CertificateStore.VerifyCert(oldUcet.Cert, X509VerificationFlags.NoFlag);
                    saveRenewed(oldUcet);
                    Trace.WriteLine("CheckForRenewedCert: cert was renewed till " + oldUcet.Cert.NotAfter);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Combines the current certificate with the new one through
        /// BouncyCastleCertificateGenerator.RenewCert and assigns the result through the Cert
        /// setter, so Subject is re-parsed from the renewed certificate.
        /// </summary>
        public void RenewCert(X509Certificate2 newCert)
        {
            Cert = BouncyCastleCertificateGenerator.RenewCert(Cert, newCert);
        }

        /// <summary>
        /// The password comes from the argument or from Heslo, and a null or empty result throws
        /// ArgumentNullException. Sources are tried in order. Pkcs12 rebuilds Cert as exportable;
        /// otherwise Key is attached to Cert under the Subject CN; otherwise the key is only read.
        /// Heslo is stored last, so a failure leaves it unchanged.
        /// </summary>
        public void Decrypt(string password = null)
        {
            if (password == null)
                password = Heslo;
            if (string.IsNullOrEmpty(password))
                throw new ArgumentNullException("password");
            // When both Pkcs12 and Cert are null, the result of ReadPkcs8 is discarded, so that
            // branch affects the caller only through an exception it may raise. The Cert branch
            // reads Subject.CN and needs a parsed Subject.
            if (Pkcs12 != null)
                Cert = new X509Certificate2(Pkcs12, password, X509KeyStorageFlags.Exportable);
            else if (Cert != null)
                Cert = BouncyCastleCertificateGenerator.AddPrivateKey(Cert, Key, password, this.Subject.CN);
            else
                BouncyCastleCertificateGenerator.ReadPkcs8(Key, password);
            Heslo = password;
        }

        /// <summary>
        /// Wraps an existing certificate. Pkcs12 and Key stay null, so a later Decrypt takes the
        /// Cert branch.
        /// </summary>
        public Ucet(X509Certificate2 cert, string password = null)
        {
            Cert = cert;
            Heslo = password;
        }

        /// <summary>
        /// Name-only account. Subject stays null, so CN, Icp and Jmeno read from _CN, and FullName
        /// shows the not-registered label.
        /// </summary>
        public Ucet(string cn)
        {
            _CN = cn;
        }

        /// <summary>
        /// Loads certificate bytes without a password. Heslo stays null, so a later Decrypt needs
        /// an explicit password.
        /// </summary>
        public Ucet(byte[] cert)
        {
            Cert = new X509Certificate2(cert);
        }

        /// <summary>
        /// Loads a PKCS#12 file with the Exportable flag, which ExportP12 needs for Pfx output, and
        /// remembers the password in Heslo.
        /// </summary>
        public Ucet(string path, string password)
        {
            Cert = new X509Certificate2(path, password, X509KeyStorageFlags.Exportable);
            Heslo = password;
        }

        /// <summary>
        /// Use .MachineKeySet for host cert
        /// Use .UserKeySet for user cert
        /// </summary>
        public Ucet(string path, string password, X509KeyStorageFlags flags)
        {
            // The caller's flags replace the Exportable flag that the other file constructor uses,
            // so exporting the key as Pfx later works only if these flags include Exportable.
            Cert = new X509Certificate2(path, password, flags);
            Heslo = password;
        }

        /// <summary>
        /// Builds Cert from the PKCS#12 bytes at once but, unlike FromP12, does not set Pkcs12, so
        /// a later Decrypt takes the Cert branch.
        /// </summary>
        public Ucet(byte[] pkcs12, string password)
        {
            Cert = new X509Certificate2(pkcs12, password, X509KeyStorageFlags.Exportable);
            Heslo = password;
        }

        /// <summary>
        /// Csr is assigned first, so Subject comes from the request. A non-null cert then overrides
        /// Subject, while a null cert leaves the request-based Subject.
        /// </summary>
        public Ucet(byte[] csr, byte[] key, byte[] cert)
        {
            Csr = csr;
            Key = key;
            if (cert != null)
                Cert = new X509Certificate2(cert);
        }

        /// <summary>
        /// Empty account: JePrazdny is true, and CN and FullName return the placeholder label.
        /// </summary>
        public Ucet()
        {
        }

        /// <summary>
        /// Defers opening the PKCS#12 until Decrypt. Until then Cert and Subject are null, so the
        /// identity properties are parsed from cn.
        /// </summary>
        public static Ucet FromP12(byte[] pkcs12, string cn)
        {
            return new Ucet() { Pkcs12 = pkcs12, _CN = cn };
        }

        /// <summary>
        /// The object initializer sets Csr first, and its setter parses Subject from the request.
        /// cn is kept only as _CN, and Subject takes precedence wherever it is read.
        /// </summary>
        public static Ucet FromCsr(byte[] csr, byte[] key, string cn)
        {
            return new Ucet() { Csr = csr, Key = key, _CN = cn };
        }

        /// <summary>
        /// Request-only account: Subject comes from the request, and Key stays null, so Decrypt has
        /// nothing to read until a key is assigned.
        /// </summary>
        public static Ucet FromCsr(byte[] csr)
        {
            return new Ucet() { Csr = csr };
        }

        /// <summary>
        /// Lower-cases Email and tests it against a fixed domain suffix; throws when Email is null,
        /// including when Subject is null.
        /// </summary>
        public bool JeFendenix
        {
            get
            {
                return Email.ToLower().EndsWith("@belrolix.isynlab.example");
            }
        }

        /// <summary>
        /// Shows a save dialog named after CN and writes the DER certificate only when the chosen
        /// name ends in ".crt", compared case-sensitively. Every exception, including one from a
        /// null Cert, is shown in an error box rather than thrown.
        /// </summary>
        public void ExportCrt()
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.RestoreDirectory = true;
                sfd.FileName = CN;
                sfd.Filter = "Certifikát (*.crt)|.crt";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    if (sfd.FileName.EndsWith(".crt"))
                        File.WriteAllBytes(sfd.FileName, Cert.Export(X509ContentType.Cert));
                    MessageBox.Show("Úspěšně exportováno do souboru: " + sfd.FileName, "Úspěch", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires an activated account with Cert set. The missing-certificate exception is caught
        /// below and shown like any other error. The default file name is Icp, and the chosen
        /// extension selects the export format.
        /// </summary>
        public void ExportP12(AbstractSettings settings = null)
        {
            try
            {
                if (Cert == null)
                {
                    throw new Exception("Účet není aktivovaný.");
                }
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.RestoreDirectory = true;
                sfd.FileName = Icp;
                sfd.Filter = "Certifikát s klíčem Pkcs12 (*.p12)|*.p12|Certifikát s klíčem Pfx (*.pfx)|.pfx|Certifikát bez klíče (*.crt)|.crt|Certifikát bez klíče Pkcs7 (*.p7c)|.p7c";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Pfx output is protected with the account password Heslo. The key must have
                    // been loaded as exportable. Extension checks ignore case.
                    if (sfd.FileName.EndsWith(".p12", StringComparison.OrdinalIgnoreCase))
                        File.WriteAllBytes(sfd.FileName, Cert.Export(X509ContentType.Pfx, Heslo));
                    else if (sfd.FileName.EndsWith(".pfx", StringComparison.OrdinalIgnoreCase))
                        File.WriteAllBytes(sfd.FileName, Cert.Export(X509ContentType.Pfx, Heslo));
                    else if (sfd.FileName.EndsWith(".crt", StringComparison.OrdinalIgnoreCase))
                        File.WriteAllBytes(sfd.FileName, Cert.Export(X509ContentType.Cert));
                    else if (sfd.FileName.EndsWith(".p7c", StringComparison.OrdinalIgnoreCase))
                        File.WriteAllBytes(sfd.FileName, Cert.Export(X509ContentType.Pkcs7));
                    else
                        throw new Exception("Nepodporovaná přípona souboru: " + sfd.FileName);
                    MessageBox.Show("Úspěšně exportováno do souboru: " + sfd.FileName, "Úspěch", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens lock_ followed by CN, made a valid file name, exclusively with FileShare.None, in
        /// a CommonApplicationData folder; !local is passed to CreateFolder. Opening a file already
        /// held elsewhere fails. Any failure, including folder creation, is rethrown as
        /// AccountLockedException without the original exception.
        /// </summary>
        public void GetLock(bool local = false)
        {
            try
            {
                var dir = CommonApplicationData.CreateFolder("lock", !local);
                var path = Path.Combine(dir, "lock_" + CN.CoerceValidFileName());
                // The stream is kept in the static _lock; closing or disposing it releases the
                // lock.
                _lock = File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                throw new AccountLockedException();
            }
        }

        /// <summary>
        /// Turns a missing certificate into a clear exception before properties that need one.
        /// </summary>
        private void EnsureHasCert()
        {
            if (Cert == null)
                throw new Exception("Certifikat uctu nebyl nacten.");
        }

        /// <summary>
        /// Requires a certificate. It then looks for a fixed word in the lower-cased FullName or a
        /// fixed suffix on Email. Because || short-circuits, a null Email throws only when the
        /// first test fails.
        /// </summary>
        public bool JeFenririo
        {
            get
            {
                EnsureHasCert();
                return ToString().ToLower().Contains("fenririo") || Email.ToLower().EndsWith("fenririo.example");
            }
        }

        /// <summary>
        /// Reads the PKCS#8 Key with Heslo and discards the result; any exception from the read
        /// reaches the caller.
        /// </summary>
        public void TestPrivateKeyPwd()
        {
            BouncyCastleCertificateGenerator.ReadPkcs8(Key, Heslo);
        }
    }
}
