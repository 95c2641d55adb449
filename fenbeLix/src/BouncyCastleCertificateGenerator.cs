/*
 * Builds, signs, reads and writes RSA-based X.509 material with BouncyCastle: key pairs and
 * PKCS#10 requests, certificates issued from requests or self-signed, CRLs, and PKCS#8 and PKCS#12
 * key containers. .NET X509Certificate2 objects come in through DotNetUtilities, which turns them
 * into BouncyCastle certificates and key parameters. Results go back to X509Certificate2 either
 * from DER bytes or through a PKCS#12 blob when a private key must travel with the certificate.
 * Reading goes through the private ReadPEM helpers and the Password finder; writing goes through
 * SerializeToPEM or the PKCS#12 serializer. The methods keep no state between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Org.BouncyCastle.X509.Store;
using X509Name = Org.BouncyCastle.Asn1.X509.X509Name;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace fenbeLix
{
    /// <summary>
    /// Returned by CreateCertificateSigningRequest(subject, password, keySize). Both members hold
    /// PEM text as bytes: the request unencrypted, and the private key as PKCS#8 encrypted with the
    /// caller's password.
    /// </summary>
    public class CsrAndEncryptedPrivateKey
    {

        public byte[] CsrPkcs10PEM;
        public byte[] PrivateKeyPkcs8PEM;
    }

    /// <summary>
    /// Создает и сериализует сертификаты, запросы на сертификат и CRL
    /// </summary>
    public class BouncyCastleCertificateGenerator
    {
        /// <summary>
        /// Parses an encoded CRL with BouncyCastle's parser; no signature or date check happens
        /// here.
        /// </summary>
        public static X509Crl ReadCrl(byte[] crlBytes)
        {
            var parser = new X509CrlParser();
            return parser.ReadCrl(crlBytes);
        }

        /// <summary>
        /// Возвращает номер CRL
        /// </summary>
        /// <param name="crl"></param>
        /// <returns></returns>
        public static BigInteger GetCrlNumber(X509Crl crl)
        {
            // The extension value is an OCTET STRING whose contents are the DER encoding of the
            // INTEGER, so it is unwrapped in two steps below. A CRL without this extension cannot
            // be numbered onward, hence the exception.
            Asn1OctetString crlnum = crl.GetExtensionValue(X509Extensions.CrlNumber);
            if (null == crlnum)
                throw new Exception("CrlNumber is null");

            Asn1Object obj = new Asn1InputStream(crlnum.GetOctets()).ReadObject();
            // The cast throws InvalidCastException if the extension holds something other than an
            // INTEGER.
            DerInteger real = (DerInteger)obj;
            BigInteger number = real.PositiveValue;
            return number;
        }

        /// <summary>
        /// Создает САПС
        /// </summary>
        /// <param name="signingCert">Сертификат для подписи</param>
        /// <param name="prevCrl">Предыдущий САПС. может быть пустым</param>
        /// <param name="certToRevoke">Список сертификатов на отзыв</param>
        /// <returns></returns>
        public static X509Crl CreateCrl(X509Certificate2 signingCert, X509Crl prevCrl, params X509Certificate2[] certToRevoke)
        {
            // signingCert must carry an accessible private key. GetKeyPair converts it into a
            // BouncyCastle key pair, and only the private half is kept for signing.
            AsymmetricKeyParameter certifierPrivateKey = Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair(signingCert.PrivateKey).Private;
            X509Certificate castleCert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(signingCert);
            return CreateCrl(castleCert, certifierPrivateKey, prevCrl, certToRevoke);
        }

        /// <summary>
        /// Создает САПС
        /// </summary>
        /// <param name="caCert">Издатель CRL</param>
        /// <param name="caKey">Ключ издателя</param>
        /// <param name="prevCrl">Предыдущий CRL, может быть пустым</param>
        /// <param name="certToRevoke">Список сертификатов на отзыв</param>
        /// <returns></returns>
        public static X509Crl CreateCrl(X509Certificate caCert, AsymmetricKeyParameter caKey, X509Crl prevCrl, params X509Certificate2[] certToRevoke)
        { 
            // Generating Version 2 CRL... 
            X509V2CrlGenerator crlGen = new X509V2CrlGenerator();
            // The issuer name is the CA certificate's subject, which links the CRL to that
            // certificate by name; the AuthorityKeyIdentifier added below links it by key.
            crlGen.SetIssuerDN(caCert.SubjectDN);
            crlGen.SetThisUpdate(DateTime.Now);
            // The validity window is fixed: this update is now and next update is one year later,
            // both in local time.
            crlGen.SetNextUpdate(DateTime.Now.AddYears(1));
            // The signature algorithm is fixed to RSA with SHA-512, so caKey must be an RSA
            // private key.
            crlGen.SetSignatureAlgorithm("SHA512withRSAEncryption");
            if (prevCrl != null)
            {
                // Copies every entry of the previous CRL into the new one, so revocations
                // accumulate instead of being replaced.
                crlGen.AddCrl(prevCrl);
                // Each new CRL is numbered one higher than its predecessor. For example, a
                // previous CRL numbered 7 yields 8. The extension is non-critical.
                crlGen.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(GetCrlNumber(prevCrl).Add(BigInteger.One)));
            }
            else
            {
                // Without a predecessor the numbering starts at 1.
                crlGen.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(BigInteger.One));
            }

            foreach (var cert in certToRevoke)
            {
                // Re-parses the .NET certificate from its raw DER bytes to obtain a BouncyCastle
                // certificate and its serial number.
                var bcert = new X509Certificate(X509CertificateStructure.GetInstance(cert.RawData));
                // Certificates already listed in prevCrl are skipped, because its entries were
                // copied above and adding them again would duplicate the serial.
                if (prevCrl == null || !prevCrl.IsRevoked(bcert))
                {
                    // The entry uses the current time as the revocation date and reason code 0,
                    // which RFC 5280 defines as unspecified. An empty certToRevoke still yields a
                    // CRL that carries over the previous entries.
                    crlGen.AddCrlEntry(bcert.SerialNumber, DateTime.Now, 0);
                }
            }
         
            crlGen.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(caCert));
         
            // Signs with caKey. A key that does not match caCert still produces a CRL, but one
            // that will not verify against caCert.
            X509Crl bCrl = crlGen.Generate(caKey);

            return bCrl;
        }

        /// <summary>
        /// Метод десериализует PEM файл
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        static T ReadPEM<T>(string path, string password = null)
        {
            // Backs the file-based readers. ReadObject returns whatever the first PEM block
            // decodes to, so the cast to T throws InvalidCastException when the block holds
            // another type. A null or empty password means no password finder is given, which only
            // suits unencrypted content.
            using (var file = new StreamReader(path))
            {
                if (string.IsNullOrEmpty(password))
                    return (T)new PemReader(file).ReadObject();
                else
                    return (T)new PemReader(file, new Password(password)).ReadObject();
            }
        }

        /// <summary>
        /// Метод десериализует PEM файл
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pem"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        static T ReadPEM<T>(byte[] pem, string password = null)
        {
            // Works like the path overload but reads PEM text from bytes held in memory.
            using (var ms = new MemoryStream(pem))
            {
                using (var r = new StreamReader(ms))
                {
                    if (string.IsNullOrEmpty(password))
                        return (T)new PemReader(r).ReadObject();
                    else
                        return (T)new PemReader(r, new Password(password)).ReadObject();
                }
            }
        }


        /// <summary>
        /// Метод десериализует ASN1 файл
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        static Asn1Object ReadAsn1(string path)
        {
            // Reads the whole file into memory and decodes one binary ASN.1 object from it, as
            // opposed to the PEM text handled by ReadPEM.
            var file = File.ReadAllBytes(path);
            return Asn1Object.FromByteArray(file);
        }

        /// <summary>
        /// Метод массив байтов в котором содержатся данные сериализованного PEM
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        static byte[] SerializeToPEM(object o)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (var streamWriter = new StreamWriter(memoryStream))
                {
                    // The writer emits PEM text (header, base64 body, footer) into the memory
                    // stream.
                    var pemWriter = new PemWriter(streamWriter);
                    pemWriter.WriteObject(o);
                    // Flush is needed before ToArray. StreamWriter buffers text, and without the
                    // flush the array would come out empty or truncated.
                    pemWriter.Writer.Flush();
                    return memoryStream.ToArray();
                }
            }
        }
        public static void SerializeToPEMFile(string filename, object o)
        {
            File.WriteAllBytes(filename, SerializeToPEM(o));
        }
        public static void SerializeToDERFile(string filename, X509Certificate o)
        {
            // Writes binary DER, not PEM.
            File.WriteAllBytes(filename, o.GetEncoded());
        }
        public static void SerializeToDERFile(string filename, X509Crl o)
        {
            File.WriteAllBytes(filename, o.GetEncoded());
        }
        /// <summary>
        /// Сериализует закрытый ключ в PKCS8 PEM формат
        /// </summary>
        /// <param name="privateKey"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static byte[] SerializeToPkcs8Pem(AsymmetricKeyParameter privateKey, string password)
        {
            // Wraps the key in an encrypted PKCS#8 structure using the SHA-1/3DES password-based
            // scheme; ReadPkcs8 reverses this with the same password. A null password throws at
            // ToCharArray.
            Org.BouncyCastle.Utilities.IO.Pem.PemObject po = new Pkcs8Generator(privateKey, Pkcs8Generator.PbeSha1_3DES) { Password = password.ToCharArray() }.Generate();
            return SerializeToPEM(po);
        }

        public static void SerializeToPkcs8PemFile(string filePath, AsymmetricKeyParameter privateKey, string password)
        {
            File.WriteAllBytes(filePath, SerializeToPkcs8Pem(privateKey, password));
        }
        /// <summary>
        /// Expects the encrypted PEM written by SerializeToPkcs8Pem and returns the decrypted key
        /// parameter.
        /// </summary>
        public static AsymmetricKeyParameter ReadPkcs8(byte[] pem, string password)
        {
            return ReadPEM<AsymmetricKeyParameter>(pem, password);
        }
        public static Pkcs10CertificationRequest ReadPkcs10(string filename)
        {
            return ReadPEM<Pkcs10CertificationRequest>(filename);
        }
        public static Pkcs10CertificationRequest ReadPkcs10(byte[] pem)
        {
            return ReadPEM<Pkcs10CertificationRequest>(pem);
        }
        public static X509Certificate ReadX509Certificate(string filename)
        {
            return ReadPEM<X509Certificate>(filename);
        }
        public static AsymmetricKeyParameter ReadAsymmetricKeyParameter(string filename, string password)
        {
            return ReadPEM<AsymmetricKeyParameter>(filename, password);
        }

        /// <summary>
        /// Metod extrahuje soukromy klic a certifikat, ktery je v pkcs12 v DER kodovani
        /// </summary>
        /// <param name="encryptedPkcs12"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static X509Certificate2 DecryptCert(byte[] encryptedPkcs12, string password)
        {
            // Loads a PKCS#12 (PFX) blob with its password using the default key storage flags.
            // The returned certificate carries the private key when the blob contains one.
            var netCert = new X509Certificate2(encryptedPkcs12, password);

            return netCert;
        }

        /// <summary>
        /// Возможные параметры для создания certificate signing request для создания сертификата
        /// </summary>
        public class CsrOptions
        {
            /// <summary>
            /// URL адрес CRL сертификата
            /// </summary>
            public string CrlUrl { get; set; }

            /// <summary>
            /// Дата начала действия сертификата
            /// </summary>
            public DateTime NotBefore { get; set; }

            /// <summary>
            /// Дата окончания действия сертификата
            /// </summary>
            public DateTime NotAfter { get; set; }

            /// <summary>
            /// Использовать как CA сертификат?
            /// </summary>
            public bool IsCa { get; set; }

            /// <summary>
            /// Ключ сертификатов. может быть расширен по необходимости
            /// </summary>
            public KeyUsage KeyUsage { get; set; }

            /// <summary>
            /// Расширенный ключ сертификатов, высокоуровневые ключи. может быть расширен по необходимости
            /// </summary>
            public ExtendedKeyUsage ExtendedKeyUsage { get; set; }

            /// <summary>
            /// Используемый алгоритм создания цифровой подписи
            /// </summary>
            public string SignatureAlgorithm { get; set; }
        }

        /// <summary>
        /// Подписывает CSR из PEM файла, используя signingCert
        /// https://stackoverflow.com/questions/7225916/issuing-x509-certificates-programmatically :)
        /// </summary>
        /// <param name="csrPath"></param>
        /// <param name="signingCert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public static X509Certificate2 SignCertPEM(string csrPath, X509Certificate2 signingCert, CsrOptions options)
        {
            // Reads a PEM-encoded request from the file and passes it to the X509Certificate2
            // overload.
            var csr = ReadPEM<Pkcs10CertificationRequest>(csrPath);
            return SignCert(csr, signingCert, options);
        }

        public static X509Certificate2 SignCert(byte[] csr, X509Certificate2 signingCert, CsrOptions options)
        {
            // Here csr is DER bytes, not PEM; the request constructor parses the binary encoding.
            return SignCert(new Pkcs10CertificationRequest(csr), signingCert, options);
        }

        /// <summary>
        /// Вычисляет SHA1 от публичного ключа CSR
        /// </summary>
        /// <param name="csr"></param>
        /// <returns></returns>
        public static byte[] GetPublicKeySHA1(Pkcs10CertificationRequest csr)
        {
            // Only RSA keys are handled: the request's public key is read as an RSA modulus and
            // exponent.
            Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo reqInfo = csr.GetCertificationRequestInfo();

            RsaPublicKeyStructure pStruct = RsaPublicKeyStructure.GetInstance(reqInfo.SubjectPublicKeyInfo.GetPublicKey());
            RsaKeyParameters parameters = new RsaKeyParameters(false, pStruct.Modulus, pStruct.PublicExponent);

            // The hash covers the DER encoding of the RSA public key structure (modulus and
            // exponent), not the whole SubjectPublicKeyInfo with its algorithm identifier.
            return CryptoUtil.GetHashSHA1(pStruct.GetEncoded());
        }

        public static X509Certificate2 SignCert(Pkcs10CertificationRequest csr, X509Certificate2 signingCert, CsrOptions options)
        {
            // As in CreateCrl, signingCert must expose its private key. Both the certificate and
            // the key are converted to BouncyCastle types for the core overload.
            AsymmetricKeyParameter certifierPrivateKey = Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair(signingCert.PrivateKey).Private;
            X509Certificate castleCert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(signingCert);
            return SignCert(csr, castleCert, certifierPrivateKey, options);
        }
        public static X509Certificate2 SignCert(Pkcs10CertificationRequest csr, X509Certificate rootCert, AsymmetricKeyParameter rootKey, CsrOptions options)
        {
            // Core issuing routine that every SignCert overload ends in.
            Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo reqInfo = csr.GetCertificationRequestInfo();

            // The request's key must be RSA. It is used both to check the request and as the
            // public key of the new certificate.
            RsaPublicKeyStructure pStruct = RsaPublicKeyStructure.GetInstance(reqInfo.SubjectPublicKeyInfo.GetPublicKey());
            RsaKeyParameters parameters = new RsaKeyParameters(false, pStruct.Modulus, pStruct.PublicExponent);

            // Checks the request's self-signature, which proves the requester holds the matching
            // private key; a tampered or mismatched request stops here.
            if (!csr.Verify(parameters))
                throw new Exception("Verify() called on certificate signing request failed.");

            X509V3CertificateGenerator certGen = new X509V3CertificateGenerator();
            // The serial is a random 120-bit probable prime, so it is positive and unlikely to
            // repeat an earlier serial. CreateCrl later revokes by this number.
            certGen.SetSerialNumber(BigInteger.ProbablePrime(120, new SecureRandom()));
            // The issuer DN copies the signer's subject so the chain links by name; the
            // AuthorityKeyIdentifier below links it by key.
            certGen.SetIssuerDN(rootCert.SubjectDN);
            // Validity dates come unchanged from options; a default DateTime there is not
            // replaced.
            certGen.SetNotBefore(options.NotBefore);
            certGen.SetNotAfter(options.NotAfter);
            certGen.SetSubjectDN(reqInfo.Subject);
            certGen.SetPublicKey(parameters);
            // Falls back to SHA-256 with RSA when options give no algorithm. rootKey must suit
            // whichever algorithm is used.
            certGen.SetSignatureAlgorithm(options.SignatureAlgorithm ?? "SHA256withRSA");

            // extensions
            certGen.AddExtension(X509Extensions.AuthorityKeyIdentifier.Id, false, new AuthorityKeyIdentifierStructure(rootCert));
            // The SubjectKeyIdentifier is derived from the new certificate's public key.
            certGen.AddExtension(X509Extensions.SubjectKeyIdentifier, false, new SubjectKeyIdentifierStructure(parameters));
            // BasicConstraints is marked critical; IsCa decides whether the certificate may sign
            // others.
            certGen.AddExtension(X509Extensions.BasicConstraints.Id, true, new BasicConstraints(options.IsCa));
            certGen.AddExtension(X509Extensions.KeyUsage.Id, false, options.KeyUsage);
            // ExtendedKeyUsage is added only when options hold at least one purpose; a null or
            // empty value leaves the extension out.
            if (options.ExtendedKeyUsage != null && options.ExtendedKeyUsage.Count > 0)
                certGen.AddExtension(X509Extensions.ExtendedKeyUsage.Id, false, options.ExtendedKeyUsage);

            // A single distribution point with one URI is written, and only when CrlUrl is set.
            if (!string.IsNullOrEmpty(options.CrlUrl))
            {
                var uri = new GeneralName(GeneralName.UniformResourceIdentifier, options.CrlUrl);
                var disName = new DistributionPointName(DistributionPointName.FullName, uri);
                var distPoints = new DistributionPoint(disName, null, null);
                certGen.AddExtension(X509Extensions.CrlDistributionPoints, false, new CrlDistPoint(new[] { distPoints }));
            }


            Org.BouncyCastle.X509.X509Certificate newCert = certGen.Generate(rootKey);
            // Verifies the fresh signature with the issuer's public key. If rootKey does not
            // belong to rootCert, this throws instead of returning a certificate that cannot be
            // verified.
            newCert.Verify(rootCert.GetPublicKey());

            // X509Certificate2.Import throws under Mono (certificates are immutable there)
            X509Certificate2 signedCert = new X509Certificate2(newCert.GetEncoded());
            // The returned certificate has no private key, since the requester keeps it;
            // AddPrivateKey can join them later.
            return signedCert;
        }

        public static string GetCsrSubjectCN(byte[] pem)
        {
            var csr = ReadPEM<Pkcs10CertificationRequest>(pem);
            Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo reqInfo = csr.GetCertificationRequestInfo();

            // Takes the first CN value; a subject without a CN makes the index throw.
            return reqInfo.Subject.GetValueList(X509Name.CN)[0] as string;
        }

        public static string GetCsrSubject(byte[] pem)
        {
            var csr = ReadPEM<Pkcs10CertificationRequest>(pem);
            Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo reqInfo = csr.GetCertificationRequestInfo();

            // Returns the whole subject in BouncyCastle's string form.
            return reqInfo.Subject.ToString();
        }

        /// <summary>
        /// Vypocita SHA1 z DER kodovani CertificationRequestInfo v CSR
        /// </summary>
        /// <param name="pem"></param>
        /// <returns></returns>
        public static byte[] GetCsrDigestSHA1(byte[] pem)
        {
            // The digest covers only the request info (subject, public key, attributes), not the
            // signature.
            var csr = ReadPEM<Pkcs10CertificationRequest>(pem);
            Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo reqInfo = csr.GetCertificationRequestInfo();

            return CryptoUtil.GetHashSHA1(reqInfo.GetDerEncoded());
        }

        public static byte[] GetDigestSHA1(CertificationRequestInfo csri)
        {
            return CryptoUtil.GetHashSHA1(csri.GetDerEncoded());
        }

        public static byte[] GetDigestSHA1(System.Security.Cryptography.X509Certificates.X509Certificate netCert)
        {
            // Rebuilds a request info from the certificate's subject and public key with no
            // attributes, and hashes it the same way as GetCsrDigestSHA1. A certificate can then
            // be compared with the request it came from, provided subject and key encode
            // identically and the request carried no attributes.
            var castleCert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(netCert);
            var subjectPKI = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(castleCert.GetPublicKey());
            return GetDigestSHA1(new CertificationRequestInfo(castleCert.SubjectDN, subjectPKI, null));
        }


        /// <summary>
        /// Generuje certificate signing request (PKCS10) a PKCS8 PEM šifrovaný 3DES
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static CsrAndEncryptedPrivateKey CreateCertificateSigningRequest(string subject, string password, int keySize)
        {
            // Generates the key pair and request in memory, then serializes the request as plain
            // PEM and the key as password-encrypted PKCS#8.
            CsrAndPrivateKey csrAndPrivateKey = CreateCertificateSigningRequest(subject, keySize);

            return new CsrAndEncryptedPrivateKey
            {
                CsrPkcs10PEM = SerializeToPEM(csrAndPrivateKey.Csr),
                PrivateKeyPkcs8PEM = SerializeToPkcs8Pem(csrAndPrivateKey.PrivateKey, password)
            };
        }

        /// <summary>
        /// In-memory result of the unencrypted overload. PrivateKey is the raw private key, so the
        /// caller must protect it or serialize it.
        /// </summary>
        public class CsrAndPrivateKey
        {
            public Pkcs10CertificationRequest Csr;
            public AsymmetricKeyParameter PrivateKey;
        }
        public static CsrAndPrivateKey CreateCertificateSigningRequest(string subject, int keySize)
        {
            RsaKeyPairGenerator rsaKeyPairGenerator = new RsaKeyPairGenerator();
            // keySize is the RSA modulus length in bits, for example 2048; the random source is a
            // default SecureRandom.
            rsaKeyPairGenerator.Init(new KeyGenerationParameters(new SecureRandom(), keySize));
            var keys = rsaKeyPairGenerator.GenerateKeyPair();

            // The subject string is parsed as an X.500 name such as "CN=test, O=Example". The
            // request carries no attributes and is signed with the new private key using SHA-256
            // with RSA, which lets SignCert verify it.
            var csr = new Pkcs10CertificationRequest("SHA256withRSA", new X509Name(subject), keys.Public, null, keys.Private);

            return new CsrAndPrivateKey
            {
                Csr = csr,
                PrivateKey = keys.Private
            };
        }

        /// <summary>
        /// Used on the untyped value lists from X509Name. Returns the first element cast to T, or
        /// default(T) for an empty list, so a missing attribute becomes null for strings.
        /// </summary>
        static T FirstOrDefault<T>(IList list)
        {
            if (list.Count == 0)
                return default(T);

            return (T)list[0];
        }

        /// <summary>
        /// Преобразует субъект сертификата в Subject
        /// </summary>
        /// <param name="wCert"></param>
        /// <returns></returns>
        public static Subject ParseSubject(X509Certificate2 wCert)
        {
            // Parses the raw DER of the .NET certificate so the subject is read as a BouncyCastle
            // X509Name.
            var c = X509CertificateStructure.GetInstance(wCert.RawData);
            return ParseSubject(c.Subject);
        }

        /// <summary>
        /// Преобразует строковый идентификатор в Subject
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        public static Subject ParseSubject(string subject)
        {
            var x509Name = new X509Name(subject);
            return ParseSubject(x509Name);
        }

        /// <summary>
        /// Преобразует в Subject
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        public static Subject ParseSubject(X509Name subject)
        {
            // Each field keeps only the first value of its attribute. Extra values, such as a
            // second OU, are dropped, and absent attributes stay null.
            return new Subject
            {
                CN = FirstOrDefault<string>(subject.GetValueList(X509Name.CN)),
                L = FirstOrDefault<string>(subject.GetValueList(X509Name.L)),
                O = FirstOrDefault<string>(subject.GetValueList(X509Name.O)),
                OU = FirstOrDefault<string>(subject.GetValueList(X509Name.OU)),
                E = FirstOrDefault<string>(subject.GetValueList(X509Name.E)),
                T = FirstOrDefault<string>(subject.GetValueList(X509Name.T)),
                TelephoneNumber = FirstOrDefault<string>(subject.GetValueList(X509Name.TelephoneNumber)),
            };
        }

        public class CertAndPrivateKey
        {
            public X509Certificate Cert;
            public AsymmetricKeyParameter PrivateKey;
        }

        /// <summary>
        /// Создает сертификат и его приватный ключ
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="strength"></param>
        /// <returns></returns>
        public static CertAndPrivateKey GenerateSelfSignedCertificate(string subject, int strength = 2048)
        {
            RsaKeyPairGenerator rsaKeyPairGenerator = new RsaKeyPairGenerator();
            // Keys come from a SecureRandom backed by the .NET cryptographic RNG. strength is the
            // RSA modulus size in bits, 2048 by default.
            rsaKeyPairGenerator.Init(new KeyGenerationParameters(new SecureRandom(new CryptoApiRandomGenerator()), strength));
            var keys = rsaKeyPairGenerator.GenerateKeyPair();


            // The same name serves as subject and issuer, which is what makes the certificate
            // self-signed.
            X509Name issuerDN = new X509Name(subject);
            BigInteger serialNumber = BigInteger.ProbablePrime(120, new SecureRandom());
            var certGen = new X509V3CertificateGenerator();
            certGen.SetSerialNumber(serialNumber);
            certGen.SetSubjectDN(issuerDN);
            certGen.SetIssuerDN(issuerDN);
            // Valid from seven days before now until 100 years from now, so the certificate is
            // already valid on hosts whose clocks lag by up to a week.
            certGen.SetNotAfter(DateTime.Now.AddYears(100));
            certGen.SetNotBefore(DateTime.Now.Subtract(new TimeSpan(7, 0, 0, 0)));
            certGen.SetSignatureAlgorithm("SHA512withRSA");
            certGen.SetPublicKey(keys.Public);
            // The SubjectKeyIdentifier is built from the SubjectPublicKeyInfo; no
            // AuthorityKeyIdentifier is added.
            certGen.AddExtension(X509Extensions.SubjectKeyIdentifier.Id, false, new SubjectKeyIdentifier(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keys.Public)));
            // Critical BasicConstraints with CA set, so the result can act as the issuer for
            // SignCert and CreateCrl.
            certGen.AddExtension(X509Extensions.BasicConstraints.Id, true, new BasicConstraints(true));
            // Signed with its own private key, which is returned alongside it unencrypted.
            Org.BouncyCastle.X509.X509Certificate bCert = certGen.Generate(keys.Private);
            return new CertAndPrivateKey { Cert = bCert, PrivateKey = keys.Private };
        }


        /// <summary>
        /// Добавляет приватный ключ к сертификату. создает РКС12 Der и создает x509Certificate2
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="privateKeyPkcs8"></param>
        /// <param name="password"></param>
        /// <param name="alias"></param>
        /// <returns></returns>
        public static X509Certificate2 AddPrivateKey(X509Certificate2 cert, byte[] privateKeyPkcs8, string password, string alias)
        {
            // privateKeyPkcs8 must be the encrypted PEM form produced by SerializeToPkcs8Pem,
            // opened with password.
            var privKey = ReadPkcs8(privateKeyPkcs8, password);
            // Joins key and certificate by round-tripping through a PKCS#12 blob protected with
            // the throwaway password "0". The blob is loaded as Exportable so the key can be
            // exported again. The key must belong to cert for the result to be usable.
            var netCert = new X509Certificate2(SerializeToPkcs12Der(cert, privKey, alias, "0"), "0", X509KeyStorageFlags.Exportable);
            return netCert;
        }

        /// <summary>
        /// Обновление сертификата - возьмется публичная часть нового сертификата и приватная часть первого
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="newCert"></param>
        /// <returns></returns>
        public static X509Certificate2 RenewCert(X509Certificate2 cert, X509Certificate2 newCert)
        {
            // Здесь неявно копируется приватная часть старого сертификата

            // (through PKCS#12: X509Certificate2.PrivateKey can't be set under Mono)
            return new X509Certificate2(
                    SerializeToPkcs12Der(newCert, DotNetUtilities.GetKeyPair(cert.PrivateKey).Private, "-", "-"),
                    "-",
                    X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// Сериализует пару ключ-сертификат в Pkcs12/Pfx DER формат
        /// </summary>
        /// <param name="path"></param>
        /// <param name="cert"></param>
        /// <param name="privateKey"></param>
        /// <param name="certAlias"></param>
        /// <param name="password"></param>
        public static void SerializeToPkcs12DerFile(string path, X509Certificate cert, AsymmetricKeyParameter privateKey, string certAlias, string password)
        {
            // Writes to path the same bytes that SerializeToPkcs12Der returns.
            File.WriteAllBytes(path, SerializeToPkcs12Der(cert, privateKey, certAlias, password));
        }
        public static byte[] SerializeToPkcs12Der(System.Security.Cryptography.X509Certificates.X509Certificate cert, AsymmetricKeyParameter privateKey, string certAlias, string password)
        {
            // Converts the .NET certificate to BouncyCastle form and delegates. Only its public
            // part is used; any private key it holds is ignored.
            return SerializeToPkcs12Der(Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(cert), privateKey, certAlias, password);
        }

        /// <summary>
        /// Сериализует пару ключ-сертификат в Pkcs12/Pfx DER формат
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="privateKey"></param>
        /// <param name="certAlias"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static byte[] SerializeToPkcs12Der(X509Certificate cert, AsymmetricKeyParameter privateKey, string certAlias, string password)
        {
            // The store uses DER encoding for its structures.
            var store = new Pkcs12StoreBuilder().SetUseDerEncoding(true).Build();
            var entry = new X509CertificateEntry(cert);
            store.SetCertificateEntry(certAlias, entry);
            // Binding the key entry to the same alias and giving the certificate as its
            // one-element chain is what ties key and certificate together inside the PFX.
            store.SetKeyEntry(certAlias, new AsymmetricKeyEntry(privateKey), new[] { entry });
            using (var stream = new MemoryStream())
            {
                // Saving encrypts the store and adds a MAC under password, drawing randomness from
                // the .NET-backed source. A null password throws at ToCharArray.
                store.Save(stream, password.ToCharArray(), new SecureRandom(new CryptoApiRandomGenerator()));
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Supplies the PEM decryption password to PemReader. The string is copied into a char
        /// array once, at construction.
        /// </summary>
        private class Password : IPasswordFinder
        {
            private readonly char[] password;

            public Password(string word)
            {
                this.password = word.ToCharArray();
            }

            public char[] GetPassword()
            {
                // Returns a copy, so a caller that clears the array cannot wipe the stored
                // password before a later request.
                return (char[])this.password.Clone();
            }
        }
    }
}
