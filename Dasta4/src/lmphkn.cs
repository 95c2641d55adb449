/*
 * Maps the lmphkn XML element to an object and back. Deserialize checks the element name, flags
 * unknown attributes, parses nine attributes and then reads a run of VETA children into a
 * BindingList. Problems are recorded on the reader with AddException or Try rather than thrown at
 * once, and the stream overload hands the collected problems to ThrowExceptionsIfAny after
 * checking the whole input was consumed. The string and file overloads all lead into that stream
 * overload. CopyTo and Clone build a deep copy, with a MappingContext tracking destinations, and
 * ToNode reuses a node already mapped for this instance.
 */
namespace Dasta4 {
  /// <summary>
  /// - ds042604\xsd\ds-4.08.01.xsd:319, ds042604\xsd\ds-4.08.01.xsd:869
  /// </summary>
  [obvaRel.Util.Field(NodeUri="lmphkn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [global::System.Runtime.Serialization.DataContract(Name = "lmphkn", Namespace = "")]
  public class lmphkn : global::Dasta4._lmphknType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lmphkn>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {

    /// <summary>
    /// Adds nothing to the base; the enclosing lmphkn element is written only by
    /// SerializeAsElement.
    /// </summary>
    public override void Serialize(global::System.Xml.XmlWriter xw) {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
      xw.WriteStartElement("lmphkn", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    public static new global::Dasta4.lmphkn Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
      // A name mismatch is recorded but parsing continues, so a wrong element still produces an
      // object.
      if (!CanDeserialize(xr, "lmphkn", "")) { xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':lmphkn'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 319 }); }
      if (xr.MoveToFirstAttribute()) {
        // Allowed attributes are keyed as namespace + ":" + local name; unqualified attributes
        // have an empty namespace, so dat_gen becomes ":dat_gen".
        global::System.Collections.Generic.HashSet<string> _attrsFound = new global::System.Collections.Generic.HashSet<string>();
        _attrsFound.Add(":dat_gen");
        _attrsFound.Add(":cas_gen");
        _attrsFound.Add(":ver_nclp");
        _attrsFound.Add(":ver_ds");
        _attrsFound.Add(":uzivatel");
        _attrsFound.Add(":cis_klic");
        _attrsFound.Add(":e_vsid");
        _attrsFound.Add(":e_vsname");
        _attrsFound.Add(":e_vsverid");
        do {
          // Namespace declarations and xsi attributes are skipped; anything else not in the set is
          // recorded, e.g. foo="1" gives key ":foo", which is not found.
          if ((((((!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")) && (!(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance"))) && (!(_attrsFound.Contains(xr.NamespaceURI + ":" + xr.LocalName))))))) {
            xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 319 });
          }
        } while (xr.MoveToNextAttribute());
      }
      global::Dasta4.lmphkn o = new global::Dasta4.lmphkn();
      // Each attribute parse is wrapped in Try together with its schema line, 869 to 877, so a bad
      // value is reported against that line.
      if (xr.MoveToAttribute("dat_gen", "")) { xr.Try(delegate (){ o.dat_gen = new obvaRel.Xsd.AtomicTypes.Date?(global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869); }
      if (xr.MoveToAttribute("cas_gen", "")) { xr.Try(delegate (){ o.cas_gen = new obvaRel.Xsd.AtomicTypes.Time?(global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870); }
      if (xr.MoveToAttribute("ver_nclp", "")) { xr.Try(delegate (){ o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871); }
      if (xr.MoveToAttribute("ver_ds", "")) { xr.Try(delegate (){ o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872); }
      if (xr.MoveToAttribute("uzivatel", "")) { xr.Try(delegate (){ o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873); }
      if (xr.MoveToAttribute("cis_klic", "")) { xr.Try(delegate (){ o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874); }
      if (xr.MoveToAttribute("e_vsid", "")) { xr.Try(delegate (){ o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875); }
      if (xr.MoveToAttribute("e_vsname", "")) { xr.Try(delegate (){ o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876); }
      if (xr.MoveToAttribute("e_vsverid", "")) { xr.Try(delegate (){ o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877); }
      // Moves the reader from the attributes back to the element so IsEmptyElement and Depth
      // describe the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // Depth of the start tag, used below to skip forward to its matching end if stray content
        // appears.
        int _k0 = xr.Depth;
        // ObjectParsingStart is called in both branches, before any children are read.
        xr.ObjectParsingStart(o);
        xr.Read();
        global::System.ComponentModel.BindingList<global::Dasta4.lmphknVetaType> _k1 = new global::System.ComponentModel.BindingList<global::Dasta4.lmphknVetaType>();
        // Collects consecutive VETA elements and stops at the first other node; an element with no
        // VETA still gets an empty list, not null.
        while (global::Dasta4.lmphknVetaType.CanDeserialize(xr, "VETA", "")) {
          _k1.Add(global::Dasta4.lmphknVetaType.Deserialize(xr));
        }
        o.VETA = _k1;
        // After the VETA run only the end tag may follow; otherwise the node is recorded and
        // reading skips ahead until depth returns to _k0, the closing tag of this element.
        if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
          xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 319 });
          while (xr.Read() && (xr.Depth != _k0)) { }
        }
      } else { xr.ObjectParsingStart(o); }
      // Steps past the end tag (or the empty element) so the caller's reader sits on the following
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static new global::Dasta4.lmphkn Deserialize(global::System.IO.Stream sr, string path = null) {
      using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
        global::Dasta4.lmphkn o = null;
        try {
          o = Deserialize(xr);
          // The root element must be the last thing in the input; trailing content is recorded.
          if (!xr.EOF) { xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
        }
        catch (global::System.Exception ex) { xr.AddException(ex); }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// If overrides differ in inherited classes (new in derived class) you should use the most derived class as return type.
    /// </summary>
    public static new global::Dasta4.lmphkn Deserialize(string s) {
      // The string is encoded as UTF-8 bytes before parsing.
      return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
    }

    /// <summary>
    /// If overrides differ in inherited classes (new in derived class) you should use the most derived class as return type.
    /// </summary>
    public static new global::Dasta4.lmphkn DeserializeFromFile(string path) {
      using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
        return Deserialize(fs, null);
      }
    }

    /// <summary>
    /// The file is copied into memory asynchronously; the parse itself then runs synchronously.
    /// </summary>
    public static async global::System.Threading.Tasks.Task<global::Dasta4.lmphkn> DeserializeFromFileAsync(string path) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
          // Rewinds after the copy, otherwise the parse would start at the end of the stream.
          ms.Position = 0;
          return Deserialize(ms, null);
        }
      }
    }

    public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      // Matches only an element node with exactly this local name and namespace; attributes and
      // text never match.
      return ((((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
    }

    public new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
      // The cast throws InvalidCastException if newVersion is a non-null object of another type.
      return GetActions(ctx, (global::Dasta4.lmphkn) newVersion);
    }

    public new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.lmphkn newVersion) {
      return base.GetActions(ctx, (global::Dasta4._lmphknType) newVersion);
    }

    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [global::System.Xml.Serialization.XmlIgnore()]
    [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [global::obvaRel.Util.Field(Optional=false, Required=true, NodeUri="lmphkn:__Parent")]
    [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
    #pragma warning disable 465
    public new object __Parent {
      // The parent is kept in this class's own field, hiding the base __Parent.
      get { return this.evn; }
      set { this.evn = value; }
    }
    #pragma warning restore 465
    private object evn;

    public new global::Dasta4.lmphkn CopyTo(global::Dasta4.lmphkn dest, global::obvaRel.Util.MappingContext ctx) {
      // Returns at once if dest was already copied into, which stops cycles and repeated copies of
      // shared objects.
      if (!ctx.DestInstances.Add(dest)) { return dest; } // quit recursion if dest already exists
      this.CopyToAtomic(dest);
      // VETA is copied only when non-empty; null or empty leaves dest.VETA untouched. Each item is
      // copied into ctx.GetInstance, so one source item maps to one copy.
      if (((this.VETA != null) && global::System.Linq.Enumerable.Any(this.VETA)))
        dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.VETA, (o) => o.CopyTo(ctx.GetInstance<global::Dasta4.lmphknVetaType>(o), ctx)));
      ctx.AfterCopy(this, dest);

      return dest;
    }

    public new object Clone() {
      // Each Clone uses a fresh context, so nothing is shared with earlier copies.
      return CopyTo(new global::Dasta4.lmphkn(), new global::obvaRel.Util.MappingContext());
    }

    /// <summary>
    /// Copies the nine attribute values only; VETA and __Parent are not touched.
    /// </summary>
    public new global::Dasta4.lmphkn CopyToAtomic(global::Dasta4.lmphkn dest) {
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

    public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
      // Missing arguments get defaults: a new context and a node named lmphkn.
      if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "lmphkn" };
      global::obvaRel.Xsd.Node _tn;
      // If this instance already has a node in the context, that node's children are added instead
      // of building again; otherwise the base builds the node.
      if (ctx.TryGetNode(this, out _tn))
      {
        _n.AddChildrenFromTypeNode(_tn);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
