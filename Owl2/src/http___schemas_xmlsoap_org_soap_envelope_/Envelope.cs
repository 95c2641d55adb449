/*
 * Holds a SOAP envelope in memory (an optional Header, a Body, extra wildcard elements and an
 * attribute wildcard) and moves it to and from XML. Parsing enters through the Stream, string or
 * file overloads. All of them funnel into Deserialize(XmlReaderEx), which reads Header, Body and
 * wildcard elements in that fixed order and hands each child to its own type's Deserialize.
 * Serialization runs the other way, with SerializeAsElement wrapping Serialize's content in the
 * Envelope element. Validate walks the same children and builds a path string for each violation
 * it reports.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;

namespace http___schemas_xmlsoap_org_soap_envelope_ {
// http://schemas.xmlsoap.org/soap/envelope/:Envelope
[FieldAttribute(NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Envelope" ,XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\envelope.xsd")]
public class Envelope: INativeSerializable,IValidatable, System.ComponentModel.INotifyPropertyChanged
{

	/// <summary>
	/// Backing field for the optional Header; when it is null, no Header is validated or copied.
	/// </summary>
	private Header __Header;
	[FieldAttribute(Label="tns:Header" ,Optional=true ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Envelope:Header")]
	public Header Header
	{
		get
		{
			return __Header;
		}
		set
		{
			if (value != __Header)
			{
				__Header = value;
				NotifyPropertyChanged("Header");
			}
		}
	}

	/// <summary>
	/// Backing field for Body; the constructor fills it, but Deserialize resets it to null before
	/// reading.
	/// </summary>
	private Body __Body;
	[FieldAttribute(Label="tns:Body" ,Required=true ,Optional=false ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Envelope:Body")]
	public Body Body
	{
		get
		{
			return __Body;
		}
		set
		{
			if (value != __Body)
			{
				__Body = value;
				NotifyPropertyChanged("Body");
			}
		}
	}

	/// <summary>
	/// Wildcard child elements that follow Body; it starts as an empty list, and Deserialize
	/// replaces it with a fresh list even when no such elements appear.
	/// </summary>
	private BindingList<object> __any = new BindingList<object>();
	[FieldAttribute(Label="any" ,Optional=true ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Envelope:any")]
	public BindingList<object> any
	{
		get
		{
			return __any;
		}
		set
		{
			if (value != __any)
			{
				__any = value;
				NotifyPropertyChanged("any");
			}
		}
	}

	private AnyAttribute __anyAttribute;
	[FieldAttribute(Label="anyAttribute" ,Required=true ,Optional=false ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Envelope:anyAttribute")]
	public AnyAttribute anyAttribute
	{
		get
		{
			return __anyAttribute;
		}
		set
		{
			if (value != __anyAttribute)
			{
				__anyAttribute = value;
				NotifyPropertyChanged("anyAttribute");
			}
		}
	}

	/// <summary>
	/// Copies into dest and returns it. Header and Body are duplicated through their own CopyTo
	/// into new instances, but when either is null here, dest keeps its existing value. The any
	/// list is new, yet o =&gt; o passes each element reference through, so the items themselves
	/// are shared, as is anyAttribute.
	/// </summary>
	public Envelope CopyTo(Envelope dest)
	{
		if(this.Header != null)
			dest.Header = this.Header.CopyTo(new Header());
		if(this.Body != null)
			dest.Body = this.Body.CopyTo(new Body());
		dest.any = any.Select(o => o).ToBindingList();
		dest.anyAttribute = anyAttribute;
		return dest;
	}

	/// <summary>
	/// Joins the string forms of the parts with ", " and drops empty ones; with no Header and an
	/// empty any list, only the Body and anyAttribute texts remain.
	/// </summary>
	public override string ToString()
	{
		return new[] {
			this.Header + "",
			this.Body + "",
			any == null ? "" : any.Select(o => o + "").Join(", "),
			anyAttribute + "",
		}.Where(o => o != "").Join(", ");
	}

	/// <summary>
	/// An Envelope built in code starts with an empty Body, so its required part is present.
	/// </summary>
	public Envelope()
	{
		this.Body = new Body();
	}

	public event PropertyChangedEventHandler PropertyChanged;
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
	{
		if(PropertyChanged != null)
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only the child content, not the Envelope tags; SerializeAsElement adds those. The
	/// order is Header, Body, then wildcard items, matching the order Deserialize expects. The
	/// foreach casts each any item to INativeSerializable, so an item of another type throws
	/// InvalidCastException.
	/// </summary>
	public virtual void Serialize (XmlWriter xw) 
	{
		
		XmlUtil.WriteSerializableElement(xw, this.Header, "Header", "http://schemas.xmlsoap.org/soap/envelope/");
		XmlUtil.WriteSerializableElement(xw, this.Body, "Body", "http://schemas.xmlsoap.org/soap/envelope/");
		if(any!=null)
		{
			foreach(INativeSerializable e in any)
				DeserializerMapper.Serialize(e, xw);
		}
	}

	/// <summary>
	/// Registers Deserialize(XmlReaderEx) under this element's namespace-qualified key, so
	/// DeserializerMapper can build Envelopes met as wildcard content.
	/// </summary>
	public static void RegisterDeserializer()
	{
		DeserializerMapper.Register("http://schemas.xmlsoap.org/soap/envelope/:Envelope", Deserialize);
	}

	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the Envelope start element and leaves it on the node after the element
	/// ends. Children must come in the order Header, Body, wildcards. Any other node stops the
	/// wildcard loop, and because the reader is then not on the end tag, UnexpectedNodeException
	/// follows. ObjectParsingStart runs in both branches; for non-empty elements it runs after the
	/// first Read.
	/// </summary>
	public static Envelope Deserialize(XmlReaderEx xr)
	{
		if(!CanDeserialize(xr, "Envelope", "http://schemas.xmlsoap.org/soap/envelope/"))
			throw new obvaRel.Xsd.UnexpectedNodeException("'http://schemas.xmlsoap.org/soap/envelope/:Envelope'", xr);
		var res = new Envelope(); 
		// Undoes the constructor's default, so Body is set only from the XML.
		res.Body = null;
		xr.MoveToElement();
		if(!xr.IsEmptyElement)
		{
			var level = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(res);
			if(http___schemas_xmlsoap_org_soap_envelope_.Header.CanDeserialize(xr, "Header", "http://schemas.xmlsoap.org/soap/envelope/"))
				res.Header = http___schemas_xmlsoap_org_soap_envelope_.Header.Deserialize(xr);
			// A missing Body element leaves Body null, so ValidateBody reports it as Required.
			if(http___schemas_xmlsoap_org_soap_envelope_.Body.CanDeserialize(xr, "Body", "http://schemas.xmlsoap.org/soap/envelope/"))
				res.Body = http___schemas_xmlsoap_org_soap_envelope_.Body.Deserialize(xr);
			{
				var lst = new BindingList<object>();
				// Keeps collecting consecutive children for as long as the mapper reports it can
				// read the current node.
				while(DeserializerMapper.CanDeserialize(xr, "##other", ""))
				{
					lst.Add(DeserializerMapper.Deserialize(xr));
				}
				res.any = lst;
				if(res.any.Count > Int32.MaxValue)
					throw new Exception();
			}
			if(xr.NodeType != XmlNodeType.EndElement)
				throw new UnexpectedNodeException(xr);
		}
		else
			xr.ObjectParsingStart(res);
		xr.ObjectParsingEnd(res);
		// Moves past the end tag, or past the self-closing element in the empty case, so the
		// caller sees the next sibling.
		xr.Read();
		return res;
	}

	/// <summary>
	/// Parses a whole document whose root must be Envelope. Whitespace and comments are skipped, no
	/// XmlResolver is set and DTDs are ignored. Any error is rethrown through
	/// ParsingException.ReThrow with the reader, and content left after the root raises
	/// NotFullyParsedException.
	/// </summary>
	public static Envelope Deserialize(Stream sr)
	{
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null)) { 
		
			xr.MoveToContent();
			Envelope res = null;
			try
			{
				res = Deserialize(xr);
			}
			catch(Exception ex)
			{
				throw ParsingException.ReThrow(ex, xr);
			}
			if(!xr.EOF)
				throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
			return res;
		}
	}

	/// <summary>
	/// Encodes the string as UTF-8 bytes and parses them as a stream.
	/// </summary>
	public static Envelope Deserialize(string s)
	{
		using(var ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
			return Deserialize(ms);
	}

	public static Envelope DeserializeFromFile(string path)
	{
		using(var f = System.IO.File.OpenRead(path))
			return Deserialize(f);
	}

	/// <summary>
	/// Reads the whole file into memory asynchronously, then parses the buffer synchronously;
	/// Position is reset to 0 because the copy leaves it at the end.
	/// </summary>
	public static async Task<Envelope> DeserializeFromFileAsync(string path)
	{
		using(var ms = new MemoryStream())
		using(var f = System.IO.File.OpenRead(path))
		{
			await f.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}

	/// <summary>
	/// True only when the reader sits on an element node with exactly this local name and namespace
	/// URI.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
	}

	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{

		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		if(anonymous)
			path = (path==null?"":path + "/") + "Q{}Envelope";

		ValidateHeader(ctx, path);
		ValidateBody(ctx, path);
		ValidateAny(ctx, path);
		ValidateAnyAttribute(ctx, path);

		if(!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	public void ValidateHeader(ValidationContext ctx, string path = null)
	{
		if(this.Header != null)
		{
			this.Header.Validate(ctx, (path==null?"":path + "/") + "Q{http://schemas.xmlsoap.org/soap/envelope/}Header", false, index: 0);
		}
	}

	/// <summary>
	/// Validates Body with anonymous false, because the qualified Body name is already in the path
	/// passed down; a null Body is reported as a "Required" violation instead.
	/// </summary>
	public void ValidateBody(ValidationContext ctx, string path = null)
	{
		if(this.Body != null)
		{
			this.Body.Validate(ctx, (path==null?"":path + "/") + "Q{http://schemas.xmlsoap.org/soap/envelope/}Body", false, index: 0);
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://schemas.xmlsoap.org/soap/envelope/}Body", "Required", null, null, null));
	}

	/// <summary>
	/// Each wildcard item is cast to IValidatable and validated under the Envelope's path with
	/// anonymous true, so the item appends its own name.
	/// </summary>
	public void ValidateAny(ValidationContext ctx, string path = null)
	{
		if(any!=null && any.Count>0)
		{
			foreach (IValidatable o in any.Cast<IValidatable>()) o.Validate(ctx, path, true, false, 0);
		}
	}

	public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
	{
	}

}

}

#pragma warning restore 108
