/*
 * Reads, writes, copies and maps one z_prizp element: nine attributes plus a list of VETA child
 * records. Deserialize on an XmlReaderEx is the core. It checks the element name, reports unknown
 * attributes, reads the known ones into a new object, then reads consecutive VETA children and
 * skips anything else up to the end tag. Problems are recorded on the reader instead of being
 * thrown straight away, and the stream, string and file overloads all lead into it and raise the
 * recorded errors together at the end. CopyTo copies the attributes through CopyToAtomic and
 * deep-copies VETA through a shared MappingContext, and Clone starts one with a fresh context.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
  [System.Runtime.Serialization.DataContractAttribute(Name="z_prizp", Namespace="")]
  [obvaRel.Util.FieldAttribute(NodeUri="z_prizp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class z_prizp : Dasta4._z_prizpType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.z_prizp>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {
    /// <summary>
    /// Writes only what the base type writes, with no start or end tag; SerializeAsElement adds the
    /// z_prizp wrapper around it.
    /// </summary>
    public override void Serialize(System.Xml.XmlWriter xw)
    {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("z_prizp", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static Dasta4.z_prizp Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // A wrong name is only recorded, and parsing goes on, so the object is still built from
      // whatever element the reader is on.
      if (!Dasta4.z_prizp.CanDeserialize(xr, "z_prizp", ""))
      {
        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':z_prizp'", xr)
          {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
            XsdLineNr = new System.Nullable<int>(841)
          });
      }
      if (xr.MoveToFirstAttribute())
      {
        // Keys are namespace, colon, local name, so an unqualified dat_gen is looked up as
        // ":dat_gen".
        System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>()
          {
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
          // Namespace declarations and xsi attributes may appear on any element, so they are
          // exempt; each other unknown attribute adds one exception and the loop carries on.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          {
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
              {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                XsdLineNr = new System.Nullable<int>(841)
              });
          }
        }
        while (xr.MoveToNextAttribute());
      }
      Dasta4.z_prizp o = new Dasta4.z_prizp();
      // Each read runs inside xr.Try, so a bad value such as an unparsable date is recorded
      // against the given schema line, the field keeps its default, and the remaining attributes
      // are still read.
      if (xr.MoveToAttribute("dat_gen", ""))
        xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", ""))
        xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", ""))
        xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", ""))
        xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", ""))
        xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", ""))
        xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", ""))
        xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", ""))
        xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", ""))
        xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Returns from the last attribute to the element itself, so IsEmptyElement and Depth
      // describe the element and not an attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The start tag's depth is kept so unexpected content can be skipped up to the matching
        // end tag.
        int nodeDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // A non-empty element always gets a list, empty when it has no VETA children; a
        // self-closing element leaves VETA untouched.
        System.ComponentModel.BindingList<Dasta4.z_prizpVetaType> vETA = new System.ComponentModel.BindingList<Dasta4.z_prizpVetaType>();
        // Only an unbroken run of VETA elements is read; the first other node ends the loop, and
        // each child Deserialize is relied on to move the reader past its own element.
        while (Dasta4.z_prizpVetaType.CanDeserialize(xr, "VETA", ""))
        {
          vETA.Add(Dasta4.z_prizpVetaType.Deserialize(xr));
        }
        o.VETA = vETA;
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
            {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
              XsdLineNr = new System.Nullable<int>(841)
            });
          // Reads until the depth is back at the saved value, which is this element's end tag. For
          // example, a start tag at depth 1 stops at its end tag at depth 1, discarding everything
          // in between.
          while (xr.Read() && (xr.Depth != nodeDepth))
          {}
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the self-closing element, so the caller's reader sits on
      // the next node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    public static Dasta4.z_prizp Deserialize(System.IO.Stream sr, string path = null)
    {
      using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
      {
        Dasta4.z_prizp o = null;
        try
        {
          o = Dasta4.z_prizp.Deserialize(xr);
          // Content left after the root element is reported as not fully parsed.
          if (!xr.EOF)
            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
        }
        catch (System.Exception ex)
        {
          // A thrown exception joins the recorded ones, so ThrowExceptionsIfAny reports parse
          // errors and failures together.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    public static Dasta4.z_prizp Deserialize(string s)
    {
      // The string is encoded with the encoding its XML declaration names (UTF-8 when none), so
      // the bytes match what the reader decodes them with.
      return Dasta4.z_prizp.Deserialize(new System.IO.MemoryStream(obvaRel.Util.XmlUtil.GetDeclaredEncoding(s).GetBytes(s)), null);
    }
    
    public static Dasta4.z_prizp DeserializeFromFile(string path)
    {
      using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
      {
        return Dasta4.z_prizp.Deserialize(sr, null);
      }
    }
    
    public static async System.Threading.Tasks.Task<Dasta4.z_prizp> DeserializeFromFileAsync(string path)
    {
      // The file is read into memory asynchronously; the parsing itself then runs synchronously on
      // that buffer.
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
        {
          await fs.CopyToAsync(ms);
          // CopyToAsync leaves the position at the end; without the rewind the reader would see no
          // data.
          ms.Position = 0;
          return Dasta4.z_prizp.Deserialize(ms);
        }
      }
    }
    
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // The reader must be on an element node, so an end tag or text with the same name does not
      // match.
      return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == System.Xml.XmlNodeType.Element));
    }
    
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      // The cast throws InvalidCastException when newVersion is another type.
      return this.GetActions(ctx, ((Dasta4.z_prizp)(newVersion)));
    }
    
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.z_prizp newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }

    private object _Parent;

    [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
    [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="z_prizp:__Parent")]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    public object __Parent
    {
      get { return _Parent; }
      set { _Parent = value; }
    }

    public Dasta4.z_prizp CopyTo(Dasta4.z_prizp dest, MappingContext ctx)
    {
      // DestInstances works as a visited set: a destination already filled in this context is
      // returned as it is, which stops cycles and repeated copies of shared objects.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // A null or empty source list leaves dest.VETA unchanged. Each item is copied into the
      // instance ctx.GetInstance gives for it.
      if ((this.VETA != null) && this.VETA.Any())
        dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.z_prizpVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      // A fresh context means the clone shares no instances with earlier copies.
      return CopyTo(new Dasta4.z_prizp(), new MappingContext());
    }

    /// <summary>
    /// Copies only the nine attribute values; VETA and __Parent are left as they are in dest.
    /// </summary>
    public Dasta4.z_prizp CopyToAtomic(Dasta4.z_prizp dest)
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

    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "z_prizp" };
        obvaRel.Xsd.Node localNode;
        // When this object already has a node in ctx, its children are attached to _n and the
        // object is not mapped a second time.
        if (ctx.TryGetNode(this, out localNode)) { _n.AddChildrenFromTypeNode(localNode); return _n; }
        return base.ToNode(_n, ctx);
    }
  }
}
