/*
 * Converts a signed block document to and from DER-encoded ASN.1 with BouncyCastle, and loads,
 * links, signs, verifies and saves its blocks. Each block is identified by the SHA-256 of its
 * unsigned encoding. Child blocks are linked through the child hashes of their actions, and
 * predecessors are linked through PrevBlockHashes. A load parses either one document file or one
 * .bin file per block, then runs Verify, FindChildBlocks and ApplyChangesAsn1, which links
 * prev/next blocks and runs ProcessChain from the root. Saving signs bottom up, so each parent's
 * signature covers the final hashes of its children.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Ers;
using obvaRel.Util;

namespace obvaRel.Xsd
{
	public static class Asn1Extensions
	{
		/// <summary>
		/// With asn1 format we don't know which block is leaf so everything is stored
		/// Setup childBlockHashes
		/// </summary>
		public static void FindChildBlocks(this IEnumerable<BlockType> allBlocks)
		{
			// Keys go through ByteArrayComparer instead of array reference equality, so a hash
			// computed separately still finds its block.
			var map = new Dictionary<byte[], BlockType>(new ByteArrayComparer());
			foreach (BlockType b in allBlocks)
			{
				// First pass hashes every block. If two blocks share a hash, the later one
				// replaces the earlier in the map, and the duplicate is only traced.
				b.ComputeHash();
				if (map.ContainsKey(b.Hash))
					Trace.WriteLine("FindChildBlocks: duplicate block " + b.Summary);
				map[b.Hash] = b;
			}
			// A second pass is needed because a child may come after its parent in the sequence,
			// so the map must be complete before linking.
			foreach (BlockType b in allBlocks)
			{
				foreach (DocumentActionType a in b.DocumentAction)
				{
					// Unknown child hashes are only traced, not treated as errors. The matching
					// children are simply left out of ChildBlocks.
					IEnumerable<byte[]> missingHashes = a.ChildBlockHashes.Where(o => !map.ContainsKey(o));
					if (missingHashes.Any())
						Trace.WriteLine("Missing child blocks: " + missingHashes.Select(o => o.ToStringEx()).Join(", ") + " (blocks may be private)");
					// ChildBlocks keeps the order of ChildBlockHashes. A block referenced by two
					// actions gets two entries in ParentBlocks and ParentActions.
					a.ChildBlocks = a.ChildBlockHashes.Where(map.ContainsKey).Select(o => map[o]).ToBindingList();
					foreach (BlockType child in a.ChildBlocks)
					{
						child.ParentBlocks.Add(b);
						child.ParentActions.Add(a);
					}
				}
			}
		}

		/// <summary>
		/// Returns null for a null hash or an unknown hash. Without a map it builds one from
		/// doc.Block, which only holds blocks whose Hash is already set.
		/// </summary>
		public static BlockType FindBlockByHashWithMap(this Document doc, byte[] hash, Dictionary<byte[], BlockType> map = null)
		{
			if (hash == null)
				return null;
			if (map == null)
				map = doc.GetBlockMapSignedOnly();
			BlockType b;
			map.TryGetValue(hash, out b);
			return b;
		}

		/// <summary>
		/// Never computes hashes; unhashed blocks are skipped. A later block with the same hash
		/// overwrites an earlier one.
		/// </summary>
		public static Dictionary<byte[], BlockType> GetBlockMapSignedOnly(this Document doc)
		{
			var map = new Dictionary<byte[], BlockType>(new ByteArrayComparer());
			foreach (BlockType b in doc.Block)
			{
				if (b.Hash != null)
					map[b.Hash] = b;
			}
			return map;
		}

		/// <summary>
		/// Starts from TopLevelBlocks and descends into child blocks, computing each hash along the
		/// way.
		/// </summary>
		public static Dictionary<byte[], BlockType> GetBlockMap(this Document doc)
		{
			return GetBlockMap(doc.TopLevelBlocks);
		}

		public static Dictionary<byte[], BlockType> GetBlockMap(IEnumerable<BlockType> blocks)
		{
			var map = new Dictionary<byte[], BlockType>(new ByteArrayComparer());
			ComputeHashesRecursively(blocks, map);
			return map;
		}

		/// <summary>
		/// Finds prev/next blocks
		/// </summary>
		public static void ComputeNextBlocks(this Document doc, Dictionary<byte[], BlockType> map = null)
		{
			// An empty map tells the recursive overload to fill it from the whole tree under the
			// top blocks.
			if (map == null)
				map = new Dictionary<byte[], BlockType>(new ByteArrayComparer());
			// Top blocks are those without parents. This depends on FindChildBlocks having run,
			// otherwise every block counts as a top block.
			BlockType[] topBlocks = doc.Block.Where(o => o.ParentBlocks.Count == 0).ToArray();
			ComputeNextBlocks(topBlocks, map, new HashSet<BlockType>());
		}

		public static void ComputeNextBlocks(IEnumerable<BlockType> blocks, Dictionary<byte[], BlockType> map, HashSet<BlockType> visited)
		{
			// visited.Add drops blocks already handled, so shared children and cycles are
			// processed once. ToArray is required: a second enumeration of the Where would yield
			// nothing, because Add returns false the second time.
			blocks = blocks.Where(visited.Add).ToArray();
			if (blocks.Any())
			{
				// Only the outermost call sees an empty map, and it hashes the full subtree at
				// once. Nested calls reuse that map.
				if (!map.Any())
				{
					ComputeHashesRecursively(blocks, map);
				}
				// Children are linked before this level, depth first.
				foreach (BlockType block in blocks)
				{
					foreach (DocumentActionType a in block.DocumentAction)
					{
						if (a.ChildBlocks.Any())
							ComputeNextBlocks(a.ChildBlocks, map, visited);
					}
				}

				// Links each block to its predecessors in both directions. A prev hash missing
				// from the map is traced and skipped.
				foreach (BlockType b in blocks)
				{
					foreach (byte[] hash in b.PrevBlockHashes)
					{
						if (!map.ContainsKey(hash))
						{
							Trace.WriteLine("Prev block with id " + hash.ToStringEx() + " not found for " + b.Summary + " (this can happen when a set of blocks to be imported is loaded into Document)");
							continue;
						}

						BlockType prev = map[hash];
						prev.NextBlocks.Add(b);
						b.PrevBlocks.Add(prev);

						// The predecessor's Object is carried down the chain. With two prev
						// hashes, the first sets b.Object, so a second predecessor holding a
						// different non-null Object throws.
						if (b.Object != null && b.Object != prev.Object)
							throw new Exception("Object must be equal for all the blocks in the chain.");

						b.Object = prev.Object;
					}
				}
			}
		}

		/// <summary>
		/// ApplyChangesAsn1
		/// <para/>	ComputeNextBlocks
		/// <para/>	doc.Block[0].ProcessChain
		/// </summary>
		public static void ApplyChangesAsn1<T>(this Document doc)
			where T : class, IVersioned<T>, IProcessActions
		{
			// Linking must come before processing, because ProcessChain starts at the root block.
			// A fresh context is used for each call, with inMemory false.
			doc.ComputeNextBlocks();
			BlockType block = doc.GetRootBlock();
			DeserializerMapper.RegisterAssembly(typeof(T));
			var ctx = new BlockType.Ctx();
			block.ProcessChain<T>(ctx, inMemory: false);
		}

		/// <summary>
		/// Returns the root block's Object cast to T. A non-T object makes the cast throw.
		/// </summary>
		public static T LoadObjectLatestFromFile<T>(string path, X509Certificate2 signingCert = null)
			where T : class, IVersioned<T>, IProcessActions
		{
			Document doc = LoadDocumentLatestFromFile<T>(path, signingCert);
			BlockType leaf = doc.GetRootBlock();
			return (T)leaf.Object;
		}

		/// <summary>
		/// LoadObjectLatest, LoadDocumentLatest
		/// </summary>
		public static T LoadObjectLatest<T>(string dir, X509Certificate2 signingCert = null)
			where T : class, IVersioned<T>, IProcessActions
		{
			// Same as the file variant, but reads one block per .bin file in dir.
			Document doc = LoadDocumentLatest<T>(dir, signingCert);
			BlockType leaf = doc.GetRootBlock();
			return (T)leaf.Object;
		}

		/// <summary>
		/// LoadObjectLatestFromFile, ParseDocument, Verify, FindChildBlocks, ApplyChangesAsn1
		/// </summary>
		public static Document LoadDocumentLatestFromFile<T>(string path, X509Certificate2 signingCert = null)
			where T : class, IVersioned<T>, IProcessActions
		{
			// The whole document comes from one DER file. Verification runs when a certificate is
			// passed or any block carries a signature; then an unsigned block makes Verify throw.
			// An empty document is returned without linking.
			var doc = ParseDocument(File.ReadAllBytes(path));
			if (doc.Block.Any())
			{
				if (signingCert != null || doc.Block.Any(o => o.CmsSignature != null))
					doc.Verify();

				// ParseDocument does not link children, so linking happens here, unlike
				// LoadDocument, which links as it loads.
				doc.Block.FindChildBlocks();
				doc.ApplyChangesAsn1<T>();
			}
			return doc;
		}

		/// <summary>
		/// LoadObjectLatest, LoadDocument, Verify, ApplyChangesAsn1
		/// </summary>
		public static Document LoadDocumentLatest<T>(string dir, X509Certificate2 signingCert = null)
			where T : class, IVersioned<T>, IProcessActions
		{
			// LoadDocument has already linked child blocks. Verify runs unconditionally here, so
			// every stored block must be signed.
			Document doc = LoadDocument(dir, signingCert);
			if (doc.Block.Any())
			{
				doc.Verify();
				doc.ApplyChangesAsn1<T>();
			}
			return doc;
		}

		/// <summary>
		/// LoadDocumentLatest, LoadObjectLatestFromFile
		/// </summary>
		public static Document LoadDocument(string[] files, X509Certificate2 signingCert = null, IEnumerable<BlockType> knownBlocks = null)
		{
			// Each file becomes one block. knownBlocks is merged in so that child hashes can
			// resolve to blocks loaded elsewhere.
			Document doc = new Document
			{
				SigningCert = signingCert,
				Block = files.Select(File.ReadAllBytes).Select(ParseBlock).Cast<BlockType>().ToBindingList(),
			};
			IEnumerable<BlockType> allBlocks = doc.GetAllBlocks(true).Union(knownBlocks ?? new BlockType[0]);
			FindChildBlocks(allBlocks);
			return doc;
		}

		/// <summary>
		/// LoadDocumentLatest, LoadObjectLatest
		/// </summary>
		public static Document LoadDocument(string dir, X509Certificate2 signingCert = null, IEnumerable<BlockType> knownBlocks = null)
		{
			// Creating the directory first means a missing directory yields an empty document
			// rather than an exception.
			Directory.CreateDirectory(dir);
			string[] files = Directory.GetFiles(dir, "*.bin");
			return LoadDocument(files, signingCert, knownBlocks);
		}

		/// <summary>
		/// SerializeAsn1, LoadDocumentLatest, Init, SaveDocument, UpdateAccessControlPrev, SignAsn1Recursive, SaveBlock
		/// </summary>
		public static Document SerializeAsn1<T>(this T obj, string dir, X509Certificate2 cert)
			where T : class, IVersioned<T>, IVersioned
		{
			// With no stored blocks, the object is initialised and the whole set is written.
			// Otherwise only one new update block is appended and saved.
			Document doc = LoadDocumentLatest<T>(dir, cert);
			if (!doc.Block.Any())
			{
				doc.Init<T>(obj);
				SaveDocument(doc, dir);
			}
			else
			{
				T prevObj = (T)doc.GetRootBlock().Object;
				// The new block is built by GetUpdateBlock on the current root object, given the
				// new object.
				BlockType block = prevObj.GetUpdateBlock(obj);
				block.UpdateAccessControlPrev();
				// The predecessors are the current main-chain leaf blocks. They must be set before
				// signing, because PrevBlockHashes are part of the signed encoding.
				block.PrevBlockHashes.AddRange(doc.GetRootBlock().GetMainChainLeafBlock(null).Select(o => o.Hash));
				doc.Block.Add(block);
				// Only the new block is written; existing files in dir stay as they are.
				block.SignAsn1Recursive(cert);
				block.SaveBlock(dir);
			}
			return doc;
		}

		/// <summary>
		/// Writes the whole document to one DER file. Nothing existing is read.
		/// </summary>
		public static Document SerializeAsn1ToFile<T>(this T obj, string path, X509Certificate2 cert)
			where T : class, IVersioned
		{
			Document doc = new Document
			{
				SigningCert = cert,
			};
			doc.Init<T>(obj);
			doc.SignDocument();
			// Flattens all blocks and keeps the first of each HexHash, so shared children are
			// stored once. This must follow signing, which sets the hashes.
			doc.Block = doc.GetAllBlocks(true).DistinctBy(o => o.HexHash).ToBindingList();
			Asn1Object lol = doc.ToAsn1Object();
			byte[] encoded = lol.GetDerEncoded();
			File.WriteAllBytes(path, encoded);
			return doc;
		}

		/// <summary>
		/// Recursion from each top-level block reaches its children. A null certificate only
		/// computes hashes.
		/// </summary>
		static void SignDocument(this Document doc)
		{
			foreach (BlockType b in doc.TopLevelBlocks)
				b.SignAsn1Recursive(doc.SigningCert);
		}

		/// <summary>
		/// SignDocument, SaveBlock
		/// </summary>
		public static void SaveDocument(Document doc, string dir)
		{
			// Every old .bin file is deleted before writing, so stale blocks cannot be loaded next
			// to the new set.
			if (doc.SigningCert == null)
				throw new Exception("SigningCert is null.");
			Directory.CreateDirectory(dir);
			foreach (string tba in Directory.GetFiles(dir, "*.bin"))
				File.Delete(tba);
			doc.SignDocument();
			foreach (BlockType b in doc.GetAllBlocks(true))
				b.SaveBlock(dir);
		}

		/// <summary>
		/// DerEncode, ComputeHash
		/// </summary>
		static void SaveBlock(this BlockType block, string dir)
		{
			// The file name is the hex SHA-256 of the unsigned encoding, so the signature does not
			// affect it. ComputeHash throws "Hash mismatch" if the block changed after its hash
			// was set.
			string filename = block.ComputeHash().ByteArrayToHexString() + ".bin";
			Asn1Object message = block.ToAsn1Object();
			byte[] data = message.GetDerEncoded();
			string path = Path.Combine(dir, filename);
			File.WriteAllBytes(path, data);
		}

		/// <summary>
		/// Each listed block starts its own visited set, so a child shared by two listed blocks is
		/// verified once per listing.
		/// </summary>
		public static void Verify(this DocumentType doc)
		{
			foreach (BlockType block in doc.Block)
			{
				block.Verify();
			}
		}

		public static void Verify(this BlockType block)
		{
			block.Verify(new HashSet<BlockType>());
		}

		/// <summary>
		/// Asn1Decode
		/// </summary>
		public static void Verify(this BlockType block, HashSet<BlockType> visited)
		{
			// The visited set stops repeated verification within one walk and stops loops.
			if (!visited.Add(block))
				return;
			foreach (DocumentActionType action in block.DocumentAction)
			{
				foreach (BlockType sub in action.ChildBlocks)
				{
					sub.Verify(visited);
				}
			}
			// both signed data and signature must be with hash and rawdata (no modified cert etc)
			byte[] cmsSignature = block.CmsSignature;
			if (cmsSignature == null)
				throw new Exception("Block doesn't contain signature: " + block.Summary);
			// The signature is cleared so ToAsn1Object rebuilds SEQUENCE{OCTET STRING unsigned
			// data}, the same bytes SignAsn1 signed.
			block.CmsSignature = null;
			byte[] rawDataWithoutSignature = block.ToAsn1Object().GetDerEncoded();
			try
			{
				// The signer details returned by the detached CMS check are kept in
				// SignatureInfos.
				block.SignatureInfos = Crypto.Cms.VerifySignedCmsDetached(rawDataWithoutSignature, cmsSignature);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			block.CmsSignature = cmsSignature;
		}

		/// <summary>
		/// Depth first. A block already in the map is traced, and its children are not walked
		/// again.
		/// </summary>
		static void ComputeHashesRecursively(IEnumerable<BlockType> blocks, Dictionary<byte[], BlockType> map)
		{
			foreach (BlockType block in blocks)
			{
				block.ComputeHash();
				if (!map.ContainsKey(block.Hash))
				{
					map.Add(block.Hash, block);

					foreach (DocumentActionType a in block.DocumentAction)
					{
						ComputeHashesRecursively(a.ChildBlocks, map);
					}
				}
				else Trace.WriteLine("ComputeHashesRecursively: already visited block: " + block.Summary);
			}
		}

		/// <summary>
		/// GetDerEncoded, ComputeHash
		/// </summary>
		public static void SignAsn1(this BlockType block, X509Certificate2 cert)
		{
			// Already-signed blocks, such as loaded ones, keep their signature and are not
			// re-signed.
			if (block.CmsSignature != null) // signed already
				return;
			block.CmsSignature = null;
			block.ComputeHash();
			// With no signature set, this encodes only the unsigned data wrapper. That is the
			// buffer Verify reconstructs.
			byte[] buffer = block.ToAsn1Object().GetDerEncoded();
			block.CmsSignature = Crypto.Cms.GetSignedCmsDetached(buffer, cert, null);
			// RawData then holds the full encoding, including the new signature.
			block.RawData = block.ToAsn1Object().GetDerEncoded();
		}

		public static void SignAsn1Recursive(this BlockType block, X509Certificate2 cert)
		{
			block.SignAsn1Recursive(cert, new HashSet<BlockType>());
		}

		// sign bottom up
		static void SignAsn1Recursive(this BlockType block, X509Certificate2 cert, HashSet<BlockType> visited)
		{ 
			// Children are signed first, so their hashes are final before the parent is encoded.
			if (!visited.Add(block))
				return;
			foreach (DocumentActionType action in block.DocumentAction)
			{
				if (action.ChildBlocks.Any())
				{
					// Child hashes are rebuilt from ChildBlocks in list order. Actions without
					// ChildBlocks keep their existing hashes.
					action.ChildBlockHashes.Clear();
					foreach (BlockType child in action.ChildBlocks)
					{
						child.SignAsn1Recursive(cert, visited);
						if (child.Hash == null)
							child.ComputeHash();
						action.ChildBlockHashes.Add(child.Hash);
					}
				}
			}
			// With a certificate, each block is verified right after signing. Without one, it is
			// only hashed.
			if (cert != null)
			{
				block.SignAsn1(cert);
				block.Verify();
			}
			else block.ComputeHash();
		}

		/// <summary>
		/// GetRawDataWithoutSignature, ToAsn1Object, GetDerEncoded
		/// </summary>
		public static byte[] ComputeHash(this BlockType block)
		{
			// Parsed blocks hash the exact bytes they were read from, and the result is cached.
			if (block.RawDataWithoutSignature != null)
			{
				// other fields must have been set in ctor from block.RawDataWithoutSignature
				if (block.Hash != null) // hash already computed
					return block.Hash;
				return block.Hash = ComputeHash(block.RawDataWithoutSignature);
			}
			// Built blocks are re-encoded each time. A differing earlier hash means the content
			// changed after hashing.
			byte[] hash = ComputeHash(block.GetRawDataWithoutSignature());
			if (block.Hash != null && !hash.ArrayEquals(block.Hash))
				throw new Exception("Hash mismatch");
			return block.Hash = hash;
		}

		public static byte[] ComputeHash(byte[] data)
		{
			// A SHA-256 digest is always 32 bytes.
			byte[] digest = DigestUtilities.CalculateDigest("SHA256", data);
			return digest;
		}

		public static byte[] GetDerEncoded(this Asn1Object o)
		{
			var bos = new MemoryStream();
			DerOutputStream output = new DerOutputStream(bos);
			output.WriteObject(o);
			return bos.ToArray();
		}

		#region to ASN.1
		public static Document ParseDocument(byte[] derEncoded)
		{
			return ParseDocument(Asn1Object.FromByteArray(derEncoded));
		}

		public static DocumentAction ParseDocumentAction(byte[] derEncoded)
		{
			return ParseDocumentAction(Asn1Object.FromByteArray(derEncoded));
		}

		public static DocumentAction ParseDocumentAction(Asn1Object asn1Obj)
		{
			// Action layout: SEQUENCE{path, kind, key as UTF8 strings, optional value, optional
			// SEQUENCE of child hash octet strings}. The value's type is chosen by its ASN.1 tag.
			Asn1Sequence asn1 = (Asn1Sequence)asn1Obj;
			var o = new DocumentAction
			{
				Path = ((IAsn1String)asn1[0]).GetString(),
				ActionKind = ((IAsn1String)asn1[1]).GetString(),
				Key = ((IAsn1String)asn1[2]).GetString(),
				Value = new AnyValueType { _choice_0 = new AnyValueType.__choiceType_0() },
			};
			Asn1Encodable val = asn1[3];
			var utf8 = val as DerUtf8String;
			// i is the index of the child hash sequence: 4 after a recognised value. It drops to 3
			// when element 3 is none of these value types.
			int i = 4;
			if (utf8 != null)
			{
				o.Value._choice_0.StringValue = utf8.GetString();
				decimal dec;
				// Decimals are written as UTF8 text, so a numeric string also fills DecimalValue.
				// For example, "12.5" sets StringValue "12.5" and DecimalValue 12.5.
				if (decimal.TryParse(o.Value._choice_0.StringValue, out dec))
					o.Value._choice_0.DecimalValue = dec;
			}
			else
			{
				// Times are read into local time and written back via ToUniversalTime. One time
				// value fills the DateTime, Date, YearMonth and Year forms.
				var time = val is DerUtcTime || val is DerGeneralizedTime ? Org.BouncyCastle.Asn1.X509.Time.GetInstance(val) : null;
				var intVal = val as DerInteger;
				if (time != null)
				{
					o.Value._choice_0.DateTimeValue = time.ToDateTime().ToLocalTime();
					o.Value._choice_0.DateValue = (Date?)o.Value._choice_0.DateTimeValue;
					o.Value._choice_0.GYearMonthValue = (YearMonth)o.Value._choice_0.DateTimeValue.Value;
					o.Value._choice_0.GYearValue = (Year)o.Value._choice_0.DateTimeValue.Value;
				}
				else if (intVal != null)
				{
					// Both integer fields are filled from the same 32-bit IntValue of the DER
					// integer.
					o.Value._choice_0.IntValue = intVal.Value.IntValue;
					o.Value._choice_0.IntegerValue = intVal.Value.IntValue;
				}
				else
				{
					var b = val as DerBoolean;
					if (b != null)
						o.Value._choice_0.BooleanValue = b.IsTrue;
					else
					{
						var bin = val as DerOctetString;
						if (bin != null)
						{
							byte[] bytes = bin.GetOctets();
							// A 16-byte octet string also becomes a Guid; Base64BinaryValue is
							// always set from the octets.
							if (bytes.Length == 16)
								o.Value._choice_0.GuidValue = new Guid(bytes);
							o.Value._choice_0.Base64BinaryValue = bytes;
						}
						else i = 3;
					}
				}
			}
			// Without an element at index i, ChildBlockHashes keeps whatever the new
			// DocumentAction holds.
			if (i < asn1.Count)
				o.ChildBlockHashes = ((Asn1Sequence)asn1[i]).Cast<Asn1OctetString>().Select(x => x.GetOctets()).ToBindingList();
			return o;
		}

		public static Asn1Object ToAsn1Object(this DocumentActionType o)
		{
			// Null Path and Key are written as empty strings, so they come back from parsing as ""
			// rather than null.
			var seq = new List<Asn1Encodable>
			{
				new DerUtf8String(o.Path ?? ""),
				new DerUtf8String(o.ActionKind),
				new DerUtf8String(o.Key ?? ""),
			};
			if (o.Value != null)
			{
				// The first non-null value in this fixed order is written, and the rest are
				// ignored. A parsed "12.5" is written as its StringValue. IntValue wins over
				// IntegerValue. BigInteger bytes are little-endian, so they are reversed into the
				// big-endian order DerInteger expects.
				if (o.Value._choice_0.BooleanValue != null)
					seq.Add(o.Value._choice_0.BooleanValue ?? false ? DerBoolean.True : DerBoolean.False);
				else if (o.Value._choice_0.StringValue != null)
					seq.Add(new DerUtf8String(o.Value._choice_0.StringValue));
				else if (o.Value._choice_0.GuidValue != null)
					seq.Add(new DerOctetString(o.Value._choice_0.GuidValue.Value.ToByteArray()));
				else if (o.Value._choice_0.Base64BinaryValue != null)
					seq.Add(new DerOctetString(o.Value._choice_0.Base64BinaryValue));
				else if (o.Value._choice_0.DateTimeValue != null)
					seq.Add(new Org.BouncyCastle.Asn1.X509.Time(o.Value._choice_0.DateTimeValue.Value.ToUniversalTime()));
				else if (o.Value._choice_0.DateValue != null)
					seq.Add(new Org.BouncyCastle.Asn1.X509.Time(o.Value._choice_0.DateValue.Value.Value.ToUniversalTime()));
				else if (o.Value._choice_0.GYearMonthValue != null)
					seq.Add(new Org.BouncyCastle.Asn1.X509.Time(o.Value._choice_0.GYearMonthValue.Value.Value.ToUniversalTime()));
				else if (o.Value._choice_0.GYearValue != null)
					seq.Add(new Org.BouncyCastle.Asn1.X509.Time(o.Value._choice_0.GYearValue.Value.Value.ToUniversalTime()));
				else if (o.Value._choice_0.IntValue != null)
					seq.Add(new DerInteger(o.Value._choice_0.IntValue.Value));
				else if (o.Value._choice_0.IntegerValue != null)
					seq.Add(new DerInteger(Enumerable.Reverse(o.Value._choice_0.IntegerValue.Value.ToByteArray()).ToArray()));
				else if (o.Value._choice_0.DecimalValue != null)
					seq.Add(new DerUtf8String(o.Value._choice_0.DecimalValue.Value + ""));
			}
			// The hashes are written from a sorted copy, so the encoding does not follow the
			// list's order; the list itself is unchanged.
			var hashes = o.ChildBlockHashes.ToArray();
			Crypto.Asn1Utils.SortArrayOfArrays(hashes);
			seq.Add(new DerSequence(hashes.Select(x => new DerOctetString(x)).ToArray()));
			return new DerSequence(seq.ToArray());
		}

		public static AccessControlAction ParseAccessControlAction(Asn1Object asn1Obj)
		{
			// Access control layout: SEQUENCE{BOOLEAN deny, SEQUENCE of UTF8 identity addresses}.
			Asn1Sequence asn1 = (Asn1Sequence)asn1Obj;
			var o = new AccessControlAction
			{
				Deny = ((DerBoolean)asn1[0]).IsTrue,
				Identity = ((Asn1Sequence)asn1[1]).Cast<DerUtf8String>().Select(x => new IdentityType { Address = x.GetString() }).ToBindingList()
			};
			return o;
		}

		public static Asn1Object ToAsn1Object(this AccessControlActionType o)
		{
			// A null Deny is written as false.
			var seq = new List<Asn1Encodable>
			{
				o.Deny ?? false ? DerBoolean.True : DerBoolean.False,
				new DerSequence(o.Identity.Select(x => new DerUtf8String(x.Address)).ToArray())
			};
			return new DerSequence(seq.ToArray());
		}

		public static byte[] GetDerEncoded(this BlockType o)
		{
			return ToAsn1Object(o).GetDerEncoded();
		}

		public static byte[] GetRawDataWithoutSignature(this BlockType o)
		{
			// The unsigned block is SEQUENCE{actions, access controls, prev hashes}. These bytes
			// are what gets hashed and signed.
			var seq = new List<Asn1Encodable>();
			seq.Add(new DerSequence(o.DocumentAction.Select(ToAsn1Object).ToArray()));
			seq.Add(new DerSequence(o.AccessControlAction.Select(ToAsn1Object).ToArray()));
			// Null prev hashes are replaced from PrevBlocks when both lists have the same length
			// and every PrevBlock already has a hash. Otherwise this throws. Either way it changes
			// PrevBlockHashes on the block.
			if (o.PrevBlockHashes.Any(x => x == null))
			{
				if (o.PrevBlocks.Count == o.PrevBlockHashes.Count && o.PrevBlocks.All(x => x.Hash != null))
					o.PrevBlockHashes = o.PrevBlocks.Select(x => x.Hash).ToBindingList();
				else
					throw new Exception("PrevBlockHashes contains null");
			}
			seq.Add(new DerSequence(o.PrevBlockHashes.Select(x => new DerOctetString(x)).ToArray()));
			var r = new DerSequence(seq.ToArray());
			byte[] result = r.GetDerEncoded();
			return result;
		}

		public static Asn1Object ToAsn1Object(this BlockType o)
		{
			var seq = new List<Asn1Encodable>();
			// The outer wrapper is the unsigned bytes as an OCTET STRING, then either the CMS
			// signature or the reduced hash tree. A reduced hash tree suppresses the signature.
			seq.Add(new DerOctetString(o.GetRawDataWithoutSignature()));
			if (o.CmsSignature != null && o.ReducedHashtree == null)
				seq.Add(new DerOctetString(o.CmsSignature));
			if (o.ReducedHashtree != null)
				seq.Add(new DerSequence(o.ReducedHashtree.Select(phl => new DerSequence(phl.Select(x => new DerOctetString(x)).ToArray())).ToArray()));
			return new DerSequence(seq.ToArray());
		}

		public static Block ParseBlock(byte[] derEncoded)
		{
			return ParseBlock(Asn1Object.FromByteArray(derEncoded));
		}

		public static Block ParseBlock(this Asn1Object asn1Obj)
		{
			Asn1Sequence asn1 = (Asn1Sequence)asn1Obj;
			// The raw inner bytes are kept so that ComputeHash uses them exactly as read.
			byte[] rawData = ((DerOctetString)asn1[0]).GetOctets();
			var block = ParseBlockInner(Asn1Object.FromByteArray(rawData));
			block.RawDataWithoutSignature = rawData;
			if (asn1.Count > 1)
			{
				Asn1Encodable item = asn1[1];
				// The second element is an OCTET STRING for a signature; otherwise it is a
				// sequence of sequences of octet strings, read as the reduced hash tree.
				var octetString = item as DerOctetString;
				if (octetString != null)
					block.CmsSignature = octetString.GetOctets();
				else
				{
					var seq = item as DerSequence;
					block.ReducedHashtree = seq.Cast<DerSequence>().Select(phl => phl.Cast<DerOctetString>().Select(hashes => hashes.GetOctets()).ToArray()).ToArray();
				}
			}
			return block;
		}

		public static Block ParseBlockInner(Asn1Object asn1Obj)
		{
			Asn1Sequence asn1 = (Asn1Sequence)asn1Obj;
			var block = new Block
			{
				DocumentAction = ((Asn1Sequence)asn1[0]).Cast<Asn1Sequence>().Select(ParseDocumentAction).Cast<DocumentActionType>().ToBindingList(),
				AccessControlAction = ((Asn1Sequence)asn1[1]).Cast<Asn1Sequence>().Select(ParseAccessControlAction).Cast<AccessControlActionType>().ToBindingList(),
				PrevBlockHashes = ((Asn1Sequence)asn1[2]).Cast<DerOctetString>().Select(x => x.GetOctets()).ToBindingList(),
			};
			// An optional fourth inner element sets CmsSignature. A signature in the outer wrapper
			// overrides it afterwards in ParseBlock.
			if (asn1.Count > 3)
				block.CmsSignature = ((Asn1OctetString)(DerOctetString)asn1[3]).GetOctets();
			return block;
		}

		public static Asn1Object ToAsn1Object(this DocumentType o)
		{
			// Document layout: SEQUENCE{SEQUENCE of blocks}.
			return new DerSequence(new List<Asn1Encodable>
			{
				new DerSequence(o.Block.Select(ToAsn1Object).ToArray())
			}.ToArray());
		}

		public static Document ParseDocument(Asn1Object asn1Obj)
		{
			// Only parses. No hashes, child links or prev/next links are set here.
			Asn1Sequence asn1 = (Asn1Sequence)asn1Obj;

			Document doc;
			var x = new Document
			{
				Block = ((Asn1Sequence)asn1[0]).Cast<Asn1Sequence>().Select(ParseBlock).Cast<BlockType>().ToBindingList()
			};
			doc = x;
			return doc;
		}
		#endregion
	}
}
