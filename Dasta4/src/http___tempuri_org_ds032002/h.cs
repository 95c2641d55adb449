/*
 * Reads and writes two XML element types, h and pv, in one namespace, each built on a base type
 * that holds its values and writes its content. Parsing runs from a file, a string or a stream
 * into the stream overload, which wraps an XmlReaderEx and calls the reader-level Deserialize.
 * That method checks the element name and its attributes, fills the attribute values and, for pv,
 * reads an optional choice child. Problems are added to the reader rather than thrown, and the
 * stream overload raises them together at the end. CopyTo and Clone copy values through a shared
 * MappingContext, and ToNode builds a Node tree, reusing a node the context already holds.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.Linq;
	using System.Text;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations.Schema;
	
	
	/// <summary>
	/// Element with three attributes and no allowed child content; the values live in _hType, and
	/// this class adds parsing, copying and tree mapping.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:h", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class h : _hType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
		
		/// <summary>
		/// Writes the start tag, lets Serialize fill in attributes and content through the base
		/// type, then closes the tag; Serialize alone writes no element of its own.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("h", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
		
		public static h Deserialize(XmlReaderEx xr) {
			HashSet<string> allowed;
			UnexpectedAttributeException unexpectedAttribute;
			int depth;
			UnexpectedNodeException unexpectedNode, wrongNode;
			// A wrong element name is recorded, not thrown, and parsing goes on, so one pass
			// collects every problem.
			if (!CanDeserialize(xr, "h", "http://tempuri.org/ds032002")) {
				wrongNode = new UnexpectedNodeException("'http://tempuri.org/ds032002:h'", xr);
				wrongNode.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
				wrongNode.XsdLineNr = 745;
				xr.AddException(wrongNode);
			}
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace, colon, local name; unprefixed attributes have an empty
				// namespace, so vyska="1" gives ":vyska" and passes, while the same name in any
				// other namespace is reported. Namespace declarations and schema-instance
				// attributes are skipped.
				allowed = new HashSet<string>() { ":vyska", ":hmotnost", ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						unexpectedAttribute = new UnexpectedAttributeException(xr);
						unexpectedAttribute.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
						unexpectedAttribute.XsdLineNr = 745;
						xr.AddException(unexpectedAttribute);
					}
				} while (xr.MoveToNextAttribute());
			}
            h o = new h();
			// Each value is read inside xr.Try, which is given the schema location for any error
			// it records; a missing attribute leaves the property unset.
			if (xr.MoveToAttribute("vyska", ""))
				xr.Try(delegate () {
					o.vyska = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 747);
			if (xr.MoveToAttribute("hmotnost", ""))
				xr.Try(delegate () {
					o.hmotnost = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 748);
			if (xr.MoveToAttribute("dat_ab", ""))
				xr.Try(delegate () {
					o.dat_ab = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 749);
			// Moves back from the attribute to the element node so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			// ObjectParsingStart runs on both branches before any content is read; only the
			// non-empty branch needs the depth.
			if (!xr.IsEmptyElement) {
				depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Any child or text node is reported once, and the loop then skips to the first
				// node back at the element's depth, its end tag, so the reader stays in step with
				// the document.
				if (xr.NodeType != XmlNodeType.EndElement) {
					unexpectedNode = new UnexpectedNodeException(xr);
					unexpectedNode.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
					unexpectedNode.XsdLineNr = 745;
					xr.AddException(unexpectedNode);
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			} else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past a self-closing tag, before ObjectParsingEnd is
			// called.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
        }
		
		public static h Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                h o = null;
                try {
                    // Exceptions thrown mid-parse join the same list as recorded ones; input left
                    // after the element counts as a further error.
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                // Everything collected is handed to ThrowExceptionsIfAny before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
		
		public static h Deserialize(string s) {
            // The text is encoded as UTF-8 and parsed from memory with no path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
		
		public static h DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
		
		/// <summary>
		/// The whole file is copied into memory asynchronously, then parsed synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<h> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds after the copy; without it the reader would start at the end of the
                // stream and find no element.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only when the reader sits on a start element with exactly this name and
            // namespace; attribute, text and end nodes fail.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		
		/// <summary>
		/// Excluded from XML serialization and from database mapping; nothing in this class sets
		/// it.
		/// </summary>
		[NotMapped]
        [XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:h:__Parent")]
        public object __Parent { get; set; }
		
		public h CopyTo(h dest, MappingContext ctx) {
            // If dest is already in the context's set, it is returned as it stands, so an instance
            // reached twice in one copy is filled once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
		
		public object Clone() {
            // Each clone uses a fresh context, so nothing from earlier copies is reused.
            return CopyTo(new h(), new MappingContext());
        }
		
		/// <summary>
		/// Copies the three attribute values by assignment, with no context and no child content.
		/// </summary>
		public h CopyToAtomic(h dest) {
            dest.vyska = this.vyska;
            dest.hmotnost = this.hmotnost;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "h" };
            obvaRel.Xsd.Node n;
            // If the context already holds a node for this object, its children are copied into _n
            // and the base walk is skipped; otherwise the base type builds the content.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
		
		public h() {
        }
	}
	
	
	/// <summary>
	/// Like h, but with two attributes and one optional child taken from the choice type nested in
	/// _pvType.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:pv", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class pv : _pvType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
		
		public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("pv", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
		
		public static pv Deserialize(XmlReaderEx xr) {
			HashSet<string> allowed;
			UnexpectedAttributeException unexpectedAttribute;
			int depth;
			UnexpectedNodeException unexpectedNode, wrongNode;
			if (!CanDeserialize(xr, "pv", "http://tempuri.org/ds032002")) {
				wrongNode = new UnexpectedNodeException("'http://tempuri.org/ds032002:pv'", xr);
				wrongNode.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
				wrongNode.XsdLineNr = 711;
				xr.AddException(wrongNode);
			}
			if (xr.MoveToFirstAttribute()) {
				// Same key scheme as in h: ":typ_pv" and ":dat_ab" are the unprefixed forms.
				allowed = new HashSet<string>() { ":typ_pv", ":dat_ab" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						unexpectedAttribute = new UnexpectedAttributeException(xr);
						unexpectedAttribute.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
						unexpectedAttribute.XsdLineNr = 711;
						xr.AddException(unexpectedAttribute);
					}
				} while (xr.MoveToNextAttribute());
			}
            pv o = new pv();
			if (xr.MoveToAttribute("typ_pv", ""))
				xr.Try(delegate () {
					o.typ_pv = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 717);
			if (xr.MoveToAttribute("dat_ab", ""))
				xr.Try(delegate () {
					o.dat_ab = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds032002.xsd", 726);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The choice type's own CanDeserialize decides whether the first child belongs to
				// it; if not, _choice_0 stays null and the node falls to the unexpected-node check
				// below.
				if (_pvType.__choiceType_0.CanDeserialize(xr, null, null))
	                o._choice_0 = _pvType.__choiceType_0.Deserialize(xr);
				// Whatever the reader sits on after the choice must be the end tag; anything else
				// is reported and skipped up to it.
				if (xr.NodeType != XmlNodeType.EndElement) {
					unexpectedNode = new UnexpectedNodeException(xr);
					unexpectedNode.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
					unexpectedNode.XsdLineNr = 711;
					xr.AddException(unexpectedNode);
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			} else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
        }
		
		public static pv Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                pv o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                // Collected problems are raised here, as in h, before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
		
		public static pv Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
		
		public static pv DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
		
		public static async System.Threading.Tasks.Task<pv> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		
		[NotMapped]
        [XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:pv:__Parent")]
        public object __Parent { get; set; }
		
		public pv CopyTo(pv dest, MappingContext ctx) {
            // Same once-per-destination guard as in h.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            // The choice child gets its destination from ctx.GetInstance and is copied with the
            // same context; a null source clears dest's choice instead of leaving an old one.
            if (this._choice_0 != null)
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_pvType.__choiceType_0>(this._choice_0), ctx);
            else
                dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
		
		public object Clone() {
            return CopyTo(new pv(), new MappingContext());
        }
		
		/// <summary>
		/// Attributes only; the choice child is handled in CopyTo, so calling CopyToAtomic alone
		/// leaves dest._choice_0 as it was.
		/// </summary>
		public pv CopyToAtomic(pv dest) {
            dest.typ_pv = this.typ_pv;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "pv" };
            obvaRel.Xsd.Node n;
            // Same reuse of an already mapped node as in h.ToNode.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
		
		public pv() {
        }
	}
}
