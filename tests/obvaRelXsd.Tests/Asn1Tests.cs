/*
 * Signs document blocks, encodes them as DER, parses them back and verifies the signatures. It
 * also saves a document with nested blocks to a folder and loads it again. Blocks and TestCert
 * supply the blocks and the signing certificate.
 */
using System;
using System.IO;
using System.Linq;
using obvaRel.Crypto;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xunit;

namespace obvaRelXsd.Tests
{
    public class Asn1Tests
    {
        [Fact]
        public void SignedDocument_RoundTripsThroughAsn1_AndVerifies()
        {
            var block = Blocks.New(Blocks.Set("Name", "Nováková"));
            // Both date actions are added before SignAsn1, so the signature covers them. The two
            // dates, 2001 and 1940, are both round-tripped.
            block.DocumentAction.Add(new DocumentAction { Path = "Born", ActionKind = "update", Value = new AnyValueType { _choice_0 = new AnyValueType.__choiceType_0 { DateTimeValue = new DateTime(2001, 2, 3, 4, 5, 6, DateTimeKind.Local) } } });
            block.DocumentAction.Add(new DocumentAction { Path = "BornBefore1950", ActionKind = "update", Value = new AnyValueType { _choice_0 = new AnyValueType.__choiceType_0 { DateTimeValue = new DateTime(1940, 2, 3, 4, 5, 6, DateTimeKind.Local) } } });
            block.SignAsn1(TestCert.Signer);
            var doc = new Document();
            doc.Block.Add(block);

            // The whole document goes to an ASN.1 object, then to DER bytes, then through
            // ParseDocument.
            var parsed = Asn1Extensions.ParseDocument(doc.ToAsn1Object().GetDerEncoded());
            parsed.Verify();

            var b = parsed.Block.Single();
            Assert.Equal(TestCert.Signer.Thumbprint, b.SignatureInfos.Single().SigningCert.Thumbprint);
            Assert.Equal("Nováková", b.DocumentAction[0].Value._choice_0.StringValue);
            // DateTime equality compares ticks only, so the Local kind set earlier does not affect
            // the match.
            Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), b.DocumentAction[1].Value._choice_0.DateTimeValue);
            Assert.Equal(new DateTime(1940, 2, 3, 4, 5, 6), b.DocumentAction[2].Value._choice_0.DateTimeValue);
            // This test adds no access-control action itself, yet exactly one with this address
            // must come back.
            Assert.Equal("alice@localhost", b.AccessControlAction.Single().Identity.Single().Address);
            // The parsed block hashes the same as the original, so encoding keeps every hashed
            // value.
            Assert.Equal(block.ComputeHash(), b.ComputeHash());
        }

        [Fact]
        public void ChangedBlock_FailsVerification()
        {
            var block = Blocks.New(Blocks.Set("Name", "Nováková"));
            block.SignAsn1(TestCert.Signer);
            var parsed = new Document();
            parsed.Block.Add(Asn1Extensions.ParseBlock(block.GetDerEncoded()));
            // The value is changed after signing, so verification must throw
            // InvalidSignatureException.
            parsed.Block[0].DocumentAction[0].Value._choice_0.StringValue = "Novák";
            Assert.Throws<Cms.InvalidSignatureException>(() => parsed.Verify());
        }

        [Fact]
        public void UnsignedBlock_IsRejected()
        {
            var doc = new Document();
            doc.Block.Add(Blocks.New(Blocks.Set("Name", "x")));
            var ex = Assert.Throws<Exception>(() => doc.Verify());
            Assert.Contains("doesn't contain signature", ex.Message);
        }

        [Fact]
        public void SavedDocument_IsLoadedBackFromItsFolder_WithChildBlocks()
        {
            var child = Blocks.New(Blocks.Set("Child", "c"));
            var action = Blocks.Set("Parent", "p");
            action.ChildBlocks.Add(child);
            // No block is signed here. The document only carries SigningCert, and Verify after
            // loading passes only if saving signed the blocks.
            var doc = new Document { SigningCert = TestCert.Signer };
            doc.Block.Add(Blocks.New(action));
            var dir = Path.Combine(Path.GetTempPath(), "asn1-doc-" + Guid.NewGuid());

            Asn1Extensions.SaveDocument(doc, dir);
            // One .bin file for the parent block and one for its child.
            Assert.Equal(2, Directory.GetFiles(dir, "*.bin").Length);

            var loaded = Asn1Extensions.LoadDocument(dir);
            loaded.Verify();
            // The parent is found by its path rather than by position.
            var parent = loaded.Block.Single(b => b.DocumentAction[0].Path == "Parent");
            Assert.Equal("Child", parent.DocumentAction[0].ChildBlocks.Single().DocumentAction[0].Path);
        }
    }
}
