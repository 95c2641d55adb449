/*
 * Saves a one-block signed document, zips its folder and hands the zip bytes to the store. It then
 * checks where the zip was unpacked, what the new-files callback reported, and that the block
 * loads with its signature.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using obvaRel.Dvd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xunit;

namespace obvaRelXsd.Tests
{
    public class SyncTests
    {
        [Fact]
        public void StoredZip_IsUnpackedIntoItsFolder_AndItsBlocksLoad()
        {
            var tmp = Path.Combine(Path.GetTempPath(), "dvd-" + Guid.NewGuid());
            var doc = new Document { SigningCert = TestCert.Signer };
            doc.AddBlock(new[] { Blocks.Set("Name", "v1") });
            doc.Save(Path.Combine(tmp, "saved"));
            var zipPath = Path.Combine(tmp, "doc.1.zip");
            ZipFile.CreateFromDirectory(Path.Combine(tmp, "saved"), zipPath);

            var store = new VersionedDocumentStore(Path.Combine(tmp, "store"));
            string[] received = null;
            store.NewFilesReceived = files => received = files;
            store.Store("doc.1.zip", File.ReadAllBytes(zipPath));

            // The zip is unpacked under store/zip into a folder named after the file without its
            // .zip extension.
            var dir = Path.Combine(tmp, "store", "zip", "doc.1");
            Assert.Equal(new[] { dir }, store.GetDirectories("zip"));
            // The callback gets one path: the block's XML file, named by its id.
            Assert.Equal(Path.Combine(dir, doc.Block.Single().Id + ".xml"), received.Single());
            var loaded = Document.LoadXml<Document>(dir, TestCert.Signer);
            Assert.Equal(TestCert.Signer.Thumbprint, loaded.Block.Single().SignatureInfos.Single().SigningCert.Thumbprint);
        }
    }
}
