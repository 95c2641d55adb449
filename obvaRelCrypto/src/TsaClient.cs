/*
 * GetTimestampForData hashes the data, with SHA-256 when no algorithm is given, and passes the
 * digest to GetTimestamp. GetTimestamp builds a request with a fresh nonce, posts it to Url,
 * parses the reply, checks it against the request and returns the token's ContentInfo. Both HTTP
 * failures and refusals surface as exceptions.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;

namespace obvaRel.Crypto
{
    /// <summary>
    /// RFC 3161 time-stamp client: sends a TimeStampReq for a hash over HTTP and returns the
    /// time-stamp token (a CMS SignedData) from the authority's reply.
    /// </summary>
    public class TsaClient
    {
        /// <summary>
        /// Url of a client made without one: the application setting "TsaUrl".
        /// </summary>
        public static string DefaultUrl = ConfigurationManager.AppSettings["TsaUrl"];

        /// <summary>
        /// Copied from DefaultUrl when the client is created, so a later change to DefaultUrl
        /// leaves existing clients unchanged.
        /// </summary>
        public string Url = DefaultUrl;
        /// <summary>
        /// Used as the HTTP request timeout in milliseconds, so 30000 is 30 seconds.
        /// </summary>
        public int Timeout_ms = 30000;

        public ContentInfo GetTimestamp(byte[] hash, DerObjectIdentifier hashAlgOid)
        {
            TimeStampRequestGenerator gen = new TimeStampRequestGenerator();
            // Asks the authority to put its signing certificate into the token, so the token can
            // be checked on its own.
            gen.SetCertReq(true);
            // A random 64-bit nonce that the reply must echo, so that no other reply is accepted
            // for this request.
            BigInteger nonce = new BigInteger(64, new SecureRandom());
            TimeStampRequest req = gen.Generate(hashAlgOid, hash, nonce);
            byte[] requestBytes = req.GetEncoded();

            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(Url);
            webReq.Timeout = Timeout_ms;
            webReq.Method = "POST";
            webReq.ContentType = "application/timestamp-query";
            webReq.ContentLength = requestBytes.Length;
            using (Stream stOut = webReq.GetRequestStream())
                stOut.Write(requestBytes, 0, requestBytes.Length);

            TimeStampResponse resp;
            using (HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse())
            using (Stream st = webResp.GetResponseStream())
                resp = new TimeStampResponse(st);

            // Checks the reply against this request's hash and nonce. A refusal carries no token,
            // and the next check turns it into an exception with the status text.
            resp.Validate(req);
            if (resp.TimeStampToken == null)
                throw new Exception("TSA refused the request: status " + resp.Status + " " + resp.GetStatusString());

            return resp.TimeStampToken.ToCmsSignedData().ContentInfo;
        }

        public ContentInfo GetTimestampForData(byte[] data, DerObjectIdentifier hashAlgOid)
        {
            if (hashAlgOid == null)
                hashAlgOid = NistObjectIdentifiers.IdSha256;
            // The digest and the request use the same algorithm identifier, so the request names
            // the algorithm that produced the hash.
            byte[] hash = DigestUtilities.CalculateDigest(hashAlgOid, data);
            return GetTimestamp(hash, hashAlgOid);
        }
    }
}
