/*
 * Runs a usage demonstration of evidence records as the console entry point. Several other static
 * methods exercise ASN.1 encoding with BouncyCastle: implicit and explicit tagging, nested
 * sequences, round trips of PartialHashtree and EvidenceRecord, and array sorting before root
 * hashing. Most print encodings through Asn1Utils.Dump. Main calls only UsageDemonstration.
 */
using System;
using System.Linq;
using System.IO;
using obvaRel.Crypto;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X9;

namespace obvaRel.Ers
{
    class Program
    {
        /// <summary>
        /// Builds an evidence record over two small byte arrays, timestamps its hash tree, verifies
        /// both objects, then reduces the record to data1. It then writes the reduced record to
        /// disk, reads it back and verifies data1 again.
        /// </summary>
        static void UsageDemonstration()
        {
            byte[] data1 = new byte[] { 0x01, 0x02, 0x03 };
            byte[] data2 = new byte[] { 0x04, 0x05, 0x06 };

            // Create evidence record
            EvidenceRecord er = new EvidenceRecord();
            obvaRel.Crypto.TsaClient tsaClient = new TsaClient() { Url = "http://kstamp.keynectis.com/KSign/" };
            er.AddDataObjects(data1, data2);
            // The tree is timestamped only after both data objects are added, and verification
            // follows the timestamp.
            er.TimeStampBinaryHashtree(tsaClient);

            // Verify evidence record
            er.VerifyDataObject(data1);
            er.VerifyDataObject(data2);

            // Create reduced evidence record
            EvidenceRecord erReduced = er.CreateReduced(EvidenceRecord.ComputeHash(data1, er.HashAlgOid), null, true);

            byte[] erArray = erReduced.GetEncoded();
            // The relative file name resolves against the current working directory, and an
            // existing file is overwritten.
            File.WriteAllBytes("evidencerecord.ers", erArray);

            EvidenceRecord restoredEr = EvidenceRecord.Parse(File.ReadAllBytes("evidencerecord.ers"));
            // Only data1 is verified, since the reduced record was built from data1's hash.
            restoredEr.VerifyDataObject(data1);
        }
        /// <summary>
        /// Encodes a sequence of two implicitly tagged integers, then round-trips one implicitly
        /// tagged integer through its bytes.
        /// </summary>
        static void Test1()
        {
            Asn1EncodableVector v = new Asn1EncodableVector();
            v.Add(new DerTaggedObject(false, 1, new DerInteger(1111)));
            v.Add(new DerTaggedObject(false, 2, new DerInteger(2222)));
            DerSequence seq = new DerSequence(v);
            byte[] data = seq.GetEncoded();
            Asn1Utils.Dump(data);


            DerTaggedObject to = new DerTaggedObject(false, 1, new DerInteger(1111));
            byte[] serialized = new DerTaggedObject(false, 1, new DerInteger(1111)).GetEncoded();
            Asn1Utils.Dump(data);

            // Implicit tagging replaces the INTEGER tag with [1], so the parsed bytes no longer
            // say their content is an integer.
            Asn1TaggedObject toRestoredFromBcTo = Asn1TaggedObject.GetInstance(to);
            Asn1TaggedObject toRestoredFromSerialized = Asn1TaggedObject.GetInstance(Asn1Object.FromByteArray(to.GetEncoded()));
            Asn1Object obj = toRestoredFromSerialized.GetObject();
            // Passing false tells BouncyCastle to read the tagged content as an implicitly tagged
            // integer.
            var intValueFromBcTo = DerInteger.GetInstance(toRestoredFromSerialized, false);
            var intFromLoaded = Asn1TaggedObject.GetInstance(Asn1Object.FromByteArray(serialized)).GetObject();
            // The loaded content is read as an octet string, and its raw bytes are fed to a new
            // DerInteger.
            var bytesFromLoaded = ((Asn1OctetString)intFromLoaded).GetOctets();
            var intSerializableLoaded = new DerInteger(bytesFromLoaded);
        }
        /// <summary>
        /// Round-trips a PartialHashtree with one three-byte value, then a hand-built
        /// EvidenceRecord, comparing each original and restored object by encoding with
        /// EncodedEquals.
        /// </summary>
        static void TestStructures()
        {
            PartialHashtree value = new PartialHashtree();
            value.Values = new byte[][] {
                new byte[] { 0x01, 0x02, 0x03 }
            };
            byte[] data;
            data = value.GetEncoded();
            Asn1Utils.Dump(data);

            var o2 = Asn1Object.FromByteArray(data);
            var value2 = PartialHashtree.GetInstance(o2);

            var eq = Asn1Utils.EncodedEquals(value, value2);

            EvidenceRecord ers = new EvidenceRecord();
            // The record has version 1, no digest algorithms, and one chain holding a single
            // archive timestamp without a reduced hash tree.
            ers.DigestAlgorithms = new AlgorithmIdentifier[] {};
            ers.Version = 1;
            ers.ArchiveTimeStampSequence = new ArchiveTimeStampSequence()
            {
                Values = new ArchiveTimeStampChain[] {
                    new ArchiveTimeStampChain() {
                        Values = new ArchiveTimeStamp[] {
                            new ArchiveTimeStamp() { ReducedHashtree = null, TimeStamp = new TsaClient().GetTimestamp(new byte[32], EvidenceRecord.DefaultHashAlgOid) }
                        }
                    }
                }
            };
            byte[] data2;
            data2 = ers.GetEncoded();
            var ersRestored = EvidenceRecord.GetInstance(Asn1Object.FromByteArray(data2));
            var eq2 = Asn1Utils.EncodedEquals(ers, ersRestored);

            Asn1Utils.Dump(data2);


        }

