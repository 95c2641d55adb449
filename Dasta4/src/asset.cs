/*
 * Reads and writes an asset XML element made of nine attributes and a list of VETA children,
 * copies instances, and maps them to Node trees. Every Deserialize overload ends in
 * Deserialize(XmlReaderEx). That method records problems on the reader and keeps parsing. The
 * Stream overload then raises the collected problems together through ThrowExceptionsIfAny.
 * Writing is left to the base type's Serialize, which SerializeAsElement wraps in an asset
 * element. CopyTo deep-copies through a MappingContext, and Clone starts it with a fresh context.
 */
namespace Dasta4
{
  using obvaRel.Util;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.Threading.Tasks;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.IO;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.ComponentModel.DataAnnotations;

  [DataContract(Name = "asset", Namespace = "")]
  [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "asset")]
  public class asset : _assetType, INativeSerializable, IVersioned<asset>, IProcessActions, ICloneable
  {
    /// <summary>
    /// Backing store for __Parent. Neither CopyTo nor CopyToAtomic copies it, so a clone starts
    /// with a null parent.
    /// </summary>
    object _Parent;
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw)
    {
      // Name and empty namespace match the CanDeserialize check in Deserialize, so written output
      // reads back.
      xw.WriteStartElement("asset", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    
    public static asset Deserialize(XmlReaderEx xr)
    {
      asset o = new asset();

      // A mismatch is only recorded, and parsing goes on with whatever element the reader is on.
      if (!CanDeserialize(xr, "asset", ""))
      {
        xr.AddException(new UnexpectedNodeException("':asset'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 22 });
      }
      
      if (xr.MoveToFirstAttribute())
      {
        // Keys take the form namespace + ":" + local name, so an unqualified attribute such as
        // dat_gen is matched as ":dat_gen".
        var knownAttrs = new HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
        do
        {
          var ns = xr.NamespaceURI + ":" + xr.LocalName;
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(ns))
          {
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 22 });
          }
        }
        while (xr.MoveToNextAttribute());
      }
      
      // Try records a failed parse with its schema line instead of throwing. The property keeps
      // its default value and the remaining attributes are still read.
      if (xr.MoveToAttribute("dat_gen", ""))
        xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

      if (xr.MoveToAttribute("cas_gen", ""))
        xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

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

      // Moves back from the attributes so that IsEmptyElement and Depth describe the element
      // itself.
      xr.MoveToElement();

      if (!xr.IsEmptyElement)
      {
        // Saved so that the skip loop below can stop at this element's own end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        #region child VETA
        {
          // VETA is always assigned for a non-empty element, even as an empty list. A self-closing
          // element leaves VETA as it was.
          var childList = new BindingList<assetVetaType>();
          while (assetVetaType.CanDeserialize(xr, "VETA", ""))
          {
            childList.Add(assetVetaType.Deserialize(xr));           
          }
          o.VETA = childList;
          
        }
        #endregion
        // After the VETA children only the end tag is allowed. Anything else is recorded, and the
        // reader skips forward until it returns to the saved depth.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 22 });
          while (xr.Read() && xr.Depth != depth);
        }
      }
      else
        xr.ObjectParsingStart(o);

      // Consumes the end tag, or the self-closing element, so the reader ends on whatever follows.
      xr.Read();
      xr.ObjectParsingEnd(o);

      return o;
    }

    public static asset Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        asset r = null;
        try
        {
          r = Deserialize(xr);
          // Content left after the root element is reported as a parse problem.
          if (!xr.EOF)
          {
            xr.AddException(
                new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
        }
        catch (Exception e)
        {
          // Thrown errors join the ones already recorded, so that all of them are raised in a
          // single call.
          xr.AddException(e);
        }

        xr.ThrowExceptionsIfAny();
        return r;
      }
    }

    public static asset Deserialize(string s) 
    {
      // The text is encoded as UTF-8 before parsing.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    public static asset DeserializeFromFile(string path)
    {
      using (var sr = File.OpenRead(path))
        return Deserialize(sr);
    }

    public async static Task<asset> DeserializeFromFileAsync(string path)
    {
      // Only the file read is asynchronous. The whole file is buffered in memory and then parsed
      // synchronously.
      using (var ms = new MemoryStream())
      {
        using (var fs = File.OpenRead(path))
        {
          await fs.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
    }    
    
    public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
    {
      return xr.NamespaceURI == ns &&
             xr.LocalName == localName && 
             xr.NodeType == XmlNodeType.Element;
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // A newVersion of any other type throws InvalidCastException here.
      return GetActions(ctx, (asset)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, asset newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }


    [DataMember(Name = "__Parent")]
    [Field(NodeUri="asset:__Parent", Required = true, Optional = false)]
    [XmlElement(ElementName = "__Parent")]
    [NotMapped()]
    [XmlIgnore()]
    public object __Parent 
    {
      get
      {
        return _Parent;
      }
      set
      {
        this._Parent = value;
      }
    }

    public asset CopyTo(asset dest, MappingContext ctx)
    {
    // A destination that is already in the set is returned unchanged, so shared or cyclic
    // references are copied once.
    if (!ctx.DestInstances.Add(dest))
      return dest;

      CopyToAtomic(dest);

      // A null or empty source list leaves dest.VETA untouched. Each child copies into the
      // instance that ctx supplies for it.
      if (VETA != null && VETA.Any()) dest.VETA = (from o in VETA select o.CopyTo(ctx.GetInstance<assetVetaType>(o), ctx)).ToBindingList();

      ctx.AfterCopy(this, dest);

      return dest;
    }

    public object Clone()
    {
      // A new context means the clone shares no instances with earlier copies.
      return CopyTo(new asset(), new MappingContext());
    }

    /// <summary>
    /// Copies only the nine attribute values. VETA and the parent are not copied.
    /// </summary>
    public asset CopyToAtomic(asset dest)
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
      if (ctx == null) ctx = new MappingContextBase();

      if (_n == null)
      {
        _n = new Node { Name = "asset" };
      }

      // If ctx already holds a node for this object, its children are reused instead of being
      // built again.
      if (ctx.TryGetNode(this, out var tn))
      {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }

      return base.ToNode(_n, ctx);
    }
  }
}
