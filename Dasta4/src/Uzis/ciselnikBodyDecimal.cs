/*
 * Reads and writes a ciselnikBodyDecimal XML element: its attributes fill inherited properties,
 * and its VETA children become a list of ciselnikBodyDecimalVetaType records. The string, file and
 * async entry points all lead to the stream overload, which wraps the input in an XmlReaderEx and
 * calls the reader-level Deserialize. Problems found while parsing are recorded on that reader and
 * surfaced together at the end. Writing hands the content to the base type, and ToNode maps the
 * object into a Node tree through a mapping context.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Threading.Tasks;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4.Uzis
{
/// <summary>
/// Element-level wrapper over _ciselnikBodyDecimalType that adds the element name, the parsing
/// entry points and a parent reference.
/// </summary>
[DataContractAttribute(Name="ciselnikBodyDecimal", Namespace="")]
[Field(NodeUri="ciselnikBodyDecimal", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
public class ciselnikBodyDecimal: _ciselnikBodyDecimalType, INativeSerializable, IValidatable, IVersioned<ciselnikBodyDecimal>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
    /// <summary>
/// XML Serialization of the content.
/// </summary>
/// <param name="xw">Xml writer</param>
public override void Serialize(XmlWriter xw)
{
    base.Serialize(xw);
}
    public override void SerializeAsElement(XmlWriter xw)
    {
        // Writes in the empty namespace, which is the namespace CanDeserialize checks for when
        // reading back.
        xw.WriteStartElement("ciselnikBodyDecimal", "");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserialization content of the node.
    /// </summary>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikBodyDecimal Deserialize(XmlReaderEx xr)
    {
        // A mismatched node is only recorded on the reader, not thrown, so parsing still reads the
        // current node's attributes and children.
        if (!CanDeserialize(xr, "ciselnikBodyDecimal", ""))
        {
            xr.AddException(new UnexpectedNodeException("':ciselnikBodyDecimal'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1037 });
        }
        var o = new ciselnikBodyDecimal();
        // Every attribute is optional, and a missing one leaves its property at the default. Each
        // value is parsed inside xr.Try together with a schema reference used for error reporting.
        if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
        if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
        if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
        if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
        if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
        if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
        if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
        if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
        if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
        if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
        if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
        if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
        if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
        // Moves the reader from the last attribute back to the element, which IsEmptyElement and
        // Depth below depend on.
        xr.MoveToElement();
        if (!xr.IsEmptyElement)
        {
            var d = xr.Depth;

            #region <VETA>
            xr.ObjectParsingStart(o);
            xr.Read();
            var vETA = new BindingList<ciselnikBodyDecimalVetaType>();
            // Only consecutive VETA start elements are read. A non-empty element with no VETA gets
            // an empty list, while a self-closing element leaves VETA unassigned.
            while (ciselnikBodyDecimalVetaType.CanDeserialize(xr, "VETA", "")) { vETA.Add(ciselnikBodyDecimalVetaType.Deserialize(xr)); }
            o.VETA = vETA;
            #endregion

            // Skips unread trailing content. For an element at depth 1 with an extra child at
            // depth 2, reading stops once depth is 1 again, on this element's end tag.
            if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && (xr.Depth != d)) ; }
        }
        else { xr.ObjectParsingStart(o); }
        // Steps past the end tag, or past the self-closing element, so the caller continues at the
        // following node.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary> Deserialization from the stream.</summary>
    /// <param name="sr">Source input stream</param>
    /// <param name="path">Path which is used in exceptions</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikBodyDecimal Deserialize(Stream sr, string path = null)
    {
        using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
        {
            ciselnikBodyDecimal result = null;
            try
            {
                // Exceptions thrown while parsing are caught below into the same collection. Input
                // left after the root element is recorded as not fully parsed.
                result = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            // Everything collected goes through ThrowExceptionsIfAny before the result is
            // returned.
            xr.ThrowExceptionsIfAny();
            return result;
        }
    }

    /// <summary>Deserialize from the string.</summary>
    /// <param name="s">String with the serialized document</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikBodyDecimal Deserialize(string s)
    { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }

    /// <summary>Deserialize from the file.</summary>
    /// <param name="path">Path to the input file</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikBodyDecimal DeserializeFromFile(string path)
    {
        // The file stream is disposed once Deserialize returns or throws. A null path is passed
        // on.
        using (var stream = File.OpenRead(path))
        {
            return Deserialize(stream, null);
        }
    }

    /// <summary>Asynchronous deserialize from the file.</summary>
    /// <param name="path">Path to the input file</param>
    /// <returns>Factory instance with the content.</returns>
    public static async new Task<ciselnikBodyDecimal> DeserializeFromFileAsync(string path)
    {
        // Copies the whole file into memory asynchronously and then parses the buffer
        // synchronously, so memory use grows with the file's size.
        using (var output = new MemoryStream())
        {
            using (var stream = File.OpenRead(path))
            {
                await stream.CopyToAsync(output);
            }
            output.Position = 0;
            return Deserialize(output, null);
        }
    }

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
    // All three tests must hold, so an end tag or text node with the same name is rejected.
    return ( (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
}

    /// <summary>
    /// Casts the untyped version. An object of another type throws InvalidCastException, and null
    /// is passed through.
    /// </summary>
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    { return GetActions(ctx, (ciselnikBodyDecimal)newVersion); }

    public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikBodyDecimal newVersion)
    { return base.GetActions(ctx, newVersion);}

object _parent;
[System.Xml.Serialization.XmlIgnore, DataMember(Name = "__Parent"), NotMapped, System.Xml.Serialization.XmlElement(ElementName = "__Parent"), Field(Required=true, Optional=false, NodeUri="ciselnikBodyDecimal:__Parent")]
public object __Parent
{
    get { return _parent;}
    set { _parent = value;}
}
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) { _n = new Node { Name = "ciselnikBodyDecimal" }; }
    Node existingNode;
    // If this context already holds a node for this exact instance, that node's children are
    // copied into _n instead of mapping the object again.
    if (ctx.TryGetNode(this, out existingNode))
    {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
    }
    return base.ToNode(_n, ctx);
}
}
}
