/*
 * Reads and writes the lozdn XML element, which carries nine attributes and a sequence of VETA
 * child records. Deserialization checks the element name and its attribute names, reads each known
 * attribute, then reads VETA elements in order. Problems go to the reader through AddException,
 * and the Stream overload raises them at the end through ThrowExceptionsIfAny. The string and file
 * entry points all end in that Stream overload. Copying walks the VETA list through a
 * MappingContext that tracks destination instances, while serialization and node building use the
 * base type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;

namespace Dasta4
{
  /// <summary>10.2.5 Datové sady pro zpracování na MV - v rámci resortu ("lozdn\DATA.xml")</summary>
  [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "lozdn")]
  [DataContractAttribute(Name = "lozdn", Namespace = "")]
  public class lozdn : _lozdnType, INativeSerializable, IValidatable, IVersioned<lozdn>
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      // The element is written with an empty namespace, and Serialize fills in its attributes and
      // content inside it.
      xw.WriteStartElement("lozdn", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static lozdn Deserialize(XmlReaderEx xr)
    {
      // A wrong element name is only recorded, and parsing still goes on with the current node.
      if (!CanDeserialize(xr, "lozdn", ""))
        xr.AddException(new UnexpectedNodeException("':lozdn'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 472 });

      if (xr.MoveToFirstAttribute())
      {
        // Keys are namespace plus ":" plus local name, so an unqualified attribute such as dat_gen
        // is matched as ":dat_gen". Namespace declarations and xsi attributes are skipped by the
        // check below.
        var allowedAttrs = new HashSet<string>() {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 472 });
        } while (xr.MoveToNextAttribute());
      }

      var ret = new lozdn();

      // Each attribute is looked up on its own, so an absent attribute leaves its property at the
      // default. Try passes the schema file and line to use when a value fails to parse.
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => ret.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => ret.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => ret.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => ret.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => ret.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => ret.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => ret.e_vsid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => ret.e_vsname = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => ret.e_vsverid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Returns from the attribute to the element node, so that IsEmptyElement and Read apply to
      // the element itself.
      xr.MoveToElement();
      if (!(xr.IsEmptyElement))
      {
        // The element depth is kept so that, after unexpected content, the skip loop stops once
        // the reader is back at this depth, which is the element's end tag.
        var __d = xr.Depth;
        xr.ObjectParsingStart(ret);
        xr.Read();
        // Reading stops at the first node that is not a VETA element. With no VETA children, the
        // list is empty rather than null.
        var tmp33 = new BindingList<lozdnVetaType>();
        while (lozdnVetaType.CanDeserialize(xr, "VETA", "")) tmp33.Add(lozdnVetaType.Deserialize(xr));
        ret.VETA = tmp33;
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 472 });
          while (xr.Read() && xr.Depth != __d) ;
        }
      }
      else
        xr.ObjectParsingStart(ret);
      // Moves past the end tag, or past the self-closing element, so the caller's reader is on the
      // next node.
      xr.Read();
      xr.ObjectParsingEnd(ret);
      return ret;
    }

    public static lozdn Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        lozdn ret = null;
        try
        {
          ret = Deserialize(xr);
          // Any content left after the root element is reported as not fully parsed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e)
        {
          xr.AddException(e);
        }

        xr.ThrowExceptionsIfAny();
        return ret;
      }
    }

    public static lozdn Deserialize(string s)
    {
      // The text is encoded as UTF-8 bytes before parsing.
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static lozdn DeserializeFromFile(string path)
    {
      using (var s = File.OpenRead(path))
        return Deserialize(s);
    }

    
    public static async Task<lozdn> DeserializeFromFileAsync(string path)
    {
      // The whole file is copied into memory asynchronously, and the parse itself runs
      // synchronously on that buffer.
      using (var memoryStream = new MemoryStream()) 
      { 
          using (var fileStream = File.OpenRead(path)) 
          { 
              await fileStream.CopyToAsync(memoryStream); 
          } 
          memoryStream.Position = 0; 
          return lozdn.Deserialize(memoryStream); 
      } 
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // The cast throws if newVersion is not a lozdn.
      return GetActions(ctx, (lozdn)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, lozdn newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }
  [XmlElement(ElementName="__Parent")]
  [NotMapped]
  [DataMember(Name="__Parent")]
  [XmlIgnore]
  [FieldAttribute(Optional=false, Required=true, NodeUri="lozdn:__Parent")]
  public object __Parent { get; set; }
    /// <summary>Vrátí deep copy this.</summary>
    public lozdn CopyTo(lozdn dest, MappingContext ctx)
    {
      // When Add reports that dest is already in DestInstances, dest is returned without copying
      // again. This stops repeated work when the same object is reached twice.
      if (!(ctx
      .DestInstances.Add(dest))) return dest;
      CopyToAtomic(dest);
      // A null or empty VETA leaves dest.VETA unchanged. Otherwise each record is deep-copied into
      // the instance that the context supplies for it.
      if ((VETA != null) && VETA.Any())
        dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdnVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return (dest);
    }

    /// <summary>Vrátí deep copy this.</summary>
    public object Clone()
    {
      return CopyTo(new lozdn(), new MappingContext());
    }

    /// <summary>Shallow copy do dest</summary>
    public lozdn CopyToAtomic(lozdn dest)
    {
      // Values are assigned directly and VETA is not touched, so dest shares any referenced values
      // with this object.
      dest.dat_gen = dat_gen;
      dest.cas_gen = cas_gen;
      dest.ver_nclp = ver_nclp;
      dest.ver_ds = ver_ds;
      dest.uzivatel = uzivatel;
      dest.cis_klic = cis_klic;
      dest.e_vsid = e_vsid;
      dest.e_vsname = e_vsname;
      dest.e_vsverid = e_vsverid;
      return dest;
    }

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null)
        _n = new Node() {Name = "lozdn"};
      Node tn;
      // If the context already holds a node for this object, that node's children are added
      // instead of building the node again.
      if (ctx.TryGetNode(this, out tn))
      {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
