using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.http___tempuri_org_ds032002 {
/// <summary>
/// Element: http://tempuri.org/ds032002:text
/// </summary>
[Field(NodeUri="http://tempuri.org/ds032002:text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
public  class  text : _textType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {



	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("text", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new text Deserialize(XmlReaderEx xr) {
		// A wrong element is only recorded, so parsing still goes on from the current node.
		if (!CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) {
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:text'", xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2864 });
		}
       
		// Unallowed attributes:
		if (xr.MoveToFirstAttribute()) {
			if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
				xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2864 });
			}
		}

		text o = new text();

		// Reading elements:
		xr.MoveToElement();
		if (! xr.IsEmptyElement) {
			// The depth is saved so that the recovery loop below can skip forward to this
			// element's own end tag.
			int __outerDepth = xr.Depth;
			// ObjectParsingStart is called on both the empty and the non-empty branch, and is
			// paired with ObjectParsingEnd after the final Read.
			xr.ObjectParsingStart(o);
			xr.Read();
			// Child elements:
			if (Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
			// Each child is optional and is tested in schema order, so a ptext that comes before
			// autor is not read here and is then reported by the end check.
			if (Dasta4.http___tempuri_org_ds032002.ptext.CanDeserialize(xr, "ptext", "http://tempuri.org/ds032002")) o.ptext = Dasta4.http___tempuri_org_ds032002.ptext.Deserialize(xr);
            
			// Child choices:
			{var __lc_choice_0 = new BindingList<_textType.__choiceType_0>();
			// The loop stops at the first node that __choiceType_0 rejects; with no matches an
			// empty list is stored, never null.
			while (__choiceType_0.CanDeserialize(xr, null, null)) {
				__lc_choice_0.Add(__choiceType_0.Deserialize(xr));
			}
			o._choice_0 = __lc_choice_0;
			}
			// At end?
			if (xr.NodeType != XmlNodeType.EndElement) {
				// Any leftover node is reported, then the reader reads on until it comes back to
				// the element's depth, which is its end tag.
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2864 });
				// Skip the rest.
				while (xr.Read() && xr.Depth != __outerDepth);
			}
		} else xr.ObjectParsingStart(o);
		// Moves past the end tag or the empty element, so the caller's reader sits on the next
		// node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	public static new text Deserialize(Stream sr, string path=null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			text result = null;
			try {
				result = text.Deserialize(xr);
				// Once the root element is read the reader should be at end of file, so trailing
				// content is reported as not fully parsed.
				if (! xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception ex) {
				// Exceptions thrown during the parse join the collected ones, so all of them come
				// out together from ThrowExceptionsIfAny.
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return result;
		}
	}

	public new static text Deserialize(string s) {
		// The string is encoded to UTF-8 bytes and parsed through the stream overload.
		return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}

	public static text DeserializeFromFile(string path) {
		using (var fs = File.OpenRead(path)) {
			return text.Deserialize(fs);
		}
	}

	public static async Task<text> DeserializeFromFileAsync(string path) {
		using (var ms = new MemoryStream())
		using (var fs = File.OpenRead(path)) {
			// The whole file is read asynchronously into memory and then parsed synchronously; the
			// position reset is needed because the copy leaves the stream at its end.
			await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}

	public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	    // Only element nodes match, so an attribute or text node with the same name is rejected.
	    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}


	[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:text:__Parent")]
	[NotMapped]
	[XmlIgnore]
	public new object __Parent {
		get { return _parent; }
		set { _parent = value; }
	}
	private object _parent;

	public new text CopyTo(text dest, MappingContext ctx) {
		// If Add reports that dest is already present, the method returns at once, so a
		// destination reached twice is not filled again.
		if (!ctx.DestInstances.Add(dest)) return dest;
		// ctx.GetInstance supplies the target object, and a null source child clears the
		// destination child.
		if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance(this.autor), ctx); else dest.autor = null;
		if (this.ptext != null) dest.ptext = this.ptext.CopyTo(ctx.GetInstance(this.ptext), ctx); else dest.ptext = null;
		// The choice list is copied only when it has items; a null or empty source leaves dest's
		// list as it was.
		if (this._choice_0 != null && this._choice_0.Any()) dest._choice_0 = this._choice_0.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
		ctx.AfterCopy(this, dest);
		return dest;
	}

    public new object Clone() {
        // Each clone uses a fresh MappingContext, so no instances are shared with earlier copies.
        return CopyTo(new text(), new MappingContext());
    }

    /// <summary>
    /// text has no simple values of its own here, so dest is returned untouched.
    /// </summary>
    public text CopyToAtomic(text dest) {
		return dest;
	}

    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node { Name = "text" };

		Node baseNode;
		// If the context already holds a node for this object, its children are added to _n rather
		// than mapping the object again.
		if (ctx.TryGetNode(this, out baseNode)) {
			_n.AddChildrenFromTypeNode(baseNode);
			return _n;
		} else
			return base.ToNode(_n, ctx);
	}


}
}
namespace Dasta4.http___tempuri_org_ds032002 {


/// <summary>
/// Element: http://tempuri.org/ds032002:ptext
/// </summary>
[Field(NodeUri="http://tempuri.org/ds032002:ptext", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
public  class  ptext : _ptextType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {



	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("ptext", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new ptext Deserialize(XmlReaderEx xr) {
		if (!CanDeserialize(xr, "ptext", "http://tempuri.org/ds032002")) {
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ptext'", xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2905 });
		}
       
		// Unallowed attributes:
		if (xr.MoveToFirstAttribute()) {
			// Apart from namespace declarations and xsi attributes, the only accepted attribute is
			// xml:space, keyed as namespace plus ":" plus local name.
			var __allowedAttrs = new HashSet<string>() { 
				"http://www.w3.org/XML/1998/namespace:space"
			};
			// Every attribute is checked, so each unexpected one is recorded separately.
			do {
				// namespace handling:
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
					xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					!__allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2905 });
				}
			} while (xr.MoveToNextAttribute());
		}

		// After the object is created, any xml:space value is stored in space.
		ptext o = new ptext();

		// Reading attributes:
		if (xr.MoveToAttribute("space", "http://www.w3.org/XML/1998/namespace")) xr.Try(() => o.space = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xml.xsd", 95);

		// Reading elements:
		xr.MoveToElement();
		if (! xr.IsEmptyElement) {
			int __outerDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// For an element with nothing between its tags, the reader is already on the end tag
			// and Value becomes an empty string.
			o.Value = xr.ReadContentAsString();
			// At end?
			if (xr.NodeType != XmlNodeType.EndElement) {
				// A child element inside ptext stops the content read and ends up here.
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2905 });
				// Skip the rest.
				while (xr.Read() && xr.Depth != __outerDepth);
			}
		} else xr.ObjectParsingStart(o);
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	public static new ptext Deserialize(Stream sr, string path=null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			ptext result = null;
			try {
				result = ptext.Deserialize(xr);
				// Same end-of-file check as in text: content after the root element is reported.
				if (! xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return result;
		}
	}

	public new static ptext Deserialize(string s) {
		return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}

	public static ptext DeserializeFromFile(string path) {
		using (var fs = File.OpenRead(path)) {
			return ptext.Deserialize(fs);
		}
	}

	public static async Task<ptext> DeserializeFromFileAsync(string path) {
		using (var ms = new MemoryStream())
		using (var fs = File.OpenRead(path)) {
			await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}

	public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	[NotMapped]
	[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ptext:__Parent")]
	[XmlIgnore]
	public new object __Parent {
		get { return __parent; }
		set { __parent = value; }
	}
	private object __parent;

	public new ptext CopyTo(ptext dest, MappingContext ctx) {
		if (!ctx.DestInstances.Add(dest)) return dest;
		// ptext holds only simple values, so CopyToAtomic does the whole copy.
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}

    public new object Clone() {
        return CopyTo(new ptext(), new MappingContext());
    }

    public new ptext CopyToAtomic(ptext dest) {
		// Both the xml:space value and the text content are copied by assignment.
		dest.space = this.space;
		dest.Value = this.Value;
		return dest;
	}

    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
		if (ctx == null) ctx = new MappingContextBase();
		// Same lookup as in text: a node already held by the context is merged into _n instead of
		// being built again.
		if (_n == null) _n = new Node { Name = "ptext" };

		Node baseNode;
		if (ctx.TryGetNode(this, out baseNode)) {
			_n.AddChildrenFromTypeNode(baseNode);
			return _n;
		} else
			return base.ToNode(_n, ctx);
	}


}
}
