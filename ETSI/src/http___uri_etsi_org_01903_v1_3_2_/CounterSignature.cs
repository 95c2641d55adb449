/*
 * Maps the XAdES CounterSignature element onto CounterSignatureType; the only content it parses is
 * an XML-DSig Signature. Entry points for strings, files and streams all reach the XmlReaderEx
 * overload. That overload reads the Signature child when it comes first, skips any other content,
 * and collects errors on the reader for the stream overload to raise. Writing delegates content to
 * the base type inside this element's tags, and ToNode reuses any node the mapping context has for
 * this instance.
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
    [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CounterSignature", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class CounterSignature  :CounterSignatureType , INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {

public override void Serialize(System.Xml.XmlWriter xw)
{

base.Serialize(xw);
}

public override void SerializeAsElement(System.Xml.XmlWriter xw)
{
xw.WriteStartElement("CounterSignature", "http://uri.etsi.org/01903/v1.3.2#" );
this.Serialize(xw);
xw.WriteEndElement();
}

public static CounterSignature Deserialize(XmlReaderEx xr)
{

int current_depht;
if(!CanDeserialize(xr,"CounterSignature","http://uri.etsi.org/01903/v1.3.2#"))
{xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:CounterSignature'",xr){XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",XsdLineNr = 285});
}

var __ret = new CounterSignature();
// Unlike the certificate-reference elements, no attributes are read; a self-closing element yields
// an object with Signature left unset.
if(!xr.IsEmptyElement) 
{
current_depht = xr.Depth;
xr.ObjectParsingStart(__ret); xr.Read(); 
// Local data member element: XmlDSig.http___www_w3_org_2000_09_xmldsig_#:Signature
if(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr,"Signature","http://www.w3.org/2000/09/xmldsig#")) 
{
__ret.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr);}

// Skips the remaining children up to this element's end tag, which is found where the depth
// returns to the value stored above.
if(xr.NodeType != System.Xml.XmlNodeType.EndElement){while(xr.Read() &&  !(xr.Depth == current_depht));}
}
else xr.ObjectParsingStart(__ret);
xr.Read();
xr.ObjectParsingEnd(__ret);
return __ret;
}

public static CounterSignature Deserialize(Stream sr , string path = null)
{
using(var xr = XmlReaderEx.Create(sr,null,path))
{
CounterSignature o = null;
try
{
o = CounterSignature.Deserialize(xr);
// Trailing content after the element is reported as not fully parsed.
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

public static CounterSignature Deserialize(string s)
{
return CounterSignature.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static CounterSignature DeserializeFromFile(string path)
{
using(var sr = File.OpenRead(path))
return CounterSignature.Deserialize(sr);
}

public static async Task<CounterSignature> DeserializeFromFileAsync(string path)
{
using(var ms = new MemoryStream())
using(var sr = File.OpenRead(path))
{
await sr.CopyToAsync(ms);
// Without rewinding, the copied stream would be read from its end.
ms.Position = 0;
return CounterSignature.Deserialize(ms);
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
[XmlIgnore]        [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CounterSignature:__Parent", Required=true, Optional=false)]
[NotMapped]
        public object __Parent { get; set; }
#endregion

public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
// Missing arguments are replaced with a fresh context and a node named after the element.
if (ctx == null) ctx = new MappingContextBase();
if (_n == null) _n = new Node(){Name = @"CounterSignature"};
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
