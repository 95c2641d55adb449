/*
 * Serializes a bundle of blocks, CMS signatures, evidence records and certificates as one DER
 * sequence of four inner sequences, and reads it back in the same order. Verify attaches signature
 * information to every block or throws. Blocks that carry a reduced hash tree are matched to a CMS
 * signature through a rebuilt SHA-256 root hash. Blocks without a reduced hash tree must be
 * covered by one of the bundled evidence records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;
using obvaRel.Ers;
using obvaRel.Util;
using Org.BouncyCastle.Asn1.Nist;
using obvaRel.Crypto;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Org.BouncyCastle.Asn1.Cms;

namespace obvaRel.Xsd {
public class BlockBundle : Asn1Encodable
{
    public List<BlockType> Blocks = new List<BlockType>();
    public List<CmsSignedData> Signatures = new List<CmsSignedData>();
    public List<EvidenceRecord> EvidenceRecords = new List<EvidenceRecord>();
    public List<X509Certificate> Certs = new List<X509Certificate>();

    public override Asn1Object ToAsn1Object() {
        // The four inner sequences must keep this order, because GetInstance reads them by
        // position.
        var seq = new DerSequence(new List<Asn1Encodable> {
            new DerSequence(Blocks.Select(o => o.ToAsn1Object()).ToArray()),
            new DerSequence(Signatures.Select(o => o.ContentInfo.ToAsn1Object()).ToArray()),
            new DerSequence(EvidenceRecords.Select(o => o.ToAsn1Object()).ToArray()),
            new DerSequence(Certs.Select(o => o.CertificateStructure.ToAsn1Object()).ToArray()),
        }.ToArray());
        return seq;
    }


    public static BlockBundle GetInstance(Asn1Encodable enc)
    {
        var seq = (Asn1Sequence)enc;
        var ret = new BlockBundle();
        // The index goes from 0 to 3, matching the order in which ToAsn1Object writes the lists.
        int i = 0;
        ret.Blocks.AddRange(Asn1Sequence.GetInstance(seq[i++]).Cast<Asn1Object>().Select(o => o.ParseBlock()));
        ret.Signatures.AddRange(Asn1Sequence.GetInstance(seq[i++]).Cast<Asn1Object>().Select(x => new CmsSignedData(ContentInfo.GetInstance(x))));
        ret.EvidenceRecords.AddRange(Asn1Sequence.GetInstance(seq[i++]).Cast<Asn1Object>().Select(EvidenceRecord.GetInstance));
        ret.Certs.AddRange(Asn1Sequence.GetInstance(seq[i++]).Cast<Asn1Object>().Select(x => new X509Certificate(X509CertificateStructure.GetInstance(x))));
        return ret;
    }

    public static BlockBundle Parse(byte[] derEncoded) {
        return GetInstance(Asn1Object.FromByteArray(derEncoded));
    }

    void VerifySignatures() {
        // ByteArrayComparer lets digests be compared by content. Add throws if two signatures
        // share a message digest.
        var signerCerts = new Dictionary<byte[], CmsSignedData>(new ByteArrayComparer());

        foreach (var el in Signatures) {
            var sd = el;
            var dig = Cms.GetMessageDigest(sd);
            var h = dig.Digest;
            signerCerts.Add(h, sd);
        }

        // Each such block is rebuilt as a one-timestamp evidence record: its partial hash lists
        // and SHA-256 lead from the block's unsigned data up to a root.
        foreach (var el in Blocks.Where(b => b.ReducedHashtree != null)) {
            var h = new EvidenceRecord();
            var lts = h.GetLastArchiveTimeStamp();
            lts.ReducedHashtree = el.ReducedHashtree.Select(phl => new PartialHashtree {Values=phl}).ToArray();
            lts.DigestAlgorithm = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256);
            var data0 = el.GetRawDataWithoutSignature();
            var leaf = h.ComputeHash(data0);

            var topHash = EvidenceRecord.ComputeRootHash(lts, leaf);
            // The root is hashed once more, and that value must equal some signature's message
            // digest. Otherwise the dictionary lookup below throws KeyNotFoundException.
            var topHash2 = h.ComputeHash(topHash);

            var info = signerCerts[topHash2];

            lts.TimeStamp = info.ContentInfo;

            h.VerifyDataObjectHash(new[] { leaf });
            el.SignatureInfos = h.GetFirstArchiveTimeStamp().SignatureInfos;
        }
    }

    void VerifyEvidenceRecords() {
        foreach (var el in EvidenceRecords) {
            var er = el;
            // Each record's protected hashes are computed once, before any block is matched
            // against them.
            er.ProtectedHashes = er.VerifyFullBinaryHashtree();
        }

        foreach (var el in Blocks.Where(b => b.ReducedHashtree == null)) {
            var blockData = el.GetRawDataWithoutSignature();
            foreach (var el2 in EvidenceRecords) {
                var er = el2;
                // If several records protect the same block, the last match overwrites
                // SignatureInfos.
                if (er.ProtectsDataObject(er.ProtectedHashes, blockData)) {
                    el.SignatureInfos = er.GetFirstArchiveTimeStamp().SignatureInfos;
                }
            }

            if (el.SignatureInfos == null) {
                throw new Exception("Block is not covered by any EvidenceRecord: " + el);
            }
        }
    }

    public void Verify() {
        // VerifySignatures handles blocks with a reduced hash tree, and VerifyEvidenceRecords
        // handles the rest. Together they cover every block.
        VerifySignatures();
        VerifyEvidenceRecords();
    }
}

}
