/*
 * Two classes, ipi_o and ipi_v, read and write one element each in the ds032002 namespace. Each
 * element carries up to four string attributes and has no child content. Every Deserialize
 * overload ends in the XmlReaderEx overload, which records problems on the reader with
 * AddException and keeps parsing. The Stream overload then throws whatever was collected, through
 * ThrowExceptionsIfAny. CopyTo and ToNode both take a context that remembers objects already
 * handled, so shared instances are processed once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using System.Text;
    using System.Threading.Tasks;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Serialization;
    using Dasta4;
    using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using Schema = System.ComponentModel.DataAnnotations.Schema;
    

[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:ipi_o", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
public class ipi_o : _ipi_oType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
	
	/// <summary>
	/// Forwards to the base type and writes no start or end tag, so a caller that needs a complete
	/// element uses SerializeAsElement.
	/// </summary>
	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
	}
	
	public override void SerializeAsElement(XmlWriter xw) {
		// The start tag is written before Serialize so that whatever the base type writes lands
		// inside this element.
		xw.WriteStartElement("ipi_o", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Expects the reader on the ipi_o start tag; a mismatch is recorded, but parsing still goes on
	/// with the current node.
	/// </summary>
	public static ipi_o Deserialize(XmlReaderEx xr) {
		if (xr.NamespaceURI != "http://tempuri.org/ds032002" || xr.LocalName != "ipi_o" || xr.NodeType != XmlNodeType.Element)
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ipi_o'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 729 });
		if (xr.MoveToFirstAttribute()) {
			// Keys take the form namespace + ":" + local name, so an unprefixed attribute, whose
			// namespace is empty, is looked up as ":nem_cis".
			HashSet<string> allowedAttributes = new HashSet<string>() { ":nem_cis", ":kat_pac", ":cis_chor", ":cis_is" };
			do {
				// Namespace declarations and xsi attributes are always accepted; any other unknown
				// attribute is reported, and the loop carries on to the next attribute.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 729 });
				}
			} while (xr.MoveToNextAttribute());
		}
		ipi_o o = new ipi_o();
		// An attribute is read only when present with no namespace; an absent one leaves its
		// property at the default of a new instance.
		if (xr.MoveToAttribute("nem_cis", "")) xr.Try(() => o.nem_cis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 731);
		if (xr.MoveToAttribute("kat_pac", "")) xr.Try(() => o.kat_pac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 732);
		if (xr.MoveToAttribute("cis_chor", "")) xr.Try(() => o.cis_chor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 733);
		if (xr.MoveToAttribute("cis_is", "")) xr.Try(() => o.cis_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 734);
		// Returns the reader from the last attribute to the element itself, so that IsEmptyElement
		// and Depth describe the element.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// The depth lets the skip loop stop at the matching end tag; for an element at depth 2
			// holding a child at depth 3, reading stops on the end tag back at depth 2.
			int d = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// The element allows no content, so anything other than an immediate end tag, such as
			// text or a child, is reported and then skipped.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 729 });
				while (xr.Read() && xr.Depth != d);
			}
		} else
			xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the empty element, so the caller's reader is left on
		// whatever follows.
		xr.Read();

		xr.ObjectParsingEnd(o);
		return o;
	}
	
	public static ipi_o Deserialize(Stream sr, string path = null) {
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
			ipi_o o = null;
			try {
				o = ipi_o.Deserialize(xr);
				// Content left after the root element is reported as a NotFullyParsedException
				// rather than ignored.
				if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				// Errors thrown while parsing join those already recorded, so ThrowExceptionsIfAny
				// reports them together.
				xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}

	public static ipi_o Deserialize(string s) {
		// The text is encoded as UTF-8 bytes before parsing.
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
		
	public static ipi_o DeserializeFromFile(string path) {
		using (var f = File.OpenRead(path)) {
			return ipi_o.Deserialize(f);
		}
	}

	/// <summary>
	/// Reads the whole file into memory asynchronously, then parses it synchronously from the
	/// memory stream.
	/// </summary>
	public static async Task<ipi_o> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var f = File.OpenRead(path)) {
				await f.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end of the stream; without this reset the
				// parser would find no data.
				ms.Position = 0;
				
				return ipi_o.Deserialize(ms);
			}
		}
	

	/// <summary>
	/// Checks against the caller's name and namespace, not the fixed ipi_o ones.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}


	/// <summary>
	/// Excluded from XmlSerializer by XmlIgnore and from database mapping by NotMapped.
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:ipi_o:__Parent", Required = true, Optional = false)]
	[NotMapped]
	[XmlIgnore]
	public object __Parent { get { return _parent; } set { _parent = value; } } private object _parent;

	public ipi_o CopyTo(ipi_o dest, MappingContext ctx) {
		// Add returns false for a destination already in the set, so each destination is filled at
		// most once within a context.
		if (!ctx.DestInstances.Add(dest))
			return dest;

		this.CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}


	public object Clone() {
		// A fresh context each time, so nothing is skipped as already copied.
		return this.CopyTo(new ipi_o(), new MappingContext());
	}
	
	/// <summary>
	/// Copies only the four attribute values; __Parent is not copied.
	/// </summary>
	public ipi_o CopyToAtomic(ipi_o dest) {
		dest.nem_cis = this.nem_cis;
		dest.kat_pac = this.kat_pac;
		dest.cis_chor = this.cis_chor;
		dest.cis_is = this.cis_is;
		return dest;
	}
	
		/// <summary>
		/// If the context already holds a node for this object, its children are reused; otherwise
		/// the base type builds the node.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "ipi_o" };
			Node res;
			if (ctx.TryGetNode(this, out res)) {
				_n.AddChildrenFromTypeNode(res);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
		
	}
}

namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using System.Text;
    using System.Threading.Tasks;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Serialization;
    using Dasta4;
    using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using Schema = System.ComponentModel.DataAnnotations.Schema;
    

/// <summary>
/// Bound to the ipi_v element and otherwise built like ipi_o, with the same four attributes and no
/// child content.
/// </summary>
[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:ipi_v", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
public class ipi_v : _ipi_vType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
	
	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
	}
	
	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("ipi_v", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	public static ipi_v Deserialize(XmlReaderEx xr) {
		// Expects the reader on the ipi_v start tag; a mismatch is recorded, and parsing goes on.
		if (xr.NamespaceURI != "http://tempuri.org/ds032002" || xr.LocalName != "ipi_v" || xr.NodeType != XmlNodeType.Element)
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ipi_v'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 737 });
		if (xr.MoveToFirstAttribute()) {
			HashSet<string> allowedAttributes = new HashSet<string>() { ":nem_cis", ":kat_pac", ":cis_chor", ":cis_is" };
			do {
				// Unknown attributes outside the xmlns and xsi namespaces are reported one by one,
				// without ending the loop.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 737 });
				}
			} while (xr.MoveToNextAttribute());
		}
		ipi_v o = new ipi_v();
		// Missing attributes leave the matching properties at their defaults.
		if (xr.MoveToAttribute("nem_cis", "")) xr.Try(() => o.nem_cis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 739);
		if (xr.MoveToAttribute("kat_pac", "")) xr.Try(() => o.kat_pac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 740);
		if (xr.MoveToAttribute("cis_chor", "")) xr.Try(() => o.cis_chor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 741);
		if (xr.MoveToAttribute("cis_is", "")) xr.Try(() => o.cis_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 742);
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			int d = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// Any content inside the element is reported, then read through until the reader
			// returns to depth d.
			if (xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 737 });
				while (xr.Read() && xr.Depth != d);
			}
		} else
			xr.ObjectParsingStart(o);
		// Leaves the reader after this element for the caller.
		xr.Read();

		xr.ObjectParsingEnd(o);
		return o;
	}
	
	public static ipi_v Deserialize(Stream sr, string path = null) {
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
			ipi_v o = null;
			try {
				o = ipi_v.Deserialize(xr);
				// Trailing content after the root element counts as an error.
				if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				xr.AddException(e);
			}
			// Throws everything collected, so one call reports every problem found.
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}

	public static ipi_v Deserialize(string s) {
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
		
	public static ipi_v DeserializeFromFile(string path) {
		using (var f = File.OpenRead(path)) {
			return ipi_v.Deserialize(f);
		}
	}

	public static async Task<ipi_v> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var f = File.OpenRead(path)) {
				await f.CopyToAsync(ms);
				// Rewinds the stream after copying; otherwise parsing would start at its end.
				ms.Position = 0;
				
				return ipi_v.Deserialize(ms);
			}
		}
	

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}


	[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:ipi_v:__Parent", Required = true, Optional = false)]
	[NotMapped]
	[XmlIgnore]
	public object __Parent { get { return _parent; } set { _parent = value; } } private object _parent;

	public ipi_v CopyTo(ipi_v dest, MappingContext ctx) {
		// Returns at once if this destination was already filled under the same context.
		if (!ctx.DestInstances.Add(dest))
			return dest;

		this.CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}


	public object Clone() {
		return this.CopyTo(new ipi_v(), new MappingContext());
	}
	
	/// <summary>
	/// The destination's four attribute values are overwritten, and nothing else is changed.
	/// </summary>
	public ipi_v CopyToAtomic(ipi_v dest) {
		dest.nem_cis = this.nem_cis;
		dest.kat_pac = this.kat_pac;
		dest.cis_chor = this.cis_chor;
		dest.cis_is = this.cis_is;
		return dest;
	}
	
		/// <summary>
		/// Reuses a node the context already has for this object, and otherwise lets the base type
		/// build one named ipi_v.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "ipi_v" };
			Node res;
			if (ctx.TryGetNode(this, out res)) {
				_n.AddChildrenFromTypeNode(res);
				return _n;
			} else return base.ToNode(_n, ctx);
		}
		
	}
}
