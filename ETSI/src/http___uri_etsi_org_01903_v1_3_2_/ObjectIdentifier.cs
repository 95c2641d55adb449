#pragma warning disable 108

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Threading.Tasks;
  using System.IO;
  using System.Text;
  
  using obvaRel.Util;
  using obvaRel.Xsd;
  
  /// <summary>
  /// Information used in constructing the signed object during the verification process.
  /// </summary>
  [global::obvaRel.Util.Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifier")]
  public partial class ObjectIdentifier : ObjectIdentifierType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
  {
    #line 18 "C:/git/ezprava/Test_XsdTool/bin/Debug/tmp/XAdES.xsd"
    /// <summary>
    /// Writes only the content through the base type; SerializeAsElement wraps it in the element,
    /// so calling this alone yields content without an enclosing tag.
    /// </summary>
    public override void Serialize(global::System.Xml.XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
      // The call goes through this.Serialize, so an override in a subclass or in another part of
      // this partial class also applies when the element is written.
      xw.WriteStartElement("ObjectIdentifier", "http://uri.etsi.org/01903/v1.3.2#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// A reader that is not on an ObjectIdentifier start tag is recorded through AddException
    /// rather than thrown, and parsing still goes on from the current node.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier Deserialize(XmlReaderEx xr) {
      if (!CanDeserialize(xr, "ObjectIdentifier", "http://uri.etsi.org/01903/v1.3.2#"))
        xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifier'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 16 });
      var o = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier();
      // An empty element has no children to read, but ObjectParsingStart is still called in the
      // else branch, so the start/end pair always matches.
      if (!xr.IsEmptyElement) {
        // The element's own depth is stored so that the skip loop below can stop at its end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Moves from the start tag to the first child node.
        xr.Read();
        // Children are tried in a fixed order, each one optional: Identifier, then Description,
        // then DocumentationReferences. A child in another order is not matched and is left for
        // the skip loop.
        if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.IdentifierType.CanDeserialize(xr, "Identifier", "http://uri.etsi.org/01903/v1.3.2#")) {
          o.Identifier = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.IdentifierType.Deserialize(xr);
        }
        // ReadElementContentAsString reads the text and moves past the Description end tag, so the
        // reader is then on the next sibling when the DocumentationReferences check runs.
        if (xr.IsElement("Description", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => { o.Description = xr.ReadElementContentAsString();  }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 20);
        if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.DocumentationReferencesType.CanDeserialize(xr, "DocumentationReferences", "http://uri.etsi.org/01903/v1.3.2#")) {
          o.DocumentationReferences = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.DocumentationReferencesType.Deserialize(xr);
        }
        // Anything left that was not matched is skipped. Example: if the element sits at depth 2
        // and an unknown child sits at depth 3, reading goes on until the node at depth 2, which
        // is this element's end tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
            while (xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller's reader is on whatever
      // follows.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Errors thrown during parsing are caught and added to the same list as the errors
    /// AddException records. ThrowExceptionsIfAny runs before o is returned, so the caller only
    /// gets a result after that check.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier Deserialize(Stream sr, string path = null) {
      var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path);
      using(xr) {
        global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier o = null;
        try {
          o = Deserialize(xr);
          // Once the root element has been read fully the reader should be at end of file; any
          // node left after it is reported as not fully parsed.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) { xr.AddException(e); };
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    /// <summary>
    /// The string is turned into UTF-8 bytes before parsing.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    /// <summary>
    /// The file stream is closed when the synchronous parse ends, whether it succeeds or throws.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier DeserializeFromFile(string path) {
      using (var fs = System.IO.File.OpenRead(path))
      return Deserialize(fs, null);
    }
    /// <summary>
    /// Only the file read is asynchronous. The whole file is copied into memory and then parsed
    /// synchronously, so memory use grows with the file size.
    /// </summary>
    public static new async Task<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ObjectIdentifier> DeserializeFromFileAsync(string path) {
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
          // The copy leaves the position at the end of the buffer; resetting it to 0 lets the
          // parser read from the start.
          ms.Position = 0;
          return Deserialize(ms, null);
        }
      }
    }
    
    /// <summary>
    /// All three tests must pass. The NodeType test rules out an end tag or other node that has the
    /// same name and namespace.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    /// <summary>
    /// __Parent is a plain stored reference that no method in this class reads or sets. NotMapped
    /// and XmlIgnore keep it out of entity mapping and XmlSerializer output.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:ObjectIdentifier:__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public object __Parent {
      get {return _p;}
      set {_p = value;}
    }
    private object _p;
    #line default
    /// <summary>
    /// Creates an XML representation of this object, or merges it with an existing XML handled by the <see cref="global::obvaRel.Xsd.Node"/> instance passed as a parameter.
    /// </summary>
    /// <param name="_n">If instance of <see cref="global::obvaRel.Xsd.Node"/> is passed, the XML structure will be merged with this instance.</param>
    /// <param name="ctx"><see cref="INodeMap"/> instance, that provides more information, such as XML namespaces.</param>
    /// <returns><see cref="global::obvaRel.Xsd.Node"/> instance handling the newly created XML structure.</returns>
    public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
      // With no context given, a new MappingContextBase is used, so no node is reused from an
      // earlier call.
      if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
      // With no target node given, a new one is created with the element name as its name.
      if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "ObjectIdentifier" };
      global::obvaRel.Xsd.Node tn;
      // If the context already holds a node for this object, that node's children are copied into
      // _n and the base type does not build them again.
      if (ctx.TryGetNode(this, out tn)) {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }

  /// <summary>
  /// Base64 encoded object (e.g CRL)
  /// </summary>
  [global::obvaRel.Util.Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIData")]
  public partial class EncapsulatedPKIData : EncapsulatedPKIDataType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
  {
    #line 34 "C:/git/ezprava/Test_XsdTool/bin/Debug/tmp/XAdES.xsd"
    public override void Serialize(global::System.Xml.XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
      xw.WriteStartElement("EncapsulatedPKIData", "http://uri.etsi.org/01903/v1.3.2#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData Deserialize(XmlReaderEx xr) {
      // As in the other Deserialize(XmlReaderEx) methods, a wrong start node is only recorded and
      // parsing goes on.
      if (!CanDeserialize(xr, "EncapsulatedPKIData", "http://uri.etsi.org/01903/v1.3.2#"))
        xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIData'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 44 });
      var o = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData();
      // Attributes are read while the reader is still on the start tag; a missing attribute leaves
      // its property unset.
      if (xr.MoveToAttribute("Id", "")) xr.Try(() => { o.Id = xr.ReadContentAsString();  }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 48);
      if (xr.MoveToAttribute("Encoding", "")) xr.Try(() => { o.Encoding = xr.ReadContentAsString();  }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 49);
      // MoveToElement returns from the last attribute to the element itself, so IsEmptyElement and
      // Depth below describe the element and not an attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // The text content is decoded from Base64 into Value. This call is not wrapped in xr.Try,
        // so malformed Base64 throws FormatException, which the Stream overload catches and
        // records.
        o.Value = System.Convert.FromBase64String(xr.ReadContentAsString());
        // If the reader is not on the end tag after the text, any extra nodes are skipped until
        // the stored depth is reached again.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
            while (xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Steps past the end tag or the empty element, in the same way as ObjectIdentifier.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Same error collection as the ObjectIdentifier Stream overload: a parse error or content left
    /// over is checked by ThrowExceptionsIfAny before returning.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData Deserialize(Stream sr, string path = null) {
      var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path);
      using(xr) {
        global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) { xr.AddException(e); };
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData Deserialize(string s) {
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData DeserializeFromFile(string path) {
      using (var fs = System.IO.File.OpenRead(path))
      return Deserialize(fs, null);
    }
    public static new async Task<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.EncapsulatedPKIData> DeserializeFromFileAsync(string path) {
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
          // Rewinds the copied buffer so parsing starts at its first byte.
          ms.Position = 0;
          return Deserialize(ms, null);
        }
      }
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:EncapsulatedPKIData:__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public object __Parent {
      get {return _p;}
      set {_p = value;}
    }
    private object _p;
    #line default
    /// <summary>
    /// Creates an XML representation of this object, or merges it with an existing XML handled by the <see cref="global::obvaRel.Xsd.Node"/> instance passed as a parameter.
    /// </summary>
    /// <param name="_n">If instance of <see cref="global::obvaRel.Xsd.Node"/> is passed, the XML structure will be merged with this instance.</param>
    /// <param name="ctx"><see cref="INodeMap"/> instance, that provides more information, such as XML namespaces.</param>
    /// <returns><see cref="global::obvaRel.Xsd.Node"/> instance handling the newly created XML structure.</returns>
    public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
      // The ToNode steps here match ObjectIdentifier: a default context, a new node named
      // EncapsulatedPKIData, and reuse of a node the context already holds.
      if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "EncapsulatedPKIData" };
      global::obvaRel.Xsd.Node tn;
      if (ctx.TryGetNode(this, out tn)) {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }

  /// <summary>
  /// Documentation properties - Ordering of plain text, required/optional, etc
  /// </summary>
  [global::obvaRel.Util.Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:Include")]
  public partial class Include : IncludeType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
  {
    #line 52 "C:/git/ezprava/Test_XsdTool/bin/Debug/tmp/XAdES.xsd"
    public override void Serialize(global::System.Xml.XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
      xw.WriteStartElement("Include", "http://uri.etsi.org/01903/v1.3.2#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include Deserialize(XmlReaderEx xr) {
      if (!CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#"))
        xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:Include'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 56 });
      var o = new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include();
      // URI is kept as the raw attribute string.
      if (xr.MoveToAttribute("URI", "")) xr.Try(() => { o.URI = xr.ReadContentAsString();  }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 58);
      // referencedData is parsed as an XML Schema boolean, so "true", "false", "1" and "0" are
      // accepted; other text makes the read fail inside xr.Try.
      if (xr.MoveToAttribute("referencedData", "")) xr.Try(() => { o.referencedData = xr.ReadContentAsBoolean();  }, @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 59);
      // Returns the reader to the element so the empty-element test and depth refer to Include
      // itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Include has no content of its own, so every child is skipped. Example: for an Include
        // element holding one child element, the reader lands on that child after Read and the
        // loop reads on to the Include end tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
            while (xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Leaves the reader just after the Include element for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Parses a whole stream whose root is Include, with the same error gathering as the other
    /// Stream overloads.
    /// </summary>
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include Deserialize(Stream sr, string path = null) {
      var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path);
      using(xr) {
        global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e) { xr.AddException(e); };
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static new global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include DeserializeFromFile(string path) {
      using (var fs = System.IO.File.OpenRead(path))
      return Deserialize(fs, null);
    }
    public static new async Task<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.Include> DeserializeFromFileAsync(string path) {
      using (var ms = new System.IO.MemoryStream()) {
        using (var fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
          ms.Position = 0;
          // Parsing runs on the in-memory copy after the file data has been read asynchronously.
          return Deserialize(ms, null);
        }
      }
    }
    
    /// <summary>
    /// Matches only a start tag with the given local name and namespace URI.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:Include:__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public object __Parent {
      get {return _p;}
      set {_p = value;}
    }
    private object _p;
    #line default
    /// <summary>
    /// Creates an XML representation of this object, or merges it with an existing XML handled by the <see cref="global::obvaRel.Xsd.Node"/> instance passed as a parameter.
    /// </summary>
    /// <param name="_n">If instance of <see cref="global::obvaRel.Xsd.Node"/> is passed, the XML structure will be merged with this instance.</param>
    /// <param name="ctx"><see cref="INodeMap"/> instance, that provides more information, such as XML namespaces.</param>
    /// <returns><see cref="global::obvaRel.Xsd.Node"/> instance handling the newly created XML structure.</returns>
    public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
      if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
      // A new node named Include is created only when the caller gives none.
      if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "Include" };
      global::obvaRel.Xsd.Node tn;
      // A node the context already holds for this object is reused by copying its children;
      // otherwise the base type builds the structure.
      if (ctx.TryGetNode(this, out tn)) {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
#pragma warning restore 1591
