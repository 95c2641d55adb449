/*
 * These two classes turn OWL 2 XML axiom elements into objects and back. Each one reads its
 * element from an XmlReaderEx, writes its content through the base Serialize, copies itself member
 * by member and reports schema violations to a ValidationContext. TransitiveObjectPropertyType
 * adds one required ObjectPropertyExpression_group child to the inherited annotations and the
 * base, lang and space attributes. DataPropertyAxiom adds nothing beyond those inherited members.
 * Deserialize checks the attributes, then reads child elements in a fixed order and expects the
 * end tag right after them. Validate runs the base checks first, and only the outermost call fires
 * the context's before and after hooks.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
  [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:TransitiveObjectPropertyType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class TransitiveObjectPropertyType
   : Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyAxiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
    private Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
    [obvaRel.Util.Field(Label = "owl:ObjectPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:TransitiveObjectPropertyType:owl:ObjectPropertyExpression")]
    public Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group owl_ObjectPropertyExpression {
      get {
        return __owl_ObjectPropertyExpression;
      }
      set {
        // Assigning the value already held raises no change notification.
        if (value != __owl_ObjectPropertyExpression) { __owl_ObjectPropertyExpression = value; NotifyPropertyChanged("owl_ObjectPropertyExpression"); }
      }
    }
    /// <summary>
    /// The annotation and expression groups are deep-copied into fresh instances, and the string
    /// attributes are shared. If this expression is null, dest keeps whatever expression it already
    /// had, such as its constructor default. Dest is returned so the call can be chained.
    /// </summary>
    public Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType CopyTo(Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType dest) {
      if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
      dest.@base = @base;
      dest.lang = lang;
      dest.space = space;
      if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group());
      return dest;
    }
    /// <summary>
    /// Null attributes become empty strings, and string.Concat turns a null group into an empty
    /// string. Empty parts are then dropped before joining with ", ". For example, with lang "en",
    /// every other attribute null and both groups rendering as empty text, the result is just "en".
    /// </summary>
    public override string ToString() { string[] parts = new string[] { string.Concat(owl_axiomAnnotations), @base ?? "", lang ?? "", space ?? "", string.Concat(owl_ObjectPropertyExpression) }; return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(parts, o => o != ""), ", "); }
    public TransitiveObjectPropertyType() {
      // Starting with an empty group means a freshly built instance has the required child
      // present, so validation looks inside it instead of reporting it as Required.
      this.owl_ObjectPropertyExpression = new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group();
    }
    public override void Serialize(System.Xml.XmlWriter xw) {
      base.Serialize(xw);
      // The inherited content is written first, then the expression group.
      obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
    }
    /// <summary>
    /// Throws unconditionally, so writing has to go through Serialize.
    /// </summary>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) { throw new System.Exception(); }
    public static new Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      // Namespace declarations and schema-instance attributes pass. Any other attribute must be an
      // unqualified base, lang or space. The key is namespace + ":" + local name, so an
      // unqualified lang gives ":lang". A prefixed xml:lang has a non-empty namespace, misses the
      // set and is rejected.
      if (xr.MoveToFirstAttribute()) { var expected = new System.Collections.Generic.HashSet<string>(new string[] { ":base", ":lang", ":space" }); do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); };
      var res = new Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType();
      if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
      // For a non-empty element, Read steps onto the first child so the group checks below see it.
      xr.MoveToElement(); if (!xr.IsEmptyElement) { var d = xr.Depth; xr.Read();

      // ObjectParsingStart runs on both branches, before any children are read.
      xr.ObjectParsingStart(res);
      // Each group is optional and is consumed only if the reader is on its element. If the
      // expression is absent, res keeps the empty group from its constructor.
      if (Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
      if (Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_ObjectPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
      // Anything other than the end tag here fails the parse. That covers an extra child, or an
      // expression placed before the annotations.
      if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      } else xr.ObjectParsingStart(res);
      xr.ObjectParsingEnd(res);
      // Moves past the end tag, or past the empty element, so the caller is left on the following
      // node.
      xr.Read();
      return res;
    }
    /// <summary>
    /// The reader skips whitespace and comments, has no resolver and ignores DTDs. Any failure
    /// inside is rethrown through ParsingException.ReThrow with the reader's position. Content left
    /// after the root element raises NotFullyParsedException.
    /// </summary>
    public static new Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType Deserialize(System.IO.Stream sr) { using (var r = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) { r.MoveToContent(); Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType res = default(Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType); try { res = Deserialize(r); } catch (System.Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, r); } if (!r.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", r); return res; } }
    /// <summary>
    /// The string is encoded as UTF-8 bytes before parsing.
    /// </summary>
    public static new Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
    public static new Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType DeserializeFromFile(string path) { using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr); }
    /// <summary>
    /// Only the file copy into memory is asynchronous; parsing the buffered copy is synchronous.
    /// </summary>
    public static new async System.Threading.Tasks.Task<Owl2.http___www_w3_org_2002_07_owl_.TransitiveObjectPropertyType> DeserializeFromFileAsync(string path) { using (var tmp = new System.IO.MemoryStream()) { using (var sr = System.IO.File.OpenRead(path)) await sr.CopyToAsync(tmp); tmp.Position = 0; return Deserialize(tmp); } }
    /// <summary>
    /// Matches only an element node with the exact name and namespace, and does not move the
    /// reader.
    /// </summary>
    public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // Passing calledFromDerived as true keeps the base from firing the context hooks itself. The
      // incoming index is not forwarded; 0 is passed instead.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // For an anonymous call the qualified element name TransitiveObjectProperty, without "Type",
      // is appended. A null path yields just that name, and path "a" yields "a/" followed by it.
      if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}TransitiveObjectProperty";

      ValidateOwl_ObjectPropertyExpression(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.owl_ObjectPropertyExpression != null) {
        // The child is validated as non-anonymous under a path extended with its qualified name.
        this.owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
      } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
    }
  }
  [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyAxiom", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class DataPropertyAxiom
   : Owl2.http___www_w3_org_2002_07_owl_.Axiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Only the inherited annotations and attributes exist to copy; the annotations are
    /// deep-copied.
    /// </summary>
    public Owl2.http___www_w3_org_2002_07_owl_.DataPropertyAxiom CopyTo(Owl2.http___www_w3_org_2002_07_owl_.DataPropertyAxiom dest) {
      if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
      dest.@base = @base;
      dest.lang = lang;
      dest.space = space;
      return dest;
    }
    public override string ToString() { string[] parts = new string[] { string.Concat(owl_axiomAnnotations), @base ?? "", lang ?? "", space ?? "" }; return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(parts, o => o != ""), ", "); }
    public DataPropertyAxiom() {
    }
    public override void Serialize(System.Xml.XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(System.Xml.XmlWriter xw) { throw new System.Exception(); }
    public static new Owl2.http___www_w3_org_2002_07_owl_.DataPropertyAxiom Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      // The attribute rules are the same as for TransitiveObjectPropertyType.
      if (xr.MoveToFirstAttribute()) { var expected = new System.Collections.Generic.HashSet<string>(new string[] { ":base", ":lang", ":space" }); do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr); } while (xr.MoveToNextAttribute()); };
      var res = new Owl2.http___www_w3_org_2002_07_owl_.DataPropertyAxiom();
      if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
      if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
      if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
      xr.MoveToElement(); if (!xr.IsEmptyElement) { var d = xr.Depth; xr.Read();

      xr.ObjectParsingStart(res);
      // axiomAnnotations is the only child this element accepts.
      if (Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
      // Any child other than one leading axiomAnnotations element fails here.
      if (xr.NodeType != System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      } else xr.ObjectParsingStart(res);
      xr.ObjectParsingEnd(res);
      xr.Read();
      return res;
    }
    public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // The base checks run with their hooks suppressed. This class has no members of its own, so
      // only the hooks follow, and the path is not extended.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
  }
}
