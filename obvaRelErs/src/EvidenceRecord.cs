/*
 * Builds, renews, reduces and verifies evidence records: ASN.1 structures holding a sequence of
 * archive timestamp chains, where each chain is a list of archive timestamps whose tokens cover
 * the root of a hash tree over data-object hashes. A new record starts from the constructor's
 * single empty leaf list. Hashes are appended to it, TimeStampBinaryHashtree or TimeStampFlatList
 * obtain a timestamp over the root, and CreateReduced cuts per-object paths out of the returned
 * levels. Renewal either adds a timestamp over the previous timestamp (RenewTimestamp) or adds a
 * chain whose leaves combine each data hash with the hash of all earlier chains (RenewHashtree).
 * VerifyDataObjectHash walks that structure newest first, and the static generic methods unpack
 * records from ASiC, CMS or bare files and repack the renewed result.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using Asn1Utils = obvaRel.Crypto.Asn1Utils;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;

namespace obvaRel.Ers {
    /// <summary>
    /// Holds one evidence record in object form. ToAsn1Object and GetInstance map it to and from
    /// the DER sequence, while DataObjects and ProtectedHashes exist only in memory and are not
    /// encoded.
    /// </summary>
    public class EvidenceRecord: Asn1Encodable {

        public static readonly DerObjectIdentifier DefaultHashAlgOid = NistObjectIdentifiers.IdSha256;
        public static readonly DerObjectIdentifier StrongHashAlgOid  = NistObjectIdentifiers.IdSha512;

        /// <summary>
        /// Fallback returned by HashAlgOid while the last chain carries no digest algorithm and no
        /// timestamp; only the HashAlgOid setter changes it.
        /// </summary>
        DerObjectIdentifier _hashAlgOid = DefaultHashAlgOid;

        public int                           Version;
        public AlgorithmIdentifier[]         DigestAlgorithms;
        public Attributes                    CryptoInfos;
        public ArchiveTimeStampSequence      ArchiveTimeStampSequence;
        public HashSet<byte[]>               ProtectedHashes;
        /// <summary>
        /// Raw bytes of the protected objects, attached by the generic renewal methods before
        /// combined hashes are computed; RenewHashtree throws when it is null or empty.
        /// </summary>
        public byte[][]                      DataObjects;

        public override Asn1Object ToAsn1Object() {
            // Null elements are filtered out so an absent CryptoInfos drops the optional [0] field
            // instead of leaving a gap. The false flag makes that tag implicit.
            var vector = new Asn1Encodable[] {
                new DerInteger(this.Version),
                new DerSequence(this.DigestAlgorithms),
                this.CryptoInfos == null ? null : new DerTaggedObject(false, 0, this.CryptoInfos),
                this.ArchiveTimeStampSequence
            }.
                Where(o => o != null).
                ToArray();
            return new DerSequence(vector);
        }

        public static EvidenceRecord GetInstance(Asn1Encodable enc) {
            // The cast throws when enc is not a sequence. Fields are read by position, and i
            // advances only past elements that are present.
            var seq = (Asn1Sequence)enc;

            var ev = new EvidenceRecord();

            int i = 0;

            ev.Version                  = DerInteger      .GetInstance(seq[i++]).Value.IntValue;
            ev.DigestAlgorithms         = Asn1Sequence    .GetInstance(seq[i++]).OfType<Asn1Encodable>().Select(x => AlgorithmIdentifier.GetInstance(x)).ToArray();
            // The optional [0] element is consumed only when its tag is 0. A [1] encryptionInfo
            // element is rejected on the next line, so records using it cannot be parsed here.
            if(seq[i] is DerTaggedObject && ((DerTaggedObject)seq[i]).TagNo == 0) ev.CryptoInfos  = Attributes            .GetInstance(((DerTaggedObject)seq[i++]).GetObject());
            if(seq[i] is DerTaggedObject && ((DerTaggedObject)seq[i]).TagNo == 1) throw new NotSupportedException("encryptionInfo");
            ev.ArchiveTimeStampSequence = ArchiveTimeStampSequence.GetInstance(seq[i++]);

            return ev;
        }

        /// <summary>
        /// Reads the algorithm from the newest chain when that chain states one, so a timestamped
        /// record reports the algorithm actually used there rather than the stored fallback.
        /// </summary>
        public DerObjectIdentifier HashAlgOid {
            get {
                var hashAlgOidFromTs = GetHashAlgOidOfLastChain();
                return hashAlgOidFromTs == null ? _hashAlgOid : hashAlgOidFromTs;
            }
            set {
                // Once a chain fixes the algorithm it cannot be overridden. On a record fresh from
                // the constructor the check passes, because its only entry has neither
                // DigestAlgorithm nor TimeStamp. Setting also replaces DigestAlgorithms with this
                // single entry.
                if(GetHashAlgOidOfLastChain() != null) throw new Exception("HashAlgOid is already determined by ArchiveTimestamp");
                _hashAlgOid        = value;
                DigestAlgorithms = new[] { new AlgorithmIdentifier(_hashAlgOid) };
            }
        }

        /// <summary>
        /// Returns the algorithm of the first entry in the last chain that carries either an
        /// explicit DigestAlgorithm or a TimeStamp, and later entries are not consulted. Null means
        /// nothing in that chain decides it.
        /// </summary>
        public DerObjectIdentifier GetHashAlgOidOfLastChain() {
            var lastChain = ArchiveTimeStampSequence.Values.LastOrDefault();
            if(lastChain == null || lastChain.Values.Length == 0) return null;

            foreach(var ats in lastChain.Values) {
                if(ats.DigestAlgorithm  != null) return ats.DigestAlgorithm.Algorithm;
                if(ats.TimeStamp        != null) {
                    // A timestamp token reports the hash algorithm of its message imprint. Any
                    // other signed content falls back to the algorithm of the message digest found
                    // by Crypto.Cms.GetMessageDigest.
                    if(ats.TimeStampIsTimeStampToken) return ats.TimeStampAsToken.TimeStampInfo.HashAlgorithm.Algorithm;
                    return Crypto.Cms.GetMessageDigest(ats.TimeStampAsCmsSignedData).DigestAlgorithmID.Algorithm;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the skeleton that new records rely on: one chain with one archive timestamp whose
        /// single partial tree holds no hashes. AddDataObjectHashes appends leaves to exactly that
        /// list, and GenerateTimestamp fills that entry's TimeStamp.
        /// </summary>
        public EvidenceRecord() {
            this.DigestAlgorithms = new[] { new AlgorithmIdentifier(DefaultHashAlgOid) };
            Version               = 1;

            this.ArchiveTimeStampSequence = new ArchiveTimeStampSequence {
                Values = new ArchiveTimeStampChain[] {
                    new ArchiveTimeStampChain {
                        Values = new ArchiveTimeStamp[] {
                            new ArchiveTimeStamp {
                                ReducedHashtree = new PartialHashtree[] {
                                    new PartialHashtree {
                                        Values = new byte[0][]
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }

        public static EvidenceRecord Parse(byte[] data) {
            return Asn1Utils.Parse<EvidenceRecord>(data);
        }

        public byte[] ComputeRootHashOfListOfHashes(byte[][] hashes) {
            return ComputeRootHashOfListOfHashes( hashes , this.HashAlgOid );
        }
        
        /// <summary>
        /// Sorts hashes in place before concatenating them, so callers see their array reordered,
        /// and returns the hash of the sorted concatenation. For a pair [b, a] with a sorting
        /// before b, the result is H(a || b) whatever the input order.
        /// </summary>
        public static byte[] ComputeRootHashOfListOfHashes(byte[][] hashes, DerObjectIdentifier hashAlgOid) {

            Asn1Utils.SortArrayOfArrays(hashes);
            var concat      = Asn1Utils.JoinArrays(hashes);
            var hash        = ComputeHash(concat, hashAlgOid);
            return hash;
        }


        public byte[] ComputeRootHashOfBinaryHashtree(byte[][] hashes, List<byte[][]> fullBinaryHashtree = null) {
            return ComputeRootHashOfBinaryHashtree(hashes, fullBinaryHashtree, this.HashAlgOid);
        }

        /// <summary>
        /// Splits a sorted leaf list into groups whose sizes follow the binary digits of its
        /// length, largest first, then moves groups down over empty slots. With 5 hashes: height
        /// (int)log2(5)+1 = 3, and the bits give sizes [1,0,4], reversed to [4,0,1]. The groups are
        /// h0..h3, empty and h4. Only indexes 0 and 2 are non-empty, destinationTrees stays
        /// [0,0,2], and the result is [[h0..h3], null, [h4]].
        /// </summary>
        public static byte[][][] GroupHashesBySubtrees(byte[][] hashes) {
            
            var hashesPerSubtrees = new List<byte[][]>(); // groupBy subtree

            int totalHashes      = hashes.Length;
            int totalTreeHeight  = (int)Math.Log(hashes.Length, 2) + 1;
            int[] numberOfHashes = new int[totalTreeHeight];

            // Reads the bits of the count from lowest to highest, and each set bit i reserves a
            // group of 2^i leaves; for example, 6 (binary 110) gives [0,2,4].
            for(int i=0, p=1; i < totalTreeHeight; i++, p *= 2, totalHashes /= 2) {
                if((totalHashes & 1) == 1) numberOfHashes[i] = p;
            }

            // Reversal puts the largest group first, matching the order in which Skip and Take
            // below consume the sorted leaves.
            Array.Reverse(numberOfHashes);

            for(int i=0, hashOffset=0; i < totalTreeHeight; i++) {
                int treeSize = numberOfHashes[i];
                
                hashesPerSubtrees.Add(hashes.Skip(hashOffset).Take(treeSize).ToArray());

                hashOffset += treeSize;
            }

            int[] groupedSubtreesIndexes = Enumerable.Range(0, totalTreeHeight).Where(
                i => numberOfHashes[i] > 0
            ).ToArray();

            int numberOfEmptySubtrees = 0;

            int[] destinationTrees = new int[totalTreeHeight]; // mapování numberOfHashes -> subtree
            // Each non-empty group after the first moves down by a counter that grows for every
            // non-empty group except the last. For 7 hashes the sizes [4,2,1] give destinations
            // [0,0,1], so the groups of 4 and 2 merge into a first group of 6, and h6 lands at
            // index 1.
            for(int i = 1; i < groupedSubtreesIndexes.Length; i++) {
                if(i < groupedSubtreesIndexes.Length - 1) numberOfEmptySubtrees++;
                destinationTrees[groupedSubtreesIndexes[i]] = groupedSubtreesIndexes[i] - numberOfEmptySubtrees;
            }

            var joinedSubtrees = new byte[totalTreeHeight][][];
            for(int i = 0; i < destinationTrees.Length; i++) {
                // Empty groups are arrays rather than null, so concatenating them changes nothing.
                // Slots that receive no group stay null, and the tree builder skips them.
                if(hashesPerSubtrees[i] != null) {
                    int destinationTreeIndex = destinationTrees[i];
                    if(joinedSubtrees[destinationTreeIndex] == null) joinedSubtrees[destinationTreeIndex] = hashesPerSubtrees[i];
                    else joinedSubtrees[destinationTreeIndex] = joinedSubtrees[destinationTreeIndex].Concat(hashesPerSubtrees[i]).ToArray();
                }
            }

            return joinedSubtrees;
        }

        /// <summary>
        /// Builds the tree level by level by hashing sorted pairs, appends the next group from
        /// GroupHashesBySubtrees after each level, and records every level except the root in
        /// fullBinaryHashtree. With 5 leaves the levels are [h0..h3], [a,b] and [c,h4], where a, b
        /// and c are pair hashes, and the root hashes c with h4. A single leaf is returned
        /// unhashed, and an empty array makes Single throw.
        /// </summary>
        public static byte[] ComputeRootHashOfBinaryHashtree(byte[][] hashes, List<byte[][]> fullBinaryHashtree, DerObjectIdentifier hashAlgOid) {

            if(hashes.Length > 1) {
                // Sorting reorders the caller's array in place, and the level positions later
                // searched by GetReducedBinaryHashtree refer to this sorted order.
                Asn1Utils.SortArrayOfArrays(hashes);

                byte[][][] hashesPerSubtree = GroupHashesBySubtrees(hashes);

                hashes                      = hashesPerSubtree[0]; // start with lowest subtree

                int subtreeIndex = 0; 
                // The pair loop reads hashes[i + 1], so each level reaching it needs an even
                // count. For 5 leaves, the one-element level [c] becomes [c, h4] before the next
                // pass.
                while(hashes.Length > 1) {
                    byte[][] level = new byte[hashes.Length / 2][];
                    for(int i = 0; i < hashes.Length; i += 2) {
                        var pair       = new[] { hashes[i], hashes[i + 1] };
                        level[i / 2]   = ComputeRootHashOfListOfHashes(pair, hashAlgOid);
                    }

                    // After a level is hashed, the group at the next index is appended as extra
                    // nodes of the new level. The index advances once per level, so group k joins
                    // at tree level k.
                    if(subtreeIndex < hashesPerSubtree.Length - 1 && hashesPerSubtree[subtreeIndex + 1] != null && hashesPerSubtree[subtreeIndex + 1].Length > 0) level = level.Concat(hashesPerSubtree[subtreeIndex + 1]).ToArray();

                    // Stores the level just consumed, so the list ends one level below the root
                    // and never contains the root itself.
                    if(fullBinaryHashtree != null) fullBinaryHashtree.Add(hashes);
                    hashes = level;

                    subtreeIndex++;
                }
            }
            return hashes.Single();
        }


        /// <summary>
        /// Walks up from the first level containing selectedHash, taking the sibling of the current
        /// position at each level and halving the position to reach the parent. For 5 leaves and h2
        /// this collects h3, a and h4, giving [[h2,h3] sorted], [a], [h4]. ComputeRootHash over
        /// that list repeats the pair hashing and ends at the root.
        /// </summary>
        public static List<byte[][]> GetReducedBinaryHashtree(List<byte[][]> fullBinaryHashtree, byte[] selectedHash, bool includeSelectedHash = true) {
            var neighbours = new List<byte[]>(); 

            if(fullBinaryHashtree.Count > 0) {

                int level = 0;
                int pair  = -1;
                for(; level < fullBinaryHashtree.Count; level++) {
                    var subtreeLevel = fullBinaryHashtree[level];
                    // The search goes bottom-up, so the lowest level holding the hash wins. The
                    // next line throws when no level holds it.
                    pair             = Array.FindIndex(subtreeLevel, h => h.SequenceEqual(selectedHash));
                    if(pair != -1) break;
                }

                if(pair == -1) throw new EvidenceRecordHashNotFoundException(selectedHash);
                for(int i = level; i < fullBinaryHashtree.Count; i++) {
                    var currentLevel = fullBinaryHashtree[i];
                    if(pair % 2 == 0)  neighbours.Add(currentLevel[pair + 1]);
                    else               neighbours.Add(currentLevel[pair - 1]);
                    // Integer halving maps both children 2k and 2k+1 to parent k. This still holds
                    // after a group is appended, because appended nodes come after all pair hashes
                    // of the level.
                    pair /= 2;
                }
            }

            var reducedTree = neighbours.Select(h => new[] { h }).ToList();
            // When included, the selected hash shares the first partial tree with its sibling,
            // sorted as the pair hashing expects; with no levels it becomes the only entry. When
            // excluded, every partial tree holds one neighbour, and an empty level list gives an
            // empty result.
            if(includeSelectedHash) {
                if(fullBinaryHashtree.Count > 0) {
                    var sortedReducedTree = new[] { selectedHash , neighbours[0] };
                    Asn1Utils.SortArrayOfArrays(sortedReducedTree);
                    reducedTree[0] = sortedReducedTree;
                }
                else reducedTree.Add(new[] { selectedHash });
            }
            return reducedTree;
        }


        #region Hashtree

        #region Fingerprint - ComputeHash - SHA256, SHA384, SHA512

        public static byte[] ComputeHashSha256(byte[] data) {
            return ComputeHash(data, NistObjectIdentifiers.IdSha256);
        }

        /// <summary>
        /// Both arguments are required. The OID is turned into a digest name through BouncyCastle's
        /// DigestUtilities, and that digest is applied in one call.
        /// </summary>
        public static byte[] ComputeHash(byte[] data, DerObjectIdentifier algId) {
            if(data == null) throw new ArgumentNullException("data");
            if(algId == null) throw new ArgumentNullException("algId");

            var algo = DigestUtilities.GetAlgorithmName(algId);
            var hash = DigestUtilities.CalculateDigest(algo, data);

            return hash;
        }

        /// <summary>
        /// Uses HashAlgOid, so the algorithm follows the newest chain once that chain is
        /// timestamped.
        /// </summary>
        public byte[] ComputeHash(byte[] data) {
            return ComputeHash( data , this.HashAlgOid );
        }

        /// <summary>
        /// Extends the last entry so its path starts at dataObjectHash. The path through
        /// fullBinaryHashtree is placed before the existing partial trees, and during
        /// ComputeRootHash the value it yields joins the old first partial tree. A hash absent from
        /// fullBinaryHashtree throws EvidenceRecordHashNotFoundException.
        /// </summary>
        public void PrependDataObjectHash(byte[] dataObjectHash, List<byte[][]> fullBinaryHashtree) {
            var lats = GetLastArchiveTimeStamp();

            var objectHashPath = GetReducedBinaryHashtree(fullBinaryHashtree, dataObjectHash);
            var rht = new List<PartialHashtree>( objectHashPath.Select(h => new PartialHashtree { Values = h } ) );
            rht.AddRange(lats.ReducedHashtree);
            lats.ReducedHashtree = rht.ToArray();
        }

        /// <summary>
        /// Reduces for a group of hashes. The hash of their sorted concatenation is the leaf
        /// actually stored, so the path is cut for that root without including it, and the group
        /// itself is then prepended as the first partial tree. Computing the root sorts hashes in
        /// place, so the prepended group is stored sorted.
        /// </summary>
        public EvidenceRecord CreateReduced(byte[][] hashes, List<byte[][]> fullBinaryHashtree = null) {
            var lats = GetLastArchiveTimeStamp();
            var rootHash = ComputeRootHashOfListOfHashes(hashes, lats.DigestAlgorithmOrTstAlgorithmOid);

            var reduced = this.CreateReduced(rootHash, fullBinaryHashtree, false);
            reduced.PrependHashes(hashes);
            return reduced;
        }


        /// <summary>
        /// Inserts hashes as the new first partial tree of the last entry. When parentHashToRemove
        /// is given, it is first taken out of the old first partial tree, because ComputeRootHash
        /// supplies that value from the new group; a value that is not found throws.
        /// </summary>
        public void PrependHashes(byte[][] hashes, byte[] parentHashToRemove = null) {
            var lats = GetLastArchiveTimeStamp();
            var rht = new List<PartialHashtree> { new PartialHashtree { Values = hashes } };

            if(parentHashToRemove != null) {
                var remainingHashes = lats.ReducedHashtree[0].Values.Where(o => !ArrayUtil.ArrayEquals(o, parentHashToRemove)).ToArray();
                if(remainingHashes.Length == lats.ReducedHashtree[0].Values.Length) throw new Exception("parentHashToRemove not found in the ReducedHashtree");
                lats.ReducedHashtree[0].Values = remainingHashes;
            }
            rht.AddRange(lats.ReducedHashtree);
            lats.ReducedHashtree = rht.ToArray();
        }

        /// <summary>
        /// Returns the record produced by Asn1Utils.Copy with a new reduced tree on its last entry,
        /// and reads the leaves from this record. With several leaves the levels are rebuilt when
        /// none are passed, which sorts this record's leaf array in place, and the path is cut for
        /// hash. With one leaf that leaf is the root, so the tree is just [hash] or empty.
        /// </summary>
        public EvidenceRecord CreateReduced(byte[] hash, List<byte[][]> fullBinaryHashtree = null, bool includeHash = true) {
            var newEr   = Asn1Utils.Copy(this);

            var lats = newEr.GetLastArchiveTimeStamp();
            // Single throws unless this record's last entry has exactly one partial tree, the flat
            // leaf list that the Add methods fill.
            var rootTreeHashes = this.GetLastReducedHashtreeAsList().Single();

            if(rootTreeHashes.Length > 1) {
                if(fullBinaryHashtree == null) {
                    fullBinaryHashtree = new List<byte[][]>();
                    ComputeRootHashOfBinaryHashtree(rootTreeHashes, fullBinaryHashtree, lats.DigestAlgorithmOrTstAlgorithmOid);
                }
                else if(fullBinaryHashtree.Count == 0) throw new Exception("Provided fullBinaryHashtree is empty - cannot be reduced.");

                var reducedTreeAll = GetReducedBinaryHashtree(fullBinaryHashtree, hash, includeHash);
                
                lats.ReducedHashtree = reducedTreeAll.Select(h => new PartialHashtree { Values = h }).ToArray();
            }
            else {
                if(includeHash) lats.ReducedHashtree = new[] { new PartialHashtree { Values = new[] { hash } } };
                else  lats.ReducedHashtree = new PartialHashtree[0];
            }

            return newEr;
        }

        /// <summary>
        /// Hashes each object with HashAlgOid and stores only their group root as one leaf. The
        /// per-object hashes are returned because CreateReduced(byte[][]) needs them later to
        /// rebuild that group.
        /// </summary>
        public byte[][] AddDataObjectGroup(params byte[][] dataGroup) {
            var objectHashes = dataGroup.Select(o => ComputeHash(o)).ToArray();
            AddDataObjectGroupHashes(objectHashes);
            return objectHashes;
        }
        
        public void AddDataObjects(params byte[][] data) {
            var hashes = data.Select(d => ComputeHash(d, HashAlgOid)).ToArray();
            AddDataObjectHashes(hashes);
        }

        /// <summary>
        /// Sorts dataGroupHashes in place, stores the hash of their sorted concatenation as a
        /// single leaf, and returns that hash.
        /// </summary>
        public byte[] AddDataObjectGroupHashes(params byte[][] dataGroupHashes) {
            var concat = ComputeRootHashOfListOfHashes(dataGroupHashes, HashAlgOid);
            AddDataObjectHashes(concat);
            return concat;
        }

        /// <summary>
        /// Appends to the leaf list of the first entry of the first chain, the one the constructor
        /// creates. Duplicates are kept, and each call replaces the list with a new array.
        /// </summary>
        public void AddDataObjectHashes(params byte[][] hashes) {
            var hash = this.ArchiveTimeStampSequence.Values[0].Values[0].ReducedHashtree[0].Values;
            var all  = new List<byte[]>(hash);
            all.AddRange(hashes);
            var newHash = all.ToArray();
            this.ArchiveTimeStampSequence.Values[0].Values[0].ReducedHashtree[0].Values = newHash;
        }

        #endregion //Fingerprint - ComputeHash - SHA256, SHA384, SHA512

        #region Document hashes
        /// <summary>
        /// Stores the token in the first entry of the first chain; on a record built from the
        /// constructor, that is also the entry GetLastArchiveTimeStamp returns.
        /// </summary>
        void GenerateTimestamp(Crypto.TsaClient tsa, byte[] root) {
            var atsFirst                       = this.ArchiveTimeStampSequence.Values[0].Values[0];
            var ts                             = tsa.GetTimestamp(root, this.HashAlgOid);
            atsFirst.TimeStamp                 = ts;
        }

        #endregion //Document hashes

        #region subsequent archive timestamps

        /// <summary>
        /// Hashes only the DER encoding of the timestamp content, not the whole entry with its
        /// reduced tree. This is the value the next timestamp in a chain must cover.
        /// </summary>
        public static byte[] GetArchiveTimeStampHash(ArchiveTimeStamp ats, DerObjectIdentifier hashAlgOid) {
            var data = ats.TimeStamp.GetDerEncoded();
            return ComputeHash(data, hashAlgOid);
        }


        /// <summary>
        /// Hashes the complete encoded chain sequence of ers with this record's algorithm rather
        /// than with the algorithm of ers.
        /// </summary>
        private byte[] GetArchiveTimeStampSequenceHash(EvidenceRecord ers) {
            var data = ers.ArchiveTimeStampSequence.GetDerEncoded();
            var hash = ComputeHash(data, this.HashAlgOid);
            return hash;
        }

        /// <summary>
        /// Combined renewal leaf: H(H(data) || atscHash), with the data hash first.
        /// VerifyDataObjectHash tries exactly this order before falling back to a sorted
        /// concatenation.
        /// </summary>
        private byte[] ComputeHashForTreeRenewal(byte[] atscHash, byte[] data) {
            var hash    = ComputeHash(data, this.HashAlgOid);
            var toHash  = new[] { hash, atscHash };
            var concat  = Asn1Utils.JoinArrays(toHash);
            var hashAll = ComputeHash(concat, this.HashAlgOid);
            return hashAll;
        }

        private byte[] ComputeHashForTreeRenewal(EvidenceRecord ers, byte[] data) {
            var hashAtsc = GetArchiveTimeStampSequenceHash(ers);
            return ComputeHashForTreeRenewal(hashAtsc, data);
        }

        /// <summary>
        /// The sequence hash is computed once and reused for every data object, giving one combined
        /// hash per object in input order.
        /// </summary>
        public byte[][] ComputeCombinedHashesForTreeRenewal(EvidenceRecord ers, byte[][] dataObjects) {
            if(dataObjects == null) throw new ArgumentNullException("dataObjects");
            var combinedHashes = new byte[dataObjects.Length][];

            var atscHash       = GetArchiveTimeStampSequenceHash(ers);

            for(int i=0; i < dataObjects.Length; i++) {
                combinedHashes[i] = ComputeHashForTreeRenewal(atscHash, dataObjects[i]);
            }

            return combinedHashes;
        }

        public byte[] AddCombinedHashesForHashtreeRenewal(EvidenceRecord ers, byte[][] dataObjects) {
            var combinedHashes = ComputeCombinedHashesForTreeRenewal(ers, dataObjects);
            return AddCombinedHashesForHashtreeRenewal(combinedHashes);
        }

        /// <summary>
        /// One combined hash becomes a plain leaf and is returned itself. Several become a group
        /// whose root is both the stored leaf and the return value, and the array is sorted in
        /// place along the way.
        /// </summary>
        public byte[] AddCombinedHashesForHashtreeRenewal(byte[][] combinedHashes) {
            if(combinedHashes.Length == 1) {
                this.AddDataObjectHashes(combinedHashes);
                return combinedHashes[0];
            }
            else return this.AddDataObjectGroupHashes(combinedHashes);
        }

        /// <summary>
        /// Creates common hash tree and prepends appropriate PartialHashtree to n BArchiveTimeStampChain 
        /// where n is the number of dataObjects
        /// </summary>
        /// <param name="tsa">The tsa.</param>
        /// <param name="evidenceRecords">List of EvidenceRecords that should be renewed</param>
        /// <param name="hashAlgOid">The hashalg oid.</param>
        public void RenewHashtree(Crypto.TsaClient tsa, EvidenceRecord[] evidenceRecords, DerObjectIdentifier hashAlgOid = null) {
            // Assigning throws if this record already has a timestamped last chain, so this must
            // run on a fresh record that acts as the common tree.
            HashAlgOid = hashAlgOid ?? DefaultHashAlgOid;

            var combinedHashes = new byte[evidenceRecords.Length][][];

            for(int ersIndex=0; ersIndex < evidenceRecords.Length; ersIndex++) {
                var ers = evidenceRecords[ersIndex];
                if(ers.DataObjects == null || ers.DataObjects.Length == 0) throw new Exception($"evidenceRecords[{ersIndex}].DataObjects is null or empty");
                // All combined hashes are computed before any leaf is added. The whole tree is
                // then timestamped once, and only afterwards does each record receive the path for
                // its own leaf or group.
                combinedHashes[ersIndex] = this.ComputeCombinedHashesForTreeRenewal(ers, ers.DataObjects);
            }

            for(int i=0; i < combinedHashes.Length; i++) {
                this.AddCombinedHashesForHashtreeRenewal(combinedHashes[i]);
            }

            TimeStampBinaryHashtree(tsa);

            for(int ersIndex=0; ersIndex < evidenceRecords.Length; ersIndex++) {
                // No levels are passed, so CreateReduced rebuilds them from this record's leaves
                // for each record.
                var reduced = this.CreateReducedFromCombinedHashes(combinedHashes[ersIndex]);
                evidenceRecords[ersIndex].RenewHashtree(reduced);
            }
        }

        /// <summary>
        /// Appends the single ArchiveTimeStampChain of the EvidenceRecord passed as an argument.
        /// </summary>
        /// <param name="ers">EvidenceRecord holding the renewed ArchiveTimeStampChain</param>
        public void RenewHashtree(EvidenceRecord ers) {
            // Single throws unless the reduced record holds exactly one chain, as records reduced
            // from a fresh common tree do.
            var ats               = ers.ArchiveTimeStampSequence.Values.Single();
            this.AddArchiveTimeStampChain(ats);
        }

        public EvidenceRecord CreateReducedFromCombinedHashes(byte[][] combinedHashes) {
            var reduced = combinedHashes.Length == 1 ? this.CreateReduced(combinedHashes[0], null) : this.CreateReduced(combinedHashes);
            return reduced;
        }

        /// <summary>
        /// The chain's first entry decides the algorithm. It is added to DigestAlgorithms only when
        /// that OID value is missing, because ValidateAtsChain rejects any entry whose algorithm is
        /// not listed there.
        /// </summary>
        public void AddArchiveTimeStampChain(ArchiveTimeStampChain atsc) {
            var hashAlgOid = atsc.Values[0].DigestAlgorithmOrTstAlgorithmOid;
            this.ArchiveTimeStampSequence.AddArchiveTimeStampChain(atsc);
            if(DigestAlgorithms.All(o => o.Algorithm.Id != hashAlgOid.Id)) AddDigestAlgorithm(new AlgorithmIdentifier(hashAlgOid));
        }

        public void AddDigestAlgorithm(AlgorithmIdentifier algoId) {
            var destinationArray = new AlgorithmIdentifier[DigestAlgorithms.Length + 1];
            Array.Copy(DigestAlgorithms, destinationArray, DigestAlgorithms.Length);
            destinationArray[destinationArray.Length - 1] = algoId;
            DigestAlgorithms                                 = destinationArray;
        }

        /// <summary>
        /// Simple renewal: the new timestamp covers the hash of the last timestamp. The new entry
        /// therefore needs no reduced tree, and ComputeRootHash passes that hash through unchanged
        /// during verification.
        /// </summary>
        public void RenewTimestamp(Crypto.TsaClient tsa, DerObjectIdentifier hashAlgOid = null) {
            if(hashAlgOid == null) hashAlgOid = this.HashAlgOid;
            ArchiveTimeStamp oldLastAts = GetLastArchiveTimeStamp(); 
            var lastHash             = EvidenceRecord.GetArchiveTimeStampHash(oldLastAts, hashAlgOid);
            var ts                   = tsa.GetTimestamp(lastHash, hashAlgOid);
            var newATS               = new ArchiveTimeStamp { TimeStamp = ts, ReducedHashtree = null, DigestAlgorithm = new AlgorithmIdentifier(hashAlgOid) };
            this.ArchiveTimeStampSequence.LastArchiveTimeStampChain.AddArchiveTimeStamp(newATS);
        }

        /// <summary>
        /// Appends the timestamp and path of the reduced record's last entry, such as one produced
        /// by RenewTimestamps for many records at once.
        /// </summary>
        public void RenewTimestamp(EvidenceRecord reducedEr) {
            ArchiveTimeStamp rdLastAts = reducedEr.GetLastArchiveTimeStamp();
            RenewTimestamp(rdLastAts.TimeStamp, rdLastAts.ReducedHashtree);
        }

        /// <summary>
        /// Appends to this record's last chain. A null reducedHashTree means the timestamp covers
        /// the previous timestamp hash directly.
        /// </summary>
        public void RenewTimestamp(ContentInfo ts, PartialHashtree[] reducedHashTree) {
            var oldLastAts = GetLastArchiveTimeStamp(); 
            var newATS     = new ArchiveTimeStamp { TimeStamp = ts, ReducedHashtree = reducedHashTree };
            this.ArchiveTimeStampSequence.LastArchiveTimeStampChain.AddArchiveTimeStamp(newATS);
        }

        /// <summary>
        /// Takes the first entry's algorithm when none is passed and throws as soon as any entry
        /// differs by OID value. An empty chain returns hashAlgOid unchanged, which may be null.
        /// </summary>
        static DerObjectIdentifier EnsureSameHashFunction(ArchiveTimeStampChain chain, DerObjectIdentifier hashAlgOid = null) {
            for(int ix=0; ix < chain.Values.Length; ix++) {
                var ats = chain.Values[ix];
                if(hashAlgOid == null) hashAlgOid = ats.DigestAlgorithmOrTstAlgorithmOid;
                else if(ats.DigestAlgorithmOrTstAlgorithmOid.Id != hashAlgOid.Id) throw new Exception($"All digest algorithms within a ArchiveTimeStampChain must be the same.");
            }

            return hashAlgOid;
        }

        /// <summary>
        /// Threads one algorithm through the last chain of every record, so records renewed
        /// together must share it. A record without chains throws.
        /// </summary>
        static DerObjectIdentifier EnsureSameHashFunction(EvidenceRecord[] evidenceRecords) {
            DerObjectIdentifier hashAlgOid = null;

            for(int ersIndex=0; ersIndex < evidenceRecords.Length; ersIndex++) {
                var chain = evidenceRecords[ersIndex].ArchiveTimeStampSequence.Values.LastOrDefault();
                if(chain == null) throw new Exception($"evidenceRecord[{ersIndex}] doesn't contain any ArchiveTimeStampChain");
                hashAlgOid = EnsureSameHashFunction(chain, hashAlgOid);
            }
            return hashAlgOid;
        }
        
        /// <summary>
        /// Returns the hash a renewal timestamp must cover, together with the algorithm of the last
        /// entry that was used to compute it.
        /// </summary>
        public byte[] GetHashForRenewal(out DerObjectIdentifier hashAlgOid) {
            ArchiveTimeStamp oldLastAts = GetLastArchiveTimeStamp(); 
            hashAlgOid               = oldLastAts.DigestAlgorithmOrTstAlgorithmOid;
            var lastHash             = EvidenceRecord.GetArchiveTimeStampHash(oldLastAts, hashAlgOid);
            return lastHash;
        }

        /// <summary>
        /// Hashes come back in the order of evidenceRecords, all computed with the single common
        /// algorithm from EnsureSameHashFunction.
        /// </summary>
        public static byte[][] GetHashesForRenewal(EvidenceRecord[] evidenceRecords, out DerObjectIdentifier hashAlgOid) {
            if(evidenceRecords == null || evidenceRecords.Length == 0) throw new Org.BouncyCastle.Security.InvalidParameterException("evidenceRecords is null or empty array");
            hashAlgOid = EnsureSameHashFunction(evidenceRecords);

            var hashList = new List<byte[]>();
            foreach(var er in evidenceRecords) {
                var lastHash = GetArchiveTimeStampHash(er.GetLastArchiveTimeStamp(), hashAlgOid);
                hashList.Add(lastHash);
            }
            return hashList.ToArray();
        }

        /// <summary>
        /// Renews many records with one timestamp. Their last-timestamp hashes become the leaves of
        /// a new record whose binary tree root is timestamped. With one record the root is that
        /// record's hash itself, so the record gets the bare timestamp with no tree; otherwise each
        /// record gets the path from its hash up to the root. The new tree-holding record is
        /// returned.
        /// </summary>
        public static EvidenceRecord RenewTimestamps(Crypto.TsaClient tsa, EvidenceRecord[] evidenceRecords) {
            DerObjectIdentifier hashAlgOid;
            var hashList = GetHashesForRenewal(evidenceRecords, out hashAlgOid);

            var ner = new EvidenceRecord {
                HashAlgOid = hashAlgOid
            };

            ner.AddDataObjectHashes(hashList);

            var hashTree = ner.TimeStampBinaryHashtree(tsa);

            var ts = ner.GetLastArchiveTimeStamp().TimeStamp;
            if(evidenceRecords.Length == 1) evidenceRecords.Single().RenewTimestamp(ts, null);
            else {
                foreach(var o in evidenceRecords) {
                    // Each record finds its own leaf by value in the levels returned by
                    // TimeStampBinaryHashtree.
                    var lastHash   = GetArchiveTimeStampHash(o.GetLastArchiveTimeStamp(), hashAlgOid);
                    var hashPath   = GetReducedBinaryHashtree(hashTree, lastHash);
                    var reducedHt  = hashPath.Select(h => new PartialHashtree { Values = h }).ToArray();
                    o.RenewTimestamp(ts, reducedHt);
                }
            }

            return ner;
        }

        #endregion //subsequent archive timestamps

        #region Validation

        /// <summary>
        /// Membership depends on the set's comparer. The set from VerifyFullBinaryHashtree compares
        /// by content, whereas a set with the default comparer matches only the same array
        /// instance.
        /// </summary>
        public bool ProtectsDataObject(HashSet<byte[]> protectedHashes, byte[] dataObject) {
            var dataObjectHash = ComputeHash(dataObject);
            return protectedHashes.Contains(dataObjectHash);
        }

        /// <summary>
        /// Checks the last entry's timestamp against the binary tree root of its single leaf list
        /// and returns those leaves as the protected hashes. Computing the root sorts that leaf
        /// list in place.
        /// </summary>
        public HashSet<byte[]> VerifyFullBinaryHashtree() {
            var lastReducedHashtree = GetLastReducedHashtreeAsList().Single();
            var rootHash = ComputeRootHashOfBinaryHashtree(lastReducedHashtree, null, this.HashAlgOid);
            var ats = GetLastArchiveTimeStamp();
            VerifyRootHash(ats, rootHash);
            var protectedHashes = new HashSet<byte[]>(new Util.ByteArrayComparer());
            protectedHashes.AddRange(lastReducedHashtree);
            return protectedHashes;
        }

        /// <summary>
        /// Leaves must be added before this call. The returned levels are what CreateReduced and
        /// GetReducedBinaryHashtree later need to cut paths.
        /// </summary>
        public List<byte[][]> TimeStampBinaryHashtree(Crypto.TsaClient tsa) {
            var newFullHashTree        = new List<byte[][]>();
            var lastReducedHashtree    = GetLastReducedHashtreeAsList().Single();
            var rootHash               = ComputeRootHashOfBinaryHashtree(lastReducedHashtree, newFullHashTree, this.HashAlgOid);
            GenerateTimestamp(tsa, rootHash);
            return newFullHashTree;
        }

        /// <summary>
        /// Alternative to the binary tree: all leaves are sorted and hashed as one concatenation,
        /// so each leaf's path is the whole list. The Single calls require exactly one chain, one
        /// entry and one partial tree.
        /// </summary>
        public void TimeStampFlatList(Crypto.TsaClient tsa) {
            var leafHashes = this.ArchiveTimeStampSequence.Values.Single().Values.Single().ReducedHashtree.Single().Values;
            Asn1Utils.SortArrayOfArrays(leafHashes);
            var concat             = Asn1Utils.JoinArrays(leafHashes);
            var rootHash           = this.ComputeHash(concat);
            GenerateTimestamp(tsa, rootHash);
        }

        /// <summary>
        /// Hashes the data once per chain with that chain's algorithm, giving hashes[k] for chain k
        /// as VerifyDataObjectHash expects. A chain that mixes algorithms throws first.
        /// </summary>
        public void VerifyDataObject(byte[] data) {
            var hashes = new List<byte[]>();
            for(int chainIx=0; chainIx < this.ArchiveTimeStampSequence.Values.Length; chainIx++) {
                var hashAlgOid = EnsureSameHashFunction(this.ArchiveTimeStampSequence.Values[chainIx]);

                var hash = ComputeHash(data, hashAlgOid);
                hashes.Add(hash);
            }

            VerifyDataObjectHash(hashes.ToArray()); 
        }

        public byte[] ComputeRootHash() {
            return ComputeRootHash(GetLastReducedHashtreeAsList(), this.HashAlgOid);
        }

        /// <summary>
        /// Folds the partial trees bottom-up. A first tree holding one hash is taken as is; any
        /// other tree gets the previous result added, is sorted and is hashed. For
        /// [[h2,h3],[a],[h4]] this yields b = H(h2 || h3), then c = H(sorted a, b), then H(sorted
        /// c, h4). An empty list returns null.
        /// </summary>
        public static byte[] ComputeRootHash(List<byte[][]> reducedHashtree, DerObjectIdentifier hashAlgOid) {
            byte[] lastHash = null;

            for(int phtIx = 0; phtIx < reducedHashtree.Count; phtIx++) {
                var pht = reducedHashtree[phtIx];
                if(phtIx > 0) {
                    pht = new List<byte[]>(pht) { lastHash }.ToArray();
                    Asn1Utils.SortArrayOfArrays(pht);
                }
                if(phtIx == 0 && pht.Length == 1) lastHash = pht[0];
                else                              lastHash = ComputeRootHashOfListOfHashes(pht, hashAlgOid);
            }

            return lastHash;
        }

        /// <summary>
        /// Values of each partial tree of the last entry, lowest first.
        /// </summary>
        public List<byte[][]> GetLastReducedHashtreeAsList() {
            return GetLastArchiveTimeStamp().ReducedHashtree.Select(pht => pht.Values).ToList();
        }

        /// <summary>
        /// Last entry of the last chain; Last throws if either list is empty.
        /// </summary>
        public ArchiveTimeStamp GetLastArchiveTimeStamp() {
            var atsc = this.ArchiveTimeStampSequence.Values.Last();
            return atsc.Values.Last();
        }

        public ArchiveTimeStamp GetFirstArchiveTimeStamp() {
            return this.ArchiveTimeStampSequence.Values[0].Values[0];
        }

        static string AlgoToString(DerObjectIdentifier oid) {
            return DigestUtilities.GetAlgorithmName(oid);
        }

        /// <summary>
        /// Walks the chain newest to oldest, starting from atTime, so each token is checked at the
        /// time the following token was generated. atTime is passed by value, so the caller's
        /// variable does not move. It also requires every later entry to share the first entry's
        /// algorithm, and every entry's algorithm to be listed in DigestAlgorithms.
        /// </summary>
        public void ValidateAtsChain(ArchiveTimeStampChain atsChain, DateTime atTime) {
            if(atsChain.Values.Length > 0) {
                // https://datatracker.ietf.org/doc/html/rfc4998#section-5.2
                DerObjectIdentifier hashOid = atsChain.Values[0].DigestAlgorithmOrTstAlgorithmOid;
                for(int atsIx = atsChain.Values.Length -1; atsIx >= 0; atsIx--) {
                    var ats = atsChain.Values[atsIx];

                    if(ats.TimeStampIsTimeStampToken) {
                        ats.ValidateTst(atTime);//TimeStamp must be valid at atTime
                        atTime = ats.TimeStampAsToken.TimeStampInfo.GenTime.ToLocalTime(); //For the next iteration
                    }

                    // Compares the OID values, so equal OIDs from separate instances pass this
                    // check.
                    if(atsIx > 0 && ats.DigestAlgorithmOrTstAlgorithmOid.Id != hashOid.Id) throw new Exception(
                        "Hash algorithms used within a single ArchiveTimeStampChain must be the same. https://datatracker.ietf.org/doc/html/rfc4998#section-5.2\r\n" +
                        string.Join("\r\n", atsChain.Values.Select((o , k) => $"[{k}] " + AlgoToString(o.DigestAlgorithmOrTstAlgorithmOid))));

                    if(DigestAlgorithms.All(o => o.Algorithm.Id != ats.DigestAlgorithmOrTstAlgorithmOid.Id)) throw new Exception($"ArchiveTimeStamp.DigestAlgorithm {AlgoToString(ats.DigestAlgorithmOrTstAlgorithmOid)} is not contained in EvidenceRecord.DigestAlgorithms ({string.Join( ", " , DigestAlgorithms.Select(o => AlgoToString(o.Algorithm)) )})");
                }
            }
        }

        /// <summary>
        /// hashes[k] is the data hash under chain k's algorithm. Chains and entries are checked
        /// newest first. A later entry must cover the hash of the previous timestamp, and the first
        /// entry of chain 0 must cover the data hash through its tree. The first entry of a later
        /// chain must cover H(data hash || hash of all earlier chains). Any mismatch throws.
        /// </summary>
        public void VerifyDataObjectHash(params byte[][] hashes) {
            var atTime = DateTime.Now;

            for(int atscIx= this.ArchiveTimeStampSequence.Values.Length -1; atscIx >= 0; atscIx--) {
                var atsc = this.ArchiveTimeStampSequence.Values[atscIx];
                ValidateAtsChain(atsc, atTime);

                for(int atsIx = atsc.Values.Length - 1; atsIx >= 0; atsIx--) {
                    var ats           = atsc.Values[atsIx];

                    var hashAlgOid       = ats.DigestAlgorithmOrTstAlgorithmOid;//each AT-chain can use different hash function
                    if(atsIx > 0) {
                        var prevAts   = atsc.Values[atsIx - 1];
                        var prevAtsHash = EvidenceRecord.GetArchiveTimeStampHash(prevAts, hashAlgOid);
                        VerifyDataObjectHash(ats, prevAtsHash);
                    }
                    else {
                        if(atscIx == 0) {
                            VerifyDataObjectHash(ats, hashes[0]);
                        }
                        else {
                            // This chain's first entry was created when the earlier chains were
                            // renewed, so its time becomes the moment at which the next, older
                            // chain is validated.
                            atTime = ats.TimeStampAsToken.TimeStampInfo.GenTime.ToLocalTime();

                            //Concat hashes and timestamps
                            var prevAtsSeqHash  = ComputeArchiveTimeStampSequenceHash(atscIx, hashAlgOid);
                            // The first attempt matches ComputeHashForTreeRenewal. If it throws
                            // for any reason, the two hashes are concatenated in sorted order
                            // instead, and that attempt decides.
                            try {
                                var concatAll2  = Asn1Utils.JoinArrays(new[] {
                                    hashes[atscIx],
                                    prevAtsSeqHash
                                });
                                var hash2        = ComputeHash(concatAll2, hashAlgOid);

                                VerifyDataObjectHash(ats, hash2);
                            }
                            catch {
                                var concatAll2  = Asn1Utils.ConcatSorted(new[] {
                                    hashes[atscIx],
                                    prevAtsSeqHash
                                });
                                var hash2        = ComputeHash(concatAll2, hashAlgOid);

                                VerifyDataObjectHash(ats, hash2);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hashes the encoding of the first sequenceLength chains, for example chains 0 and 1 when
        /// sequenceLength is 2. The truncated sequence is encoded once from a resized copy and once
        /// from a new sequence holding the same chains, and differing hashes throw.
        /// </summary>
        private byte[] ComputeArchiveTimeStampSequenceHash(int sequenceLength, DerObjectIdentifier hashAlgOid) {
            var asCopy       = Asn1Utils.Copy(this);

            Array.Resize(ref asCopy.ArchiveTimeStampSequence.Values, sequenceLength);
            var bytes1       = asCopy.ArchiveTimeStampSequence.GetDerEncoded();

            // Alternative way
            var newAs        = new ArchiveTimeStampSequence { Values = new ArchiveTimeStampChain[sequenceLength] };
            for(int i=0; i < sequenceLength; i++) {
                newAs.Values[i] = this.ArchiveTimeStampSequence.Values[i];
            }
            var bytes1b      = newAs.GetDerEncoded();

            var hash1        = EvidenceRecord.ComputeHash(bytes1, hashAlgOid);
            var hash1b       = EvidenceRecord.ComputeHash(bytes1b, hashAlgOid);
            
            if(!ArrayUtil.ArrayEquals(hash1, hash1b)) throw new Exception("prevAtsSequenceHash mismatch");

            return hash1;
        }

        /// <summary>
        /// Computes the root from hash through the entry's reduced tree and compares it with what
        /// the entry's timestamp covers.
        /// </summary>
        void VerifyDataObjectHash(ArchiveTimeStamp ats, byte[] hash) {
            var rootHash = ComputeRootHash(ats, hash);
            VerifyRootHash(ats, rootHash);
        }
        /// <summary>
        /// A timestamp token is compared on its message imprint digest; any other content is
        /// checked through ats.ValidateSignature with the root.
        /// </summary>
        void VerifyRootHash(ArchiveTimeStamp ats, byte[] rootHash) {
            if(ats.TimeStampIsTimeStampToken) {
                var hash = ats.TimeStampAsToken.TimeStampInfo.GetMessageImprintDigest();
                if(!hash.SequenceEqual(rootHash)) throw new EvidenceRecordHashMismatchException(rootHash, hash);
            }
            else {
                ats.ValidateSignature(rootHash);
            }
        }

        /// <summary>
        /// Computes a rootHash by joining specified hash with ReducedHashtree of ArchiveTimeStamp and computing a hash of it.
        /// </summary>
        /// <param name="ats">The ats.</param>
        /// <param name="hash">The hash to join and hash.</param>
        /// <returns></returns>
        public static byte[] ComputeRootHash(ArchiveTimeStamp ats, byte[] hash) {
            // A null ReducedHashtree means the timestamp covers hash directly. A given hash must
            // appear in the first partial tree, otherwise EvidenceRecordHashNotFoundException is
            // thrown. Passing null skips that check, which PrintToString relies on.
            byte[] rootHash = null;

            if(ats.ReducedHashtree != null) {
                var pathItemsAll = ats.ReducedHashtree.Select(rht => rht.Values).ToList();

                if(pathItemsAll.Count == 0) throw new Exception("ReducedHashtree is empty.");

                if(hash != null) {
                    var hashPathFirst       = pathItemsAll[0];
                    if(hashPathFirst.FirstOrDefault(h => h.SequenceEqual(hash)) == null) throw new EvidenceRecordHashNotFoundException(hash);
                }

                rootHash = ComputeRootHash(pathItemsAll, ats.DigestAlgorithmOrTstAlgorithmOid);
            }
            else rootHash = hash; 

            return rootHash;
        }

        /// <summary>
        /// Requires exactly one certificate and validates the last entry's timestamp token against
        /// it; failures surface from BouncyCastle's TimeStampToken.Validate.
        /// </summary>
        public X509Certificate2 ValidateTimestamp(params X509Certificate2[] certs)  {
            var certSigner = certs.Single();

            var bcCert = DotNetUtilities.FromX509Certificate(certSigner);

            var ts = new TimeStampToken(GetLastArchiveTimeStamp().TimeStamp);
            ts.Validate(bcCert);

            return certSigner;
        }

        #endregion //Validation

        #endregion Hashtree

        #region Linking & Unlinking

        public List<byte[][]> GetFullBinaryHashtree(byte[][] dataObjectHashes) {
            return GetFullBinaryHashtree(dataObjectHashes, this.HashAlgOid);
        }

        /// <summary>
        /// Returns the levels below the root; dataObjectHashes is sorted in place.
        /// </summary>
        public static List<byte[][]> GetFullBinaryHashtree(byte[][] dataObjectHashes, DerObjectIdentifier hashAlgOid) {
            var allHashes = new List<byte[][]>();
            ComputeRootHashOfBinaryHashtree(dataObjectHashes, allHashes, hashAlgOid);
            return allHashes;
        }
        



        /// <summary>
        /// Copies this record, extends the copy's last entry with the path for the client's hash,
        /// and verifies the result against data before returning it. A hash absent from
        /// fullBinaryHashtree, or a failing check, throws. A supplied dataHash must equal the hash
        /// of data under the copy's algorithm for the check to pass.
        /// </summary>
        public EvidenceRecord CreateClientErs(byte[] data, List<byte[][]> fullBinaryHashtree, byte[] dataHash = null) {
            var ners = Asn1Utils.Copy(this);
            ners.PrependDataObjectHash(dataHash ?? ners.ComputeHash(data), fullBinaryHashtree);
            ners.VerifyDataObject(data);
            return ners;
        }

        public byte[] CreateClientAsic(byte[] data, List<byte[][]> fullBinaryHashtree, string filename, byte[] dataHash = null) {
            var ners = CreateClientErs(data, fullBinaryHashtree, dataHash);
            return CreateAsic(data, ners.GetEncoded(), filename);
        }

        /// <summary>
        /// Returns a single instance of ASiC-E signed message containing multiple files, which represent one DataObject
        /// </summary>
        /// <param name="parts">The data parts.</param>
        /// <returns></returns>
        public byte[] CreateClientAsic(params Messaging.Part[] parts) {
            // A single part marks the container as simple. The algorithm comes from the first
            // entry of the first chain, the entry that covers the data hashes.
            var asic = new Asic { 
                IsAsicSimple = parts.Length == 1
            };

            var hashAlgOid = this.ArchiveTimeStampSequence.Values[0].Values[0].DigestAlgorithmOrTstAlgorithmOid;
            asic.Add(this.GetDerEncoded(), hashAlgOid, parts);
            var signed = asic.Generate();
            return signed;
        }

        /// <summary>
        /// Packs the data and the encoded record as two parts. ZipPacker.Transform must leave
        /// exactly one part, whose bytes are the container.
        /// </summary>
        public static byte[] CreateAsic(byte[] data, byte[] ers, string filename) {

            var zip  = new Messaging.Zip.ZipPacker();
            var msg = new Messaging.Msg { 
                Parts = new List<Messaging.Part> {
                    new Messaging.Part { Data = data,  Name = filename },
                    new Messaging.Part { Data = ers,   Name = "META-INF/evidencerecord.ers" }
                }
            };

            zip.Transform(msg);

            var dataZip = msg.Parts.Single();

            return dataZip.Data;
        }

        public byte[] AddToCmsExternal(byte[] cmsBytes) {
            // Stores this record as an unsigned attribute under the external-record OID;
            // AddToCmsInternal differs only by OID.
            return Crypto.Cms.AddUnsignedAttribute(cmsBytes, (DerObjectIdentifier)new Id_aa_er_external().ToAsn1Object(), this);
        }

        public byte[] AddToCmsInternal(byte[] cmsBytes) {
            return Crypto.Cms.AddUnsignedAttribute(cmsBytes, (DerObjectIdentifier)new Id_aa_er_internal().ToAsn1Object(), this);
        }

        /// <summary>
        /// Collects every value of the attribute across all signers, in signer and attribute order.
        /// Each value must decode as an evidence record sequence.
        /// </summary>
        static void AddEvidenceRecordsFromCms(Org.BouncyCastle.Cms.CmsSignedData cms, DerObjectIdentifier attrId, List<EvidenceRecord> erss) {
            foreach(SignerInformation signer in cms.GetSignerInfos().GetSigners()) {
                var unsignedAttrs = signer.UnsignedAttributes.GetAll(attrId);
                foreach(Org.BouncyCastle.Asn1.Cms.Attribute unsignedAttr in unsignedAttrs) {
                    var ers           = unsignedAttr.AttrValues;
                    foreach(Asn1Encodable o in ers) {
                        var er = EvidenceRecord.GetInstance(o);
                        erss.Add(er);
                    }
                }
            }
        }

        public static EvidenceRecord[] GetEvidenceRecordsFromCms(byte[] encodedCms) {
            var cms = new Org.BouncyCastle.Cms.CmsSignedData(encodedCms);
            return GetEvidenceRecordsFromCms(cms);
        }

        /// <summary>
        /// Records under the internal attribute are listed before those under the external one.
        /// </summary>
        public static EvidenceRecord[] GetEvidenceRecordsFromCms(Org.BouncyCastle.Cms.CmsSignedData cms) {
            var erss = new List<EvidenceRecord>();
            AddEvidenceRecordsFromCms(cms, (DerObjectIdentifier)new Id_aa_er_internal().ToAsn1Object(), erss);
            AddEvidenceRecordsFromCms(cms, (DerObjectIdentifier)new Id_aa_er_external().ToAsn1Object(), erss);
            return erss.ToArray();
        }

        public static byte[] RemoveEvidenceRecordsFromCms(byte[] encodedCms) {
            var cms = new Org.BouncyCastle.Cms.CmsSignedData(encodedCms);
            return RemoveEvidenceRecordsFromCms(cms);
        }

        public static byte[] RemoveEvidenceRecordsFromCms(Org.BouncyCastle.Cms.CmsSignedData cms) {
            return Crypto.Cms.RemoveUnsignedAttribute(cms, new[] {
                (DerObjectIdentifier)new Id_aa_er_internal().ToAsn1Object(),
                (DerObjectIdentifier)new Id_aa_er_external().ToAsn1Object()
            });
        }

        /// <summary>
        /// Returns, for each record in the file, the leaf its data objects contribute to a new
        /// common tree: one combined hash, or the root of the combined group. For p7s, DataObjects
        /// is the given files plus the CMS without its record attributes; for p7m it is only that
        /// CMS; for ers it is the given files. Records read from an ASiC need DataObjects already
        /// set, otherwise ComputeCombinedHashesForTreeRenewal throws.
        /// </summary>
        public static byte[][] GetHashtreeRenewalRequestGeneric(byte[] ersBytes, string ext, byte[][] dataObjects, DerObjectIdentifier hashAlgOid) {
            var ersAll = new List<EvidenceRecord>();
            switch(ext) {
                case "asic":
                case "asice":
                case "asics":
                    var asic = Asic.Parse(ersBytes);

                    var ersArr = asic.ParseAllErs();

                    asic.VerifyAll();

                    ersAll.AddRange(ersArr);
                    break;
                case "p7s":
                case "p7m":
                    var cms = ersBytes;
                    var ersArr2 = GetEvidenceRecordsFromCms(cms);

                    if(ersArr2.Length > 1) throw new Exception("Only single evidence record as an attribute is currently supported.");

                    // Indexing throws when the CMS holds no record.
                    var er = ersArr2[0];

                    // The CMS without its record attributes is what gets hashed as a data object,
                    // so attaching or removing records does not change that hash.
                    var cmsAsData = RemoveEvidenceRecordsFromCms(cms);

                    if(ext == "p7s") {
                        if(dataObjects == null || dataObjects.Length == 0) throw new Exception("Data file must be provided for p7s.");
                        er.DataObjects = dataObjects.Concat(new[] { cmsAsData }).ToArray();
                    }
                    else {
                        er.DataObjects = new[] { cmsAsData };
                    }

                    ersAll.AddRange(ersArr2);
                    break;
                case "ers":
                    var er3 = EvidenceRecord.Parse(ersBytes);

                    if(dataObjects == null || dataObjects.Length == 0) throw new Exception("Data file must be provided for ers.");
                    er3.DataObjects = dataObjects;

                    ersAll.Add(er3);
                    break;
                default:
                    throw new Exception("Unsupported extension: " + ext); 
            }

            // serverEr only computes leaves with hashAlgOid; its own leaf list is not returned.
            var serverEr = new EvidenceRecord { HashAlgOid = hashAlgOid };
            var allCombinedHashes = ersAll.Select(er => serverEr.AddCombinedHashesForHashtreeRenewal(er, er.DataObjects)).ToArray();

            return allCombinedHashes;
        }



        /// <summary>
        /// Renews the hash tree of each record in the file through getFullBinaryEr. That callback
        /// receives the record's leaf hash and must return a timestamped record whose single leaf
        /// list contains it. The path cut from the returned record is appended as a new chain, and
        /// the file is rebuilt under a _renewed_hashtree name, with data objects attached per
        /// format as in GetHashtreeRenewalRequestGeneric.
        /// </summary>
        public static async Task<Messaging.Part> CollectRenewedHashtreeGenericAsync(byte[] ersBytes, string fileName, byte[][] dataObjects, DerObjectIdentifier hashAlgOid, Func<byte[] , Task<EvidenceRecord>> getFullBinaryEr) {
            Func<EvidenceRecord, Task> renewEr = async (er) => {
                // A fresh record on every call, so setting HashAlgOid cannot clash with an
                // existing chain.
                var nbEr              = new EvidenceRecord { HashAlgOid = hashAlgOid };
                var combinedHashes    = nbEr.ComputeCombinedHashesForTreeRenewal(er, er.DataObjects);
                var rootFileHash      = nbEr.AddCombinedHashesForHashtreeRenewal(combinedHashes);

                var fullBinaryEr      = await getFullBinaryEr(rootFileHash);

                // Uses the same combined hashes that produced rootFileHash, so the cut path ends
                // at the leaf or group root that getFullBinaryEr timestamped.
                var renewedEr     = fullBinaryEr.CreateReducedFromCombinedHashes(combinedHashes);
                er.RenewHashtree(renewedEr);
            };

            var ext = GetExt(fileName);

            switch(ext) {
                case "asic":
                case "asice":
                case "asics":
                    var asic = Asic.Parse(ersBytes);
                    asic.VerifyAll();
                    foreach(var ersPart in asic.ErsParts) {
                        // VerifyAll parsed the record with its data objects, which the renewal needs
                        var partEr = ersPart.Er;
                        await renewEr(partEr);
                        ersPart.Er   = partEr;
                        ersPart.Data = partEr.GetDerEncoded();
                    }

                    // The output container is built from the first record part only, so more than
                    // one part is rejected here.
                    if(asic.ErsParts.Count > 1) throw new Exception("Currently only ASiC-E with single evidencerecord supported.");
                    var renewedAsic = asic.ErsParts[0].Er.CreateClientAsic(asic.DataObjects.ToArray()); 
                    var asic2 = new Messaging.Part(renewedAsic, System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_hashtree.asice", "application/vnd.etsi.asic-e+zip");
                    return asic2;
                case "p7s":
                case "p7m":
                    var cms = ersBytes;
                    var ersArr2 = GetEvidenceRecordsFromCms(cms);

                    if(ersArr2.Length > 1) throw new Exception("Only single evidence record as an attribute is currently supported.");

                    var cmsAsData = RemoveEvidenceRecordsFromCms(cms);

                    var er            = ersArr2[0];
                    if(ext == "p7s") {
                        if(dataObjects == null || dataObjects.Length == 0) throw new Exception("Data file must be provided for p7s.");
                        er.DataObjects = dataObjects.Concat(new[] { cmsAsData }).ToArray();
                    }
                    else {
                        er.DataObjects = new[] { cmsAsData };
                    }

                    await renewEr(er);

                    // p7m records go back as internal attributes and p7s records as external ones,
                    // on the CMS stripped of its old records.
                    var cms3           = ext == "p7m" ? er.AddToCmsInternal(cmsAsData) : er.AddToCmsExternal(cmsAsData);
                    var cms2           = new Messaging.Part(cms3, System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_hashtree." + ext, "application/pkcs7-mime");
                    return cms2;
                case "ers":
                    var er3 = EvidenceRecord.Parse(ersBytes);
                    er3.DataObjects = dataObjects;
                    await renewEr(er3);
                    var ers2 = new Messaging.Part(er3.GetDerEncoded(), System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_hashtree.ers", "application/octet-stream");
                    return ers2;
                default:
                    throw new Exception("Unsupported extension: " + ext);
            }
        }

        /// <summary>
        /// Returns, for each record, the hash of its last timestamp with that entry's algorithm,
        /// the input RenewTimestamps needs. Unlike the hash-tree request, no data objects are
        /// required.
        /// </summary>
        public static Crypto.HashObject[] GetTimestampRenewalRequestGeneric(byte[] ersBytes, string ext) {
            var ersAll = new List<EvidenceRecord>();
            switch(ext) {
                case "asic":
                case "asice":
                case "asics":
                    var asic = Asic.Parse(ersBytes);

                    var ersArr = asic.ParseAllErs();

                    asic.VerifyAll();

                    ersAll.AddRange(ersArr);
                    break;
                case "p7s":
                case "p7m":
                    var cms = ersBytes;
                    var ersArr2 = GetEvidenceRecordsFromCms(cms);

                    if(ersArr2.Length > 1) throw new Exception("Only single evidence record as an attribute is currently supported.");

                    var er = ersArr2[0];
                    ersAll.AddRange(ersArr2);
                    break;
                case "ers":
                    ersAll.Add(EvidenceRecord.Parse(ersBytes));
                    break;
                default:
                    throw new Exception("Unsupported extension: " + ext); 
            }

            var request = new List<Crypto.HashObject>();
            foreach(var o in ersAll) {
                var lastHash = o.GetHashForRenewal(out var lastHashAlgOid);
                request.Add(new Crypto.HashObject { Hash = lastHash, HashAlgOid = lastHashAlgOid });
            }

            return request.ToArray();
        }

        /// <summary>
        /// Lower-cased extension without its dot. A name without a dot is taken whole, so a bare
        /// "ers" selects the ers branch.
        /// </summary>
        static string GetExt(string fileName) {
            var ext = ( fileName.Contains('.') ? Path.GetExtension(fileName).Trim('.') : fileName).ToLower();
            return ext;
        }

        /// <summary>
        /// getReducedEr receives the last timestamp hash and must return a record whose last entry
        /// holds the shared timestamp and this record's path; that entry is appended to the
        /// record's last chain.
        /// </summary>
        public static async Task<Messaging.Part> CollectRenewedTimestampGenericAsync(byte[] ersBytes, string fileName, Func<byte[] , Task<EvidenceRecord>> getReducedEr) {
            Func<EvidenceRecord, Task> renewEr = async (er) => {
                var lastHash        = er.GetHashForRenewal(out var lastHashAlgOid);
                var reducedEr       = await getReducedEr(lastHash);

                er.RenewTimestamp(reducedEr);
            };

            var ext      = GetExt(fileName);

            switch(ext) {
                case "asic":
                case "asice":
                case "asics":
                    var asic = Asic.Parse(ersBytes);
                    asic.VerifyAll();
                    foreach(var ersPart in asic.ErsParts) {
                        // Each record part is parsed again from its stored bytes, and both Er and
                        // Data are replaced so the rebuilt container carries the renewed record.
                        var partEr = EvidenceRecord.Parse(ersPart.Data);
                        await renewEr(partEr);
                        ersPart.Er   = partEr;
                        ersPart.Data = partEr.GetDerEncoded();
                    }

                    if(asic.ErsParts.Count > 1) throw new Exception("Currently only ASiC-E with single evidencerecord supported.");
                    var renewedAsic = asic.ErsParts[0].Er.CreateClientAsic(asic.DataObjects.ToArray());
                    var asic2 = new Messaging.Part(renewedAsic, System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_ts.asice", "application/vnd.etsi.asic-e+zip");
                    return asic2;
                case "p7s":
                case "p7m":
                    var cms = ersBytes;
                    var ersArr2 = EvidenceRecord.GetEvidenceRecordsFromCms(cms);

                    if(ersArr2.Length > 1) throw new Exception("Only single evidence record as an attribute is currently supported.");

                    var cmsAsData = EvidenceRecord.RemoveEvidenceRecordsFromCms(cms);

                    var er          = ersArr2[0];
                    await renewEr(er);

                    var cms3        = ext == "p7m" ? er.AddToCmsInternal(cmsAsData) : er.AddToCmsExternal(cmsAsData);
                    var cms2        = new Messaging.Part(cms3, System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_ts." + ext, "application/pkcs7-mime");

                    return cms2;
                case "ers":
                    var er3         = EvidenceRecord.Parse(ersBytes);

                    await renewEr(er3);

                    var ers2        = new Messaging.Part(er3.GetDerEncoded(), System.IO.Path.GetFileNameWithoutExtension(fileName) + "_renewed_ts.ers", "application/octet-stream");
                    return ers2;
                default:
                    throw new Exception("Unsupported extension: " + ext);
            }
        }
        #endregion Linking & Unlinking

        public void Print(string path, params byte[][] dataObjects) {
            System.IO.File.WriteAllText( path , PrintToString(dataObjects));
        }

        /// <summary>
        /// Wraps the text dump in a pre block after HtmlUtil.ColorSameStrings has processed it.
        /// </summary>
        public string PrintToHtml(params byte[][] dataObjects) {
            var str  = PrintToString(dataObjects);
            var html = $"<pre>{obvaRel.Util.HtmlUtil.ColorSameStrings(str)}</pre>";
            return html;
        }

        /// <summary>
        /// Dumps the algorithms, then for each chain and entry the hashes a verifier would compute,
        /// the reduced trees, the root and the timestamp details. Null dataObjects means none, and
        /// null entries are dropped.
        /// </summary>
        public string PrintToString(params byte[][] dataObjects) {
            if(dataObjects == null) dataObjects = new byte[0][];
            else dataObjects = dataObjects.Where(o => o != null).ToArray();

            var sb = new StringBuilder();
            sb.AppendLine("DigestAlgorithms");
            for(int hashIx=0; hashIx < DigestAlgorithms.Length; hashIx++) {
                sb.AppendLine($"\t[{hashIx}] {AlgoToString(DigestAlgorithms[hashIx].Algorithm)}");
            }

            for(int chainIx=0; chainIx < this.ArchiveTimeStampSequence.Values.Length; chainIx++) {
                sb.AppendLine("ArchiveTimeStampSequence[" + chainIx + "]");
                var atsChain = this.ArchiveTimeStampSequence.Values[chainIx];

                for(int atsIx=0; atsIx < atsChain.Values.Length; atsIx++) {
                    var ats      = atsChain.Values[atsIx];
                    var hashAlgOid = ats.DigestAlgorithmOrTstAlgorithmOid;
                    var hasAlgSuffix = " (" + AlgoToString(hashAlgOid) + ")";

                    sb.AppendLine("\tArchiveTimeStampChain[" + atsIx + "]");

                    sb.AppendLine("\t\tDigestAlgorithm=" + (ats.DigestAlgorithm == null ? "null" : AlgoToString(ats.DigestAlgorithm.Algorithm)));

                    if(atsIx > 0) {
                        var prevAts   = atsChain.Values[atsIx-1];
                        var prevAtsHash = EvidenceRecord.GetArchiveTimeStampHash(prevAts, hashAlgOid);
                        sb.AppendLine("\t\thash(ArchiveTimeStampChain[" + (atsIx - 1) + "].TimeStamp)=" + prevAtsHash.ToStringEx() + hasAlgSuffix);

                        if(ats.TimeStamp != null) {
                            // When the token's imprint algorithm differs from the entry's stated
                            // algorithm, the previous hash is also printed under the token's
                            // algorithm and labelled incorrect.
                            if(ats.TimeStampAsToken.TimeStampInfo.HashAlgorithm.Algorithm.Id != ats.DigestAlgorithmOrTstAlgorithmOid.Id) {
                                var tsAlgo = ats.TimeStampAsToken.TimeStampInfo.HashAlgorithm.Algorithm;
                                prevAtsHash = EvidenceRecord.GetArchiveTimeStampHash(atsChain.Values[atsIx - 1], tsAlgo);
                                sb.AppendLine("\t\thash(ArchiveTimeStampChain[" + (atsIx - 1) + "].TimeStamp)=" + prevAtsHash.ToStringEx() + " (" + AlgoToString(tsAlgo) + ")  // incorrect hash function");
                            }
                        }
                    }

                    if(atsIx == 0) {
                        var dataObjectHashes = new List<byte[]>();
                        for(int i=0; i < dataObjects.Length; i++) {
                            var text = Encoding.UTF8.GetString(dataObjects[i]);
                            // Text for which CountNonCzechChars returns a positive count is shown
                            // through ToStringEx instead; other text is trimmed to 80 characters
                            // and quoted.
                            var isNonUtf = Util.EncodingUtil.CountNonCzechChars(text , false) > 0;
                            if(isNonUtf) text = dataObjects[i].ToStringEx();
                            text = Util.HtmlUtil.CharsToHtmlEntities( Util.StringUtil.TrimLength( Util.StringUtil.ReduceWhitespace(text) , 80, true) ); //non-encoded values
                            if(!isNonUtf) text = $"'{text}'";

                            var hash = ComputeHash(dataObjects[i], hashAlgOid);
                            dataObjectHashes.Add(hash);

                            if(chainIx==0) {
                                sb.AppendLine($"\t\tDataObject[{i}]={text}");
                                sb.AppendLine($"\t\thash(DataObject[{i}])=" + hash.ToStringEx() + hasAlgSuffix);
                            }
                        }

                        // In later chains the first entry covers combined hashes, so H(H(d) ||
                        // hash of chains 0..chainIx-1) is printed for each object, in the first
                        // order VerifyDataObjectHash tries.
                        if(chainIx > 0) {
                            var prevAtsSeqHash  = ComputeArchiveTimeStampSequenceHash(chainIx, hashAlgOid);
                            for(int i=0; i < dataObjects.Length; i++) {
                                var hash           = dataObjectHashes[i];

                                var concatAll2     = Asn1Utils.JoinArrays(new[] { hash, prevAtsSeqHash });
                                var hash2          = ComputeHash(concatAll2, hashAlgOid);

                                sb.AppendLine($"\t\thash(concat(hash(ArchiveTimeStampSequence[0.." + (chainIx - 1) + $"]), hash(DataObject[{i}])))=" + hash2.ToStringEx() + hasAlgSuffix);
                            }
                        }
                    }

                    if(ats.ReducedHashtree != null) {
                        for(int phtIx = 0; phtIx < ats.ReducedHashtree.Length; phtIx++) {
                            for(int i=0; i < ats.ReducedHashtree[phtIx].Values.Length; i++) {
                                sb.AppendLine($"\t\tReducedHashtree[{phtIx}][{i}]=" + ats.ReducedHashtree[phtIx].Values[i].ToStringEx());
                            }
                        }
                    }

                    // Null skips the hash membership check. Entries without a reduced tree yield
                    // null and print no root.
                    var rootHash                 = ComputeRootHash(ats, null);

                    if(rootHash != null) sb.AppendLine("\t\tRootHash=" + rootHash.ToStringEx() + $" ({AlgoToString(ats.DigestAlgorithmOrTstAlgorithmOid)})");

                    if(ats.TimeStamp != null) {
                        // The next entry, in the same chain or else the first of the next chain,
                        // gives the time until which this token must stay valid; for the newest
                        // entry that is the current moment.
                        var nextAts = atsIx < atsChain.Values.Length - 1 ? atsChain.Values[atsIx + 1] : null; if(nextAts == null && chainIx < this.ArchiveTimeStampSequence.Values.Length - 1 && this.ArchiveTimeStampSequence.Values[chainIx+1].Values.Any()) nextAts = this.ArchiveTimeStampSequence.Values[chainIx+1].Values[0];
                        var notValidAfter = nextAts == null ? "current moment" : nextAts.TimeStampAsToken.TimeStampInfo.GenTime.ToLocalTime().ToString();

                        sb.AppendLine("\t\tTimeStamp.MessageImprintDigest=" + ats.TimeStampAsToken.TimeStampInfo.GetMessageImprintDigest().ToStringEx() + " (" + AlgoToString(ats.TimeStampAsToken.TimeStampInfo.HashAlgorithm.Algorithm) + ")");
                        sb.AppendLine("\t\tTimeStamp.GenTime=" + ats.TimeStampAsToken.TimeStampInfo.GenTime.ToLocalTime() + " (NotAfter=" + ats.SigningCert.NotAfter.ToLocalTime() + ", must be valid at " + notValidAfter+ ")");
                    }
                }
            }

            return sb.ToString();
        }
    }
}
