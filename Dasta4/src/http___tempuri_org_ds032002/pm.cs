using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	#region node:  http://tempuri.org/ds032002:pm

	/// <summary>
	/// Auto-generated class.
	/// </summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:pm", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class pm : _pmType, INativeSerializable
	{
		/// <summary>
		/// Serialize, without writing tag 'pm'
		/// </summary>
		override public void Serialize(XmlWriter xw)
		{
			
			base.Serialize(xw);
			
		}

		/// <summary>
		/// Serialize, writing tags 'pm'
		/// </summary>
		override public void SerializeAsElement(XmlWriter xw)
		{
			
			// Writes the wrapper element around the content. Serialize writes only the content
			// that the base type produces, so the start tag, the content and the end tag must be
			// written in this order.
			xw.WriteStartElement("pm", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static new pm Deserialize(XmlReaderEx xr)
		{
			
			// A name mismatch is only reported. Parsing still goes on against the current node.
			if (!CanDeserialize(xr, "pm", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:pm'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 76 });
			
			while (xr.MoveToNextAttribute()) {
				// Namespace declarations and xsi attributes are skipped, so they are never
				// reported as unexpected.
				if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") continue; // namespace definition
				if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue; // xsi:nil, xsi:type
				
				// Keys are the namespace, then ":", then the local name. An unqualified attribute
				// has an empty namespace, so ico becomes ":ico". An attribute of the same name in
				// any namespace does not match and is reported. The set is rebuilt for each
				// attribute.
				var validUris = new HashSet<string> { ":ico", ":icz", ":icp", ":icl", ":pcz", ":oddel", ":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar" };
				if (!validUris.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 76 });
			}
			
			var t = new pm();
			
				#region attribute: ico
				// An empty namespace means only unqualified attributes are found. Try runs the
				// read and ties any failure to the schema line given.
				if (xr.MoveToAttribute("ico", ""))
					xr.Try(() => t.ico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 82);
				#endregion
			
				#region attribute: icz
				if (xr.MoveToAttribute("icz", ""))
					xr.Try(() => t.icz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 83);
				#endregion
			
				#region attribute: icp
				if (xr.MoveToAttribute("icp", ""))
					xr.Try(() => t.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 84);
				#endregion
			
				#region attribute: icl
				if (xr.MoveToAttribute("icl", ""))
					xr.Try(() => t.icl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 85);
				#endregion
			
				#region attribute: pcz
				if (xr.MoveToAttribute("pcz", ""))
					xr.Try(() => t.pcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 86);
				#endregion
			
				#region attribute: oddel
				if (xr.MoveToAttribute("oddel", ""))
					xr.Try(() => t.oddel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 87);
				#endregion
			
				#region attribute: sr_typ
				if (xr.MoveToAttribute("sr_typ", ""))
					xr.Try(() => t.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 88);
				#endregion
			
				#region attribute: sr_pois
				if (xr.MoveToAttribute("sr_pois", ""))
					xr.Try(() => t.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 89);
				#endregion
			
				#region attribute: sr_kod
				if (xr.MoveToAttribute("sr_kod", ""))
					xr.Try(() => t.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 90);
				#endregion
			
				#region attribute: sr_lekar
				if (xr.MoveToAttribute("sr_lekar", ""))
					xr.Try(() => t.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 91);
				#endregion
			
			// Moves back from the attributes to the element. On an attribute node IsEmptyElement
			// is false, so skipping this step would treat an empty element as having content.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				
				// Records the element's depth, so that on an error the reader can skip forward to
				// this element's end tag.
				var depth = xr.Depth;
				
				xr.ObjectParsingStart(t);
				// Moves onto the first child node.
				xr.Read();
				
				#region xsd:sequence element: as
				// Both children are optional and are read only in this order. If a comes before
				// as, as is never read, and the node left over leads to the error branch below.
				if (@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
					t.@as = @as.Deserialize(xr);
				#endregion
				
				#region xsd:sequence element: a
				if (a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
					t.a = a.Deserialize(xr);
				#endregion
				
				// Any node here other than the end tag is an unexpected or out-of-order child. The
				// loop reads until the depth returns to the element's own depth, which is its end
				// tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) 
				{
					#region Udati o chybejicim elementu
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 76 });
					while (xr.Read() && xr.Depth != depth) ;
					#endregion
				}	
			}
			else
				xr.ObjectParsingStart(t);
			// Consumes the end tag, or the empty element, so the caller's reader is placed on the
			// next sibling. ObjectParsingEnd is called only after this step.
			xr.Read();
			xr.ObjectParsingEnd(t);
			
			return t;
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static pm Deserialize(Stream sr, string path = null)
		{
			
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
			
				pm o = null;
				// Exceptions thrown during parsing join the same list as the reported ones. If
				// ThrowExceptionsIfAny does not throw, the object is returned, and it may be
				// partly filled.
				try {
					o = pm.Deserialize(xr);
					// Content left after the root element counts as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			
			}
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static pm Deserialize(string s)
		{
			
			// The string is encoded to UTF-8 bytes before it is parsed.
			return pm.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static pm DeserializeFromFile(string path)
		{
			
			using (var fileStream = System.IO.File.OpenRead(path))
				return pm.Deserialize(fileStream);
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static async System.Threading.Tasks.Task<pm> DeserializeFromFileAsync(string path)
		{
			
			// Only the file read is asynchronous. The whole file is buffered in memory, the stream
			// is rewound to position 0, and it is then parsed synchronously.
			using(var ms = new MemoryStream()) {
				using (var fileStream = System.IO.File.OpenRead(path))
					await fileStream.CopyToAsync(ms);
				ms.Position = 0;
				return pm.Deserialize(ms);
			}
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			
			// True only when the current node is an element with exactly this local name and
			// namespace.
			return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			
		}

		/// <summary>
		/// PARENT OBJECT REFERENCE. Auto-generated property.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:pm:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			get;
			set;
		}

		public object Clone()
		{
			return this.CopyTo(new pm(), new MappingContext());
		}

		public pm CopyTo(pm dest, MappingContext ctx)
		{
			// Add returns false for a destination it has already seen. That destination is then
			// returned as it is, which stops the copy from recursing again through shared or
			// cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The child is copied into the instance that ctx.GetInstance gives for this source, so
			// one source maps to one destination. A null source child sets the destination child
			// to null.
			if (this.@as != null)
				dest.@as = this.@as.CopyTo(ctx.GetInstance<@as>(this.@as), ctx);
			else
				dest.@as = default(@as);
			if (this.a != null)
				dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx);
			else
				dest.a = default(a);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Copies only the ten string attributes. The child objects are handled by CopyTo.
		/// </summary>
		public pm CopyToAtomic(pm dest)
		{
			dest.ico = this.ico;
			dest.icz = this.icz;
			dest.icp = this.icp;
			dest.icl = this.icl;
			dest.pcz = this.pcz;
			dest.oddel = this.oddel;
			dest.sr_typ = this.sr_typ;
			dest.sr_pois = this.sr_pois;
			dest.sr_kod = this.sr_kod;
			dest.sr_lekar = this.sr_lekar;
			return dest;
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			
			// If ctx already holds a node for this object, that node's children are added to _n
			// and nothing is rebuilt. Otherwise the base type builds the node.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name="pm"};
			Node x;
			if (ctx.TryGetNode(this, out x))
			{
				_n.AddChildrenFromTypeNode(x);
				return _n;
			}
			
			return base.ToNode(_n, ctx);
		}
		
	}

	#endregion

	#region node: http://tempuri.org/ds032002:as

	/// <summary>
	/// Auto-generated class.
	/// </summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:@as", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class @as : _asType, INativeSerializable
	{
		/// <summary>
		/// Serialize, without writing tag '@as'
		/// </summary>
		override public void Serialize(XmlWriter xw)
		{
			
			base.Serialize(xw);
			
		}

		/// <summary>
		/// Serialize, writing tags '@as'
		/// </summary>
		override public void SerializeAsElement(XmlWriter xw)
		{
			
			xw.WriteStartElement("as", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static new @as Deserialize(XmlReaderEx xr)
		{
			
			// Like pm, a name mismatch is only reported, and parsing goes on.
			if (!CanDeserialize(xr, "as", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:as'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 207 });
			
			while (xr.MoveToNextAttribute()) {
				if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") continue; // namespace definition
				if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue; // xsi:nil, xsi:type
				
				// Only the unqualified attributes typ and poradi are accepted.
				var validUris = new HashSet<string> { ":typ", ":poradi" };
				if (!validUris.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 207 });
			}
			
			var t = new @as();
			
				#region attribute: typ
				if (xr.MoveToAttribute("typ", ""))
					xr.Try(() => t.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 214);
				#endregion
			
				#region attribute: poradi
				if (xr.MoveToAttribute("poradi", ""))
					xr.Try(() => t.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 228);
				#endregion
			
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				
				var depth = xr.Depth;
				
				xr.ObjectParsingStart(t);
				xr.Read();
				
				#region xsd:sequence element: obsah
				// Text children are read in the order obsah, vnitrni, sdeleni. When SkipNill
				// returns true the element's content is not read, and the property keeps its
				// default value.
				if (xr.IsElement("obsah", "http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					// ReadElementContentAsString moves past the element, so the next check sees
					// the following sibling.
					xr.Try(() => t.obsah = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2978);
				}
				#endregion
				
				#region xsd:sequence element: vnitrni
				if (xr.IsElement("vnitrni", "http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => t.vnitrni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3000);
				}
				#endregion
				
				#region xsd:sequence element: sdeleni
				if (xr.IsElement("sdeleni", "http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => t.sdeleni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2989);
				}
				#endregion
				
				// A child that is out of order or unknown ends up here and is skipped up to this
				// element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) 
				{
					#region Udati o chybejicim elementu
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 207 });
					while (xr.Read() && xr.Depth != depth) ;
					#endregion
				}	
			}
			else
				xr.ObjectParsingStart(t);
			// Consumes the end tag, or the empty element, before ObjectParsingEnd is called.
			xr.Read();
			xr.ObjectParsingEnd(t);
			
			return t;
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static @as Deserialize(Stream sr, string path = null)
		{
			
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
			
				@as o = null;
				try {
					o = @as.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) {
					xr.AddException(e);
				}
				// Reports every collected exception after parsing, including an exception for an
				// unparsed remainder.
				xr.ThrowExceptionsIfAny();
				return o;
			
			}
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static @as Deserialize(string s)
		{
			
			return @as.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static @as DeserializeFromFile(string path)
		{
			
			using (var fileStream = System.IO.File.OpenRead(path))
				return @as.Deserialize(fileStream);
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static async System.Threading.Tasks.Task<@as> DeserializeFromFileAsync(string path)
		{
			
			// The file is buffered into memory asynchronously, the stream is rewound, and it is
			// then parsed synchronously.
			using(var ms = new MemoryStream()) {
				using (var fileStream = System.IO.File.OpenRead(path))
					await fileStream.CopyToAsync(ms);
				ms.Position = 0;
				return @as.Deserialize(ms);
			}
			
		}

		/// <summary>
		/// Auto-generated method.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			
			return xr.NamespaceURI == ns  && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			
		}

		/// <summary>
		/// PARENT OBJECT REFERENCE. Auto-generated property.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:@as:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent
		{
			get;
			set;
		}

		public object Clone()
		{
			return this.CopyTo(new @as(), new MappingContext());
		}

		public @as CopyTo(@as dest, MappingContext ctx)
		{
			// The same guard as in pm stops repeated copying of a destination.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// The as type has no child objects, so the attribute and text copy is the whole copy.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public @as CopyToAtomic(@as dest)
		{
			dest.obsah = this.obsah;
			dest.vnitrni = this.vnitrni;
			dest.sdeleni = this.sdeleni;
			dest.typ = this.typ;
			dest.poradi = this.poradi;
			return dest;
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			
			if (ctx == null) ctx = new MappingContextBase();
			// The default node name keeps the "@" prefix, although the XML element is written as
			// "as".
			if (_n == null) _n = new Node{Name="@as"};
			Node x;
			// A node already mapped in ctx is reused instead of being rebuilt by the base type.
			if (ctx.TryGetNode(this, out x))
			{
				_n.AddChildrenFromTypeNode(x);
				return _n;
			}
			
			return base.ToNode(_n, ctx);
		}
		
	}

	#endregion
}
