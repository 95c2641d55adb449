using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Threading.Tasks;
namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:uot", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class uot:
		_uotType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Writes only the content that the base type produces, with no wrapping element, so the
		/// caller must already have opened the uot element.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		/// <summary>
		/// Wraps Serialize in a uot start and end tag in the ds032002 namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("uot","http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the uot start tag, and on a mismatch it adds an exception but
		/// still goes on parsing. When it returns, the reader has moved past this element's end
		/// tag, or past the element itself if it was empty.
		/// </summary>
		public static @uot Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "uot","http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:uot'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 961 });
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace, a colon and the local name, so an unqualified dat_ab has
				// an empty namespace and becomes ":dat_ab". Namespace declarations and xsi
				// attributes are let through without a check.
				var attrsWhitelist = new HashSet<string> { ":dat_ab", ":ind_oprav_sd" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrsWhitelist.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 961 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new uot();
			// Only unqualified attributes are read, as strings. xr.Try is given the schema file
			// and line so that a failure can be reported against them.
			if (xr.MoveToAttribute("dat_ab",""))
				xr.Try(() => {o.dat_ab = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 968);
			if (xr.MoveToAttribute("ind_oprav_sd",""))
				xr.Try(() => {o.ind_oprav_sd = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 969);
			// Moves the reader back from the attributes to the element, so that IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that the recovery loop below can stop at its own
				// end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The children are tried once each, in the order dat_du, autor, dat_ak, and any of
				// them may be missing. This method leaves the reader after its own element, and
				// the checks count on the next node being the next sibling. For example, with
				// children autor then dat_du, the dat_du check fails and autor is read. The dat_ak
				// check then sees dat_du, so the node test below reports it and the rest is
				// skipped.
				if (http___tempuri_org_ds032002.@dat_du.CanDeserialize(xr, "dat_du","http://tempuri.org/ds032002")) o.@dat_du = http___tempuri_org_ds032002.@dat_du.Deserialize(xr);
				if (http___tempuri_org_ds032002.@autor.CanDeserialize(xr, "autor","http://tempuri.org/ds032002")) o.@autor = http___tempuri_org_ds032002.@autor.Deserialize(xr);
				if (http___tempuri_org_ds032002.@dat_ak.CanDeserialize(xr, "dat_ak","http://tempuri.org/ds032002")) o.@dat_ak = http___tempuri_org_ds032002.@dat_ak.Deserialize(xr);
				// Any node left over at this point is unexpected content. The loop reads on until
				// the depth returns to the element's own, which is its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 961 });
					while (xr.Read() && xr.Depth != depth) {}
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Parses a whole document. Content left after the root gives a NotFullyParsedException,
		/// and any exception thrown during parsing is added to the reader before
		/// ThrowExceptionsIfAny runs.
		/// </summary>
		public static @uot Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
			@uot o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static @uot Deserialize(string s)
		{
	        return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static @uot DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously, and the Position reset is needed because CopyToAsync leaves the stream at
		/// its end.
		/// </summary>
		public static async Task<@uot> DeserializeFromFileAsync(string path)
		{
		System.IO.MemoryStream ms = null;
		System.IO.FileStream fs = null;
			try {
				ms = new System.IO.MemoryStream();
				fs = System.IO.File.OpenRead(path);
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			} finally {
				if (fs != null) fs.Dispose();
				if (ms != null) ms.Dispose();
			}
		}
		/// <summary>
		/// True only on a start tag with this exact local name and namespace. It is false on
		/// attributes, text and end tags.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
#pragma warning disable 108
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:uot:__Parent")]
		[XmlIgnore]
		public object __Parent { get => parent; set => parent = value; }
#pragma warning restore 108
		/// <summary>
		/// If dest is already in DestInstances, it is returned without being filled again, which
		/// stops cycles and repeated copies of shared objects. Each child is copied into the
		/// instance that ctx.GetInstance gives for it, and a null child sets the destination child
		/// to null.
		/// </summary>
		public @uot CopyTo(@uot dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<@dat_du>(this.dat_du), ctx); else dest.dat_du = null;
			if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<@autor>(this.autor), ctx); else dest.autor = null;
			if (this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<@dat_ak>(this.dat_ak), ctx); else dest.dat_ak = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A new MappingContext makes each Clone an independent deep copy.
		/// </summary>
		public object Clone() { return this.CopyTo(new uot(), new MappingContext()); }
		/// <summary>
		/// Copies only the attribute strings, not the child elements.
		/// </summary>
		public @uot CopyToAtomic(@uot dest)
		{
			dest.dat_ab = this.dat_ab;
			dest.ind_oprav_sd = this.ind_oprav_sd;
			return dest;
		}
		/// <summary>
		/// If ctx already holds a node for this object, that node's children are attached to _n
		/// instead of being built again. Otherwise the base type builds them.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		    if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		    if (_n == null) _n = new Node { Name = "uot" };
		    Node nd;
		    if (ctx.TryGetNode(this, out nd))
		    {
		        _n.AddChildrenFromTypeNode(nd);
		        return _n;
		    }
			return base.ToNode(_n,ctx);
		}
		private object parent;
	}
}
namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:an", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class an:
		_anType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("an","http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static @an Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "an","http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:an'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 843 });
			if (xr.MoveToFirstAttribute())
			{
				// The allowed attributes are the unqualified typ, nazev and dat_ab.
				var attrsWhitelist = new HashSet<string> { ":typ", ":nazev", ":dat_ab" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrsWhitelist.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 843 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new an();
			if (xr.MoveToAttribute("typ",""))
				xr.Try(() => {o.typ = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 850);
			if (xr.MoveToAttribute("nazev",""))
				xr.Try(() => {o.nazev = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 851);
			if (xr.MoveToAttribute("dat_ab",""))
				xr.Try(() => {o.dat_ab = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 852);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The children are tried in the order garant_dat, text, dat_ak, each one optional
				// and read at most once. A child that comes out of this order is reported by the
				// node test below.
				if (http___tempuri_org_ds032002.@garant_dat.CanDeserialize(xr, "garant_dat","http://tempuri.org/ds032002")) o.@garant_dat = http___tempuri_org_ds032002.@garant_dat.Deserialize(xr);
				if (http___tempuri_org_ds032002.@text.CanDeserialize(xr, "text","http://tempuri.org/ds032002")) o.@text = http___tempuri_org_ds032002.@text.Deserialize(xr);
				if (http___tempuri_org_ds032002.@dat_ak.CanDeserialize(xr, "dat_ak","http://tempuri.org/ds032002")) o.@dat_ak = http___tempuri_org_ds032002.@dat_ak.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 843 });
					while (xr.Read() && xr.Depth != depth) {}
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static @an Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
			@an o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static @an Deserialize(string s)
		{
	        return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static @an DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}
		public static async Task<@an> DeserializeFromFileAsync(string path)
		{
		System.IO.MemoryStream ms = null;
		System.IO.FileStream fs = null;
			try {
				ms = new System.IO.MemoryStream();
				fs = System.IO.File.OpenRead(path);
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			} finally {
				if (fs != null) fs.Dispose();
				if (ms != null) ms.Dispose();
			}
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
#pragma warning disable 108
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:an:__Parent")]
		[XmlIgnore]
		public object __Parent { get => parent; set => parent = value; }
#pragma warning restore 108
		/// <summary>
		/// Works like uot.CopyTo: a destination already in DestInstances is returned as it is, and
		/// each non-null child is copied through the context.
		/// </summary>
		public @an CopyTo(@an dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<@garant_dat>(this.garant_dat), ctx); else dest.garant_dat = null;
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<@text>(this.text), ctx); else dest.text = null;
			if (this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<@dat_ak>(this.dat_ak), ctx); else dest.dat_ak = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() { return this.CopyTo(new an(), new MappingContext()); }
		/// <summary>
		/// Copies only typ, nazev and dat_ab, not the child elements.
		/// </summary>
		public @an CopyToAtomic(@an dest)
		{
			dest.typ = this.typ;
			dest.nazev = this.nazev;
			dest.dat_ab = this.dat_ab;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
		    if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		    if (_n == null) _n = new Node { Name = "an" };
		    Node nd;
		    if (ctx.TryGetNode(this, out nd))
		    {
		        _n.AddChildrenFromTypeNode(nd);
		        return _n;
		    }
			return base.ToNode(_n,ctx);
		}
		private object parent;
	}
}
