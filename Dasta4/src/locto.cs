/*
 * Reads and writes the locto XML element. Its attributes become date, time and string properties,
 * and its VETA child elements become a BindingList of loctoVetaType. Deserialize(XmlReaderEx)
 * checks the element name, reports unknown attributes, parses the known ones, then reads VETA
 * children up to the end tag. The Stream, string and file overloads wrap it, treat leftover input
 * as an error and throw the collected errors together. CopyTo and Clone copy the attributes and
 * deep-copy VETA through a MappingContext that tracks instances already copied.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4 {
  [Field(NodeUri = "locto", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataContract(Name = "locto", Namespace = "")]
  public class locto : _loctoType, INativeSerializable, IValidatable, IVersioned<locto>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

    /// <summary>
    /// Backing field for __Parent.
    /// </summary>
    object exr;

    /// <summary>
    /// Writes the content through the base implementation and emits no enclosing element, so
    /// callers that need the locto wrapper use SerializeAsElement.
    /// </summary>
    override public void Serialize(XmlWriter xw) { // locto

      base.Serialize(xw);
    }

    override public void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("locto", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static new locto Deserialize(XmlReaderEx xr) { // locto
      locto o;

      // A wrong element name is recorded on the reader but parsing continues, so later errors can
      // still be collected in the same pass.
      if (CanDeserialize(xr, "locto", "") == false) xr.AddException(new UnexpectedNodeException("':locto'", xr) {
        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 346
      });

      if (xr.MoveToFirstAttribute()) {
        // Each key is the namespace, a colon and the local name. All allowed attributes have no
        // namespace, so for example dat_gen gives ":dat_gen".
        var _attsSet = new System.Collections.Generic.HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
        do {
          // Namespace declarations and xsi attributes are skipped, and any other attribute missing
          // from the set is reported.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_attsSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 346
          });
        } while (xr.MoveToNextAttribute());
      }

      o = new locto();

      // A known attribute is read only if present, so an absent one leaves its property at the
      // default. dat_gen and cas_gen go through date and time parsers, and the rest are stored as
      // raw strings.
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

      // IsEmptyElement is only meaningful on the element node, so the reader must return there
      // first.
      xr.MoveToElement(); //Moves the reader back to the element node.

      if (!xr.IsEmptyElement) {

        // The starting depth lets error recovery skip forward to this element's end tag.
        int _d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        { // collection
          // VETA is assigned, even as an empty list, whenever the element has content. For an
          // empty element VETA is left untouched.
          var _tmp = new BindingList<loctoVetaType>();
          while (loctoVetaType.CanDeserialize(xr, "VETA", "")) {
            _tmp.Add(loctoVetaType.Deserialize(xr));
          }
          o.VETA = _tmp;
        }

        // Anything other than the end tag after the run of VETA elements is unexpected. The reader
        // then advances until it is back at the starting depth, which is the end tag.
        if (!(xr.NodeType == XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 346
          });
          while (xr.Read() && xr.Depth != _d) ;
        }
      } else xr.ObjectParsingStart(o);
      // Moves past the end tag or the empty element, onto whatever follows.
      xr.Read();
      xr.ObjectParsingEnd(o);

      return o;
    }

    public static new locto Deserialize(Stream sr, string path = null) {

      using (var xr_ = XmlReaderEx.Create(sr, null, path)) {
        locto o = null;
        try {
          o = Deserialize(xr_);
          // Content remaining after the root element counts as an error.
          if (!xr_.EOF) xr_.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr_));
        } catch (Exception ex) {
          // The exception is added instead of rethrown, so ThrowExceptionsIfAny reports it
          // together with any parse errors already collected.
          xr_.AddException(ex);
        }

        xr_.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static new locto Deserialize(string s) {
      // The string is encoded as UTF-8 bytes before it is parsed.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
    }

    public static new locto DeserializeFromFile(string path) {
      using (var fileStream = File.OpenRead(path))
        return Deserialize(fileStream, null);
    }

    async public static new Task<locto> DeserializeFromFileAsync(string path) {
      // The file is read asynchronously into memory and then parsed synchronously from the start
      // of the copy.
      using (var copiedContent = new MemoryStream())
      using (var fileStream = File.OpenRead(path)) {
        await fileStream.CopyToAsync(copiedContent);
        copiedContent.Position = 0;
        return Deserialize(copiedContent, null);
      }
    }

    new public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // Matches only element nodes with exactly this local name and namespace.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Casts the untyped version to locto, so an argument of another type throws
    /// InvalidCastException.
    /// </summary>
    public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (locto)newVersion); }
    new public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, locto newVersion) { return base.GetActions(ctx, newVersion); }

    [Field(Required = true, Optional = false, NodeUri = "locto:__Parent")]
    [DataMember(Name = "__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public object __Parent {
      get { return exr; }
      set { exr = value; }
    }

    new public locto CopyTo(locto dest, MappingContext ctx) {
      // If dest was already copied in this context, it is returned as is, which stops cycles and
      // repeated copies.
      if (ctx.DestInstances.Add(dest) == false) return dest;
      CopyToAtomic(dest);
      // Each VETA item is copied into the instance the context maps for it, so items shared in the
      // source stay shared. A null or empty VETA leaves dest.VETA as it was.
      if (this.VETA != null && this.VETA.Any()) dest.VETA = (this.VETA.Select(o => o.CopyTo(ctx.GetInstance<loctoVetaType>(o), ctx))).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    new public object Clone() {
      return CopyTo(new locto(), new MappingContext()); // new MappingContext() instead of null, so that bindings and their notifiers are copied
    }

    /// <summary>
    /// Copies only the nine attribute values and leaves VETA untouched.
    /// </summary>
    new public locto CopyToAtomic(locto dest) {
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


    override public Node ToNode(Node _n = null, INodeMap ctx = null) { // locto

      if (ctx == null) ctx = new MappingContextBase();
      // Defaults to a new node named locto.
      if (_n == null) _n = new Node() { Name = "locto" };
      {
        // If ctx already maps this object to a node, that node's children are added and the base
        // is not called. Otherwise the base builds the node.
        if (ctx.TryGetNode(this, out var n1)) {
          _n.AddChildrenFromTypeNode(n1);
          return _n;
        } // type
      }
      return base.ToNode(_n, ctx); // type // locto

    }


    // type _loctoType
    // type obvaRel.Xsd.ITree
    // type obvaRel.Xsd.IValidatable
    // type obvaRel.Xsd.IProcessActions
    // type System.ComponentModel.INotifyPropertyChanged
    // type System.ICloneable
  }
}
