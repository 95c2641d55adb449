/*
 * Reads, writes, copies and maps two XML element types, dath_do and izam, each a thin layer over
 * its generated base type. Deserialize(XmlReaderEx) checks the element name and its allowed
 * attributes, fills a new instance and leaves the reader just past the element. Errors are
 * recorded on the reader instead of being thrown, so one pass can gather several of them. The
 * Stream overload then hands them all to ThrowExceptionsIfAny, and the string and file overloads
 * build a stream and pass it to that overload.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// dath_do carries one unqualified attribute, format, and text content stored in Value.
/// </summary>
[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dath_do",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class dath_do:_dath_doType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
	
	public override void Serialize(XmlWriter xw){
		base.Serialize(xw);
	}
	/// <summary>
	/// Writes the wrapping element, while Serialize writes only the attributes and content through
	/// the base type.
	/// </summary>
	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("dath_do",@"http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	public static dath_do Deserialize(XmlReaderEx xr)
	{
		
		dath_do o = null;
		// A wrong element is recorded but not thrown, and parsing goes on so that later problems
		// are reported too.
		if (!CanDeserialize(xr, "dath_do", @"http://tempuri.org/ds032002"))
{
	xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:dath_do'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=588});
}
		if (xr.MoveToFirstAttribute())
		{
			// Keys are namespace + ":" + local name, and an unqualified attribute has an empty
			// namespace, so ":format" matches a plain format attribute. Any other attribute
			// outside the xmlns and xsi namespaces is flagged.
			HashSet<string> ignoredAttr = new HashSet<string> {":format"};
			do{
				if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" &&
				    xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" &&
				    !ignoredAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=588});
				}
			}
			while(xr.MoveToNextAttribute());
		}
		// o is still null at this point, so this always creates a fresh instance.
		o = o??new dath_do();
		if (xr.MoveToAttribute("format", $""))
			xr.Try(()=>o.format = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",592);
		
		// Returns from the attribute scan to the element itself, so IsEmptyElement and Depth
		// describe the element and not its last attribute.
		xr.MoveToElement();
		 
		if (!xr.IsEmptyElement)
		{
			// Depth of this element. The skip loop reads until it is back at this depth, which is
			// this element's end tag; for an element at depth 2, nested nodes at depth 3 or more
			// are passed over.
			int emptyCounter = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// ReadContentAsString stops at the first non-text node, so a child element leaves the
			// reader on that child and triggers the error below.
			o.Value = xr.ReadContentAsString();
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=588});
				while (xr.Read() && xr.Depth > emptyCounter); 
			}
		}
		else 
			xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the self-closing element, so the caller continues at the
		// next node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	public static dath_do Deserialize(System.IO.Stream sr, string path = null)
	{
		using(XmlReaderEx xr = XmlReaderEx.Create(sr,null,path))
		{
			dath_do result = null;
			try
			{
				result=Deserialize(xr);
				// Anything left after the root element counts as a parse error.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
			}
			catch(Exception ex)
			{
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return result;

		}
	}
	public static dath_do Deserialize(string s)
	{
		// The string is encoded as UTF-8 bytes before parsing.
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)),null);
	}
	public static dath_do DeserializeFromFile(string path)
	{
		using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			return Deserialize(fs, null);
	}
	
	public static async Task<dath_do> DeserializeFromFileAsync(string path)
	{
		using (var mem=new System.IO.MemoryStream())
		using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
		{
			// The whole file is buffered first, and parsing itself stays synchronous.
			await fs.CopyToAsync(mem);
			// Rewinds the buffer, which CopyToAsync left at its end; without this the reader would
			// see no data.
			mem.Position=0;
			return Deserialize(mem, null);
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	[XmlIgnore]
	[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dath_do:__Parent")]
	[NotMapped]
	public object __Parent
	{ get; set; }



	public dath_do CopyTo(dath_do dest, MappingContext ctx)
	{
		// DestInstances stops a destination that is reached again through shared references from
		// being copied twice.
		if (!ctx.DestInstances.Add(dest)) return dest;	// Dest is already copied (and added to ctx).
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}
	public object Clone()
	{
		// Each clone starts a new context, so earlier clones do not count as already copied.
		return CopyTo(new dath_do(), new MappingContext());
	}


	public dath_do CopyToAtomic(dath_do dest) {
		dest.format = this.format;
		dest.Value = Value;            return dest;
	}
	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node(){Name = "dath_do"};
		// If this object was already mapped in this context, its existing node's children are
		// reused instead of being built again.
		if (ctx.TryGetNode(this, out Node t))
		{
			_n.AddChildrenFromTypeNode(t);
			return _n;
		}
	return base.ToNode(_n,ctx);
	}}
}


namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// izam has two unqualified attributes, zam_text and klas_zam, and no content; its parsing matches
/// dath_do apart from these.
/// </summary>
[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:izam",XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class izam:_izamType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
	
	public override void Serialize(XmlWriter xw){
		base.Serialize(xw);
	}
	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("izam",@"http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	public static izam Deserialize(XmlReaderEx xr)
	{
		
		izam o = null;
		if (!CanDeserialize(xr, "izam", @"http://tempuri.org/ds032002"))
{
	xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:izam'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=3388});
}
		if (xr.MoveToFirstAttribute())
		{
			// Same key format as in dath_do, so only plain zam_text and klas_zam attributes pass
			// without an error.
			HashSet<string> ignoredAttr = new HashSet<string> {":zam_text",":klas_zam"};
			do{
				if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" &&
				    xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" &&
				    !ignoredAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName))
				{
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=3388});
				}
			}
			while(xr.MoveToNextAttribute());
		}
		o = o??new izam();
		if (xr.MoveToAttribute("zam_text", $""))
			xr.Try(()=>o.zam_text = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",3390);
		if (xr.MoveToAttribute("klas_zam", $""))
			xr.Try(()=>o.klas_zam = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd",3391);
		
		xr.MoveToElement();
		 
		if (!xr.IsEmptyElement)
		{
			int emptyCounter = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// Any node after the start tag, even text, is unexpected here, so only an element that
			// is empty or closes at once parses cleanly.
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd",XsdLineNr=3388});
				while (xr.Read() && xr.Depth > emptyCounter); 
			}
		}
		else 
			xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	public static izam Deserialize(System.IO.Stream sr, string path = null)
	{
		using(XmlReaderEx xr = XmlReaderEx.Create(sr,null,path))
		{
			izam result = null;
			try
			{
				result=Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
			}
			catch(Exception ex)
			{
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return result;

		}
	}
	public static izam Deserialize(string s)
	{
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)),null);
	}
	public static izam DeserializeFromFile(string path)
	{
		using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			return Deserialize(fs, null);
	}
	
	public static async Task<izam> DeserializeFromFileAsync(string path)
	{
		using (var mem=new System.IO.MemoryStream())
		using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
		{
			await fs.CopyToAsync(mem);
			mem.Position=0;
			return Deserialize(mem, null);
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	[XmlIgnore]
	[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:izam:__Parent")]
	[NotMapped]
	public object __Parent
	{ get; set; }



	public izam CopyTo(izam dest, MappingContext ctx)
	{
		if (!ctx.DestInstances.Add(dest)) return dest;	// Dest is already copied (and added to ctx).
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}
	public object Clone()
	{
		return CopyTo(new izam(), new MappingContext());
	}


	public izam CopyToAtomic(izam dest) {
		dest.zam_text = this.zam_text;
		// Only the two attributes are copied, since izam carries no text value.
		dest.klas_zam = this.klas_zam;            return dest;
	}
	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node(){Name = "izam"};
		if (ctx.TryGetNode(this, out Node t))
		{
			_n.AddChildrenFromTypeNode(t);
			return _n;
		}
	return base.ToNode(_n,ctx);
	}}
}
