/*
 * Maps the root element of a namespaced XML message, and its source-system child element, to
 * objects and back. Reading starts at the Stream, string or file entry points and goes into
 * Deserialize(XmlReaderEx). That method checks the element name, flags unknown attributes and
 * reads the known attributes into string properties. It then passes each expected child to that
 * child type's own Deserialize in a fixed order, and problems go to the reader's AddException
 * while the walk continues. CopyTo and CopyToAtomic build deep copies through a shared
 * MappingContext, and ToNode reuses nodes its map already holds. SaveDs3 and LoadDs3 rewrite the
 * raw text around this reader so that documents declared without the namespace can be written and
 * read.
 */
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4.http___tempuri_org_ds032002
{
	/// <summary>
	/// The root element: nine string attributes and up to five child parts read in a fixed
	/// sequence.
	/// </summary>
	[Field(NodeUri = @"http://tempuri.org/ds032002:dasta", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class dasta:_dastaType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("dasta", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new dasta Deserialize(XmlReaderEx xr) {
			var s = new {
				o = (dasta) null,
				xr
			};
			if (!CanDeserialize(s.xr, "dasta", "http://tempuri.org/ds032002"))
				s.xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dasta'", s.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 4 });
			if (s.xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon and the local name, so an attribute without a
				// namespace has an empty prefix. For example, id_soubor with no namespace becomes
				// ":id_soubor" and matches, while the same name in another namespace does not.
				// Namespace declarations and xsi attributes are left out of the check.
				var allowedAttributes = new HashSet<string>(){ ":id_soubor", ":verze_ds", ":verze_nclp", ":bin_priloha", ":ur", ":typ_odesm", ":ozn_soub", ":potvrzeni", ":dat_vb" };
				do {
					if (s.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && s.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(s.xr.NamespaceURI + ":" + s.xr.LocalName))
						s.xr.AddException(new UnexpectedAttributeException(s.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 4 });
				} while (s.xr.MoveToNextAttribute());
			}

			var o = new dasta();
			var xr2 = s.xr;
			// MoveToAttribute(name, "") finds the attribute only when it has no namespace. A
			// missing attribute leaves the property at its default, and the read is wrapped in Try
			// together with the schema location of that attribute.
			if (xr2.MoveToAttribute("id_soubor", ""))
				xr2.Try(() => o.id_soubor = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 16);
			if (xr2.MoveToAttribute("verze_ds", ""))
				xr2.Try(() => o.verze_ds = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 17);
			if (xr2.MoveToAttribute("verze_nclp", ""))
				xr2.Try(() => o.verze_nclp = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 18);
			if (xr2.MoveToAttribute("bin_priloha", ""))
				xr2.Try(() => o.bin_priloha = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 19);
			if (xr2.MoveToAttribute("ur", ""))
				xr2.Try(() => o.ur = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 27);
			if (xr2.MoveToAttribute("typ_odesm", ""))
				xr2.Try(() => o.typ_odesm = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 42);
			if (xr2.MoveToAttribute("ozn_soub", ""))
				xr2.Try(() => o.ozn_soub = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 43);
			if (xr2.MoveToAttribute("potvrzeni", ""))
				xr2.Try(() => o.potvrzeni = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 44);
			if (xr2.MoveToAttribute("dat_vb", ""))
				xr2.Try(() => o.dat_vb = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 52);

			// Returns from the attributes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr2.MoveToElement();
			if (!xr2.IsEmptyElement) {
				// Depth of the start tag; the matching end tag has the same depth, and the
				// recovery loop below relies on that.
				var originalDepth = xr2.Depth;
				xr2.ObjectParsingStart(o);
				xr2.Read();
				// Children are tried once each, in this order only. An absent child leaves its
				// property null, and a child out of order fails its check and ends up in the
				// unexpected-node branch.
				if (Dasta4.http___tempuri_org_ds032002.zdroj_is.CanDeserialize(xr2, "zdroj_is", "http://tempuri.org/ds032002"))
					o.zdroj_is = Dasta4.http___tempuri_org_ds032002.zdroj_is.Deserialize(xr2);
				if (Dasta4.http___tempuri_org_ds032002.pm.CanDeserialize(xr2, "pm", "http://tempuri.org/ds032002"))
					o.pm = Dasta4.http___tempuri_org_ds032002.pm.Deserialize(xr2);
				if (Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr2, "garant_dat", "http://tempuri.org/ds032002"))
					o.garant_dat = Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr2);
				if ((__choiceType_0.CanDeserialize(xr2, null, null)))
					o._choice_0 = __choiceType_0.Deserialize(xr2);
				if (Dasta4.http___tempuri_org_ds032002.prot_kom.CanDeserialize(xr2, "prot_kom", "http://tempuri.org/ds032002"))
					o.prot_kom = Dasta4.http___tempuri_org_ds032002.prot_kom.Deserialize(xr2);

				// After the known children, the reader should be on this element's end tag.
				// Otherwise the leftover node is reported and nodes are skipped until the depth
				// returns to that of the start tag, which lands on the end tag.
				if (xr2.NodeType != XmlNodeType.EndElement) {
					xr2.AddException(new UnexpectedNodeException(xr2) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 4 });
					while (xr2.Read() && xr2.Depth != originalDepth) ;
				}
			} else
				xr2.ObjectParsingStart(o);
			// Moves past the end tag, or past the whole element when it is empty, so the caller's
			// reader is on the next node.
			xr2.Read();
			xr2.ObjectParsingEnd(o);
			return o;
		}

		public static new dasta Deserialize(Stream sr, String path = null) {
			using (var xr = XmlReaderEx.Create(sr, path: path)) {
				dasta o = null;
				try {
					o = Deserialize(xr);
					// Once the root is consumed the reader should be at end of input; any trailing
					// content is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static new dasta Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static new dasta DeserializeFromFile(String path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Only reading the file into memory is asynchronous; the parse itself runs synchronously
		/// on the buffered copy.
		/// </summary>
		public static new async Task<dasta> DeserializeFromFileAsync(String path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only when the reader is on an element node whose namespace and local name match
		/// exactly.
		/// </summary>
		public static new Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Excluded from XML serialization and from entity mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:dasta:__Parent")]
		public new Object __Parent { get; set; }

		/// <summary>
		/// Deep-copies into dest. If DestInstances.Add returns false, dest was already filled in
		/// this context and is returned as it is, which stops repeated or cyclic copying. Each
		/// non-null child is copied into the instance that GetInstance supplies for it. Null
		/// children are set to null on dest, so a reused destination keeps no stale child.
		/// </summary>
		public new dasta CopyTo(dasta dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);

			if (this.zdroj_is != null)
				dest.zdroj_is = this.zdroj_is.CopyTo(ctx.GetInstance<zdroj_is>(this.zdroj_is), ctx);
			else
				dest.zdroj_is = null;

			if (this.pm != null)
				dest.pm = this.pm.CopyTo(ctx.GetInstance<pm>(this.pm), ctx);
			else
				dest.pm = null;

			if (this.garant_dat != null)
				dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
			else
				dest.garant_dat = null;

			if (this._choice_0 != null)
				dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
			else
				dest._choice_0 = null;

			if (this.prot_kom != null)
				dest.prot_kom = this.prot_kom.CopyTo(ctx.GetInstance<prot_kom>(this.prot_kom), ctx);
			else
				dest.prot_kom = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Starts from a new object and a new context, so the copy shares no instances with earlier
		/// copies.
		/// </summary>
		public new object Clone() {
			return this.CopyTo(new dasta(), new MappingContext());
		}

		/// <summary>
		/// Copies the nine string attribute values only; CopyTo handles the child elements.
		/// </summary>
		public dasta CopyToAtomic(dasta dest) {
			dest.id_soubor = this.id_soubor;
			dest.verze_ds = this.verze_ds;
			dest.verze_nclp = this.verze_nclp;
			dest.bin_priloha = this.bin_priloha;
			dest.ur = this.ur;
			dest.typ_odesm = this.typ_odesm;
			dest.ozn_soub = this.ozn_soub;
			dest.potvrzeni = this.potvrzeni;
			dest.dat_vb = this.dat_vb;
			return dest;
		}

		/// <summary>
		/// When the map already holds a node for this object, that node's children are added to _n
		/// and the base mapping is skipped. Otherwise the base builds the node. A missing map or
		/// node is replaced by a fresh one named after the element.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "dasta" };
			Node n2;
			if (ctx.TryGetNode(this, out n2)) {
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

		/// <summary>
		/// Používá se při odesílání datové zprávy.
		/// Dřívější verze datových zpráv vyžadovaly, aby obsah datové zprávy byl vzorkován pro na DOCTYPE dasta. Aktuální verze to nevyžadují
		/// </summary>
		public void SaveDs3(string path) {
			this.Serialize(path);

			// Rewrites the text after writing. The DOCTYPE is placed right before the root start
			// tag, which must appear as "<dasta " with a trailing space, and the default namespace
			// declaration is removed. File.WriteAllText then saves the result as UTF-8.
			var xml = File.ReadAllText(path);
			xml = xml.Replace("<dasta ", "<!DOCTYPE dasta SYSTEM \"ds031901.dtd\"><dasta ").Replace(" xmlns=\"http://tempuri.org/ds032002\"", "");
			File.WriteAllText(path, xml);
		}

		/// <summary>
		/// Slouží k úpravě datové zprávy, která byla stažena
		/// Datové zprávy ve verzi 20 jsou definované v DTD
		/// </summary>
		/// <param name="path">Cesta k datové zprávě na disku</param>
		public static dasta LoadDs3(string path, List<Exception> parsingExceptions = null) {
			// The file's own encoding is used both to read the text and to turn it back into
			// bytes, so the bytes and the declared encoding stay consistent.
			var enc = XmlUtil.GetXmlEncoding(path);
			var xml = File.ReadAllText(path, enc);
			// Adds the target namespace and the xsi and xsd prefixes to every start tag that
			// begins with "<dasta" as a whole word, in any letter case. For example, "<dasta
			// id_soubor=...>" reaches the reader as "<dasta xmlns:xsi=... xmlns=...
			// id_soubor=...>" and then matches CanDeserialize.
			xml = Regex.Replace(xml, @"<dasta\b", "<dasta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://tempuri.org/ds032002\" ", RegexOptions.IgnoreCase);
			using (var sr = new MemoryStream(enc.GetBytes(xml))) {
				using (var xr = XmlReaderEx.Create(sr, path: path)) {
					// Unlike Deserialize(Stream), this path neither checks for trailing content
					// nor calls ThrowExceptionsIfAny. Recorded problems are copied to
					// parsingExceptions only when the caller passes a list.
					var o = dasta.Deserialize(xr);
					if (parsingExceptions != null)
						parsingExceptions.AddRange(xr.ParsingExceptions);
					return o;
				}
			}
		}
	} // class dasta

	/// <summary>
	/// The source-system element: four string attributes and no child elements.
	/// </summary>
	[Field(NodeUri = @"http://tempuri.org/ds032002:zdroj_is", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class zdroj_is:_zdroj_isType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("zdroj_is", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new zdroj_is Deserialize(XmlReaderEx xr) {
			var s = new {
				o = (zdroj_is) null,
				xr
			};
			if (!CanDeserialize(s.xr, "zdroj_is", "http://tempuri.org/ds032002"))
				s.xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:zdroj_is'", s.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 55 });
			if (s.xr.MoveToFirstAttribute()) {
				// Same key format as the root's check: an empty namespace, a colon and the local
				// name.
				var allowedAttributes = new HashSet<string>(){ ":kod_firmy", ":kod_prog", ":verze_prog", ":liccis_prog" };
				do {
					if (s.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && s.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(s.xr.NamespaceURI + ":" + s.xr.LocalName))
						s.xr.AddException(new UnexpectedAttributeException(s.xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 55 });
				} while (s.xr.MoveToNextAttribute());
			}

			var o = new zdroj_is();
			var xr2 = s.xr;
			if (xr2.MoveToAttribute("kod_firmy", ""))
				xr2.Try(() => o.kod_firmy = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 57);
			if (xr2.MoveToAttribute("kod_prog", ""))
				xr2.Try(() => o.kod_prog = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 58);
			if (xr2.MoveToAttribute("verze_prog", ""))
				xr2.Try(() => o.verze_prog = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 59);
			if (xr2.MoveToAttribute("liccis_prog", ""))
				xr2.Try(() => o.liccis_prog = xr2.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 60);

			xr2.MoveToElement();
			if (!xr2.IsEmptyElement) {
				var originalDepth = xr2.Depth;
				xr2.ObjectParsingStart(o);
				xr2.Read();

				// No children are defined, so any content inside this element is reported as
				// unexpected and skipped up to its end tag.
				if (xr2.NodeType != XmlNodeType.EndElement) {
					xr2.AddException(new UnexpectedNodeException(xr2) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 55 });
					while (xr2.Read() && xr2.Depth != originalDepth) ;
				}
			} else
				xr2.ObjectParsingStart(o);
			xr2.Read();
			xr2.ObjectParsingEnd(o);
			return o;
		}

		public static new zdroj_is Deserialize(Stream sr, String path = null) {
			using (var xr = XmlReaderEx.Create(sr, path: path)) {
				zdroj_is o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static new zdroj_is Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static new zdroj_is DeserializeFromFile(String path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		public static new async Task<zdroj_is> DeserializeFromFileAsync(String path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static new Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:zdroj_is:__Parent")]
		public new Object __Parent { get; set; }

		/// <summary>
		/// With no children, copying is just the attribute values, plus the same
		/// duplicate-destination guard and AfterCopy call as the root.
		/// </summary>
		public new zdroj_is CopyTo(zdroj_is dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone() {
			return this.CopyTo(new zdroj_is(), new MappingContext());
		}

		public zdroj_is CopyToAtomic(zdroj_is dest) {
			dest.kod_firmy = this.kod_firmy;
			dest.kod_prog = this.kod_prog;
			dest.verze_prog = this.verze_prog;
			dest.liccis_prog = this.liccis_prog;
			return dest;
		}

		/// <summary>
		/// Reuses an already mapped node in the same way as the root's ToNode.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "zdroj_is" };
			Node n2;
			if (ctx.TryGetNode(this, out n2)) {
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	} // class zdroj_is
} // namespace Dasta4.http___tempuri_org_ds032002
