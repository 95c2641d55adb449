/*
 * Reads and writes the edosform XML element, copies it and maps it to a Node tree. Deserialize
 * checks the element name and its attributes, fills the nine attribute properties through xr.Try,
 * then reads the run of VETA children into a BindingList. Errors are added to the reader rather
 * than thrown at once, and the Stream overload raises them together through ThrowExceptionsIfAny.
 * The string, file and async overloads all end in that Stream overload. CopyTo and ToNode share a
 * context that remembers instances already handled, so each one is copied or mapped once.
 */
namespace Dasta4 {
  using System;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml;
  using System.Text;
  using System.IO;
  using System.Threading.Tasks;
  using System.Runtime.Serialization;

  [DataContract(Name = "edosform", Namespace = "")]
  [FieldAttribute(NodeUri="edosform", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  public class edosform : _edosformType, INativeSerializable, IValidatable, IVersioned<edosform>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("edosform", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    public static new edosform Deserialize(XmlReaderEx xr) {

      // A wrong element name is recorded, but parsing goes on with the current node.
      if (!(edosform.CanDeserialize(xr, "edosform", ""))) {
        xr.AddException(
          new UnexpectedNodeException("':edosform'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 76 });
      }
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace plus ":" plus local name, and an unprefixed attribute has an empty
        // namespace, so dat_gen matches ":dat_gen". Namespace declarations and XML Schema instance
        // attributes are let through.
        var expectedAttributes = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
        do {

          if (!("http://www.w3.org/2000/xmlns/" == xr.NamespaceURI || "http://www.w3.org/2001/XMLSchema-instance" == xr.NamespaceURI || expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))) {
            xr.AddException(
              new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 76 });
          }
        } while (xr.MoveToNextAttribute());
      }
      // Each attribute is found by name, so their order in the XML does not matter, and a missing
      // attribute leaves its property at its default.
      var o = new edosform();
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())
        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())
        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      // Returns to the element so that IsEmptyElement and Depth describe the element and not the
      // last attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // For example, with the element at depth 1 and its VETA children at depth 2, the recovery
        // loop below stops on the end tag at depth 1.
        var initialDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Only a contiguous run of VETA elements is read; any other node stops the loop.
        var lo1 = new BindingList<edosformVetaType>();
        while (edosformVetaType.CanDeserialize(xr, "VETA", "")) {
          lo1.Add((edosformVetaType.Deserialize(xr)));
        }
        o.VETA = lo1;
        // After the VETA run the reader must be on the closing tag; otherwise the rest of the
        // element's content is skipped.
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(
            new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 76 });
          while (xr.Read() && xr.Depth != initialDepth) { }
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Moves past the end tag or the empty element, so the caller's reader sits on the following
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static new edosform Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        edosform o = null;
        try {

          o = Deserialize(xr);
          // Content left after the root element is reported as not fully parsed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) {
          // A thrown exception joins the ones already collected, so they are all raised together
          // on the next line.
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static new edosform Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static new edosform DeserializeFromFile(string path) {
      using (var st = System.IO.File.OpenRead(path)) {
        return Deserialize(st);
      }
    }

    /// <summary>
    /// The whole file is read into memory asynchronously, and only then is it parsed synchronously.
    /// </summary>
    public static new async Task<edosform> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream()) {
        using (var s = System.IO.File.OpenRead(path)) {
          await s.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
    }

    public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      // A newVersion that is not an edosform makes this cast throw.
      return this.GetActions(ctx, (edosform)newVersion);
    }

    public new List<DocumentAction> GetActions(ActionsContext ctx, edosform newVersion) {
      return base.GetActions(ctx, newVersion);
    }

    #region Parent Code

    /// <summary>
    /// Not read or written by the XML methods shown here.
    /// </summary>
    object _parent;

    [XmlElement(ElementName = "__Parent"),
    XmlIgnoreAttribute,
    FieldAttribute(Required = true, Optional = false, NodeUri = "edosform:__Parent"),
    DataMember(Name = "__Parent"),
    NotMapped
    ]
    public object __Parent { get { return _parent; } set { _parent = value; } }
    #endregion

    public edosform CopyTo(edosform dest, MappingContext ctx) {

      // When Add reports dest as already present, it is returned unchanged, so an instance shared
      // in several places is copied only once.
      if (!ctx.DestInstances.Add(dest)) return dest;

      this.CopyToAtomic(dest);
      // An empty or null VETA list is not copied, so dest keeps its own list in that case.
      if (this.VETA != null && this.VETA.Any()) dest.VETA = LinqUtil.ToBindingList(this.VETA.Select(o => o.CopyTo(ctx.GetInstance<edosformVetaType>(o), ctx)));
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public new object Clone() {
      // A fresh MappingContext means no instances are shared with any earlier copy.
      return this.CopyTo(new edosform(), new MappingContext());
    }

    /// <summary>
    /// VETA and __Parent are not touched here; CopyTo handles VETA.
    /// </summary>
    public edosform CopyToAtomic(edosform dest) {
      // Copies atomic values from current instance ot dest instance.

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
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "edosform" };

      Node typeNode;
      // A node already mapped for this instance is reused: its children are added instead of
      // building them again.
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      return base.ToNode(_n, ctx);

    }

  }

}
