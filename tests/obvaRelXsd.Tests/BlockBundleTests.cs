/*
 * Builds a bundle of two signed blocks, one covered by its own reduced hash tree and one by an
 * evidence record. It checks that the bundle parses back to the same bytes and verifies, and that
 * changing either block makes verification fail in the way that matches its coverage.
 */
using System.Collections.Generic;
using System.Linq;
using obvaRel.Crypto;
using obvaRel.Ers;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Xunit;

namespace obvaRelXsd.Tests
{
    /// <summary>
    /// A bundle carries blocks with the signatures over their hash-tree roots: one block with its
    /// reduced hash tree and a detached signature of the root, and one covered by an evidence record
    /// whose time stamp is such a signature.
    /// </summary>
    public class BlockBundleTests
    {
        /// <summary>
        /// Makes a detached CMS signature over the given root bytes with the test certificate.
        /// </summary>
        static CmsSignedData SignRoot(byte[] root) => new CmsSignedData(Cms.GetSignedCmsDetached(root, TestCert.Signer));

        static BlockBundle Bundle(out BlockType withTree, out BlockType withRecord)
        {
            var bundle = new BlockBundle();
            withTree = Blocks.New(Blocks.Set("A", "1"));
            var leaf = EvidenceRecord.ComputeHashSha256(withTree.GetRawDataWithoutSignature());
            var sibling = EvidenceRecord.ComputeHashSha256(new byte[] { 9 });
            withTree.ReducedHashtree = new[] { new[] { leaf, sibling } };
            // The signed root comes from the same one-level tree [leaf, sibling] stored on the
            // block, so verification can recompute it from the block's own hash.
            bundle.Signatures.Add(SignRoot(EvidenceRecord.ComputeRootHash(new List<byte[][]> { new[] { leaf, sibling } }, EvidenceRecord.DefaultHashAlgOid)));

            withRecord = Blocks.New(Blocks.Set("B", "2"));
            var er = new EvidenceRecord();
            // The extra one-byte object gives the record's tree a second leaf.
            er.AddDataObjects(withRecord.GetRawDataWithoutSignature(), new byte[] { 8 });
            var root = er.ComputeRootHashOfBinaryHashtree(er.GetLastReducedHashtreeAsList().Single());
            // The record's first time stamp is replaced by a signature over the root computed from
            // its reduced tree.
            er.GetFirstArchiveTimeStamp().TimeStamp = SignRoot(root).ContentInfo;
            bundle.EvidenceRecords.Add(er);

            bundle.Blocks.Add(withTree);
            bundle.Blocks.Add(withRecord);
            bundle.Certs.Add(DotNetUtilities.FromX509Certificate(TestCert.Signer));
            return bundle;
        }

        [Fact]
        public void Bundle_RoundTrips_AndEachBlockIsVerifiedBySignature()
        {
            var bytes = Bundle(out _, out _).GetEncoded();
            var parsed = BlockBundle.Parse(bytes);
            Assert.Equal(bytes, parsed.GetEncoded());

            parsed.Verify();
            // Verify leaves each block with a single signature info whose signer is the test
            // certificate.
            Assert.All(parsed.Blocks, b => Assert.Equal(TestCert.Signer.Thumbprint, b.SignatureInfos.Single().SigningCert.Thumbprint));
        }

        [Fact]
        public void ChangedBlock_IsNotInItsReducedTree()
        {
            var bundle = Bundle(out var withTree, out _);
            // Changing the block after its hash went into the tree alters that hash, so it is no
            // longer a leaf of the tree.
            withTree.DocumentAction[0].Path = "changed";
            Assert.Throws<EvidenceRecordHashNotFoundException>(() => BlockBundle.Parse(bundle.GetEncoded()).Verify());
        }

        [Fact]
        public void BlockNotInAnyRecord_IsRejected()
        {
            var bundle = Bundle(out _, out var withRecord);
            // This block is matched only through the evidence record, so its changed hash finds no
            // record and a plain Exception is thrown.
            withRecord.DocumentAction[0].Path = "changed";
            var ex = Assert.Throws<System.Exception>(() => BlockBundle.Parse(bundle.GetEncoded()).Verify());
            Assert.Contains("not covered by any EvidenceRecord", ex.Message);
        }
    }
}
