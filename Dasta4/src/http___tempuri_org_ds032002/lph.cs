/*
 * Reads and writes two nested XML elements of the ds032002 namespace, lph and its repeated child
 * lphsb, and can deep-copy them or map them to Node trees. Each Deserialize(XmlReaderEx) checks
 * the element name, reports attributes it does not know, and reads the known attributes as
 * strings. It then reads child elements in a fixed order: lph collects a list of lphsb, and each
 * lphsb reads an optional priloha followed by a list of int_pril. The Stream, string and file
 * overloads all feed a single XmlReaderEx and raise the collected errors at the end. CopyTo passes
 * one MappingContext through the whole graph so each destination is filled once, and Clone starts
 * a new context for each call.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>
	/// Vytvořil xsd2cs<br />
	/// Zdroj: C:\hg\dasta4\ds032002.xsd
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:lph", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class lph : _lphType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		#region Serializace
		/// <summary>
		/// Writes only the content, with no wrapping element; SerializeAsElement adds the lph start
		/// and end tags around this call.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lph", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		public static lph Deserialize(XmlReaderEx xr) {
			// A wrong element name is recorded through AddException rather than thrown, so parsing
			// goes on with the current node.
			if (!CanDeserialize(xr, "lph", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:lph'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2744 });

			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, and unprefixed attributes have an
				// empty namespace. An unprefixed duvod gives ":duvod" and is allowed, while a
				// duvod in namespace urn:a gives "urn:a:duvod" and is reported. Namespace
				// declarations and xsi attributes are skipped.
				var atts = new HashSet<string> { ":typ_s_lph", ":duvod", ":verze_lp", ":start_heslo", ":dat_vb" };
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2744 });
				while (xr.MoveToNextAttribute());
			}

			var o = new lph();
			// Atributy
			if (xr.MoveToAttribute("typ_s_lph", "")) xr.Try(() => o.typ_s_lph = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2749);
			if (xr.MoveToAttribute("duvod", "")) xr.Try(() => o.duvod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2759);
			if (xr.MoveToAttribute("verze_lp", "")) xr.Try(() => o.verze_lp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2760);
			if (xr.MoveToAttribute("start_heslo", "")) xr.Try(() => o.start_heslo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2761);
			if (xr.MoveToAttribute("dat_vb", "")) xr.Try(() => o.dat_vb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2762);

			// Elementy
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The depth is remembered so that the reader can skip to this element's own end
				// tag after an unexpected child.
				var lastDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var lphsbList = new BindingList<lphsb>();
				// Reads consecutive lphsb siblings, and each nested Deserialize leaves the reader
				// past that child. With no children the list is empty, not null.
				while (Dasta4.http___tempuri_org_ds032002.lphsb.CanDeserialize(xr, "lphsb", "http://tempuri.org/ds032002")) {
					lphsbList.Add(Dasta4.http___tempuri_org_ds032002.lphsb.Deserialize(xr));
				}
				o.lphsb = lphsbList;
				// Any node other than the end tag is reported. The loop then reads until the depth
				// is back at lastDepth, which is the end tag of lph.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2744 });
					while (xr.Read() && xr.Depth != lastDepth) { }
				}
			} else {
				// Start is still signalled for an empty element, so ObjectParsingStart and
				// ObjectParsingEnd are paired for every object.
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Exceptions thrown while parsing are added to the reader's list alongside the recorded
		/// ones, and ThrowExceptionsIfAny runs before res is returned.
		/// </summary>
		public static lph Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				lph res = null;
				try {
					res = lph.Deserialize(xr);
					// Not being at EOF after the root element means content was left after it.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		public static lph Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed as a stream.
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		public static lph DeserializeFromFile(string path) {
			using (var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr, null);
		}
		public async static Task<lph> DeserializeFromFileAsync(string path) {
			using (var mem = new System.IO.MemoryStream())
			using (var sr = System.IO.File.OpenRead(path)) {
				// The whole file is buffered asynchronously, and parsing then runs synchronously
				// from memory. Without the position reset, the reader would start at the end of
				// the buffer.
				await sr.CopyToAsync(mem);
				mem.Position = 0;
				return Deserialize(mem, null);
			}
		}
		/// <summary>
		/// The element-node test keeps end tags from matching, which ends the child loops.
		/// </summary>
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Vlastnosti
		object _parent;
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lph:__Parent")]
		[XmlIgnore()]
		[NotMapped()]
		public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}
		#endregion
		public lph CopyTo(lph dest, MappingContext ctx) {
			// Add returns false when dest was already filled in this context, so a shared or
			// repeated destination is copied only once.
			if (!ctx.DestInstances.Add(dest)) return dest;  // älredan je zkopírována
			this.CopyToAtomic(dest);
			// ctx.GetInstance supplies each child's destination, so the same source child maps to
			// the same copy. A null or empty source list leaves dest.lphsb as it was.
			if (lphsb != null && lphsb.Any()) dest.lphsb = LinqUtil.ToBindingList(lphsb.Select(o => o.CopyTo(ctx.GetInstance<lphsb>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			// A new MappingContext is created per call, so separate clones share no instances.
			return this.CopyTo(new lph(), new MappingContext());
		}
		/// <summary>
		/// Copies only the five string attributes and no children; CopyTo relies on this for the
		/// scalar part.
		/// </summary>
		public lph CopyToAtomic(lph dest) {
			dest.typ_s_lph = this.typ_s_lph;
			dest.duvod = this.duvod;
			dest.verze_lp = this.verze_lp;
			dest.start_heslo = this.start_heslo;
			dest.dat_vb = this.dat_vb;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "lph" };
			Node res;
			// If the context already holds a node for this object, its children are attached to _n
			// instead of building the node again.
			if (ctx.TryGetNode(this, out res)) {
				_n.AddChildrenFromTypeNode(res);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
	/// <summary>
	/// Vytvořil xsd2cs<br />
	/// Zdroj: C:\hg\dasta4\ds032002.xsd
	/// </summary>
	[Field(NodeUri="http://tempuri.org/ds032002:lphsb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class lphsb : _lphsbType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		#region Serializace
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lphsb", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		public static lphsb Deserialize(XmlReaderEx xr) {
			// The same steps as lph.Deserialize apply, but with a single allowed attribute and a
			// different child layout.
			if (!CanDeserialize(xr, "lphsb", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:lphsb'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2765 });

			if (xr.MoveToFirstAttribute()) {
				var atts = new HashSet<string> { ":oznaceni" };
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2765 });
				while (xr.MoveToNextAttribute());
			}

			var o = new lphsb();
			// Atributy
			if (xr.MoveToAttribute("oznaceni", "")) xr.Try(() => o.oznaceni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2771);

			// Elementy
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var lastDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// priloha is optional, read at most once and only before any int_pril. A priloha
				// that appears later fails the end-tag check below.
				if (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
					o.priloha = Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr);
				var int_prilList = new BindingList<int_pril>();
				while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002")) {
					int_prilList.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
				}
				o.int_pril = int_prilList;
				// Unexpected children are reported and skipped up to this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2765 });
					while (xr.Read() && xr.Depth != lastDepth) { }
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			// Moves past lphsb so the parent's while loop can test the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// This follows the same error-gathering path as lph's stream overload.
		/// </summary>
		public static lphsb Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				lphsb res = null;
				try {
					res = lphsb.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					xr.AddException(exc);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		public static lphsb Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		public static lphsb DeserializeFromFile(string path) {
			using (var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr, null);
		}
		public async static Task<lphsb> DeserializeFromFileAsync(string path) {
			using (var mem = new System.IO.MemoryStream())
			using (var sr = System.IO.File.OpenRead(path)) {
				await sr.CopyToAsync(mem);
				mem.Position = 0;
				return Deserialize(mem, null);
			}
		}
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Vlastnosti
		object __parent;
		[NotMapped()]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lphsb:__Parent")]
		[XmlIgnore()]
		public object __Parent {
			get { return __parent; }
			set { __parent = value; }
		}
		#endregion
		public lphsb CopyTo(lphsb dest, MappingContext ctx) {
			// The guard also stops repeat visits to the same destination within the context.
			if (!ctx.DestInstances.Add(dest)) return dest;  // älredan je zkopírována
			this.CopyToAtomic(dest);
			// Unlike the lists, priloha is set to null on dest when the source has none.
			if (priloha != null) dest.priloha = this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx); else dest.priloha = null;
			// An empty or null int_pril list leaves dest.int_pril unchanged.
			if (int_pril != null && int_pril.Any()) dest.int_pril = LinqUtil.ToBindingList(int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			return this.CopyTo(new lphsb(), new MappingContext());
		}
		/// <summary>
		/// Only oznaceni is scalar here; the children are handled in CopyTo.
		/// </summary>
		public lphsb CopyToAtomic(lphsb dest) {
			dest.oznaceni = this.oznaceni;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "lphsb" };
			Node res;
			// A node already mapped in ctx is reused rather than rebuilt.
			if (ctx.TryGetNode(this, out res)) {
				_n.AddChildrenFromTypeNode(res);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
