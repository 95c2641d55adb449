// Stand-in for the maker's account directory server (see Program.cs): publishes the account
// certificates in the data folder's certs/ and its routing table, signed as the client checks
// them: the hash list and the bundle by the register signer, the routing table by the CA.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Ezprava
{
    class AccountDirectory
    {
        readonly string certsDir, routingTablePath;
        readonly X509Certificate rootCert, signerCert;
        readonly AsymmetricKeyParameter rootKey, signerKey;

        public AccountDirectory(string dataDir, string keysDir)
        {
            certsDir = Path.Combine(dataDir, "certs");
            System.IO.Directory.CreateDirectory(certsDir);
            routingTablePath = Path.Combine(dataDir, "routingTable.tsv");
            rootCert = (X509Certificate)ReadPem(Path.Combine(keysDir, "root.pem"));
            rootKey = (AsymmetricKeyParameter)ReadPem(Path.Combine(keysDir, "root.key"));
            signerCert = (X509Certificate)ReadPem(Path.Combine(keysDir, "signer.pem"));
            signerKey = (AsymmetricKeyParameter)ReadPem(Path.Combine(keysDir, "signer.key"));
        }

        static object ReadPem(string path)
        {
            using (var r = File.OpenText(path))
                return new PemReader(r).ReadObject();
        }

        /// <summary>The published account certificates (DER or PEM files certs/*.crt).</summary>
        public List<X509Certificate> Certs()
        {
            var parser = new X509CertificateParser();
            return System.IO.Directory.GetFiles(certsDir, "*.crt").Select(f => parser.ReadCertificate(File.ReadAllBytes(f))).ToList();
        }

        public static string Sha1(X509Certificate c)
        {
            return BitConverter.ToString(DigestUtilities.CalculateDigest("SHA1", c.GetEncoded())).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>
        /// SHA-1 of the DER CertificationRequestInfo of the certificate's subject and key: what the
        /// client computes to find a renewed certificate and to derive an account's variable symbol.
        /// </summary>
        public static byte[] SubjectKeyDigest(X509Certificate c)
        {
            var info = new CertificationRequestInfo(c.SubjectDN, SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(c.GetPublicKey()), null);
            return DigestUtilities.CalculateDigest("SHA1", info.GetDerEncoded());
        }

        public static string Cn(X509Certificate c)
        {
            return c.SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN).OfType<string>().FirstOrDefault() ?? "";
        }

        /// <summary>The caller's account: its client certificate, issued by the CA and valid now.</summary>
        public X509Certificate Account(X509Certificate2 client)
        {
            if (client == null)
                throw new Exception("Client certificate required.");
            var c = DotNetUtilities.FromX509Certificate(client);
            try
            {
                c.Verify(rootCert.GetPublicKey());
                c.CheckValidity();
            }
            catch (Exception e)
            {
                throw new Exception("Not an account certificate of the eZprava CA: " + c.SubjectDN + " (" + e.Message + ")");
            }
            return c;
        }

        static byte[] Sign(byte[] content, X509Certificate cert, AsymmetricKeyParameter key)
        {
            var gen = new CmsSignedDataGenerator();
            gen.AddSigner(key, cert, CmsSignedGenerator.DigestSha256);
            gen.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { cert })));
            return gen.Generate(new CmsProcessableByteArray(content), true).GetEncoded();
        }

        public Response Handle(Request request)
        {
            var name = request.Path.Substring("/download/".Length);
            var certs = Certs();
            var certsModified = System.IO.Directory.GetFiles(certsDir).Select(File.GetLastWriteTimeUtc)
                .Concat(new[] { System.IO.Directory.GetLastWriteTimeUtc(certsDir) }).Max();
            Func<byte[]> body;
            DateTime modified;
            if (name == "list_sha1.p7m")
            {
                modified = certsModified;
                body = () => Sign(Encoding.ASCII.GetBytes(string.Join("\n", certs.Select(Sha1))), signerCert, signerKey);
            }
            else if (name == "bundle.p7m")
            {
                modified = certsModified;
                body = () =>
                {
                    var bundle = new CmsSignedDataGenerator();
                    bundle.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certs)));
                    return Sign(bundle.Generate(new CmsProcessableByteArray(new byte[0]), false).GetEncoded(), signerCert, signerKey);
                };
            }
            else if (name == "routingTable.p7m" && File.Exists(routingTablePath))
            {
                modified = File.GetLastWriteTimeUtc(routingTablePath);
                body = () => Sign(File.ReadAllBytes(routingTablePath), rootCert, rootKey);
            }
            else if (name.StartsWith("certs/") && certs.Any(c => "certs/" + Sha1(c) + ".crt" == name))
            {
                var cert = certs.First(c => "certs/" + Sha1(c) + ".crt" == name);
                return new Response { ContentType = "application/pkix-cert", Body = cert.GetEncoded() };
            }
            else
                return new Response { Status = 404 };

            modified = new DateTime(modified.Ticks - modified.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            string since;
            DateTime sinceTime;
            if (request.Headers.TryGetValue("If-Modified-Since", out since) && DateTime.TryParse(since, null, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out sinceTime) && modified <= sinceTime)
                return new Response { Status = 304, LastModified = modified };
            return new Response { ContentType = "application/pkcs7-mime", LastModified = modified, Body = body() };
        }
    }
}
