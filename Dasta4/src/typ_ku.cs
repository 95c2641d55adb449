/*
 * Reads and writes the typ_ku XML element as a typ_ku object that holds nine attribute values and
 * a list of VETA child records. It can also copy the object deeply and map it to a Node tree.
 * Files and strings become streams, streams get an XmlReaderEx, and the reader overload of
 * Deserialize does the parsing. That overload records problems on the reader instead of throwing
 * them, and the stream overload hands every recorded problem to ThrowExceptionsIfAny in one place.
 * CopyTo and ToNode both take a context that tracks objects already handled.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
  [DataContract(Name = "typ_ku", Namespace = "")]
  [Field(NodeUri = "typ_ku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class typ_ku
   : _typ_kuType, INativeSerializable, IValidatable, IVersioned<typ_ku>, IProcessActions, ITree
  {
    public override void Serialize(System.Xml.XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      // Serialize writes only what the base writes, so this method supplies the enclosing typ_ku
      // element in the empty namespace.
      xw.WriteStartElement("typ_ku", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static typ_ku Deserialize(XmlReaderEx xr)
    {
      // A wrong node is only recorded here, and parsing carries on from it anyway.
      if (!CanDeserialize(xr, "typ_ku", ""))
        xr.AddException(new UnexpectedNodeException("':typ_ku'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 706 });
      if (xr.MoveToFirstAttribute())
      {
        // Allowed attributes are keyed as namespace plus ":" plus local name, so dat_gen in the
        // empty namespace becomes ":dat_gen". Namespace declarations and XML Schema instance
        // attributes are skipped, and any other attribute adds an UnexpectedAttributeException.
        var requiredAttrs = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
        do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
          && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
          && !requiredAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 706 });
        while (xr.MoveToNextAttribute());
      }

      var o = new typ_ku();
      // Each attribute is parsed inside xr.Try with the schema line as context. dat_gen and
      // cas_gen go through Date.Parse and Time.Parse, and the other attributes are stored as read.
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
      // This returns the reader from the attributes to the element, so that IsEmptyElement and
      // Depth describe typ_ku itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // This is the depth of the typ_ku start tag, which the recovery loop below uses to find
        // the matching end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        var _vETA = new BindingList<typ_kuVetaType>();
        // This consumes the run of consecutive VETA elements. VETA is set even when none are
        // found, so it is empty, not null, whereas an empty typ_ku element leaves VETA unset.
        while (typ_kuVetaType.CanDeserialize(xr, "VETA", ""))
          _vETA.Add(typ_kuVetaType.Deserialize(xr));
        o.VETA = _vETA;
        // Anything after the VETA run other than the end tag is an error. The loop then reads
        // until the depth equals the start depth again, which is the typ_ku end tag.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 706 });
          while (xr.Read() && xr.Depth != depth) ;
        }
      }
      else
        xr.ObjectParsingStart(o);
      // This moves past the end tag, or past the empty element, so the reader sits on the
      // following node when ObjectParsingEnd runs.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }


    public static typ_ku Deserialize(System.IO.Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        typ_ku o = null;
        try
        {
          o = Deserialize(xr);
          // Content left after the root element is recorded as NotFullyParsedException, and
          // exceptions thrown while parsing are recorded too.
          if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) { xr.AddException(e); }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static typ_ku Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes and then parsed through the stream overload.
      return Deserialize(new System.IO.MemoryStream(
        UTF8Encoding.UTF8.GetBytes(s)));
    }

    public static typ_ku DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }
    
    public static async System.Threading.Tasks.Task<typ_ku> DeserializeFromFileAsync(string path)
    {
      using (var ms = new System.IO.MemoryStream())
      using (var fs = System.IO.File.OpenRead(path))
      {
        // The whole file is copied into memory asynchronously and then parsed synchronously. The
        // position reset is needed because otherwise the reader would start at the end of the
        // copied data.
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // This matches only element nodes whose local name and namespace are exactly equal to the
      // ones given. The check is used for typ_ku itself and for each VETA child.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    #region IProcessActions Members

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // The cast means a newVersion of another type throws InvalidCastException, while null passes
      // through unchanged.
      return GetActions(ctx, (typ_ku)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, typ_ku newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }

    #endregion

    private object __Parent_;
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent"),
    System.ComponentModel.DataAnnotations.Schema.NotMapped,
    System.Xml.Serialization.XmlIgnore,
    Field(Required = true, Optional = false, NodeUri = "typ_ku:__Parent"),
    System.Runtime.Serialization.DataMember(Name = "__Parent")]
    public object __Parent { get => __Parent_; set => __Parent_ = value; }

    #region IVersioned<typ_ku> Members

    public typ_ku CopyTo(typ_ku dest, MappingContext ctx)
    {
      // If dest is already in DestInstances it has been filled, or is being filled, so it is
      // returned as it is; this stops endless recursion on cyclic graphs.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // Each VETA item is copied into the instance the context gives for it, so a source item that
      // is shared maps to one target. A null or empty VETA leaves dest.VETA untouched.
      if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<typ_kuVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      // A fresh MappingContext means the clone shares no tracked instances with any other copy.
      return CopyTo(new typ_ku { }, new MappingContext());
    }

    public typ_ku CopyToAtomic(typ_ku dest)
    {
      // These lines copy only the attribute values; CopyTo handles VETA.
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
    #endregion

    #region INodeSerializable Members

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      ctx = ctx ?? new MappingContextBase();
      _n = _n ?? new Node() { Name = "typ_ku" };
      // If the context already holds a node for this object, that node's children are added to _n
      // instead of being mapped again, so repeated references reuse one mapping.
      if (ctx.TryGetNode(this, out var n))
      {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }

    #endregion

  }
}