        /// <summary>
        /// Sorts a list of three-byte arrays in place, prints it, and computes a root hash over the
        /// sorted list.
        /// </summary>
        static void TestArraySort()
        {
            // The input holds {4,0,6} twice and two rows sharing the prefix 8,5, so the output
            // shows how equal and prefix-sharing arrays are ordered.
            byte[][] toSort = new byte[][] {
                new byte[] { 8, 5, 1 },
                new byte[] { 8, 5, 2 },
                new byte[] { 4, 0, 6 },
                new byte[] { 9, 0, 0 },
                new byte[] { 4, 0, 6 }
            };
            // This copies only the reference, so sorting `sorted` also reorders toSort.
            byte[][] sorted = toSort;

            Asn1Utils.SortArrayOfArrays(sorted);
            foreach (var s in sorted)
                Console.WriteLine(String.Join(", ", s.Select(o => o.ToString()).ToArray()));

            var rootWithSort = EvidenceRecord.ComputeRootHashOfListOfHashes(sorted, EvidenceRecord.DefaultHashAlgOid);
        }

        /// <summary>
        /// Adds two data objects without timestamping them, then parses the encoding back and dumps
        /// it; the restored record is not compared.
        /// </summary>
        static void TestErs()
        {
            EvidenceRecord er = new EvidenceRecord();
            var data1 = new byte[] { 0x01, 0x02, 0x03 };
            var data2 = new byte[] { 0x04, 0x05, 0x06 };
            er.AddDataObjects(data1, data2);
            EvidenceRecord restored = EvidenceRecord.GetInstance(Asn1Object.FromByteArray(er.GetEncoded()));
            Asn1Utils.Dump(er.GetEncoded());
        }
        /// <summary>
        /// Only the usage demonstration runs; the other static methods are not called from here.
        /// </summary>
        public static void Main(string[] args)
        {
            UsageDemonstration();
        }

