/*
 * Tests evidence records against a live time-stamp authority in several cases: full and reduced
 * hash-tree verification, a swapped time stamp, time-stamp and hash-tree renewal, embedding in a
 * CMS, and the text report. Most tests begin with Stamped, which adds data objects to a new record
 * and gets one archive time stamp over it, so every call contacts the authority. Several tests
 * parse the record back from GetEncoded, so verification runs on decoded state rather than on the
 * objects in memory.
 */
using System;
using System.Linq;
using System.Text;
using obvaRel.Crypto;
using obvaRel.Ers;
using obvaRel.Util;
using Org.BouncyCastle.Asn1.Nist;
using Xunit;

namespace obvaRelErs.Tests
{
    /// <summary>Needs the time-stamp authority of .ci/hosts/tsa.sh (TsaUrl in App.config).</summary>
    public class EvidenceRecordTests
    {
        /// <summary>
        /// UTF-8 text with non-ASCII letters; the report test checks how these are rendered.
        /// </summary>
        static readonly byte[] A = Encoding.UTF8.GetBytes("první dokument");
        static readonly byte[] B = Encoding.UTF8.GetBytes("second document");
        static readonly byte[] C = Encoding.UTF8.GetBytes("third document");

        /// <summary>
        /// Data objects must be added before the tree is time-stamped, because the stamp is taken
        /// over the tree built from them.
        /// </summary>
        static EvidenceRecord Stamped(params byte[][] data)
        {
            var er = new EvidenceRecord();
            er.AddDataObjects(data);
            er.TimeStampBinaryHashtree(new TsaClient());
            return er;
        }

        [Fact]
        public void FullBinaryTree_ProtectsItsLeavesOnly()
        {
            var er = EvidenceRecord.Parse(Stamped(A, B, C).GetEncoded());
            var hashes = er.VerifyFullBinaryHashtree();
            // VerifyFullBinaryHashtree returns the leaf hashes it checked. ProtectsDataObject is
            // true for each of the three objects and false for any other data.
            Assert.True(er.ProtectsDataObject(hashes, A) && er.ProtectsDataObject(hashes, B) && er.ProtectsDataObject(hashes, C));
            Assert.False(er.ProtectsDataObject(hashes, Encoding.UTF8.GetBytes("not in the record")));
        }

        [Fact]
        public void ReducedRecords_FromATreeOfThree_VerifyTheirObject_AndRejectOtherData()
        {
            var er = Stamped(A, B, C);
            foreach (var data in new[] { A, B, C })
            {
                // The hash passed to CreateReduced must use the record's own algorithm
                // (HashAlgOid). Each reduced record must verify its object and report other data
                // as not found.
                var reduced = EvidenceRecord.Parse(er.CreateReduced(EvidenceRecord.ComputeHash(data, er.HashAlgOid)).GetEncoded());
                reduced.VerifyDataObject(data);
                Assert.Throws<EvidenceRecordHashNotFoundException>(() => reduced.VerifyDataObject(Encoding.UTF8.GetBytes("not in the record")));
            }
        }

        [Fact]
        public void ChangedTimeStampImprint_IsAHashMismatch()
        {
            var er = Stamped(A, B);
            // another record's time stamp put into this one: its imprint is not this tree's root
            er.GetLastArchiveTimeStamp().TimeStamp = Stamped(A, C).GetLastArchiveTimeStamp().TimeStamp;
            Assert.Throws<EvidenceRecordHashMismatchException>(() => er.VerifyDataObject(A));
        }

        [Fact]
        public void RenewTimestamp_AddsATimeStampOverThePreviousOne()
        {
            var er = Stamped(A, B);
            er.RenewTimestamp(new TsaClient(), NistObjectIdentifiers.IdSha512);
            Assert.Throws<Exception>(() => er.VerifyDataObject(A)); // a chain must keep one hash algorithm

            er = Stamped(A, B);
            // Renewing with the default algorithm appends a second time stamp to the same chain.
            // After a parse round trip, the record has one chain with two entries, and both
            // objects still verify.
            er.RenewTimestamp(new TsaClient());
            er = EvidenceRecord.Parse(er.GetEncoded());
            Assert.Equal(2, er.ArchiveTimeStampSequence.Values.Single().Values.Length);
            er.VerifyDataObject(A);
            er.VerifyDataObject(B);
        }

