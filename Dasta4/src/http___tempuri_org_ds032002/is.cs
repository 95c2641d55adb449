/*
 * Reads and writes the ds032002 "is" element, which has eleven string attributes and ordered
 * children: an optional as, any number of os, an optional a, and then an optional choice group.
 * Deserialize(XmlReaderEx) reads the attributes and then each child by calling that child type's
 * own Deserialize. Problems are recorded on the reader, and the Stream overload throws them
 * together at the end. The string, file and async overloads all go through the Stream overload.
 * CopyTo copies the attributes with CopyToAtomic, then deep-copies each child through the shared
 * MappingContext, which supplies destination instances and tracks what has been filled.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:@is", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class @is : _isType
	{
		/// <summary> XSD path: C:\hg\dasta4\ds032002.xsd, line 94. </summary>
		public override void Serialize(System.Xml.XmlWriter xw) { base.Serialize(xw); }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("is", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static new @is Deserialize(XmlReaderEx xr)
		{
			// A start element with the wrong name or namespace is recorded rather than thrown, and
			// parsing continues.
			if (!CanDeserialize(xr, "is", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:is'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 94 });
			if (xr.MoveToFirstAttribute())
			{
				// Unqualified attributes have an empty namespace, so every key starts with ":",
				// for example ":ico".
				var expectedAttributes = new HashSet<string>{":ico", ":icz", ":icp", ":icl", ":pcz", ":oddel", ":oavl", ":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar"};
				// Namespace declarations and xsi attributes are ignored; any other unlisted
				// attribute is recorded without stopping the read.
				do if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 94 }); while(xr.MoveToNextAttribute());
			}
			var o = new @is();
			// Each attribute read goes through Try together with the schema file and the line for
			// that attribute.
			if (xr.MoveToAttribute("ico", "")) xr.Try(() => o.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 110);
			if (xr.MoveToAttribute("icz", "")) xr.Try(() => o.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 111);
			if (xr.MoveToAttribute("icp", "")) xr.Try(() => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 112);
			if (xr.MoveToAttribute("icl", "")) xr.Try(() => o.icl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 113);
			if (xr.MoveToAttribute("pcz", "")) xr.Try(() => o.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 114);
			if (xr.MoveToAttribute("oddel", "")) xr.Try(() => o.oddel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 115);
			if (xr.MoveToAttribute("oavl", "")) xr.Try(() => o.oavl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 116);
			if (xr.MoveToAttribute("sr_typ", "")) xr.Try(() => o.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 117);
			if (xr.MoveToAttribute("sr_pois", "")) xr.Try(() => o.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 118);
			if (xr.MoveToAttribute("sr_kod", "")) xr.Try(() => o.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 119);
			if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(() => o.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 120);
			// Returns from the attributes to the element, so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used below to skip ahead to the matching end tag when
				// content is unexpected.
				var _depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched strictly in the order as, os, a, choice. An element out of
				// that order is not read by these steps and is then reported by the end-element
				// check, unless the choice group accepts it.
				if (CanDeserialize(xr, "as", "http://tempuri.org/ds032002")) o.@as = Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr);
				// os is always assigned, and it is an empty list when no os children are present.
				var _locos = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.os>();
				while (CanDeserialize(xr, "os", "http://tempuri.org/ds032002"))
				{
					_locos.Add(Dasta4.http___tempuri_org_ds032002.os.Deserialize(xr));
				}
				o.os = _locos;
				if (CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) o.a = Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
				// The choice group's own CanDeserialize decides whether the current node starts
				// it.
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
				// Anything still present before the end tag is recorded, and the reader skips
				// forward until it is back at the start tag's depth.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 94 }); while (xr.Read() && xr.Depth != _depth); }
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, so the caller continues at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static new @is Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				@is o = null;
				// The input must be fully consumed after the root element, and trailing content is
				// recorded.
				try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
				catch(Exception e) { xr.AddException(e); }
				// Every collected exception is thrown here, if there are any.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static new @is Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static new @is DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path)) return Deserialize(fs);
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static new async Task<@is> DeserializeFromFileAsync(string path)
		{
			// The file is buffered into memory asynchronously and then parsed synchronously.
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the buffer before parsing.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
		/// <summary>XSD path: C:\hg\dasta4\ds032002.xsd, line 94.</summary>
		[XmlIgnore()]
		[NotMapped()]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:@is:__Parent")]
		public object __Parent
		{
			get => this._parent;
			set => this._parent = value;
		}
		private object _parent;
		public new @is CopyTo(@is dest, MappingContext ctx)
		{
			// A destination already registered in this context is returned unchanged, so it is not
			// copied into twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.@as != null) dest.@as = this.@as.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.@as>(this.@as), ctx); else dest.@as = null;
			// os is copied only when the source list is non-empty, and otherwise dest.os is left
			// untouched. By contrast, as, a and the choice are set to null on dest when the source
			// has none.
			if (this.os != null && this.os.Any()) dest.os = LinqUtil.ToBindingList(this.os.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.os>(o), ctx)));
			if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.a>(this.a), ctx); else dest.a = null;
			// The choice group is copied through the same context, so instances it shares with
			// other parts resolve to the same destinations.
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Clone uses a new context, so it copies everything without reusing earlier destinations.
		/// </summary>
		public new object Clone() => CopyTo(new @is(), new MappingContext());
		public new @is CopyToAtomic(@is dest)
		{
			dest.ico = ico;
			dest.icz = icz;
			dest.icp = icp;
			dest.icl = icl;
			dest.pcz = pcz;
			dest.oddel = oddel;
			dest.oavl = oavl;
			dest.sr_typ = sr_typ;
			dest.sr_pois = sr_pois;
			dest.sr_kod = sr_kod;
			dest.sr_lekar = sr_lekar;
			return dest;
		}
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "@is" };
			obvaRel.Xsd.Node cached;
			// A node already held in the map for this instance supplies its children to _n, and
			// nothing else is built.
			if (ctx.TryGetNode(this, out cached)) {
				_n.AddChildrenFromTypeNode(cached);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
