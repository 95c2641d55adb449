using AtomicTypes = obvaRel.Xsd.AtomicTypes;
// ReSharper disable All
namespace Dasta4.Nclp {
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using obvaRel.Util;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.Threading.Tasks;
  using System.IO;
  using System.Text;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Xsd;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;

  /// <summary>
  /// 4.01.16.11.1. Struktura zprávy
  /// </summary>
  [FieldAttribute(NodeUri = "ncmpsyst", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600")]
  [DataContract(Name="ncmpsyst", Namespace="")]
  public class ncmpsyst : _ncmpsystType, INativeSerializable, IValidatable, IVersioned<ncmpsyst>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {

    /// <summary>
    /// Serializes the object and it's descendants to XML.
    /// </summary>
    /// <param name="xw"> where to serialize to </param>
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    /// <summary>
    /// Serializes the object and it's descendants to XML, including the root element.
    /// </summary>
    /// <param name="xw"> where to serialize to </param>
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("ncmpsyst", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Deserializes the object and it's descendants from XmlReader.
    /// </summary>
    /// <param name="xr">The XML to deserialize from. The reader must be positioned on the opening element of this tree.</param>
    /// <returns></returns>
    public static new ncmpsyst Deserialize(XmlReaderEx xr) {
      // A wrong root element is recorded, not thrown, so parsing continues and all errors are
      // reported together with line positions.
      if (!CanDeserialize(xr, "ncmpsyst", "")) xr.AddException(new UnexpectedNodeException("':ncmpsyst'", xr) { XsdLineNr = 409, XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"});

      var r0 = new ncmpsyst();
      // Each attribute parse runs inside Try so one malformed value records an error tied to its
      // schema line instead of aborting the message.
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => r0.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => r0.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => r0.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => r0.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => r0.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => r0.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
      xr.MoveToElement(); //Moves the reader back to the element node.

      // An empty element has no children and no end tag, so VETA stays unset and the reader is not
      // advanced before the final Read.
      if (!xr.IsEmptyElement) {
        int d0 = xr.Depth; xr.ObjectParsingStart(r0);
        xr.Read();
        var c0 = new BindingList<ncmpsystVetaType>();
        // Reads consecutive VETA children only; the first node that is not a VETA element ends the
        // list, so VETA must come first and contiguous.
        while (ncmpsystVetaType.CanDeserialize(xr,"VETA","")) {
          c0.Add(ncmpsystVetaType.Deserialize(xr));
        }
        r0.VETA = c0;

        // If the loop stopped on something other than this element's end tag, skip forward until
        // the reader returns to depth d0, the start element's depth, where that end tag sits;
        // unknown trailing children are discarded rather than reported.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d0) ;
      }
      else {
        xr.ObjectParsingStart(r0);
      }
      // Consumes this element's end tag, or the empty element itself, so the caller's reader is
      // left on the next sibling; parent loops rely on this position.
      xr.Read();
      xr.ObjectParsingEnd(r0);
      return r0;
    }
    /// <summary>
    /// Deserializes the object and it's descendants from the specifed file.
    /// </summary>
    /// <param name="sr">Stream of the XML file to deserialize from.</param>
    /// <returns></returns>
    public static new ncmpsyst Deserialize(Stream sr,  string path= null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        ncmpsyst res = null;
        try {
          res = Deserialize(xr);
          // After the root and its end tag are consumed the reader must be at end of input;
          // anything left over is reported as incompletely parsed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) {
          xr.AddException(e);
        }
        // Throws once if any error was collected; otherwise returns the parsed message.
        xr.ThrowExceptionsIfAny();
        return res;
      }
    }
    /// <summary>
    /// Deserializes the object and it's descendants from the XML in the string.
    /// </summary>
    /// <param name="s">String containing the XML to load from.</param>
    /// <returns></returns>
    public static new ncmpsyst Deserialize(string s){
      // The string is encoded as UTF-8 before parsing, so an encoding declaration naming another
      // charset inside the text may not match the bytes.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    /// <summary>
    /// Deserializes the object and it's descendants from the specifed file.
    /// </summary>
    /// <param name="path">Path to the file to deserialize from.</param>
    /// <returns></returns>
    public new static ncmpsyst DeserializeFromFile(string path) {
      using (Stream fs = File.OpenRead(path)) {
        return Deserialize(fs);
      }
    }
    /// <summary>
    /// (async) Deserializes the object and it's descendants from the specifed file.
    /// </summary>
    /// <param name="path">Path to the file to deserialize from.</param>
    /// <returns></returns>
    public async new static Task<ncmpsyst> DeserializeFromFileAsync(string path) {
      // The whole file is buffered in memory asynchronously, then parsed synchronously from that
      // copy; the file handle is closed before parsing starts.
      using (var mem = new MemoryStream()) {
        using (var file = File.OpenRead(path))
          await file.CopyToAsync(mem);
        mem.Position = 0;
        return Deserialize(mem);
      }
    }
    /// <summary>
    /// Determines if the current node in xr can be deserialized as this class.
    /// </summary>
    /// <param name="xr"></param>
    /// <returns></returns>
    public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Gets the list of actions to do on a potentially changed version.
    /// </summary>
    public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      // Casting to this class throws InvalidCastException when newVersion is another type; null
      // passes through.
      return GetActions(ctx, (ncmpsyst)newVersion);
    }
    /// <summary>
    /// Gets the list of actions to do on a potentially changed version.
    /// </summary>
    public new List<DocumentAction> GetActions(ActionsContext ctx, ncmpsyst newVersion) {
      return base.GetActions(ctx, newVersion);
    }

    /// <summary>
    /// The parent object in the tree.
    /// </summary>
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [NotMapped]
    [XmlIgnore]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "ncmpsyst:__Parent")]
    public object __Parent { get; set; }

    /// <summary>
    /// Converts the object to a node tree.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "ncmpsyst" };
      Node existing;
      // When this object is already mapped in ctx, its existing node's children are reused instead
      // of being mapped again, which prevents repeats and endless recursion for shared or cyclic
      // references.
      if (ctx.TryGetNode(this, out existing)) {
        _n.AddChildrenFromTypeNode(existing);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }

  }
} 
