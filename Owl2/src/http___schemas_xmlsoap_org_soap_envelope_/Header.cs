/*
 * Holds the children of a SOAP Header as an untyped list of wildcard elements plus an attribute
 * wildcard, and reads, writes, copies and validates them. Parsing funnels through
 * Deserialize(XmlReaderEx), which collects every child that DeserializerMapper accepts. Serialize
 * writes the list back through the same mapper, so each item must be a type the mapper handles
 * and, for validation, one that implements IValidatable. AddWssCredentials builds content by
 * appending a WS-Security block to the list.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations;

namespace http___schemas_xmlsoap_org_soap_envelope_ {
// http://schemas.xmlsoap.org/soap/envelope/:Header
[FieldAttribute(NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Header" ,XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\envelope.xsd")]
public class Header: INativeSerializable,IValidatable, System.ComponentModel.INotifyPropertyChanged
{

	/// <summary>
	/// Every child element of Header is stored here untyped; Deserialize replaces the list, and
	/// AddWssCredentials appends to it.
	/// </summary>
	private BindingList<object> __any = new BindingList<object>();
	[FieldAttribute(Label="any" ,Optional=true ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Header:any")]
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
	[FieldAttribute(Label="anyAttribute" ,Required=true ,Optional=false ,NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Header:anyAttribute")]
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
	/// Appends a new Security element whose UsernameToken holds the username and a Password typed
	/// with the username-token profile's PasswordText URI, so the password value is placed as
	/// given. Each call adds another Security entry rather than replacing an earlier one.
	/// </summary>
	public void AddWssCredentials(string username, string password) { 
		var tok = new http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.UsernameToken {
			Username = new http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.AttributedString { Value = username },
		};
		tok.any.Add(new http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Password { 
			Type = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText",
			Value = password
		});
		var er = new http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd.Security();
		er.any.Add(tok);
		any.Add(er);
	}

	/// <summary>
	/// Returns dest with a new any list holding the same item references and the same anyAttribute;
	/// the items are not cloned.
	/// </summary>
	public Header CopyTo(Header dest)
	{
		dest.any = any.Select(o => o).ToBindingList();
		dest.anyAttribute = anyAttribute;
		return dest;
	}

	/// <summary>
	/// Joins the item strings and anyAttribute with ", ", skipping empty parts.
	/// </summary>
	public override string ToString()
	{
		return new[] {
			any == null ? "" : any.Select(o => o + "").Join(", "),
			anyAttribute + "",
		}.Where(o => o != "").Join(", ");
	}

	public Header()
	{
	}

	public event PropertyChangedEventHandler PropertyChanged;
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
	{
		if(PropertyChanged != null)
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only the wildcard items, not the Header tags; SerializeAsElement adds those. Each
	/// item is cast to INativeSerializable on the way.
	/// </summary>
	public virtual void Serialize (XmlWriter xw) 
	{
		
		if(any!=null)
		{
			foreach(INativeSerializable e in any)
				DeserializerMapper.Serialize(e, xw);
		}
	}

	public static void RegisterDeserializer()
	{
		DeserializerMapper.Register("http://schemas.xmlsoap.org/soap/envelope/:Header", Deserialize);
	}

	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("Header", "http://schemas.xmlsoap.org/soap/envelope/");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// The reader must be on the Header start element and ends up past its end tag. All children
	/// are gathered by the mapper loop, and a child the mapper does not accept leaves the reader
	/// off the end tag, which raises UnexpectedNodeException.
	/// </summary>
	public static Header Deserialize(XmlReaderEx xr)
	{
		if(!CanDeserialize(xr, "Header", "http://schemas.xmlsoap.org/soap/envelope/"))
			throw new obvaRel.Xsd.UnexpectedNodeException("'http://schemas.xmlsoap.org/soap/envelope/:Header'", xr);
		var res = new Header(); 
		xr.MoveToElement();
		if(!xr.IsEmptyElement)
		{
			var level = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(res);
			{
				var lst = new BindingList<object>();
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
		// Steps past the end tag or the self-closing element so the caller sees the next node.
		xr.Read();
		return res;
	}

	/// <summary>
	/// Parses a whole document the same way as Envelope's stream overload: the root must be Header,
	/// errors are rethrown via ParsingException.ReThrow, and leftover content raises
	/// NotFullyParsedException.
	/// </summary>
	public static Header Deserialize(Stream sr)
	{
		using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null)) { 
		
			xr.MoveToContent();
			Header res = null;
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

	public static Header Deserialize(string s)
	{
		using(var ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
			return Deserialize(ms);
	}

	public static Header DeserializeFromFile(string path)
	{
		using(var f = System.IO.File.OpenRead(path))
			return Deserialize(f);
	}

	/// <summary>
	/// Buffers the file asynchronously, rewinds the buffer to 0, then parses it synchronously.
	/// </summary>
	public static async Task<Header> DeserializeFromFileAsync(string path)
	{
		using(var ms = new MemoryStream())
		using(var f = System.IO.File.OpenRead(path))
		{
			await f.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
	}

	/// <summary>
	/// When anonymous is true, "Q{}Header" is appended to path. Envelope calls this with anonymous
	/// false and a path that already ends in the qualified Header name. calledFromDerived skips the
	/// ctx hooks.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{

		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		if(anonymous)
			path = (path==null?"":path + "/") + "Q{}Header";

		ValidateAny(ctx, path);
		ValidateAnyAttribute(ctx, path);

		if(!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// Items are cast to IValidatable and validated under this path with anonymous true, so each
	/// adds its own name.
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
