/*
 * Turns a z_barier XML element into an object and back, and copies such objects. Deserialize
 * checks the element name and reports any attribute outside nine known names. It reads those
 * attributes into typed fields, then collects consecutive VETA children into a BindingList.
 * Problems are recorded on the reader with AddException rather than thrown. The stream overload
 * throws them together after checking that the whole input was consumed, and the string and file
 * overloads all pass through it. CopyTo and Clone deep-copy through a MappingContext, and ToNode
 * reuses a node the context already holds for this object.
 */
namespace Dasta4 {

  using System;

  using EzXML = obvaRel.Xsd;

  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;

  using obvaRel.Util;
  using Util = obvaRel.Util;

  using System.Xml;
  using System.Xml.Serialization;

  using System.Collections.Generic;

  using System.Linq;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;

  [Util.Field(NodeUri="z_barier", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ), DataContract(Name="z_barier", Namespace="")]
  public class z_barier : _z_barierType, Util.INativeSerializable, EzXML.IValidatable, EzXML.IVersioned<z_barier>, EzXML.IVersioned, EzXML.IProcessActions, EzXML.ITree, INotifyPropertyChanged, ICloneable {
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw) {
      // The element is written in the empty namespace, and base serialization supplies its
      // attributes and content.
      xw.WriteStartElement("z_barier", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static new z_barier Deserialize(EzXML.XmlReaderEx xr) {
      // A name mismatch is only recorded, so parsing still carries on through this element.
      if(!CanDeserialize(xr, "z_barier", "")) xr.AddException(new EzXML.UnexpectedNodeException("':z_barier'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 787 });

      if(xr.MoveToFirstAttribute()) {
        // Entries take the form namespace + ":" + local name, so an unprefixed attribute
        // "uzivatel" becomes ":uzivatel" and matches, while the same local name in another
        // namespace does not.
        var namespaces = new System.Collections.Generic.HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
        do {
          // Namespace declarations and xsi attributes are allowed; every other unknown attribute
          // is reported, and the loop continues to the last attribute.
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !namespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 787 });
        } while(xr.MoveToNextAttribute());
      }
      var o = new z_barier();
      // Each attribute is parsed inside xr.Try, so a bad value is recorded with its schema line
      // and the remaining attributes are still read; only dat_gen and cas_gen are parsed as Date
      // and Time, the rest are kept as raw strings.
      if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Moves back from the attributes to the element, so IsEmptyElement and Depth describe the
      // element itself.
      xr.MoveToElement();
      if(!xr.IsEmptyElement) {
        // prevDepth is the element's own depth, used below to skip forward to its end tag.
        var prevDepth = xr.Depth;

        xr.ObjectParsingStart(o);
        xr.Read();

        var _VETA = new BindingList<z_barierVetaType>(); 

        // Only a run of adjacent VETA elements is read, and the loop stops at the first other
        // node.
        while(z_barierVetaType.CanDeserialize(xr, "VETA", "")) {
          _VETA.Add(z_barierVetaType.Deserialize(xr));
          

        }
        // For a non-empty element, VETA is set even when no VETA child was found, giving an empty
        // list.
        o.VETA = _VETA;
        
        // Any leftover child is reported once, then reads continue until depth returns to
        // prevDepth, which lands on the closing tag.
        if(xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 787 });
          while(xr.Read() && xr.Depth != prevDepth) ;
        }
        
      } else xr.ObjectParsingStart(o);
      // Steps past the end tag or the empty element before parsing is marked finished.
      xr.Read();
      xr.ObjectParsingEnd(o);


      return o;


    }
    public static new z_barier Deserialize(System.IO.Stream sr, string path = null) {
      using(var xr = EzXML.XmlReaderEx.Create(sr, null, path)) {
        z_barier o = null;
        try {
          o = z_barier.Deserialize(xr);
          // Content remaining after the root element is reported instead of being ignored.
          if(!xr.EOF) xr.AddException(new EzXML.NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch(Exception ex) {
          // Exceptions are collected together with the recorded ones, so callers see a single
          // throw from ThrowExceptionsIfAny.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static new z_barier Deserialize(string s) {
      // The string is encoded as UTF-8 before parsing.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
    }

    public static new z_barier DeserializeFromFile(string path) {
      using(var fs = System.IO.File.OpenRead(path)) {
        return Deserialize(fs, null);
      }
    }
    public static new async System.Threading.Tasks.Task<z_barier> DeserializeFromFileAsync(string path) {
      z_barier retVal;
      using(var retValMem = new System.IO.MemoryStream())
      using(var fs = System.IO.File.OpenRead(path)) {
        // The whole file is copied asynchronously into memory, and parsing itself then runs
        // synchronously.
        await fs.CopyToAsync(retValMem);
        retValMem.Position = 0;

        retVal = z_barier.Deserialize(retValMem);

      }
      return retVal;
    }
    public static bool CanDeserialize(EzXML.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
    /// <summary>
    /// The cast throws if newVersion is not a z_barier.
    /// </summary>
    public new System.Collections.Generic.List<EzXML.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_barier) newVersion); }
    public new System.Collections.Generic.List<EzXML.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_barier newVersion) {
      return base.GetActions(ctx, newVersion as _z_barierType);
    }
    #region Navigation properties
    object _parent;
    [XmlElement( ElementName="__Parent" ), XmlIgnore, NotMapped, DataMember(Name="__Parent"), Field(Required=true, Optional=false, NodeUri="z_barier:__Parent"  )]
    public object __Parent
    {
      get { return _parent; }
      set { _parent = value; }
    }
    #endregion
    public z_barier CopyTo(z_barier dest, MappingContext ctx)
    {
      // If dest was already handled in this context it is returned as is, which stops repeated or
      // cyclic copying.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      
      // A null or empty VETA leaves dest.VETA untouched; otherwise each item is copied into the
      // instance the context supplies for it.
      if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_barierVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      // A new context is used, so the clone shares no tracked instances with other copies.
      return CopyTo(new z_barier(), new MappingContext());
    }
    public z_barier CopyToAtomic(z_barier dest)
    {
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


    public override Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node() { Name="z_barier" };
      obvaRel.Xsd.Node constructedNode;
      // If the context already built a node for this object, its children are added to _n instead
      // of being mapped again.
      if(ctx.TryGetNode(this, out constructedNode)) {
        _n.AddChildrenFromTypeNode(constructedNode);
        return _n;
      } else
      return base.ToNode(_n, ctx);
    }
    
  }

}