        /// <summary>
        /// With implicit [1], the SEQUENCE tag is replaced by a constructed [1] tag, and the two
        /// integers follow directly inside it.
        /// </summary>
        static void TestSequence()
        {
            DerSequence seq;
            var s = new Asn1Encodable[] {
                new DerTaggedObject(false, 1, new DerSequence(new Asn1Encodable[] {
                    new DerInteger(11111),
                    new DerInteger(22222)
                }))
            };
            seq = new DerSequence(s);
            byte[] data = seq.GetEncoded();
            Asn1Utils.Dump(data);
        }
        /// <summary>
        /// Dumps two implicit [1] encodings side by side: integers beside a nested sequence, and
        /// two nested sequences. The braces let both blocks reuse the names to and data.
        /// </summary>
        static void TestSequence3()
        {
            {
                DerTaggedObject to;
                to = new DerTaggedObject(false, 1, new DerSequence(new Asn1Encodable[] {
                        new DerInteger(4369),
                        new DerInteger(8738),
                        new DerSequence(new Asn1Encodable[] {
                            new DerInteger(13107),
                            new DerInteger(17476)
                        })
                }));
                var data = to.GetEncoded();
                Asn1Utils.Dump(data);
            }
            {
                DerTaggedObject to;
                to = new DerTaggedObject(false, 1, new DerSequence(new Asn1Encodable[] {
                    new DerSequence(new Asn1Encodable[] {
                        new DerInteger(4369),
                        new DerInteger(8738),
                    }),
                    new DerSequence(new Asn1Encodable[] {
                        new DerInteger(13107),
                        new DerInteger(17476)
                    })
                }));
                var data = to.GetEncoded();
                Asn1Utils.Dump(data);
            }
        }
        /// <summary>
        /// In the second encoding, implicit [1] replaces only the outer SEQUENCE tag, so the inner
        /// SEQUENCE of the two integers stays visible in the dump.
        /// </summary>
        static void TestSequence4()
        {
            DerTaggedObject to;
            to = new DerTaggedObject(false, 1, new DerSequence(new Asn1Encodable[] {
                new DerInteger(1111),
                new DerInteger(2222)
            }));
            var data = to.GetEncoded();
            Asn1Utils.Dump(data);

            DerTaggedObject to2;
            to2 = new DerTaggedObject(false, 1, new DerSequence(
                new DerSequence(new Asn1Encodable[] {
                    new DerInteger(1111),
                    new DerInteger(2222)
                })
            ));
            var data2 = to2.GetEncoded();
            Asn1Utils.Dump(data2);
        }
        /// <summary>
        /// Explicit [1] around a sequence and implicit [1] around a sequence that wraps that
        /// sequence both encode as a constructed [1] containing one SEQUENCE of the two integers.
        /// The two dumps should therefore show the same bytes.
        /// </summary>
        static void TestSequence5()
        {
            DerTaggedObject to;
            to = new DerTaggedObject(true, 1, new DerSequence(new Asn1Encodable[] {
                new DerInteger(1111),
                new DerInteger(2222)
            }));
            var data = to.GetEncoded();
            Asn1Utils.Dump(data);

            DerTaggedObject to2;
            to2 = new DerTaggedObject(false, 1, new DerSequence(
                new DerSequence(new Asn1Encodable[] {
                    new DerInteger(1111),
                    new DerInteger(2222)
                })
            ));
            var data2 = to2.GetEncoded();
            Asn1Utils.Dump(data2);
        }
        /// <summary>
        /// Encodes an implicit [1] sequence, parses it back, reads its tag number, which is 1 here,
        /// and then reads its constructed content back as a sequence.
        /// </summary>
        static void TestSequence2()
        {
            DerTaggedObject to;
            to = new DerTaggedObject(false, 1, new DerSequence(new Asn1Encodable[] {
                new DerInteger(4369),
                new DerInteger(8738)
            }));
            var data = to.GetEncoded();
            Asn1Utils.Dump(data);

            var obj = Asn1TaggedObject.GetInstance(Asn1Object.FromByteArray(data));
            int a = obj.TagNo;
            var o = obj.GetObject();
            var seq = Asn1Sequence.GetInstance(o);
        }
    }
}
