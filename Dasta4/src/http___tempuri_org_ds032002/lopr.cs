/*
 * Reads and writes two XML element types, lopr and zon, on top of their base types, and copies
 * them into new or existing instances. Input comes from a string, a file or a stream and goes
 * through a reader wrapper. The wrapper collects each problem as an exception, lets parsing go on,
 * and throws the collected errors together at the end. Parsing an element checks its name and
 * attributes, fills the attribute values, then reads the child elements in a fixed order. Copying
 * shares one mapping context across the whole object graph.
 */
using System;
using System.Collections.Generic;
using System.Linq;
#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002
{
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lopr", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class lopr : _loprType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Holds whatever object is assigned through __Parent; nothing in this class assigns it.
		/// </summary>
		private object _parent;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped, obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lopr:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get{return this._parent;} set{this._parent = value;} }

		/// <summary>
		/// Writes only the content from the base type; SerializeAsElement adds the enclosing
		/// element.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The element is opened here, filled by Serialize and closed, so the writer must be at
			// a point where an element may start.
			xw.WriteStartElement("lopr", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static lopr Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A wrong node name is only recorded, and parsing goes on from the current node.
			if (!CanDeserialize(xr, "lopr", "http://tempuri.org/ds032002"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:lopr'", xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2016});
			if (xr.MoveToFirstAttribute()) do {
			// The set is built again for each attribute. Keys are namespace plus ":" plus local
			// name, so an unqualified urg gives ":urg", which is allowed. Namespace declarations
			// and schema-instance attributes are passed over.
			HashSet<string> allowedExtendedAttributes = new HashSet<string>(){":klic_nclp", ":urg"};
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
				!allowedExtendedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2016});
			} while (xr.MoveToNextAttribute());

			var o = new lopr();
			// Each read is wrapped in xr.Try together with its schema location, so a bad value is
			// reported against that line.
			if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2021);
			if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2022);
			// Returns from the attributes to the element; IsEmptyElement and Read need the reader
			// on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Keeps the element's depth so that error recovery can skip ahead to this
				// element's own end tag.
				var __level = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child; text is optional and read at most once.
				xr.Read();
				if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
					o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
				// Anything other than the end tag after the known children is an unexpected node.
				// The loop then skips to the end tag at __level, or stops at end of input.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2016});
					while (xr.Read() && xr.Depth != __level);
				}
			} else xr.ObjectParsingStart(o);
			// Both branches call ObjectParsingStart before this point. This Read moves past the
			// end tag or the empty element, so the caller's reader lands on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Parses the root, records leftover content when the reader is not at end of file, turns
		/// any thrown exception into a recorded one, then throws everything collected.
		/// </summary>
		public static lopr Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				lopr o = null;
				try {
				o = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static lopr Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing, so any encoding declared inside it is
			// read against UTF-8 bytes.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static lopr DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<lopr> DeserializeFromFileAsync(string path)
		{
			// Loads the whole file into memory asynchronously, then parses synchronously.
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, and without this rewind the
				// reader would see no input.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// True only when the reader is on an element start with exactly this local name and
		/// namespace. Parent types use it to test for optional children.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

		public lopr CopyTo(lopr dest, MappingContext ctx)
		{
			// Add returns false when this destination was already filled in the same context, so
			// shared or cyclic references are copied only once.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// The context supplies the child's destination, and the child is copied recursively
			// with the same context.
			dest.text = text != null ? this.text.CopyTo(ctx.GetInstance<text>(text), ctx) : null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each Clone starts a new context, so separate clones never share destination
			// instances.
			return CopyTo(new lopr(), new MappingContext());
		}

		/// <summary>
		/// Copies only the attribute strings and leaves child elements untouched.
		/// </summary>
		public lopr CopyToAtomic(lopr dest)
		{
			dest.klic_nclp = this.klic_nclp;
			dest.urg = this.urg;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node(){Name="lopr"};
			obvaRel.Xsd.Node typeNode;
			// If the context already maps this object to a node, that node's children are reused
			// instead of being built again by the base type.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}

	/// <summary>
	/// An element with five attributes and, in order, dat_du, a choice group, vystavil, a repeated
	/// dgz and text.
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:zon", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class zon : _zonType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		private object _parent;

		[System.Xml.Serialization.XmlIgnore, obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:zon:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get{return this._parent;} set{this._parent = value;} }

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("zon", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static zon Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "zon", "http://tempuri.org/ds032002"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:zon'", xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2033});
			if (xr.MoveToFirstAttribute()) do {
			HashSet<string> allowedExtendedAttributes = new HashSet<string>(){":urg", ":duv_objed", ":prijeti", ":oznaceni_z", ":storno"};
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
				!allowedExtendedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2033});
			} while (xr.MoveToNextAttribute());

			var o = new zon();
			if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2045);
			if (xr.MoveToAttribute("duv_objed", "")) xr.Try(() => o.duv_objed = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2054);
			if (xr.MoveToAttribute("prijeti", "")) xr.Try(() => o.prijeti = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2069);
			if (xr.MoveToAttribute("oznaceni_z", "")) xr.Try(() => o.oznaceni_z = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2077);
			if (xr.MoveToAttribute("storno", "")) xr.Try(() => o.storno = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2078);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var __level = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
					o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
				// The choice group is detected by its own test, which is given no name or
				// namespace.
				if (Dasta4.http___tempuri_org_ds032002._zonType.__choiceType_0.CanDeserialize(xr, null, null))
					o._choice_0 = Dasta4.http___tempuri_org_ds032002._zonType.__choiceType_0.Deserialize(xr);
				if (Dasta4.http___tempuri_org_ds032002.vystavil.CanDeserialize(xr, "vystavil", "http://tempuri.org/ds032002"))
					o.vystavil = Dasta4.http___tempuri_org_ds032002.vystavil.Deserialize(xr);
				// dgz always gets a list, empty when no dgz element follows. The loop takes
				// consecutive dgz elements only.
				var __dgz = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz>();
				while (Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))
				{
					__dgz.Add(Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
				}
				o.dgz = __dgz;
				if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
					o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
				// Order matters: with children text then vystavil, text is consumed and vystavil
				// is left over. That gives an unexpected-node error, and the rest is skipped.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){ XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2033});
					while (xr.Read() && xr.Depth != __level);
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static zon Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				zon o = null;
				try {
				o = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static zon Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static zon DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<zon> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

		public zon CopyTo(zon dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			dest.dat_du = dat_du != null ? this.dat_du.CopyTo(ctx.GetInstance<dat_du>(dat_du), ctx) : null;
			dest._choice_0 = _choice_0 != null ? this._choice_0.CopyTo(ctx.GetInstance<_zonType.__choiceType_0>(_choice_0), ctx) : null;
			dest.vystavil = vystavil != null ? this.vystavil.CopyTo(ctx.GetInstance<vystavil>(vystavil), ctx) : null;
			// A null or empty source list leaves dest.dgz as it was rather than clearing it.
			if(dgz != null && dgz.Any()) dest.dgz = obvaRel.Util.LinqUtil.ToBindingList(dgz.Select(o => o.CopyTo(ctx.GetInstance<dgz>(o), ctx)));
			dest.text = text != null ? this.text.CopyTo(ctx.GetInstance<text>(text), ctx) : null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A new context per clone, as in lopr.
			return CopyTo(new zon(), new MappingContext());
		}

		/// <summary>
		/// Copies the five attribute strings; child elements are handled by CopyTo.
		/// </summary>
		public zon CopyToAtomic(zon dest)
		{
			dest.urg = this.urg;
			dest.duv_objed = this.duv_objed;
			dest.prijeti = this.prijeti;
			dest.oznaceni_z = this.oznaceni_z;
			dest.storno = this.storno;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node(){Name="zon"};
			obvaRel.Xsd.Node typeNode;
			// Same reuse of an already mapped node as in lopr; otherwise the base type builds the
			// node.
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
#pragma warning restore 1591
