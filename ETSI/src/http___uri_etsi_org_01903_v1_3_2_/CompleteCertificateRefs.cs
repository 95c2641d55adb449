/*
 * Maps the XAdES CompleteCertificateRefs element onto CompleteCertificateRefsType, and parses and
 * writes it the same way as AttributeCertificateRefs apart from the element name. Parsing from a
 * string, file or stream funnels into the XmlReaderEx overload. That overload fills Id and
 * CertRefs, skips unknown children and leaves the reader after the element's end tag. Writing puts
 * the base content inside this element's tags, and ToNode consults the mapping context before
 * building a node.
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
    [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefs", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class CompleteCertificateRefs  :CompleteCertificateRefsType , INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {

public override void Serialize(System.Xml.XmlWriter xw)
{

base.Serialize(xw);
}

public override void SerializeAsElement(System.Xml.XmlWriter xw)
{
xw.WriteStartElement("CompleteCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#" );
this.Serialize(xw);
xw.WriteEndElement();
}

public static CompleteCertificateRefs Deserialize(XmlReaderEx xr)
{

int current_depht;
if(!CanDeserialize(xr,"CompleteCertificateRefs","http://uri.etsi.org/01903/v1.3.2#"))
{xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefs'",xr){XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",XsdLineNr = 356});
}

var __ret = new CompleteCertificateRefs();
// Id is read only when the attribute is present, and the read runs inside Try, which is given the
// schema location for error reporting.
if(xr.MoveToAttribute("Id",""))
xr.Try(()=>    __ret.Id = xr.ReadContentAsString(),@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",361); 
xr.MoveToElement();

if(!xr.IsEmptyElement) 
{
current_depht = xr.Depth;
// Read moves onto the first child, which is the only place CertRefs is looked for; a different
// first child leaves CertRefs unset and is skipped below.
xr.ObjectParsingStart(__ret); xr.Read(); 
// Local data member element: CertIDListType.http___uri_etsi_org_01903_v1_3_2_#:CertRefs
if(CertIDListType.CanDeserialize(xr,"CertRefs","http://uri.etsi.org/01903/v1.3.2#")) 
{
__ret.CertRefs = CertIDListType.Deserialize(xr);}

if(xr.NodeType != System.Xml.XmlNodeType.EndElement){while(xr.Read() &&  !(xr.Depth == current_depht));}
}
else xr.ObjectParsingStart(__ret);
xr.Read();
xr.ObjectParsingEnd(__ret);
return __ret;
}

public static CompleteCertificateRefs Deserialize(Stream sr , string path = null)
{
using(var xr = XmlReaderEx.Create(sr,null,path))
{
CompleteCertificateRefs o = null;
try
{
o = CompleteCertificateRefs.Deserialize(xr);
// A root element followed by more content is reported as not fully parsed rather than silently
// ignored.
if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
}
catch(Exception e)
{
xr.AddException(e);
}
xr.ThrowExceptionsIfAny();
return o;
}

}

public static CompleteCertificateRefs Deserialize(string s)
{
// The string is turned into UTF-8 bytes and parsed through the stream overload.
return CompleteCertificateRefs.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static CompleteCertificateRefs DeserializeFromFile(string path)
{
using(var sr = File.OpenRead(path))
return CompleteCertificateRefs.Deserialize(sr);
}

public static async Task<CompleteCertificateRefs> DeserializeFromFileAsync(string path)
{
using(var ms = new MemoryStream())
using(var sr = File.OpenRead(path))
{
// The file is read into memory asynchronously, but the parsing itself runs synchronously
// afterwards.
await sr.CopyToAsync(ms);
// Rewinding is required: after the copy the position is at the end, and the reader would see no
// content.
ms.Position = 0;
return CompleteCertificateRefs.Deserialize(ms);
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
[FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefs:__Parent", Required=true, Optional=false)]
[NotMapped]
[XmlIgnore]        public object __Parent { get; set; }
#endregion

public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
if (ctx == null) ctx = new MappingContextBase();
if (_n == null) _n = new Node(){Name = @"CompleteCertificateRefs"};
Node ret_value;

// When the context already holds a node for this instance, its children are copied into _n and the
// base mapping is skipped.
if (ctx.TryGetNode(this, out ret_value) == true)
{
_n.AddChildrenFromTypeNode(ret_value);
return _n;
}
return base.ToNode(_n,ctx);
}

	}
}
