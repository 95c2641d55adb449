/*
 * Helpers around BouncyCastle ASN.1 objects: logging OCSP responses to Trace, comparing and
 * copying ASN.1 values through their encoded bytes, dumping data as hex and as a structure tree,
 * and ordering and joining byte arrays. Parse rebuilds a typed object by calling the type's static
 * GetInstance through reflection, and Copy uses it on the object's own encoding. ConcatSorted
 * sorts the arrays in place with SortArrayOfArrays, then joins them with JoinArrays.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Utilities;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;

namespace obvaRel.Crypto
{
    public static class Asn1Utils
    {
        public static void PrintOcspResponse(OcspResp ocspResponse)
        {
            var ocspBasicResponse = (BasicOcspResp)ocspResponse.GetResponseObject();
            foreach (var response in ocspBasicResponse.Responses)
            {
                var certId = response.GetCertID();
                var certStatus = response.GetCertStatus();

                // The serial number is printed in hex, and ThisUpdate is converted to local time
                // while NextUpdate is printed as it comes.
                Trace.WriteLine($"PrintOcspResponse: certId.SerialNumber={certId.SerialNumber.ToString(16)} certId.HashAlgOid={certId.HashAlgOid} status={certStatus} NextUpdate={response.NextUpdate} ThisUpdate={response.ThisUpdate.ToLocalTime()}");
            }
        }

        public static bool EncodedEquals(this Asn1Encodable @this, object asn1Object)
        {
            var other = asn1Object as Asn1Encodable;
            if (other == null)
                return false;

            // Equality is by encoded bytes, so two objects of different classes with the same
            // encoding compare equal; a non-Asn1Encodable argument gives false.
            return @this.GetEncoded().SequenceEqual(other.GetEncoded());
        }

        public static T Parse<T>(byte[] derEncoded) where T : Asn1Encodable
        {
            var asn1 = Asn1Object.FromByteArray(derEncoded);
            // Finds the GetInstance overload for the parsed object's runtime type, invokes it
            // statically, and casts the result to T.
            return (T)typeof(T).GetMethod("GetInstance", new[] { asn1.GetType() }).Invoke(null, new object[] { asn1 });
        }

        public static T Copy<T>(this T @this) where T : Asn1Encodable
        {
            return Parse<T>(@this.GetEncoded());
        }

        public static void Dump(byte[] data)
        {
            Console.WriteLine(BitConverter.ToString(data).Replace("-", ""));

            Asn1Object asn1Object = Asn1Object.FromByteArray(data);
            string dump = Asn1Dump.DumpAsString(asn1Object, true);
            Console.WriteLine(dump);
        }

        public static void DumpToFile(string path, byte[] data)
        {
            Asn1Object asn1Object = Asn1Object.FromByteArray(data);
            string dump = Asn1Dump.DumpAsString(asn1Object, true);
            File.WriteAllText(path, dump);
        }

        public static void DumpCert(byte[] data)
        {
            Console.WriteLine(BitConverter.ToString(data).Replace("-", ""));

            Asn1Object asn1Object = Asn1Object.FromByteArray(data);
            var cert = new X509Certificate(X509CertificateStructure.GetInstance(asn1Object));
        }

        public static void DumpHashes(byte[][] hashes, string msg, byte[] selected = null)
        {
            Console.WriteLine(msg);

            foreach (var h in hashes)
            {
                // The entry equal to selected gets a ">" prefix and every other entry gets a
                // space, so the hex columns line up.
                if (selected != null && selected.SequenceEqual(h))
                    Console.Write(">");
                else
                    Console.Write(" ");
                Console.WriteLine(BitConverter.ToString(h).Replace("-", ""));
            }
        }

        public static void SortArrayOfArrays(byte[][] arr)
        {
            Array.Sort(arr, (a, b) =>
            {
                // Compares unsigned bytes from the left; for example, {01,FF} against {02,00}
                // returns -1 at the first byte.
                for (int i = 0; i < a.Length; ++i)
                {
                    if (a[i] > b[i])
                        return 1;
                    else if (a[i] < b[i])
                        return -1;
                }
                return 0;
            });
        }

        public static byte[] JoinArrays(params byte[][] hashes)
        {
            // Appends each array in argument order, so no arguments gives an empty array.
            var ms = new MemoryStream();
            foreach (var h in hashes)
            {
                ms.Write(h, 0, h.Length);
            }

            return ms.ToArray();
        }

        public static byte[] ConcatSorted(params byte[][] hashes)
        {
            // Sorts the caller's array in place when one is passed directly, so the caller sees
            // the new order.
            SortArrayOfArrays(hashes);
            return JoinArrays(hashes);
        }
    }
}
