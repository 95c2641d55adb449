// Stand-in RFC 3161 time-stamp authority (not part of the product): a small HTTP server on
// loopback that answers each application/timestamp-query POST with a time-stamp token signed by
// BouncyCastle's TimeStampTokenGenerator over the request's own message imprint, using a TSA
// certificate and key made at run time (.ci/hosts/tsa.sh).
// Usage: mono Tsa.exe <prefix, e.g. http://127.0.0.1:8318/> <tsa cert PEM> <tsa key PEM> [chain PEM]
using System;
using System.Collections;
using System.IO;
using System.Net;
using Org.BouncyCastle.Asn1.Cmp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace Tsa
{
    static class Program
    {
        const string PolicyOid = "1.2.3.4.1";

        static object ReadPem(string path)
        {
            using (var reader = File.OpenText(path))
                return new PemReader(reader).ReadObject();
        }

        static int Main(string[] args)
        {
            var cert = (X509Certificate)ReadPem(args[1]);
            var keyObj = ReadPem(args[2]);
            var key = keyObj is AsymmetricCipherKeyPair pair ? pair.Private : (AsymmetricKeyParameter)keyObj;
            var certs = new ArrayList { cert };
            if (args.Length > 3)
                certs.Add(ReadPem(args[3]));

            var tokenGen = new TimeStampTokenGenerator(key, cert, TspAlgorithms.Sha256, PolicyOid);
            tokenGen.SetCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certs)));
            long serial = DateTime.UtcNow.Ticks;

            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("TSA listening on " + args[0]);
            while (true)
            {
                var ctx = listener.GetContext();
                byte[] reply;
                // One generator per request: a generator keeps the status texts of every reply it made.
                var respGen = new TimeStampResponseGenerator(tokenGen, TspAlgorithms.Allowed);
                try
                {
                    var body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    var req = new TimeStampRequest(body.ToArray());
                    reply = respGen.Generate(req, BigInteger.ValueOf(++serial), DateTime.UtcNow).GetEncoded();
                }
                catch (Exception ex)
                {
                    reply = respGen.GenerateFailResponse(PkiStatus.Rejection, PkiFailureInfo.BadDataFormat, ex.Message).GetEncoded();
                }
                ctx.Response.ContentType = "application/timestamp-reply";
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }
    }
}
