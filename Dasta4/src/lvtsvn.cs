/*
 * Reads and writes the XML element lvtsvn, which carries nine attributes and a list of VETA child
 * elements, and also copies itself and maps itself to a Node tree. Deserialize(XmlReaderEx) does
 * the parsing, and the stream, string and file overloads all lead to it. Problems found while
 * parsing are recorded on the reader instead of stopping it. The stream overload then raises
 * everything collected once parsing ends. CopyTo copies the attributes through CopyToAtomic and
 * deep-copies VETA, sharing one MappingContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;
using AT = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
  [DataContract(Name="lvtsvn", Namespace="")]
  [FieldAttribute(NodeUri="lvtsvn",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
  public class lvtsvn : _lvtsvnType, INativeSerializable
  {
    /// <summary>
    /// Backing field for __Parent. None of the serialize, copy or node methods here read or write
    /// it.
    /// </summary>
    private object _Parent;
    
    
    
    /// <summary>
    /// Serializuje tuto instanci do XML (svého elementu, tagu).
    /// </summary>
    public override void Serialize(XmlWriter xw)
    {
      // Writes only the content. The surrounding tag comes from SerializeAsElement, so calling
      // this alone produces no lvtsvn element.
      base.Serialize(xw);
    }
    
    
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("lvtsvn", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    
    public static lvtsvn Deserialize(XmlReaderEx xr)
    {

      // A wrong node is only recorded, and parsing goes on as if it were lvtsvn.
      if (!CanDeserialize(xr, "lvtsvn", ""))
        xr.AddException(new UnexpectedNodeException("':lvtsvn'", xr)
          {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 580});

      if (xr.MoveToFirstAttribute())
      {
        // Keys are "namespace:localName", so an attribute with no namespace named foo gives
        // ":foo". That key is not in the set and is reported as unexpected, but parsing continues.
        // Namespace declarations and xsi attributes are exempt.
        var atts = new System.Collections.Generic.HashSet<string>() {
          ":dat_gen",
          ":cas_gen",
          ":ver_nclp",
          ":ver_ds",
          ":uzivatel",
          ":cis_klic",
          ":e_vsid",
          ":e_vsname",
          ":e_vsverid"
        };
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr)
              {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 580});
        }
        while (xr.MoveToNextAttribute());
      }

      lvtsvn o;
      o = new lvtsvn();
      // Each known attribute is looked up by name and parsed inside xr.Try together with its
      // schema location. Absent attributes leave the property at its default.
      if (xr.MoveToAttribute("dat_gen", ""))
        xr.Try(() => o.dat_gen = AT::Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", ""))
        xr.Try(() => o.cas_gen = AT::Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", ""))
        xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", ""))
        xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", ""))
        xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", ""))
        xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", ""))
        xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", ""))
        xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", ""))
        xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
      // Moves the reader back from the attributes to the element, so IsEmptyElement and Depth
      // describe the element itself.
      xr.MoveToElement();

      if (!xr.IsEmptyElement)
      {
        // Remembered so that the skip loop below can stop when the reader returns to this depth,
        // which is the matching end tag.
        int d1Depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        // Items are read in document order and the loop stops at the first node that is not a VETA
        // element in the empty namespace. VETA becomes an empty list when there are no items, but
        // for an empty element such as <lvtsvn/> it is not assigned at all.
        var lo1 = new BindingList<lvtsvnVetaType>();
        while (lvtsvnVetaType.CanDeserialize(xr, "VETA", ""))
        {
          lo1.Add(lvtsvnVetaType.Deserialize(xr));
        }
        o.VETA = lo1;

        // Any content that is not VETA is reported once, and every node up to this element's end
        // tag is skipped.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr)
            {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 580});
          // if we aren't at the end element, we must skip some nodes that we don't know how to parse
          while (xr.Read())
            if (xr.Depth == d1Depth)
              break; // end of element reached
        }
      }
      else
        xr.ObjectParsingStart(o);
      // element content is parsed, we require it to be an empty element
      xr.Read();
      // Paired with the ObjectParsingStart call made in either branch above.
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    
    public static lvtsvn Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        lvtsvn o = null;
        try
        {
          o = Deserialize(xr);
          // Content left after the root element, such as a second root, is reported as
          // NotFullyParsedException.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          // Thrown exceptions join the recorded ones, so the caller receives all problems through
          // the single ThrowExceptionsIfAny call below.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    
    public static lvtsvn Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes before parsing.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    /// <summary>
    /// Loads XML file and deserializes.
    /// </summary>
    public static lvtsvn DeserializeFromFile(string path)
    {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
    }
    /// <summary>
    /// Loads XML file and deserializes.
    /// </summary>
    public static async Task< lvtsvn > DeserializeFromFileAsync(string path)
    {
      // The whole file is copied asynchronously into memory and then parsed synchronously.
      using (var ms = new MemoryStream())
      using (var fs = File.OpenRead(path))
      {
        await fs.CopyToAsync(ms);
        // Rewinds after the copy, which leaves the position at the end; without this the reader
        // would see no data.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    
    /// <summary>
    /// Zjistí, zda instance dané třídy se může pokoušet nadeserializovat daný element.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // All three must match, so attributes and text nodes with that name are rejected.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // The cast throws InvalidCastException for another type, while null passes through.
      return GetActions(ctx, (lvtsvn) newVersion);
    }
    
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lvtsvn newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }
    
    [DataMember(Name="__Parent")]
    [XmlIgnoreAttribute()]
    [XmlElement(ElementName="__Parent")]
    [NotMapped()]
    [FieldAttribute(Required=true,Optional=false,NodeUri="lvtsvn:__Parent")]
    public object __Parent
    {
      get
      {
        return this._Parent;
      }
      set
      {
        this._Parent = value;
      }
    }
    
    public lvtsvn CopyTo(lvtsvn dest, MappingContext ctx)
    {
      // A dest that is already registered is returned unchanged. This stops endless recursion on
      // cyclic graphs and avoids copying into the same instance twice.
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      // Each VETA item is copied into the instance that ctx supplies for it. A null or empty VETA
      // leaves dest.VETA as it was.
      if (VETA != null && VETA.Any())
        dest.VETA = (from o in VETA
                     select o.CopyTo(ctx.GetInstance<lvtsvnVetaType>(o), ctx))
          .ToBindingList<lvtsvnVetaType>();
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public new object Clone()
    {
      // A fresh MappingContext makes this a full deep copy that shares nothing with earlier
      // copies.
      return this.CopyTo(new lvtsvn(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the nine attribute values. VETA and __Parent are not touched.
    /// </summary>
    public lvtsvn CopyToAtomic(lvtsvn dest)
    {
      dest.dat_gen = this.dat_gen;
      dest.cas_gen = this.cas_gen;
      dest.ver_nclp = this.ver_nclp;
      dest.ver_ds = this.ver_ds;
      dest.uzivatel = this.uzivatel;
      dest.cis_klic = this.cis_klic;
      dest.e_vsid = this.e_vsid;
      dest.e_vsname = this.e_vsname;
      dest.e_vsverid = this.e_vsverid;
      return dest;
    }
    
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null)
        _n = new Node() {Name = "lvtsvn"};
      Node typeNode;
      // If ctx already holds a node for this instance, that node's children are attached instead
      // of being built again.
      if (ctx.TryGetNode(this, out typeNode))
      {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      return base.ToNode(_n,  ctx);
    }
  }
}
