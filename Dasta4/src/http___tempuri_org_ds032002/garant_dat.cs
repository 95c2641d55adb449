/*
 * Reads and writes the ds032002 garant_dat element, which has three string attributes (id_garant,
 * odbornost, id_clk) and a text Value. Deserialize(XmlReaderEx) does the parsing and records
 * problems on the reader instead of throwing. The Stream overload wraps that call, checks that the
 * whole input was read and then throws whatever was collected. The string, file and async
 * overloads all go through the Stream overload. CopyTo and Clone copy the fields through a
 * MappingContext that tracks destinations already filled, and ToNode reuses a node already held in
 * the map for this instance.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:garant_dat", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class garant_dat : _garant_datType
	{
		/// <summary> XSD path: C:\hg\dasta4\ds032002.xsd, line 2944. </summary>
		public override void Serialize(System.Xml.XmlWriter xw) { base.Serialize(xw); }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("garant_dat", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static new garant_dat Deserialize(XmlReaderEx xr)
		{
			// A start element with the wrong name or namespace is only recorded and parsing goes
			// on, so the error surfaces when the collected exceptions are thrown.
			if (!CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:garant_dat'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2944 });
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, and unqualified attributes have an
				// empty namespace, so id_garant becomes ":id_garant".
				var expectedAttributes = new HashSet<string>{":id_garant", ":odbornost", ":id_clk"};
				// xmlns declarations and xsi attributes are skipped; any other unlisted attribute
				// is recorded, but reading continues.
				do if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2944 }); while(xr.MoveToNextAttribute());
			}
			var o = new garant_dat();
			// Each attribute read is wrapped in Try together with the schema file and the line for
			// that attribute.
			if (xr.MoveToAttribute("id_garant", "")) xr.Try(() => o.id_garant = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2948);
			if (xr.MoveToAttribute("odbornost", "")) xr.Try(() => o.odbornost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2949);
			if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2950);
			// Moves back from the attributes to the element, so IsEmptyElement and Depth refer to
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag: on unexpected content, the loop below reads until the
				// reader is back at this depth, which is the matching end tag.
				var _depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The text content becomes Value, after which the reader is expected to sit on the
				// end tag.
				o.Value = xr.ReadContentAsString();
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2944 }); while (xr.Read() && xr.Depth != _depth); }
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag or the self-closing element, so the caller's reader rests on
			// whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static new garant_dat Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				garant_dat o = null;
				// After the root element the reader must be at end of input, and any trailing
				// content is recorded as NotFullyParsedException.
				try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
				catch(Exception e) { xr.AddException(e); }
				// Exceptions collected while parsing, including any caught just above, are thrown
				// here if there are any.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static new garant_dat Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static new garant_dat DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path)) return Deserialize(fs);
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static new async Task<garant_dat> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously and then parsed synchronously
			// from that buffer.
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the buffer so parsing starts at its first byte.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 2944.</summary>
		[XmlIgnore()]
		[NotMapped()]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:garant_dat:__Parent")]
		public object __Parent
		{
			get => this._parent;
			set => this._parent = value;
		}
		private object _parent;
		public new garant_dat CopyTo(garant_dat dest, MappingContext ctx)
		{
			// If dest is already registered in this context, it is returned as it is, so a
			// destination reached again is not filled a second time.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Clone starts a fresh context, so nothing from an earlier copy is treated as already
		/// done.
		/// </summary>
		public new object Clone() => CopyTo(new garant_dat(), new MappingContext());
		public new garant_dat CopyToAtomic(garant_dat dest)
		{
			dest.id_garant = id_garant;
			dest.odbornost = odbornost;
			dest.id_clk = id_clk;
			dest.Value = Value;
			return dest;
		}
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "garant_dat" };
			obvaRel.Xsd.Node cached;
			// When the map already holds a node for this instance, that node's children are added
			// to _n instead of building them again.
			if (ctx.TryGetNode(this, out cached)) {
				_n.AddChildrenFromTypeNode(cached);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
