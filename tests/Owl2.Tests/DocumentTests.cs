/*
 * Round-trips a signed, versioned Document. Blocks are added with Init and AddNewVersion, saved to
 * a folder as signed files, loaded back with the certificate, replayed into the final object with
 * ApplyChanges, and merged. A block whose XML is altered after saving fails to load.
 */
using System.IO;
using System.Linq;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xunit;

namespace Owl2.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void SignedVersionedDocumentIsSavedLoadedAndReplayed()
        {
            var cert = TestCert.Create("Signer01 Test");
            var dir = Path.Combine(Path.GetTempPath(), "owl2doc-" + System.Guid.NewGuid());

            var doc = new Document { SigningCert = cert };
            doc.Init(new SegmentInfoType { Start = 1, Length = 5, Path = "a" });
            // The second version's block carries the first block's hash as its only previous hash.
            doc.AddNewVersion(new SegmentInfoType { Start = 2, Length = 5, Path = "b" });
            Assert.Equal(2, doc.Block.Count);
            Assert.Equal(doc.Block[0].Hash, doc.LastBlock.PrevBlockHashes.Single());
            doc.Save(dir);
            // Save writes one signature file per block.
            Assert.Equal(2, Directory.GetFiles(dir, "*.p7s").Length);

            var loaded = Document.LoadXml<SegmentInfoType>(dir, cert);
            Assert.All(loaded.Block, b => Assert.Equal("Signer01 Test", b.SignatureInfos.Single().SigningCert.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false)));
            // Replaying the blocks in order leaves the values of the last version.
            var o = loaded.ApplyChanges<SegmentInfoType>();
            Assert.Equal(2, o.Start);
            Assert.Equal(5, o.Length);
            Assert.Equal("b", o.Path);

            var merged = doc.MergeDocuments(loaded);
            Assert.Equal(3, merged.Block.Count);
        }

        [Fact]
        public void TamperedBlockFailsVerification()
        {
            var cert = TestCert.Create("Signer02 Test");
            var dir = Path.Combine(Path.GetTempPath(), "owl2doc-" + System.Guid.NewGuid());
            var doc = new Document { SigningCert = cert };
            doc.Init(new SegmentInfoType { Start = 1, Path = "a" });
            doc.Save(dir);
            var file = Directory.GetFiles(dir, "*.xml").Single();
            // Changing a value in the saved XML means its signature no longer matches, so loading
            // must throw.
            File.WriteAllText(file, File.ReadAllText(file).Replace(">a<", ">x<"));
            Assert.ThrowsAny<System.Exception>(() => Document.LoadXml<SegmentInfoType>(dir, cert));
        }
    }
}
