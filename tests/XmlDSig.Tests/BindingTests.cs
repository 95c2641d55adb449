/*
 * Round-trip tests for the XML bindings of XML-DSig signatures, XAdES qualifying properties, ETSI
 * trusted lists, ASiC manifests and validation reports. Most tests read a sample, check typed
 * values and expect Validate to report nothing. They then write the object with ToByteArray, read
 * those bytes back and compare. Finally they remove or null a required part and look for a
 * violation whose FieldName is a path of Q{namespace}local steps. Signer and SignedDocument
 * produce a real enveloped signature with .NET SignedXml, so the Signature binding is checked
 * against a separate verifier. The last two tests cover read errors and the document order of
 * choice items.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;
using Ds = XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using Xades = ETSI.http___uri_etsi_org_01903_v1_3_2_;
using Tsl = ETSI.http___uri_etsi_org_02231_v2_;
using Asic = http___uri_etsi_org_02918_v1_2_1_;
using Vr = ETSI.http___uri_etsi_org_19102_v1_4_1_;

namespace XmlDSig.Tests
{
    public class BindingTests
    {
        /// <summary>
        /// Used both to look up elements in XmlDocument and to build the expected violation paths.
        /// </summary>
        const string DsNs = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Collects violations into a new context instead of throwing, so a test can inspect
        /// ViolationsCount and each violation's Message and FieldName.
        /// </summary>
        static ValidationContext Validate(IValidatable o)
        {
            var ctx = new ValidationContext();
            o.Validate(ctx);
            return ctx;
        }

        // A self-signed certificate for the signer, made here.
        internal static (X509Certificate2 cert, RSA key) Signer()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            var kp = gen.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            var name = new X509Name("CN=Signer");
            cg.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(4660));
            // Issuer and subject are the same name, so the certificate is self-signed. It is valid
            // from a day before to a day after creation.
            cg.SetIssuerDN(name);
            cg.SetSubjectDN(name);
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddDays(1));
            cg.SetPublicKey(kp.Public);
            var c = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", kp.Private));
            // The certificate is rebuilt from its encoding alone and so has no private key. The
            // key is returned separately as a .NET RSA object, which SignedXml takes as
            // SigningKey.
            return (new X509Certificate2(c.GetEncoded()), DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)kp.Private));
        }

        // A real enveloped signature made by .NET's SignedXml over a small document.
        internal static (XmlDocument doc, X509Certificate2 cert) SignedDocument()
        {
            var (cert, key) = Signer();
            // PreserveWhitespace keeps the document's text nodes exactly as loaded while SignedXml
            // digests it.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml("<order id=\"1\"><item>book</item></order>");
            var sx = new SignedXml(doc) { SigningKey = key };
            // SignedInfo is canonicalised with inclusive C14N without comments.
            sx.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            // An empty URI references the whole document, digested with SHA-256.
            var r = new System.Security.Cryptography.Xml.Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            // The enveloped transform leaves the Signature element out of the digested data.
            // Without it, appending the signature to the document it signs would change that
            // digest.
            r.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            sx.AddReference(r);
            sx.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            sx.KeyInfo = new KeyInfo();
            // KeyInfo gets a KeyName clause and an X509Data clause holding the certificate and its
            // subject name. The test below reads back only the X509Data clause and expects exactly
            // these two entries.
            sx.KeyInfo.AddClause(new KeyInfoName("test-key"));
            var x509 = new KeyInfoX509Data(cert);
            x509.AddSubjectName(cert.Subject);
            sx.KeyInfo.AddClause(x509);
            sx.ComputeSignature();
            // The signature element belongs to another XmlDocument, so it is imported before being
            // appended as the last child of the root.
            doc.DocumentElement.AppendChild(doc.ImportNode(sx.GetXml(), true));
            return (doc, cert);
        }

        [Fact]
        public void Signature_IsReadWrittenAndValidated()
        {
            var (doc, cert) = SignedDocument();
            // Only the Signature element is handed to the binding, not the signed document around
            // it.
            var sigXml = doc.GetElementsByTagName("Signature", DsNs)[0].OuterXml;

            var sig = Ds.Signature.Deserialize(sigXml);
            var reference = sig.SignedInfo.Reference.Single();
            Assert.Equal("http://www.w3.org/2001/04/xmldsig-more#rsa-sha256", sig.SignedInfo.SignatureMethod.Algorithm);
            Assert.Equal("http://www.w3.org/2001/04/xmlenc#sha256", reference.DigestMethod.Algorithm);
            // DigestValue and SignatureValue are base64 in the XML. The binding exposes them as
            // decoded bytes, so they are compared with the decoded text.
            Assert.Equal(Convert.FromBase64String(doc.GetElementsByTagName("DigestValue", DsNs)[0].InnerText), reference.DigestValue);
            Assert.Equal(Convert.FromBase64String(doc.GetElementsByTagName("SignatureValue", DsNs)[0].InnerText), sig.SignatureValue.Value);
            Assert.Equal(0, Validate(sig).ViolationsCount);

            // What is written is the same signature: put back into the document it still verifies.
            var written = sig.ToByteArray();
            // Reads the written bytes through the stream overload.
            var again = Ds.Signature.Deserialize(new MemoryStream(written));
            Assert.Equal(sig.SignatureValue.Value, again.SignatureValue.Value);
            // Exactly one KeyInfo choice item carries X509Data. Its sequence items hold the
            // subject name and then the certificate, in the order SignedXml wrote them.
            var x509 = again.KeyInfo._choice_0.Select(o => o.X509Data).Single(o => o != null)._sequence_0.Select(o => o._choice_0).ToList();
            Assert.Equal(2, x509.Count);
            Assert.Equal("CN=Signer", x509[0].X509SubjectName);
            Assert.Equal(cert.RawData, x509[1].X509Certificate);
            // Whitespace-only text between elements is dropped on load. Any formatting ToByteArray
            // adds therefore does not enter the canonical SignedInfo that CheckSignature
            // recomputes.
            var check = new XmlDocument { PreserveWhitespace = false };
            check.LoadXml("<order id=\"1\"><item>book</item></order>");
            var wd = new XmlDocument();
            wd.Load(new MemoryStream(written));
            // The written signature goes back as the last child of an identical document. The
            // enveloped transform again leaves it out, and the reference digest is recomputed over
            // the same content.
            check.DocumentElement.AppendChild(check.ImportNode(wd.DocumentElement, true));
            var sx = new SignedXml(check);
            sx.LoadXml((XmlElement)check.GetElementsByTagName("Signature", DsNs)[0]);
            // Passing true checks only the digest and signature value with this certificate; it
            // does not build or validate the certificate's chain.
            Assert.True(sx.CheckSignature(cert, true));

            // A SignedInfo without its required Reference is read, and validation reports it.
            var noRef = System.Text.RegularExpressions.Regex.Replace(sigXml, "<Reference.*</Reference>", "");
            // The greedy pattern removes everything from the first <Reference to the last
            // </Reference>, here the single Reference. Reading still succeeds, and the gap shows
            // only in validation.
            var ctx = Validate(Ds.Signature.Deserialize(noRef));
            // FieldName is the full path from the root, with each step written as
            // Q{namespace}local and joined with '/'.
            Assert.Contains(ctx.Violations, v => v.Message == "Required" && v.FieldName == "Q{" + DsNs + "}Signature/Q{" + DsNs + "}SignedInfo/Q{" + DsNs + "}Reference");
        }

        const string XadesNs = "http://uri.etsi.org/01903/v1.3.2#";

        /// <summary>
        /// Builds a XAdES sample with the given certificate digest and time-stamp token written in
        /// as base64. This lets the test compare the exact bytes after reading and after a round
        /// trip.
        /// </summary>
        static string QualifyingPropertiesXml(byte[] certHash, byte[] token) => $@"<xades:QualifyingProperties xmlns:xades=""{XadesNs}"" xmlns:ds=""{DsNs}"" Target=""#sig1"">
  <xades:SignedProperties Id=""sp1"">
    <xades:SignedSignatureProperties>
      <xades:SigningTime>2024-05-01T10:00:00Z</xades:SigningTime>
      <xades:SigningCertificate>
        <xades:Cert>
          <xades:CertDigest>
            <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
            <ds:DigestValue>{Convert.ToBase64String(certHash)}</ds:DigestValue>
          </xades:CertDigest>
          <xades:IssuerSerial>
            <ds:X509IssuerName>CN=Test CA</ds:X509IssuerName>
            <ds:X509SerialNumber>4660</ds:X509SerialNumber>
          </xades:IssuerSerial>
        </xades:Cert>
      </xades:SigningCertificate>
    </xades:SignedSignatureProperties>
    <xades:SignedDataObjectProperties>
      <xades:DataObjectFormat ObjectReference=""#ref1"">
        <xades:MimeType>text/xml</xades:MimeType>
      </xades:DataObjectFormat>
    </xades:SignedDataObjectProperties>
  </xades:SignedProperties>
  <xades:UnsignedProperties>
    <xades:UnsignedSignatureProperties>
      <xades:SignatureTimeStamp Id=""ts1"">
        <ds:CanonicalizationMethod Algorithm=""http://www.w3.org/2001/10/xml-exc-c14n#""/>
        <xades:EncapsulatedTimeStamp>{Convert.ToBase64String(token)}</xades:EncapsulatedTimeStamp>
      </xades:SignatureTimeStamp>
    </xades:UnsignedSignatureProperties>
  </xades:UnsignedProperties>
</xades:QualifyingProperties>";

        [Fact]
        public void XadesQualifyingProperties_AreReadWrittenAndValidated()
        {
            // Any 32-byte value serves as the certificate digest; the test only checks that it
            // survives reading and writing.
            var certHash = SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes("certificate"));
            // Fixed token bytes; the test only checks that they come back unchanged.
            var token = new byte[] { 0x30, 0x03, 0x02, 0x01, 0x05 };
            var qp = Xades.QualifyingProperties.Deserialize(QualifyingPropertiesXml(certHash, token));

            Assert.Equal("#sig1", qp.Target);
            var cert = qp.SignedProperties.SignedSignatureProperties.SigningCertificate.Cert.Single();
            Assert.Equal(certHash, cert.CertDigest.DigestValue);
            Assert.Equal(4660, (int)cert.IssuerSerial.X509SerialNumber);
            // Unsigned signature properties are a list of choice items. GetValue returns the
            // chosen element as object, so it is cast to the expected type.
            var ts = (Xades.SignatureTimeStamp)qp.UnsignedProperties.UnsignedSignatureProperties._choice_0.Single().GetValue();
            Assert.Equal("ts1", ts.Id);
            // The time stamp has its own choice list. Its single item holds the
            // EncapsulatedTimeStamp, whose Value is the decoded base64.
            Assert.Equal(token, ts._choice_0.Single().EncapsulatedTimeStamp.Value);
            Assert.Equal(0, Validate(qp).ViolationsCount);

            // Writing and reading again must keep the digest, the token bytes and the data
            // object's MIME type.
            var again = Xades.QualifyingProperties.Deserialize(new MemoryStream(qp.ToByteArray()));
            Assert.Equal(certHash, again.SignedProperties.SignedSignatureProperties.SigningCertificate.Cert.Single().CertDigest.DigestValue);
            Assert.Equal(token, ((Xades.SignatureTimeStamp)again.UnsignedProperties.UnsignedSignatureProperties._choice_0.Single().GetValue())._choice_0.Single().EncapsulatedTimeStamp.Value);
            Assert.Equal("text/xml", again.SignedProperties.SignedDataObjectProperties.DataObjectFormat.Single().MimeType);
        }

        const string TslNs = "http://uri.etsi.org/02231/v2#";

        /// <summary>
        /// A small trusted list with one provider offering one time-stamp service. It fills enough
        /// required elements that validation reports nothing.
        /// </summary>
        const string TrustedListXml = @"<tsl:TrustServiceStatusList xmlns:tsl=""http://uri.etsi.org/02231/v2#"" Id=""TrustServiceStatusList-1"" TSLTag=""http://uri.etsi.org/19612/TSLTag"">
  <tsl:SchemeInformation>
    <tsl:TSLVersionIdentifier>5</tsl:TSLVersionIdentifier>
    <tsl:TSLSequenceNumber>42</tsl:TSLSequenceNumber>
    <tsl:TSLType>http://uri.etsi.org/TrstSvc/TrustedList/TSLType/EUgeneric</tsl:TSLType>
    <tsl:SchemeOperatorName><tsl:Name xml:lang=""en"">Test Scheme Operator</tsl:Name></tsl:SchemeOperatorName>
    <tsl:SchemeOperatorAddress>
      <tsl:PostalAddresses>
        <tsl:PostalAddress xml:lang=""en"">
          <tsl:StreetAddress>Main 1</tsl:StreetAddress>
          <tsl:Locality>Prague</tsl:Locality>
          <tsl:PostalCode>11000</tsl:PostalCode>
          <tsl:CountryName>CZ</tsl:CountryName>
        </tsl:PostalAddress>
      </tsl:PostalAddresses>
      <tsl:ElectronicAddress><tsl:URI xml:lang=""en"">mailto:tsl@example.test</tsl:URI></tsl:ElectronicAddress>
    </tsl:SchemeOperatorAddress>
    <tsl:SchemeName><tsl:Name xml:lang=""en"">CZ:Trusted list</tsl:Name></tsl:SchemeName>
    <tsl:SchemeInformationURI><tsl:URI xml:lang=""en"">http://example.test/tsl</tsl:URI></tsl:SchemeInformationURI>
    <tsl:StatusDeterminationApproach>http://uri.etsi.org/TrstSvc/TrustedList/StatusDetn/EUappropriate</tsl:StatusDeterminationApproach>
    <tsl:SchemeTypeCommunityRules><tsl:URI xml:lang=""en"">http://uri.etsi.org/TrstSvc/TrustedList/schemerules/EUcommon</tsl:URI></tsl:SchemeTypeCommunityRules>
    <tsl:SchemeTerritory>CZ</tsl:SchemeTerritory>
    <tsl:PolicyOrLegalNotice><tsl:TSLLegalNotice xml:lang=""en"">Test notice</tsl:TSLLegalNotice></tsl:PolicyOrLegalNotice>
    <tsl:HistoricalInformationPeriod>65535</tsl:HistoricalInformationPeriod>
    <tsl:ListIssueDateTime>2024-01-01T00:00:00Z</tsl:ListIssueDateTime>
    <tsl:NextUpdate><tsl:dateTime>2024-07-01T00:00:00Z</tsl:dateTime></tsl:NextUpdate>
  </tsl:SchemeInformation>
  <tsl:TrustServiceProviderList>
    <tsl:TrustServiceProvider>
      <tsl:TSPInformation>
        <tsl:TSPName><tsl:Name xml:lang=""en"">Test TSP</tsl:Name></tsl:TSPName>
        <tsl:TSPAddress>
          <tsl:PostalAddresses>
            <tsl:PostalAddress xml:lang=""en""><tsl:StreetAddress>Side 2</tsl:StreetAddress><tsl:Locality>Brno</tsl:Locality><tsl:CountryName>CZ</tsl:CountryName></tsl:PostalAddress>
          </tsl:PostalAddresses>
          <tsl:ElectronicAddress><tsl:URI xml:lang=""en"">http://tsp.example.test</tsl:URI></tsl:ElectronicAddress>
        </tsl:TSPAddress>
        <tsl:TSPInformationURI><tsl:URI xml:lang=""en"">http://tsp.example.test/info</tsl:URI></tsl:TSPInformationURI>
      </tsl:TSPInformation>
      <tsl:TSPServices>
        <tsl:TSPService>
          <tsl:ServiceInformation>
            <tsl:ServiceTypeIdentifier>http://uri.etsi.org/TrstSvc/Svctype/TSA/QTST</tsl:ServiceTypeIdentifier>
            <tsl:ServiceName><tsl:Name xml:lang=""en"">Test TSA</tsl:Name></tsl:ServiceName>
            <tsl:ServiceDigitalIdentity><tsl:DigitalId><tsl:X509SubjectName>CN=Test TSA</tsl:X509SubjectName></tsl:DigitalId></tsl:ServiceDigitalIdentity>
            <tsl:ServiceStatus>http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted</tsl:ServiceStatus>
            <tsl:StatusStartingTime>2020-01-01T00:00:00Z</tsl:StatusStartingTime>
          </tsl:ServiceInformation>
        </tsl:TSPService>
      </tsl:TSPServices>
    </tsl:TrustServiceProvider>
  </tsl:TrustServiceProviderList>
</tsl:TrustServiceStatusList>";

        [Fact]
        public void TrustedList_IsReadWrittenAndValidated()
        {
            var tsl = Tsl.TrustServiceStatusList.Deserialize(TrustedListXml);
            Assert.Equal("http://uri.etsi.org/19612/TSLTag", tsl.TSLTag);
            Assert.Equal(42, (int)tsl.SchemeInformation.TSLSequenceNumber);
            Assert.Equal("CZ", tsl.SchemeInformation.SchemeTerritory);
            var info = tsl.TrustServiceProviderList.TrustServiceProvider.Single().TSPServices.TSPService.Single().ServiceInformation;
            Assert.Equal("http://uri.etsi.org/TrstSvc/Svctype/TSA/QTST", info.ServiceTypeIdentifier);
            // The parsed time may carry a local kind. Converting both sides to UTC makes the check
            // independent of the machine's time zone.
            Assert.Equal(new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc), info.StatusStartingTime.ToUniversalTime());
            Assert.Equal(0, Validate(tsl).ViolationsCount);

            var again = Tsl.TrustServiceStatusList.Deserialize(new MemoryStream(tsl.ToByteArray()));
            var info2 = again.TrustServiceProviderList.TrustServiceProvider.Single().TSPServices.TSPService.Single().ServiceInformation;
            Assert.Equal(info.ServiceStatus, info2.ServiceStatus);
            Assert.Equal(info.StatusStartingTime.ToUniversalTime(), info2.StatusStartingTime.ToUniversalTime());
            // DigitalId is a list; each item's choice holds one form of identity, here the subject
            // name.
            Assert.Equal("CN=Test TSA", info2.ServiceDigitalIdentity.DigitalId.Single()._choice_0.X509SubjectName);
            Assert.Equal(0, Validate(again).ViolationsCount);

            // A service without its required status is reported.
            info2.ServiceStatus = null;
            // Nulling a property after reading shows that validation looks at the object as it is
            // now, not at the parsed XML. EndsWith is used because the full path runs through the
            // provider list and services above.
            Assert.Contains(Validate(again).Violations, v => v.Message == "Required" && v.FieldName.EndsWith("Q{" + TslNs + "}ServiceInformation/Q{" + TslNs + "}ServiceStatus"));
        }

        const string AsicNs = "http://uri.etsi.org/02918/v1.2.1#";

        [Fact]
        public void AsicManifest_IsWrittenReadAndValidated()
        {
            // Built the way the evidence-record container builds it.
            var data = Encoding.UTF8.GetBytes("hello");
            // The manifest is built in code rather than parsed, then validated before anything is
            // written.
            var manifest = new Asic.ASiCManifest { SigReference = new Asic.SigReference { URI = "META-INF/evidencerecord.ers" } };
            // DataObjectReference is already a list on a new manifest, so items are added rather
            // than assigned.
            manifest.DataObjectReference.Add(new Asic.DataObjectReference
            {
                MimeType = "text/plain",
                URI = "a.txt",
                DigestMethod = new Ds.DigestMethod { Algorithm = "http://www.w3.org/2001/04/xmlenc#sha256" },
                DigestValue = SHA256.Create().ComputeHash(data),
            });
            Assert.Equal(0, Validate(manifest).ViolationsCount);

            var bytes = manifest.ToByteArray();
            // The written bytes are also loaded as a plain XmlDocument. This checks the root name
            // and namespace without the binding and allows the XML to be edited below.
            var root = new XmlDocument();
            root.Load(new MemoryStream(bytes));
            Assert.Equal("ASiCManifest", root.DocumentElement.LocalName);
            Assert.Equal(AsicNs, root.DocumentElement.NamespaceURI);

            var read = Asic.ASiCManifest.Deserialize(new MemoryStream(bytes));
            Assert.Equal("META-INF/evidencerecord.ers", read.SigReference.URI);
            var r = read.DataObjectReference.Single();
            Assert.Equal("a.txt", r.URI);
            Assert.Equal("text/plain", r.MimeType);
            Assert.Equal("http://www.w3.org/2001/04/xmlenc#sha256", r.DigestMethod.Algorithm);
            Assert.Equal(SHA256.Create().ComputeHash(data), r.DigestValue);
            Assert.Equal(0, Validate(read).ViolationsCount);

            // A manifest whose data object reference has no digest value is reported.
            var digestValue = root.GetElementsByTagName("DigestValue", DsNs)[0];
            digestValue.ParentNode.RemoveChild(digestValue);
            var ctx = Validate(Asic.ASiCManifest.Deserialize(root.OuterXml));
            // The only reference appears as DataObjectReference[1] in the path, so repeated
            // elements are numbered from 1.
            Assert.Contains(ctx.Violations, v => v.Message == "Required" && v.FieldName.EndsWith("DataObjectReference[1]/Q{" + DsNs + "}DigestValue"));
        }

        const string VrNs = "http://uri.etsi.org/19102/v1.4.1#";

        /// <summary>
        /// A validation report with one signature report and a validator identified by subject
        /// name. DigitalId comes from the trusted-list namespace.
        /// </summary>
        const string ValidationReportXml = @"<vr:ValidationReport xmlns:vr=""http://uri.etsi.org/19102/v1.4.1#"" xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"" xmlns:tsl=""http://uri.etsi.org/02231/v2#"">
  <vr:SignatureValidationReport>
    <vr:SignatureIdentifier id=""sig-id-1"">
      <vr:DigestAlgAndValue>
        <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
        <ds:DigestValue>AAECAwQFBgc=</ds:DigestValue>
      </vr:DigestAlgAndValue>
      <ds:SignatureValue>CAkKCw==</ds:SignatureValue>
      <vr:HashOnly>false</vr:HashOnly>
      <vr:DocHashOnly>false</vr:DocHashOnly>
    </vr:SignatureIdentifier>
    <vr:ValidationTimeInfo>
      <vr:ValidationTime>2024-05-02T08:30:00Z</vr:ValidationTime>
      <vr:BestSignatureTime>
        <vr:POETime>2024-05-01T10:00:00Z</vr:POETime>
        <vr:TypeOfProof>urn:etsi:019102:poetype:validation</vr:TypeOfProof>
      </vr:BestSignatureTime>
    </vr:ValidationTimeInfo>
    <vr:SignatureValidationStatus>
      <vr:MainIndication>urn:etsi:019102:mainindication:total-passed</vr:MainIndication>
    </vr:SignatureValidationStatus>
  </vr:SignatureValidationReport>
  <vr:SignatureValidator>
    <vr:DigitalId>
      <tsl:X509SubjectName>CN=Test Validator</tsl:X509SubjectName>
    </vr:DigitalId>
  </vr:SignatureValidator>
</vr:ValidationReport>";

        [Fact]
        public void ValidationReport_IsReadWrittenAndValidated()
        {
            var report = Vr.ValidationReport.Deserialize(ValidationReportXml);
            var svr = report.SignatureValidationReport.Single();
            Assert.Equal("urn:etsi:019102:mainindication:total-passed", svr.SignatureValidationStatus.MainIndication);
            Assert.Equal("sig-id-1", svr.SignatureIdentifier.id);
            // SignatureValue is base64 in the XML, and the binding returns its decoded bytes.
            Assert.Equal(new byte[] { 8, 9, 10, 11 }, svr.SignatureIdentifier.SignatureValue.Value);
            Assert.Equal(0, Validate(report).ViolationsCount);

            var again = Vr.ValidationReport.Deserialize(new MemoryStream(report.ToByteArray()));
            var svr2 = again.SignatureValidationReport.Single();
            Assert.Equal(svr.SignatureValidationStatus.MainIndication, svr2.SignatureValidationStatus.MainIndication);
            // Times are compared in UTC for the same reason as in the trusted-list test.
            Assert.Equal(svr.ValidationTimeInfo.ValidationTime.ToUniversalTime(), svr2.ValidationTimeInfo.ValidationTime.ToUniversalTime());
            Assert.Equal("CN=Test Validator", again.SignatureValidator.DigitalId.Single()._choice_0.X509SubjectName);
            Assert.Equal(0, Validate(again).ViolationsCount);

            // A report whose status lacks the required main indication is reported.
            svr2.SignatureValidationStatus.MainIndication = null;
            // Only the tail of the path is checked, since the full path runs through the signature
            // validation report and its status.
            Assert.Contains(Validate(again).Violations, v => v.Message == "Required" && v.FieldName.EndsWith("Q{" + VrNs + "}MainIndication"));
        }

        [Fact]
        public void Reading_ReportsAWrongRootElementAndTrailingContent()
        {
            // The root is in the right namespace but has the wrong local name. The exception
            // message names the element that was expected.
            var e = Assert.Throws<UnexpectedNodeException>(() => Asic.ASiCManifest.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(
                "<XAdESSignatures xmlns=\"" + AsicNs + "\"/>"))));
            Assert.Contains("ASiCManifest", e.Message);

            var (doc, _) = SignedDocument();
            // An extra element after the signature's root is content the reader must refuse.
            // ThrowsAny also passes for any exception derived from ParsingException.
            var trailing = doc.GetElementsByTagName("Signature", DsNs)[0].OuterXml + "<x/>";
            Assert.ThrowsAny<ParsingException>(() => Ds.Signature.Deserialize(trailing));
        }

        [Fact]
        public void UnsignedSignatureProperties_KeepEachPropertyInDocumentOrder()
        {
            // Three different unsigned properties in a fixed order, which reading and writing must
            // keep.
            var xml = $@"<xades:UnsignedProperties xmlns:xades=""{XadesNs}"" xmlns:ds=""{DsNs}"" xmlns:o=""urn:other"">
  <xades:UnsignedSignatureProperties>
    <xades:CertificateValues><xades:EncapsulatedX509Certificate>AQID</xades:EncapsulatedX509Certificate></xades:CertificateValues>
    <xades:SignatureTimeStamp><xades:EncapsulatedTimeStamp>BAUG</xades:EncapsulatedTimeStamp></xades:SignatureTimeStamp>
    <xades:ArchiveTimeStamp><xades:EncapsulatedTimeStamp>BwgJ</xades:EncapsulatedTimeStamp></xades:ArchiveTimeStamp>
  </xades:UnsignedSignatureProperties>
</xades:UnsignedProperties>";
            var up = Xades.UnsignedProperties.Deserialize(xml);
            var values = up.UnsignedSignatureProperties._choice_0.Select(o => o.GetValue()).ToList();
            Assert.IsType<Xades.CertificateValues>(values[0]);
            Assert.IsType<Xades.SignatureTimeStamp>(values[1]);
            Assert.IsType<Xades.ArchiveTimeStamp>(values[2]);
            Assert.Equal(3, values.Count);

            var written = new XmlDocument();
            written.Load(new MemoryStream(up.ToByteArray()));
            // Loading drops whitespace-only text, so the root's first child is the
            // UnsignedSignatureProperties element and its children are the written properties.
            var names = written.DocumentElement.FirstChild.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName).ToArray();
            Assert.Equal(new[] { "CertificateValues", "SignatureTimeStamp", "ArchiveTimeStamp" }, names);

            // An empty choice item is reported when validated.
            up.UnsignedSignatureProperties._choice_0.Add(new Xades.UnsignedSignaturePropertiesType.__choiceType_0());
            Assert.Contains(Validate(up).Violations, v => v.Message == "NonEmptyChoiceRequired");
        }
    }
}