        [Fact]
        public void RenewTimestamps_OfTwoRecords_SharesOneTimeStamp()
        {
            var er1 = Stamped(A);
            var er2 = Stamped(B, C);
            // Both records are renewed in one call. Their latest time stamps encode identically,
            // so a single authority request serves both.
            EvidenceRecord.RenewTimestamps(new TsaClient(), new[] { er1, er2 });
            er1.VerifyDataObject(A);
            er2.VerifyDataObject(C);
            Assert.Equal(er1.GetLastArchiveTimeStamp().TimeStamp.GetEncoded(), er2.GetLastArchiveTimeStamp().TimeStamp.GetEncoded());
        }

        [Fact]
        public void RenewHashtree_AddsAChainThatCoversDataAndEarlierChains()
        {
            var er = Stamped(A, B);
            // Renewal rehashes only the objects listed in DataObjects, so narrowing the list to A
            // leaves B out of the new chain.
            er.DataObjects = new[] { A };
            // The call is made on a fresh EvidenceRecord instance and acts on the records in the
            // array.
            new EvidenceRecord().RenewHashtree(new TsaClient(), new[] { er }, NistObjectIdentifiers.IdSha512);
            er = EvidenceRecord.Parse(er.GetEncoded());

            // The record now holds two chains, the original one and the new SHA-512 one, and
            // SHA-512 is added to DigestAlgorithms.
            Assert.Equal(2, er.ArchiveTimeStampSequence.Values.Length);
            Assert.Contains(er.DigestAlgorithms, o => o.Algorithm.Id == NistObjectIdentifiers.IdSha512.Id);
            er.VerifyDataObject(A);
            Assert.Throws<EvidenceRecordHashNotFoundException>(() => er.VerifyDataObject(B)); // B was not renewed
        }

        [Fact]
        public void RenewHashtree_NeedsTheDataObjects()
        {
            var er = Stamped(A);
            // Here DataObjects is never assigned, and renewal fails with a plain Exception whose
            // message names DataObjects.
            var ex = Assert.Throws<Exception>(() => new EvidenceRecord().RenewHashtree(new TsaClient(), new[] { er }));
            Assert.Contains("DataObjects", ex.Message);
        }

        [Fact]
        public void RecordInACms_IsAddedReadAndRemoved()
        {
            var cms = Cms.GetSignedCms(A, TestCert.Signer);
            // The record is built over the signed CMS bytes themselves.
            var er = Stamped(cms);

            var withEr = er.AddToCmsInternal(cms);
            // Embedding the record must leave the signature valid and the signed content
            // byte-equal to A.
            Cms.VerifySignedCms(withEr, out byte[] content);
            Assert.Equal(A, content);
            var read = EvidenceRecord.GetEvidenceRecordsFromCms(withEr).Single();
            // the record covers the CMS without itself
            read.VerifyDataObject(EvidenceRecord.RemoveEvidenceRecordsFromCms(withEr));

            // The external variant also yields exactly one readable record.
            Assert.Single(EvidenceRecord.GetEvidenceRecordsFromCms(er.AddToCmsExternal(cms)));
        }

        [Fact]
        public void Report_ShowsAlgorithmsObjectsHashesAndTimeStamp()
        {
            var er = Stamped(A, new byte[] { 1, 2, 3 });
            var text = er.PrintToString(A, new byte[] { 1, 2, 3 });
            Assert.Contains("DigestAlgorithms", text);
            // Non-ASCII characters in text objects appear as HTML numeric references: "první
            // dokument" prints as "prvn&#237; dokument".
            Assert.Contains("DataObject[0]='prvn&#237; dokument'", text);
            Assert.Contains("DataObject[1]=" + new byte[] { 1, 2, 3 }.ToStringEx(), text); // binary data as hex
            Assert.Contains("hash(DataObject[0])=" + EvidenceRecord.ComputeHashSha256(A).ToStringEx(), text);
            // The root is computed from the single reduced tree of the last time stamp. The report
            // must show it both as RootHash and as the time stamp's imprint, which are equal for a
            // valid record.
            var root = er.ComputeRootHashOfBinaryHashtree(er.GetLastReducedHashtreeAsList().Single()).ToStringEx();
            Assert.Contains("RootHash=" + root, text);
            Assert.Contains("TimeStamp.MessageImprintDigest=" + root, text);
            Assert.Contains("TimeStamp.GenTime=", text);

            // GetTempFileName creates an empty file, and Print writes the report into it.
            var path = System.IO.Path.GetTempFileName();
            er.Print(path, A);
            Assert.Contains("DataObject[0]", System.IO.File.ReadAllText(path));
            Assert.StartsWith("<pre>", er.PrintToHtml(A));
        }
    }
}
