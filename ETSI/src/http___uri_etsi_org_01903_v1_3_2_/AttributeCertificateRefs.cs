/*
 * Maps the XAdES AttributeCertificateRefs element onto CompleteCertificateRefsType and adds only
 * the element's name and namespace. The string, file and stream entry points all end in the
 * XmlReaderEx overload. That overload reads the optional Id attribute and a CertRefs child and
 * skips any other content. Errors are collected on the reader and raised together once parsing
 * stops. Writing wraps the base content in this element's tags, and ToNode reuses a node the
 * mapping context already holds for this instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    /// <summary>
/// Initial document: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd
/// </summary>
    [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:AttributeCertificateRefs", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class AttributeCertificateRefs  :CompleteCertificateRefsType , INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {

/// <summary>
/// Writes only the base type's content; SerializeAsElement supplies the enclosing tag.
/// </summary>
public override void Serialize(System.Xml.XmlWriter xw)
{

base.Serialize(xw);
}

public override void SerializeAsElement(System.Xml.XmlWriter xw)
{
xw.WriteStartElement("AttributeCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#" );
this.Serialize(xw);
xw.WriteEndElement();
}

public static AttributeCertificateRefs Deserialize(XmlReaderEx xr)
{

int current_depht;
// A mismatch is only recorded on the reader, and parsing continues regardless.
if(!CanDeserialize(xr,"AttributeCertificateRefs","http://uri.etsi.org/01903/v1.3.2#"))
{xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:AttributeCertificateRefs'",xr){XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",XsdLineNr = 423});
}

var __ret = new AttributeCertificateRefs();
if(xr.MoveToAttribute("Id",""))
xr.Try(()=>    __ret.Id = xr.ReadContentAsString(),@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",361); 
// Returns from the Id attribute to the element, so that IsEmptyElement and Depth below describe
// the element itself.
xr.MoveToElement();

if(!xr.IsEmptyElement) 
{
// The element's depth marks its end tag: an element at depth 2 has children at depth 3 and closes
// at depth 2.
current_depht = xr.Depth;
xr.ObjectParsingStart(__ret); xr.Read(); 
// Local data member element: CertIDListType.http___uri_etsi_org_01903_v1_3_2_#:CertRefs
if(CertIDListType.CanDeserialize(xr,"CertRefs","http://uri.etsi.org/01903/v1.3.2#")) 
{
__ret.CertRefs = CertIDListType.Deserialize(xr);}

// Unless the reader is already on an end tag, leftover or unknown children are skipped by reading
// until the depth drops back to the element's own depth, which is its end tag.
if(xr.NodeType != System.Xml.XmlNodeType.EndElement){while(xr.Read() &&  !(xr.Depth == current_depht));}
}
else xr.ObjectParsingStart(__ret);
// Steps past the end tag, or past a self-closing element, and leaves the reader on the following
// node.
xr.Read();
xr.ObjectParsingEnd(__ret);
return __ret;
}

public static AttributeCertificateRefs Deserialize(Stream sr , string path = null)
{
using(var xr = XmlReaderEx.Create(sr,null,path))
{
AttributeCertificateRefs o = null;
try
{
o = AttributeCertificateRefs.Deserialize(xr);
if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
}
catch(Exception e)
{
xr.AddException(e);
}
// Errors gathered on the reader, including any caught above, are raised here rather than where
// they arose.
xr.ThrowExceptionsIfAny();
return o;
}

}

public static AttributeCertificateRefs Deserialize(string s)
{
return AttributeCertificateRefs.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static AttributeCertificateRefs DeserializeFromFile(string path)
{
using(var sr = File.OpenRead(path))
return AttributeCertificateRefs.Deserialize(sr);
}

public static async Task<AttributeCertificateRefs> DeserializeFromFileAsync(string path)
{
using(var ms = new MemoryStream())
using(var sr = File.OpenRead(path))
{
await sr.CopyToAsync(ms);
ms.Position = 0;
return AttributeCertificateRefs.Deserialize(ms);
}

}

public static bool CanDeserialize(XmlReaderEx xr,string localName, string ns)
{
return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

#region Virtual properties

    ///<summary>
/// Data member: _Parent <br/>
///<br/>
/// Parent in original XML. <br/>
///<br/>
/// Data member is virtual, marked required and not optional in mapping.<br/>
///</summary>
[XmlIgnore]        [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:AttributeCertificateRefs:__Parent", Required=true, Optional=false)]
[NotMapped]
        public object __Parent { get; set; }
#endregion

public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
if (ctx == null) ctx = new MappingContextBase();
if (_n == null) _n = new Node(){Name = @"AttributeCertificateRefs"};
Node ret_value;

if (ctx.TryGetNode(this, out ret_value) == true)
{
_n.AddChildrenFromTypeNode(ret_value);
return _n;
}
return base.ToNode(_n,ctx);
}

	}
}
