/*
 * Parses and writes a ciselnikKrajOkres XML element: its attributes set inherited properties, and
 * its VETA children become ciselnikKrajOkresVetaType records. Text, file and async file input all
 * go through the stream overload, which creates an XmlReaderEx, runs the reader-level Deserialize,
 * and gathers every parse problem on that reader before surfacing them. Serialization defers the
 * content to the base type, and ToNode builds a Node tree while consulting a mapping context for
 * instances it has already seen.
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
/// Element-level wrapper over _ciselnikKrajOkresType that supplies the element name, the reading
/// entry points and a parent link.
/// </summary>
[DataContractAttribute(Name="ciselnikKrajOkres", Namespace="")]
[Field(NodeUri="ciselnikKrajOkres", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
public class ciselnikKrajOkres: _ciselnikKrajOkresType, INativeSerializable, IValidatable, IVersioned<ciselnikKrajOkres>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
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
        // Uses the empty namespace, which is the namespace CanDeserialize expects when reading
        // back.
        xw.WriteStartElement("ciselnikKrajOkres", "");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserialization content of the node.
    /// </summary>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikKrajOkres Deserialize(XmlReaderEx xr)
    {
        // A wrong start node is recorded rather than thrown, so the attributes and children of
        // whatever node is current are still read.
        if (!CanDeserialize(xr, "ciselnikKrajOkres", ""))
        {
            xr.AddException(new UnexpectedNodeException("':ciselnikKrajOkres'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1045 });
        }
        var o = new ciselnikKrajOkres();
        // Absent attributes leave properties at their defaults. Present ones are converted inside
        // xr.Try, which receives a schema reference for error reporting.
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
        // Returns from the attribute position to the element before its emptiness and depth are
        // examined.
        xr.MoveToElement();
        if (!xr.IsEmptyElement)
        {
            // Depth of this element, used below to skip any leftover content until the reader is
            // back at this level.
            var d = xr.Depth;

            #region <VETA>
            xr.ObjectParsingStart(o);
            xr.Read();
            var vETA = new BindingList<ciselnikKrajOkresVetaType>();
            // The loop ends at the first node that is not a VETA start element, so any VETA
            // records must come first among the children.
            while (ciselnikKrajOkresVetaType.CanDeserialize(xr, "VETA", "")) { vETA.Add(ciselnikKrajOkresVetaType.Deserialize(xr)); }
            o.VETA = vETA;
            #endregion

            // Any unknown children after the VETA records are read through and ignored until depth
            // returns to d, which lands on the end tag.
            if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && (xr.Depth != d)) ; }
        }
        else { xr.ObjectParsingStart(o); }
        // Leaves this element entirely, so the caller's next check starts at the node after it.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary> Deserialization from the stream.</summary>
    /// <param name="sr">Source input stream</param>
    /// <param name="path">Path which is used in exceptions</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikKrajOkres Deserialize(Stream sr, string path = null)
    {
        using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
        {
            ciselnikKrajOkres result = null;
            try
            {
                result = Deserialize(xr);
                // If the reader has not reached the end of input, a NotFullyParsedException is
                // recorded alongside any other problems.
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            // Collected problems go through ThrowExceptionsIfAny before the result, or null after
            // a caught exception, is returned.
            xr.ThrowExceptionsIfAny();
            return result;
        }
    }

    /// <summary>Deserialize from the string.</summary>
    /// <param name="s">String with the serialized document</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikKrajOkres Deserialize(string s)
    { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }

    /// <summary>Deserialize from the file.</summary>
    /// <param name="path">Path to the input file</param>
    /// <returns>Factory instance with the content.</returns>
    public static new ciselnikKrajOkres DeserializeFromFile(string path)
    {
        using (var stream = File.OpenRead(path))
        {
            return Deserialize(stream, null);
        }
    }

    /// <summary>Asynchronous deserialize from the file.</summary>
    /// <param name="path">Path to the input file</param>
    /// <returns>Factory instance with the content.</returns>
    public static async new Task<ciselnikKrajOkres> DeserializeFromFileAsync(string path)
    {
        // The file is buffered fully into memory asynchronously. Only the copy awaits, and parsing
        // of the buffer then runs synchronously.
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
    // The namespace, the local name and the Element node type must all match.
    return ( (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
}

    /// <summary>
    /// Casts to ciselnikKrajOkres. An argument of another type throws InvalidCastException.
    /// </summary>
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    { return GetActions(ctx, (ciselnikKrajOkres)newVersion); }

    public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikKrajOkres newVersion)
    { return base.GetActions(ctx, newVersion);}

/// <summary>
/// Backing field for __Parent, holding whatever object is assigned as this instance's parent.
/// </summary>
object _parent;
[System.Xml.Serialization.XmlIgnore, DataMember(Name = "__Parent"), NotMapped, System.Xml.Serialization.XmlElement(ElementName = "__Parent"), Field(Required=true, Optional=false, NodeUri="ciselnikKrajOkres:__Parent")]
public object __Parent
{
    get { return _parent;}
    set { _parent = value;}
}
public override Node ToNode(Node _n = null, INodeMap ctx = null)
{
    // Without a supplied context a fresh one is created, so reuse of already-mapped instances only
    // happens when callers pass the same context.
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) { _n = new Node { Name = "ciselnikKrajOkres" }; }
    Node existingNode;
    // An instance already mapped in this context is not mapped again: the existing node's children
    // are copied into _n.
    if (ctx.TryGetNode(this, out existingNode))
    {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
    }
    return base.ToNode(_n, ctx);
}
}
}
