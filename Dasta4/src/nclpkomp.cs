/*
 * Maps the nclpkomp XML element, which has no namespace, to and from an object and converts it
 * into a node tree. Parsing works attribute by attribute through a small state holder, then reads
 * a run of VETA children and skips anything left before the end tag. Failures are collected on the
 * XmlReaderEx and thrown together by the stream overload. The string, file and async file loaders
 * all route through that overload.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Text;
using System.IO;
namespace Dasta4
{
namespace Nclp
{
[DataContract(Name="nclpkomp", Namespace = "")]
[Field(NodeUri = "nclpkomp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclpkomp : _nclpkompType, INativeSerializable, IValidatable, IVersioned<nclpkomp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
private object parent;
public override void Serialize(XmlWriter xw)
{
    base.Serialize(xw);
}
public override void SerializeAsElement(XmlWriter xw)
{
    xw.WriteStartElement("nclpkomp", "");
    Serialize(xw);
    xw.WriteEndElement();
}
/// <summary>
/// Holds the object under construction and the reader, so each step is a parameterless method that
/// xr.Try can invoke. A step reads the value of the attribute the reader is positioned on.
/// </summary>
class ParseState
{
public nclpkomp o;
public XmlReaderEx xr;
public void step0()
    { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }
public void step1()
    { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }
public void step2()
    { o.ver_nclp = xr.ReadContentAsString(); }
public void step3()
    { o.ver_ds = xr.ReadContentAsString(); }
public void step4()
    { o.uzivatel = xr.ReadContentAsString(); }
public void step5()
    { o.cis_klic = xr.ReadContentAsString(); }
}
public static nclpkomp Deserialize(XmlReaderEx xr)
{
    int depth;
    BindingList<nclpkompVetaType> bindLst_VETA;
    ParseState command = new ParseState();
    command.xr = xr;
    // A mismatch only adds an exception, and the method still builds and returns an object.
    if (!CanDeserialize(command.xr, "nclpkomp", ""))
        command.xr.AddException(new UnexpectedNodeException("':nclpkomp'", command.xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 103 });
    command.o = new nclpkomp();
    // An absent attribute leaves its property unset, because its step never runs.
    if (command.xr.MoveToAttribute("dat_gen", "")) command.xr.Try(command.step0, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
    if (command.xr.MoveToAttribute("cas_gen", "")) command.xr.Try(command.step1, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
    if (command.xr.MoveToAttribute("ver_nclp", "")) command.xr.Try(command.step2, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
    if (command.xr.MoveToAttribute("ver_ds", "")) command.xr.Try(command.step3, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
    if (command.xr.MoveToAttribute("uzivatel", "")) command.xr.Try(command.step4, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
    if (command.xr.MoveToAttribute("cis_klic", "")) command.xr.Try(command.step5, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
    command.xr.MoveToElement(); // Moves the reader back to the element node.
    // MoveToElement must come first, since depth and emptiness are properties of the element node,
    // not of its last attribute.
    if (!command.xr.IsEmptyElement)
    {
        depth = command.xr.Depth;
        command.xr.ObjectParsingStart(command.o);
        command.xr.Read();
        bindLst_VETA = new BindingList<nclpkompVetaType>();
        // Collects only consecutive VETA elements. With <nclpkomp><VETA/><x/></nclpkomp>, one item
        // is added and the reader stops on <x/>.
        while (nclpkompVetaType.CanDeserialize(command.xr, "VETA", ""))
        {
            bindLst_VETA.Add(nclpkompVetaType.Deserialize(command.xr));
        }
        command.o.VETA = bindLst_VETA;
        // In the example above, the reader is on <x/> rather than the end tag, so it reads ahead
        // until depth equals the element's own depth again.
        if (command.xr.NodeType != XmlNodeType.EndElement)
        {
            while (command.xr.Read() && (command.xr.Depth != depth))
            {}
        }
    }
    else
        command.xr.ObjectParsingStart(command.o);
    // Consumes the end tag, or the empty element itself, before parsing of the object is marked as
    // ended.
    command.xr.Read();
    command.xr.ObjectParsingEnd(command.o);
    return command.o;
}
public static nclpkomp Deserialize(System.IO.Stream sr, string path = null)
{
    using (var xr = XmlReaderEx.Create(sr, null, path))
    {
        nclpkomp retVal = null;
        try
        {
            retVal = Deserialize(xr);
            // A root element followed by further content counts as incomplete parsing.
            if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
            xr.AddException(ex);
        }
        // Exceptions from the reader-level parser and from this wrapper are raised here in one
        // place.
        xr.ThrowExceptionsIfAny();
        return retVal;
    }
}
public static nclpkomp Deserialize(string s)
{
    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}
public static nclpkomp DeserializeFromFile(string path)
{
    using (var fs = System.IO.File.OpenRead(path))
    {
        return Deserialize(fs, null);
    }
}

public static async Task<nclpkomp> DeserializeFromFileAsync(string path)
{
    // Only the file copy is awaited. Parsing of the in-memory copy runs synchronously.
    using (var ms = new MemoryStream())
    using (var fs = System.IO.File.OpenRead(path))
    {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Nclp.nclpkomp.Deserialize(ms, null);
    }
}


        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requires the reader to be on an element start whose local name and namespace match
            // exactly.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
    // The explicit cast fails with InvalidCastException when given a different non-null type.
    return this.GetActions(ctx, (nclpkomp)newVersion);
}
public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpkomp newVersion)
{
    return base.GetActions(ctx, (Dasta4.Nclp._nclpkompType)newVersion);
}
[NotMapped]
[XmlIgnore]
[Field(NodeUri = "nclpkomp:__Parent", Required = true, Optional = false)]
[XmlElement(ElementName = "__Parent")]
[DataMember(Name = "__Parent")]
public object __Parent
{
get { return this.parent; }
set { this.parent = value; }
}
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node(){Name = "nclpkomp"};
    Node typeNode;
    // Reuses a node the context has already mapped for this instance, instead of calling the base
    // mapping again.
    if (ctx.TryGetNode(this, out typeNode))
    {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
    }
    return base.ToNode(_n, ctx);
}
}
}
}
