/*
 * Handles the OWL 2 XML element for a reflexive object-property axiom, which has optional axiom
 * annotations followed by one required object property expression. Parsing funnels from string or
 * file into Deserialize(Stream), which configures a reader and delegates to
 * Deserialize(XmlReaderEx), the method that enforces the allowed attributes and the child order.
 * CopyTo builds deep copies of the nested groups. Validate first lets the base type check its
 * part, then checks the expression and reports its absence as a Required violation. The expression
 * property raises change notification, and the constructor sets it up front.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Xml;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.Threading.Tasks;
  using obvaRel.Util;
  using obvaRel.Xsd;
  
  
  /// <summary>
  /// <para>Complex Type://www.w3.org/2002/07/owl#:ReflexiveObjectPropertyType.</para>
  /// </summary>
  [Field(NodeUri="http://www.w3.org/2002/07/owl#:ReflexiveObjectPropertyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
  public class ReflexiveObjectPropertyType : ObjectPropertyAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
    
    /// <summary>
    /// Holds the expression. Writes should go through the property so that PropertyChanged fires.
    /// </summary>
    ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
    
    /// <summary>
    /// <para>Field://www.w3.org/2002/07/owl#:ReflexiveObjectPropertyType/owl:ObjectPropertyExpression.</para>
    /// </summary>
    [Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ReflexiveObjectPropertyType:owl:ObjectPropertyExpression")]
    public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
      get {
        return __owl_ObjectPropertyExpression;
      }
      set {
        // Notifies listeners only when value != the current field, so a repeated assignment of the
        // same value is silent.
        if ((value != __owl_ObjectPropertyExpression)) {
          this.__owl_ObjectPropertyExpression = value;
          this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
        }
      }
    }
    
    /// <param name="dest">Instance to copy all fields to. It must be of the exact type ReflexiveObjectPropertyType.</param>
    /// <returns>The destination with copied fields.</returns>
    public ReflexiveObjectPropertyType CopyTo(ReflexiveObjectPropertyType dest) {
      // Groups get new instances filled by their own CopyTo, and strings are copied by reference.
      // A null group in the source leaves dest's existing group untouched rather than clearing it.
      if ((this.owl_axiomAnnotations != null)) {
        dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
      }
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      if ((this.owl_ObjectPropertyExpression != null)) {
        dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
      }
      return dest;
    }
    
    public override string ToString() {
      // Blank or null parts are filtered out before joining, so with only space "preserve" set and
      // an expression printing "Q" the result is "preserve, Q".
      string[] parts = new string[] {
        ((this.owl_axiomAnnotations)?.ToString() ?? ""),
        (this.@base ?? ""),
        (this.lang ?? ""),
        (this.space ?? ""),
        ((this.owl_ObjectPropertyExpression)?.ToString() ?? "")};
      return LinqUtil.Join(parts.Where(o=> o != ""), ", ");
    }
    
    /// <summary>
    /// Creating the expression here means a fresh object already holds the required child for
    /// validation and serialization.
    /// </summary>
    public ReflexiveObjectPropertyType() {
      this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
    }
    
    /// <summary>
    /// Serializes current ReflexiveObjectPropertyType object into an XML document.
    /// </summary>
    /// <param name="xw">The XmlWriter stream to which the object is serialized.</param>
    public override void Serialize(XmlWriter xw) {
      // Writes the base output first, then the expression element.
      base.Serialize(xw);
      XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
    }
    
    public override void SerializeAsElement(XmlWriter xw) {
      throw new Exception();
    }
    
    public static ReflexiveObjectPropertyType Deserialize(XmlReaderEx xr) {
      // Each attribute must be a namespace declaration, an XML Schema instance attribute, or base,
      // lang or space with no namespace. The lookup key is namespace + ":" + name, which gives
      // ":base" for a plain base attribute. Anything else throws UnexpectedAttributeException.
      if (xr.MoveToFirstAttribute())
      {
        var known = new HashSet<string> {":base", ":lang", ":space"};
        do
        {
          if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))) {
            throw new UnexpectedAttributeException(xr);
          }
        }
        while (xr.MoveToNextAttribute());
      }
      ReflexiveObjectPropertyType newObject = new ReflexiveObjectPropertyType();
      // Only no-namespace attributes are read into the object.
      if (xr.MoveToAttribute("base", "")) {
        newObject.@base = xr.ReadContentAsString();
      }
      if (xr.MoveToAttribute("lang", "")) {
        newObject.lang = xr.ReadContentAsString();
      }
      if (xr.MoveToAttribute("space", "")) {
        newObject.space = xr.ReadContentAsString();
      }
      // Back on the element node, IsEmptyElement and Depth reflect the element rather than its
      // last attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        int depth = xr.Depth;
        // Moves to the first child. The empty branch below still calls ObjectParsingStart, so
        // start and end are always paired.
        xr.Read();
        xr.ObjectParsingStart(newObject);
        // The fixed order is annotations, then expression. Skipping the expression keeps the
        // instance created by the constructor.
        if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
          newObject.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
        }
        if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
          newObject.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
        }
        // Anything but this element's end tag at this point, including extra or misplaced
        // children, throws UnexpectedNodeException.
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          throw new UnexpectedNodeException(xr);
        }
      }
      else {
        xr.ObjectParsingStart(newObject);
      }
      xr.ObjectParsingEnd(newObject);
      // Steps past this element so that the caller continues at the next node.
      xr.Read();
      return newObject;
    }
    
    public static ReflexiveObjectPropertyType Deserialize(Stream sr) {
      // The settings skip whitespace and comments, resolve no external resources, and ignore DTDs.
      XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {
              IgnoreWhitespace=true,
              IgnoreComments=true,
              XmlResolver= null,
              DtdProcessing = DtdProcessing.Ignore}, null);
      try
      {
        // Positions the reader on the root element before parsing starts.
        xr.MoveToContent();
        ReflexiveObjectPropertyType result = default(ReflexiveObjectPropertyType);
        try {
          result = ReflexiveObjectPropertyType.Deserialize(xr);
        }
        catch (Exception e)
        {
          // Failures during parsing are rethrown with reader context through
          // ParsingException.ReThrow.
          throw ParsingException.ReThrow(e, xr);
        }
        // Any node after the root element means the input was not fully consumed, and
        // NotFullyParsedException is thrown.
        if (!xr.EOF) {
          throw new NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
        }
        return result;
      }
      finally
      {
        if ((xr != null))
        {
          ((IDisposable)(xr)).Dispose();
        }
      }
    }
    
    public static ReflexiveObjectPropertyType Deserialize(string s) {
      // UTF-8 encoding of the string, parsed by the stream overload.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    public static ReflexiveObjectPropertyType DeserializeFromFile(string path) {
      using (FileStream fs = File.OpenRead(path))
      {
        return Deserialize(fs);
      };
    }
    
    /// <summary>
    /// Reads the file fully into memory asynchronously, then parses from that buffer on the calling
    /// flow.
    /// </summary>
    public static async Task<ReflexiveObjectPropertyType> DeserializeFromFileAsync(string path) {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        using (FileStream fs = File.OpenRead(path))
        {
          await fs.CopyToAsync(memoryStream);
        }
        // Rewinds the buffer, because CopyToAsync leaves its position at the end.
        memoryStream.Position = 0;
        return Deserialize(memoryStream);
      };
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // Matches only an element node with exactly this local name and namespace.
      return ((xr.NamespaceURI == ns) 
                  && ((xr.LocalName == localName) 
                  && (xr.NodeType == XmlNodeType.Element)));
    }
    
    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // The base type validates first with calledFromDerived set to true and the unmodified path.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) {
        ctx.OnBeforeValidate(this, path, anonymous);
      }
      if (anonymous) {
        path = ((path == null ? "" : (path + "/")) 
                    + "Q{http://www.w3.org/2002/07/owl#}ReflexiveObjectProperty");
      }
      ValidateOwl_ObjectPropertyExpression(ctx, path);
      // ctx.Validate runs only in the outermost call, which matches the OnBeforeValidate call
      // above.
      if (!calledFromDerived) {
        ctx.Validate(this, path, anonymous);
      }
    }
    
    public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {
      if ((this.owl_ObjectPropertyExpression != null)) {
        // The expression is validated under this path extended by its own qualified name.
        this.owl_ObjectPropertyExpression.Validate(
            ctx, 
            ((path == null ? "" : (path + "/")) 
                        + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), false, false, 0);
      }
      else {
        // Element owl:ObjectPropertyExpression/owl:ObjectPropertyExpression is required but missing.
        {
          // Absence becomes a Required violation in the context instead of an exception, so the
          // remaining checks still run.
          ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
        }
      }
    }
  }
}
