/*
 * Builds certificate signing requests and renders contract HTML for one. MakeCsr composes a
 * subject string through Ucet and hands it to BouncyCastleCertificateGenerator. GetContractHtml
 * reads the subject and SHA1 digest back from the CSR bytes, picks a template, and fills its
 * placeholders with HTML-encoded party data. Subject is a plain holder for subject field values.
 */
using System;
using System.Net;

using Dasta;

using obvaRel;
using obvaRel.Xsd;
using obvaRel.Crypto;
using obvaRel.Email;

using obvaRel.Util;

namespace fenbeLix
{
    public class CertificateApi : ICertificateApi
    {
        public CsrAndEncryptedPrivateKey MakeCsr(ZaznamCiselnikIcp z, string heslo, string email, string telefon, string ic) {
            var subj = fenbeLix.Ucet.GetSubjectString(z, email, telefon, ic);
            // The password and a 2048-bit key size go straight to the generator, which returns the
            // CSR together with the encrypted private key.
            return BouncyCastleCertificateGenerator.CreateCertificateSigningRequest(subj, heslo, 2048);
        }

        public string GetContractHtml(ZaznamCiselnikIcp z, byte[] csr, SmluvniStrana ss, bool elektronicky)
		{
            var csrSubj = BouncyCastleCertificateGenerator.GetCsrSubject(csr);
            var subj = BouncyCastleCertificateGenerator.ParseSubject(csrSubj);

            // The template depends only on whether the account decoded from the CSR reports
            // JeFendenix.
            var tmplt = Ucet.FromCsr(csr).JeFendenix ? Properties.Resources.SmlouvaFendenix : Properties.Resources.Smlouva;

			// The digest hex and the subject are encoded here, so csrInfo is already HTML and is
			// inserted into %UCET% without further encoding.
			var csrInfo = "<p>CertificationRequestInfo SHA1:<br>" + WebUtility.HtmlEncode(BouncyCastleCertificateGenerator.GetCsrDigestSHA1(csr).ByteArrayToHexString(true, true)) + "<p>Subject:<br>" + WebUtility.HtmlEncode(csrSubj);

			// A null phone becomes an empty string, so Replace and GroupString never see null.
			var telTidy = (ss.Telefon ?? "").Replace(" ", "").GroupString(3, " ");
            var ssStr = tmplt.Replace("%OBCHODNI_NAZEV%", WebUtility.HtmlEncode(ss.ObchodniNazev)).Replace("%SIDLO%", WebUtility.HtmlEncode(ss.Adresa)).Replace("%IC%",WebUtility.HtmlEncode(ss.Ic)).Replace("%SPISOVA_ZNACKA%", WebUtility.HtmlEncode(ss.SpisovaZnacka));
			ssStr = ssStr.Replace("%OSOBA_JEDNATELE%", WebUtility.HtmlEncode(ss.OsobaJednatele) + ", tel.: " + WebUtility.HtmlEncode((telTidy ?? "").Trim(' ')) + ", email: " + WebUtility.HtmlEncode(ss.Email));
			ssStr = ssStr.Replace("%UCET%", csrInfo);
            ssStr = ssStr.Replace("%VARSYM%", WebUtility.HtmlEncode(ss.VarSym));
            // Local time with no zero padding, so day 5 of month 3 prints as "5. 3. " followed by
            // the year.
            var ssStrDst = ssStr.Replace("%DATUM%", DateTime.Now.Day + ". " + DateTime.Now.Month + ". " + DateTime.Now.Year);
			return ssStrDst;
        }
    }

    /// <summary>
    /// Subject.
    /// </summary>
    public class Subject {
        /// <summary>
        /// Jméno ID certifikátu - občansí jméno
        /// </summary>
        public string CN;

        /// <summary>
        /// Lokalita (typicky město)
        /// </summary>
        public string L;
        
        /// <summary>
        /// Firma
        /// </summary>
        public string O;
        
        /// <summary>
        /// Firemní účet
        /// </summary>
        public string OU;
        
        /// <summary>
        /// Emailová adresa firmy
        /// </summary>
        public string E;

        /// <summary>
        /// Titul před jménem, očekává se tvar "MUDr." atd.
        /// </summary>
        public string T;

        public string TelephoneNumber;
    }

}
