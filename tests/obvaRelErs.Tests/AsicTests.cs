/*
 * Builds ASiC containers around evidence records whose hashtrees are time-stamped through
 * TsaClient, then parses them back and verifies them. Stamped turns raw data into a stamped
 * record, and each test wraps that record with the shared parts Doc and Att. Both the simple form
 * (one object) and the extended form (a manifest with its listed parts) are covered, along with
 * renewal and a changed object.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Crypto;
using obvaRel.Ers;
using obvaRel.Messaging;
using Org.BouncyCastle.Asn1.Nist;
using Xunit;

namespace obvaRelErs.Tests
{
    /// <summary>Needs the time-stamp authority of .ci/hosts/tsa.sh (TsaUrl in App.config).</summary>
    public class AsicTests
    {
        static readonly Part Doc = new Part(Encoding.UTF8.GetBytes("<doc/>"), "doc.xml", "text/xml");
        static readonly Part Att = new Part(Encoding.UTF8.GetBytes("attachment"), "att.txt", "text/plain");

        /// <summary>
        /// Adds all given objects to one record and time-stamps its binary hashtree.
        /// </summary>
        static EvidenceRecord Stamped(params byte[][] data)
        {
            var er = new EvidenceRecord();
            er.AddDataObjects(data);
            er.TimeStampBinaryHashtree(new TsaClient());
            return er;
        }

        [Fact]
        public void AsicS_HoldsOneObjectAndItsRecord()
        {
            // CreateClientAsic wraps the record and the part into ASiC-S bytes.
            var bytes = Stamped(Doc.Data).CreateClientAsic(Doc);

            var asic = Asic.Parse(bytes);
            Assert.True(asic.IsAsicSimple);
            Assert.Equal("doc.xml", asic.DataObject.Name);
            // Verify returns the record, and VerifyDataObject checks the document's bytes against
            // it.
            asic.Verify().VerifyDataObject(Doc.Data);
        }

        [Fact]
        public void AsicE_HoldsAManifestPerRecord_AndVerifiesAll()
        {
            var asic = new Asic();
            // The record covers both objects, and the manifest is made with the default hash
            // algorithm over the same two parts.
            asic.Add(Stamped(Doc.Data, Att.Data).GetEncoded(), EvidenceRecord.DefaultHashAlgOid, Doc, Att);
            var bytes = asic.Generate();

            var parsed = Asic.Parse(bytes);
            Assert.False(parsed.IsAsicSimple);
            // Each record's manifest lists its parts as Children.
            Assert.Contains(parsed.ErsParts.Single().Children, p => p.Name == "att.txt");
            // VerifyAll yields one entry for the single record.
            Assert.Single(parsed.VerifyAll());
        }

        [Fact]
        public void AsicE_WithAChangedObject_FailsTheManifestCheck()
        {
            var asic = new Asic();
            // The record was stamped over the original attachment bytes, while the container
            // carries "changed".
            asic.Add(Stamped(Doc.Data, Att.Data).GetEncoded(), EvidenceRecord.DefaultHashAlgOid, Doc, new Part(Encoding.UTF8.GetBytes("changed"), "att.txt", "text/plain"));
            // the manifest is made from the data given, so the record is what fails here
            Assert.Throws<EvidenceRecordHashNotFoundException>(() => Asic.Parse(asic.Generate()).VerifyAll());
        }

        [Fact]
        public void AsicS_HashtreeRenewal_AddsAChainThatCoversItsObject()
        {
            var bytes = Stamped(Doc.Data).CreateClientAsic(Doc);
            // the server stamps the leaf it is sent
            var renewed = EvidenceRecord.CollectRenewedHashtreeGenericAsync(bytes, "doc.asics", null, NistObjectIdentifiers.IdSha512, leaf =>
            {
                var server = new EvidenceRecord { HashAlgOid = NistObjectIdentifiers.IdSha512 };
                server.AddDataObjectHashes(leaf);
                server.TimeStampBinaryHashtree(new TsaClient());
                return Task.FromResult(server);
            }).Result;

            var er = Asic.Parse(renewed.Data).Verify();
            // The original chain plus the renewed one.
            Assert.Equal(2, er.ArchiveTimeStampSequence.Values.Length);
        }

        [Fact]
        public void AsicS_RefusesASecondObject()
        {
            var asic = new Asic { IsAsicSimple = true };
            // A simple container takes one object, so adding two throws a plain Exception.
            Assert.Throws<Exception>(() => asic.Add(new byte[0], EvidenceRecord.DefaultHashAlgOid, Doc, Att));
        }
    }
}
