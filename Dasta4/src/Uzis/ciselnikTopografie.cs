using System;
using System.Collections.Generic;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.IO;

namespace Dasta4.Uzis
{
  /// <summary>
  /// Maps the class to the `ciselnikTopografie` element of the XSD, with no namespace. The
  /// `DataContract` name and the empty namespace match the element name that `SerializeAsElement`
  /// writes and `Deserialize` expects.
  /// </summary>
  [Field(NodeUri = "ciselnikTopografie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  [DataContract(Name = "ciselnikTopografie", Namespace = "")]
  public class ciselnikTopografie : _ciselnikTopografieType, INativeSerializable, IValidatable, IVersioned<ciselnikTopografie>
  {
    /// <summary>
    /// Untyped back-reference slot. It is kept out of the database mapping and out of
    /// `XmlSerializer` output, but it is still a data-contract member. Nothing in this class's
    /// parsing sets it, so it stays null after `Deserialize` unless a caller assigns it.
    /// </summary>
    [XmlElement(ElementName = "__Parent")]
    [Field(Optional = false, Required = true, NodeUri = "ciselnikTopografie:__Parent")]
    [NotMapped]
    [XmlIgnore]
    [DataMember(Name = "__Parent")]
    public object __Parent { get; set; }

    public ciselnikTopografie()
    {
    }


    /// <summary>
    /// Writes only the attributes and children defined by the base type, with no wrapping element.
    /// Callers that need the `ciselnikTopografie` tag use `SerializeAsElement` instead.
    /// </summary>
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      // The empty namespace argument writes the element unqualified, which is the same form that
      // `CanDeserialize` accepts when reading it back.
      xw.WriteStartElement("ciselnikTopografie", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static ciselnikTopografie Deserialize(XmlReaderEx xr)
    {
      // A name or node-type mismatch is only recorded on the reader, and parsing continues on the
      // current node anyway. The stream overload later raises every recorded problem together
      // through `ThrowExceptionsIfAny`.
      if (!CanDeserialize(xr, "ciselnikTopografie", ""))
        xr.AddException(new UnexpectedNodeException("':ciselnikTopografie'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1181 });
      ciselnikTopografie o = new ciselnikTopografie();
      // Each attribute is optional: an absent one leaves its property at its default. A parse
      // failure inside `Try` is tied to the schema location passed with it, so a bad date in
      // `dat_gen` is reported against that attribute's definition.
      if (xr.MoveToAttribute("dat_gen", ""))xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
      if (xr.MoveToAttribute("cas_gen", ""))xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
      if (xr.MoveToAttribute("ver_nclp", ""))xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
      if (xr.MoveToAttribute("ver_ds", ""))xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
      if (xr.MoveToAttribute("uzivatel", ""))xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
      if (xr.MoveToAttribute("cis_klic", ""))xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
      if (xr.MoveToAttribute("uzis_verze", ""))xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
      if (xr.MoveToAttribute("zkratka", ""))xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
      if (xr.MoveToAttribute("u_plati_od", ""))xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
      if (xr.MoveToAttribute("nazev", ""))xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
      if (xr.MoveToAttribute("popis", ""))xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
      if (xr.MoveToAttribute("popis_eng", ""))xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
      if (xr.MoveToAttribute("spravce", ""))xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
      // Returns from the last visited attribute to the element itself. Without this,
      // `IsEmptyElement` would be tested on an attribute node and the empty-element branch could
      // be skipped.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The element's own depth is the stop mark for skipping leftover content. Its end tag is
        // reported at this same depth.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        
        // Steps onto the first child node. The `VETA` loop then consumes consecutive `VETA`
        // elements and stops at the first node that is not one, such as the end tag or an unknown
        // element.
        xr.Read();
        // The list is created even when there are zero `VETA` children, so a non-empty element
        // always yields a non-null `VETA`. A self-closing element does not reach this point, so
        // `VETA` is left as the base type initialises it.
        o.VETA = new System.ComponentModel.BindingList<ciselnikTopografieVetaType>(); while (ciselnikTopografieVetaType.CanDeserialize(xr, "VETA", "")) { o.VETA.Add(ciselnikTopografieVetaType.Deserialize(xr)); }
        // If the loop stopped on something other than an end tag, it reads forward until the depth
        // returns to the element's own depth. Any unrecognised trailing children are discarded
        // without error.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) ;
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing element, so the caller's reader sits on
      // the next sibling. This is what lets a parent loop call `CanDeserialize` right away.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static ciselnikTopografie Deserialize(Stream sr, string path = null)
    {
      // The `path` is handed to the reader, which can include it in reported problems. The reader
      // is disposed when parsing finishes, whether it succeeds or fails.
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        ciselnikTopografie res = null;
        try
        {
          res = Deserialize(xr);
          // A document with anything left after the root element, such as a second root, is
          // flagged rather than silently accepted.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          // Unexpected exceptions are collected with the reader's own recorded problems instead of
          // escaping directly. The throw on the next line then covers both kinds at once.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        // `res` is returned only when nothing was recorded. A partially built object is never
        // handed back alongside errors.
        return res;
      }
    }

    public static ciselnikTopografie Deserialize(string s)
    {
      // The text is encoded as UTF-8 bytes and parsed through the stream overload, so the same
      // end-of-document and error-collection rules apply.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static ciselnikTopografie DeserializeFromFile(string path)
    {
      // The file is opened for reading and parsed synchronously. It is closed after `Deserialize`
      // returns or throws.
      using (var fsr = File.OpenRead(path))
        return Deserialize(fsr);
    }

    public async static Task<ciselnikTopografie> DeserializeFromFileAsync(string path)
    {
      // Only the file read is asynchronous. The whole file is buffered in memory first, so memory
      // use grows with file size, and then it is parsed synchronously.
      using (var ms = new MemoryStream())
      {
        using (var fsr = File.OpenRead(path))
          await fsr.CopyToAsync(ms);
        // `CopyToAsync` leaves the buffer positioned at its end. Rewinding is required, or the
        // reader would see an empty stream.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // All three checks must hold: an empty `ns` accepts only unqualified elements, and
      // attributes, text or end tags with a matching name are rejected.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // Entry point for the untyped version interface. A `newVersion` of another type throws
      // `InvalidCastException`, while null passes through the cast unchanged.
      return GetActions(ctx, (ciselnikTopografie)newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikTopografie newVersion)
    {
      return base.GetActions(ctx, (_ciselnikTopografieType)newVersion);
    }

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // Callers may omit both arguments; a fresh mapping context and a root node named after the
      // element are created on demand.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "ciselnikTopografie" };
      Node n;
      // If this instance was already mapped in the context, its existing node's children are
      // copied into `_n` instead of rebuilding the tree from the base type.
      if (ctx.TryGetNode(this, out n))
      {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
      else
        return base.ToNode(_n, ctx);
    }
  }

  /// <summary>
  /// Same contract and element-name pairing as `ciselnikTopografie`, but for the `ciselnikTNM`
  /// element of the same schema file.
  /// </summary>
  [DataContract(Name = "ciselnikTNM", Namespace = "")]
  [Field(NodeUri = "ciselnikTNM", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  public class ciselnikTNM : _ciselnikTNMType, INativeSerializable, IValidatable, IVersioned<ciselnikTNM>
  {
    [XmlElement(ElementName = "__Parent")]
    [Field(Optional = false, Required = true, NodeUri = "ciselnikTNM:__Parent")]
    [NotMapped]
    [XmlIgnore]
    [DataMember(Name = "__Parent")]
    public object __Parent { get; set; }

    public ciselnikTNM()
    {
    }


    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("ciselnikTNM", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static ciselnikTNM Deserialize(XmlReaderEx xr)
    {
      // As in `ciselnikTopografie`, a wrong node is recorded here rather than thrown. Parsing
      // still builds an object from whatever node the reader is on.
      if (!CanDeserialize(xr, "ciselnikTNM", ""))
        xr.AddException(new UnexpectedNodeException("':ciselnikTNM'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1189 });
      ciselnikTNM o = new ciselnikTNM();
      if (xr.MoveToAttribute("dat_gen", ""))xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
      if (xr.MoveToAttribute("cas_gen", ""))xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
      if (xr.MoveToAttribute("ver_nclp", ""))xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
      if (xr.MoveToAttribute("ver_ds", ""))xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
      if (xr.MoveToAttribute("uzivatel", ""))xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
      if (xr.MoveToAttribute("cis_klic", ""))xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
      if (xr.MoveToAttribute("uzis_verze", ""))xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
      if (xr.MoveToAttribute("zkratka", ""))xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
      if (xr.MoveToAttribute("u_plati_od", ""))xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
      if (xr.MoveToAttribute("nazev", ""))xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
      if (xr.MoveToAttribute("popis", ""))xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
      if (xr.MoveToAttribute("popis_eng", ""))xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
      if (xr.MoveToAttribute("spravce", ""))xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
      xr.MoveToElement();
      // Only a non-empty element has children to scan; a self-closing `ciselnikTNM` skips straight
      // to the final `Read`.
      if (!xr.IsEmptyElement)
      {
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        
        xr.Read();
        // `VETA` entries are parsed by `ciselnikTNMVetaType`, each of which advances the reader
        // past its own element before the next `CanDeserialize` check.
        o.VETA = new System.ComponentModel.BindingList<ciselnikTNMVetaType>(); while (ciselnikTNMVetaType.CanDeserialize(xr, "VETA", "")) { o.VETA.Add(ciselnikTNMVetaType.Deserialize(xr)); }
        // Skips any non-`VETA` children until the reader is back on this element's end tag, at the
        // depth saved above.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) ;
      }
      else xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static ciselnikTNM Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        ciselnikTNM res = null;
        try
        {
          res = Deserialize(xr);
          // Content remaining after the root element is recorded as not fully parsed, and is then
          // raised with any other problems by `ThrowExceptionsIfAny`.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return res;
      }
    }

    public static ciselnikTNM Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static ciselnikTNM DeserializeFromFile(string path)
    {
      using (var fsr = File.OpenRead(path))
        return Deserialize(fsr);
    }

    public async static Task<ciselnikTNM> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream())
      {
        using (var fsr = File.OpenRead(path))
          await fsr.CopyToAsync(ms);
        // Rewinds the buffer that `CopyToAsync` filled, so parsing starts at the first byte.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (ciselnikTNM)newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikTNM newVersion)
    {
      // Comparison is delegated to `_ciselnikTNMType`, which produces the action list for the
      // change from this instance to `newVersion`.
      return base.GetActions(ctx, (_ciselnikTNMType)newVersion);
    }

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "ciselnikTNM" };
      Node n;
      // A node already registered for this object in `ctx` is reused by copying its children,
      // rather than mapped again through the base type.
      if (ctx.TryGetNode(this, out n))
      {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
      else
        return base.ToNode(_n, ctx);
    }
  }
}
