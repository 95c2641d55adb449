/*
 * Builds and reads ASiC containers that pair evidence record files with the data objects they
 * cover. Add appends a record as META-INF/evidencerecord[_n].ers, then its data objects, then
 * (unless the container is simple) an evidence record manifest giving each object's URI, MIME type
 * and digest; Generate zips the parts. Parse unzips bytes, treats the container as simple when no
 * manifest name matches, and attaches data objects as Children of each record part, checking
 * manifest digests. ParseAllErs and VerifyAll turn each record part into an EvidenceRecord fed
 * with those children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using obvaRel.Messaging;
using obvaRel.Util;
using obvaRel.Xsd;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.X509;
using obvaRel.Messaging.Zip;
using System.Security.Cryptography;

namespace obvaRel.Ers
{
	public class Asic : Msg
	{
		/// <summary>
		/// Serves lookups in both directions, OID to digest URI and URI to OID; any other hash
		/// algorithm makes either lookup throw.
		/// </summary>
		public static Dictionary<DerObjectIdentifier, string> DigestMethodsByOid = new Dictionary<DerObjectIdentifier, string>
		{ 
			{NistObjectIdentifiers.IdSha256, "http://www.w3.org/2001/04/xmlenc#sha256"},
			{NistObjectIdentifiers.IdSha384, "http://www.w3.org/2001/04/xmlenc#sha384"},
			{NistObjectIdentifiers.IdSha512, "http://www.w3.org/2001/04/xmlenc#sha512"},
		};

		/// <summary>
		/// Counts Add calls and picks file suffixes: the first record gets none, the second "_1",
		/// the third "_2".
		/// </summary>
		public int ErsCount = 0;
		public bool IsAsicSimple;

		/// <summary>
		/// Only this pattern locates records in a manifest-based container, so one holding just
		/// ASiCManifest files is not simple yet yields no ErsParts.
		/// </summary>
		private static Regex _rErsManifest = new Regex(@"^META-INF/.*ASiCEvidenceRecordManifest.*\.xml$");
		private static Regex _rManifest = new Regex(@"^META-INF/.*(ASiCManifest|ASiCEvidenceRecordManifest).*\.xml$");

		public class ErsPart : Part
		{
			/// <summary>
			/// Children is assigned by reference, so objects Parse adds to the source part later
			/// also appear under this ErsPart.
			/// </summary>
			public ErsPart(Part p)
			{
				this.Name = p.Name;
				this.Parent = p.Parent;
				this.Data = p.Data;
				this.Children = p.Children;
				this.ContentType = p.ContentType;
				this.Ord = p.Ord;
			}

			public EvidenceRecord Er;
		}
		public List<ErsPart> ErsParts = new List<ErsPart>();
		/// <summary>
		/// Single throws unless exactly one record was parsed; DataObject and DataObjects have the
		/// same requirement.
		/// </summary>
		public byte[] ErsBytes { get { return this.ErsParts.Single().Data; } }
		public Part DataObject { get { return this.DataObjects.Single(); } }

		public Part[] DataObjects 
		{
			get
			{
				return this.ErsParts.Single().Children.ToArray();
			}
		}

		private string GetDigestMethod(DerObjectIdentifier hashAlgOid)
		{
			string digestMethod = null;

			if (!DigestMethodsByOid.TryGetValue(hashAlgOid, out digestMethod)) throw new Exception("DigestMethodsByOid doesn't contain key " + hashAlgOid.Id);

			return digestMethod;
		}

		private static DerObjectIdentifier GetDigestMethodOid(string hashAlgUri)
		{
			// Reverse lookup by value; on duplicate URIs the first entry in dictionary order would
			// win.
			var x = DigestMethodsByOid.Where(kvp => kvp.Value == hashAlgUri);

			if (!x.Any()) throw new Exception("Oid cannot be determined for hash method " + hashAlgUri);

			return x.First().Key;
		}

		/// <summary>
		/// Expects Parts to hold exactly one part after packing, whose data is the archive.
		/// </summary>
		public byte[] Generate()
		{
			ZipPacker zp = new ZipPacker();
			zp.Transform(this);
			Part zip = this.Parts.Single();

			return zip.Data;
		}

		public void Add(byte[] ersBytes, DerObjectIdentifier hashAlgOid, params Part[] dataObjects)
		{
			// With ErsCount 2 this yields "_2" and the name "META-INF/evidencerecord_2.ers"; the
			// counter rises before any check, so a rejected Add still consumes a suffix.
			var ersCountStr = this.ErsCount > 0 ? "_" + this.ErsCount : "";
			this.ErsCount++;

			var ersFileName = "META-INF/evidencerecord" + ersCountStr + ".ers";

			// In simple mode Add succeeds only on an empty container and with at most one data
			// object.
			if (this.IsAsicSimple) 
				if (this.Parts.Any()) throw new Exception("Container was inited as ASiC-S, no more files cannot be added.");
				else if (dataObjects.Length > 1) throw new Exception("Container was inited as ASiC-S, only single dataObject be added.");

			this.Parts.Add(new Part { Data = ersBytes, Name = ersFileName });
			this.Parts.AddRange(dataObjects);

			// A manifest is written unless the container was inited as simple, so that every
			// record, including one with a single data object, can be found again on parsing.
			if (dataObjects.Length > 1 || !this.IsAsicSimple)
			{
				// Passing several objects switches the container to manifest mode for this and
				// later Adds.
				this.IsAsicSimple = false;

				var manifestFileName = "META-INF/ASiCEvidenceRecordManifest" + ersCountStr + ".xml";

				var manifest = new http___uri_etsi_org_02918_v1_2_1_.ASiCManifest
				{
					SigReference = new http___uri_etsi_org_02918_v1_2_1_.SigReference
						{
							URI = ersFileName,
							// Type => present for CAdES SignedData only
						}
				};

				var digestMethod = this.GetDigestMethod(hashAlgOid);

				foreach (var o in dataObjects)
				{
					var dataObjRef = new http___uri_etsi_org_02918_v1_2_1_.DataObjectReference
						{
							MimeType = MimeTypes.GetMimeTypeFromPath(o.Name),
							URI = o.Name,
							DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod { Algorithm = this.GetDigestMethod(hashAlgOid) },
							DigestValue = EvidenceRecord.ComputeHash(o.Data, hashAlgOid),
						};
					manifest.DataObjectReference.Add(dataObjRef);
				}

				var manifestFile = new Part { Name = manifestFileName, Data = manifest.ToByteArray() };
				this.Parts.Add(manifestFile);	// must be added at end to pass GlobalRule (validator consumes parts in sequence)
			}
		}

		/// <summary>
		/// Data files are everything outside META-INF except the mimetype entry.
		/// </summary>
		private static bool IsDataFile(Part p)
		{
			return !p.Name.StartsWith("META-INF/") && p.Name != "mimetype";
		}

		public static Asic Parse(string filename)
		{
			return Asic.Parse(File.ReadAllBytes(filename));
		}

		public static Asic Parse(byte[] asicBytes)
		{
			var msgZs = new Msg() { Parts = new List<Part> { new Part { Data = asicBytes, ContentType = "application/zip" } } };
			var zu = new obvaRel.Messaging.Zip.ZipUnpacker() as MsgTransducer;
			zu.Transform(msgZs);

			var dataObjects = msgZs.Parts.Where(IsDataFile).ToList();
			// A match against either manifest kind turns off simple mode.
			var isAsicSimple = !msgZs.Parts.Any(p => _rManifest.IsMatch(p.Name));

			var outMsg = new Asic { IsAsicSimple = isAsicSimple };

			if (outMsg.IsAsicSimple)
			{
				// Simple mode needs exactly one record at the fixed name; every root data file
				// becomes its child.
				var ersArr = msgZs.Parts.Where(p => p.Name == "META-INF/evidencerecord.ers").ToArray();
				if (ersArr.Length == 0) throw new Exception("META-INF/evidencerecord.ers not found");
				if (ersArr.Length > 1) throw new Exception("Multiple occurence of META-INF/evidencerecord.ers");
				var ersFile = ersArr.Single();

				outMsg.ErsParts.Add(new ErsPart(ersFile));

				if (dataObjects.Count == 0) throw new Exception("Data object not found (must be present in the root of the archive).");

				ersFile.Children.AddRange(dataObjects);
			}
			else
			{
				var manifestFiles = msgZs.Parts.Where(p => _rErsManifest.IsMatch(p.Name)).ToArray();

				foreach (var f in manifestFiles)
				{
					using (var ersMsMain = new MemoryStream(f.Data))
					{
						var ersManifest = http___uri_etsi_org_02918_v1_2_1_.ASiCManifest.Deserialize(ersMsMain);

						// A leading slash is stripped from the URI; Single throws when the record
						// is missing or its name occurs twice.
						var ersFile = msgZs.Parts.Single(o => o.Name == ersManifest.SigReference.URI.TrimStart('/'));
						outMsg.ErsParts.Add(new ErsPart(ersFile));

						foreach (var dataObjRef in ersManifest.DataObjectReference)
						{
							var o = msgZs.Parts.Single(o2 => o2.Name == dataObjRef.URI.TrimStart('/'));
							ersFile.Children.Add(o);

							// Each reference names its own digest method, so objects in one
							// manifest may use different hashes.
							var hashAlgOid = GetDigestMethodOid(dataObjRef.DigestMethod.Algorithm);
							var computedHash = EvidenceRecord.ComputeHash(o.Data, hashAlgOid);
							// Any digest mismatch aborts the whole parse.
							if (!ArrayUtil.ArrayEquals(computedHash, dataObjRef.DigestValue)) throw new Exception("Hash of " + dataObjRef.URI + " in " + f.Name + " doesn't match the computed hash.");
						}
					}
				}
			}

			return outMsg;
		}

		public EvidenceRecord ParseErs()
		{
			var all = ParseAllErs();
			return all.Single();
		}

		public EvidenceRecord[] ParseAllErs()
		{
			var result = new List<EvidenceRecord>();

			foreach (var e in this.ErsParts)
			{
				var er = EvidenceRecord.Parse(e.Data);
				// Supplies the record with the bytes of its children in manifest order, and caches
				// the record on the part.
				er.DataObjects = e.Children.Select(o => o.Data).ToArray();
				e.Er = er;
				result.Add(er);
			}

			return result.ToArray();
		}

		public EvidenceRecord Verify()
		{
			var all = this.VerifyAll();
			return all.Single();
		}

		public EvidenceRecord[] VerifyAll()
		{
			// Records are parsed again on each call, replacing any EvidenceRecord cached earlier.
			var ers = this.ParseAllErs();

			foreach (var er in ers)
			{
				foreach (var p in er.DataObjects)
				{
					er.VerifyDataObject(p);
				}
			}

			return ers;
		}

		public Asic() { }
	}
}
