/*
 * Maps three OWL 2 axiom elements (SubObjectPropertyOf, EquivalentObjectProperties,
 * DisjointObjectProperties) to objects and back. Writing wraps the base type's content in an
 * element in the OWL namespace. Reading starts from a reader on that element: it rejects unknown
 * attributes, reads base, lang and space, parses the child groups in a fixed order, requires the
 * end tag and then steps past it. The stream, string and file overloads build the reader, wrap
 * failures and require the whole input to be consumed. CopyTo deep-copies child groups into a
 * caller-supplied destination.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Schema;
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOf")]
    public class SubObjectPropertyOf : SubObjectPropertyOfType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
    /// <summary>
    /// Serializes current SubObjectPropertyOf object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void Serialize(System.Xml.XmlWriter xw) {
        // All content is written by the base type; this override adds nothing, so Serialize alone
        // emits no enclosing element.
        base.Serialize(xw);
    }

    /// <summary>
    /// Serializes current SubObjectPropertyOf object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) {
        // The element name and namespace written here are the same pair Deserialize checks, which
        // lets output from SerializeAsElement be read back by Deserialize.
        xw.WriteStartElement("SubObjectPropertyOf", "http://www.w3.org/2002/07/owl#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an XML element from the reader into an SubObjectPropertyOf object
    /// </summary>
    /// <param name="xr">XmlReader to read from</param>
  public static new SubObjectPropertyOf Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    // Precondition: the reader must sit on a start element with exactly this local name and
    // namespace. Otherwise UnexpectedNodeException is thrown before anything is read.
    if (!SubObjectPropertyOf.CanDeserialize(xr, "SubObjectPropertyOf", "http://www.w3.org/2002/07/owl#")) throw new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:SubObjectPropertyOf\'", xr);
    if (xr.MoveToFirstAttribute()) {
      // Keys are built as namespace + ":" + local name, and unprefixed attributes have an empty
      // namespace. So base="x" gives ":base", which is accepted, while an unprefixed foo gives
      // ":foo", which is rejected.
      System.Collections.Generic.HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>() {
        ":base",
        ":lang",
        ":space"
      };
      do
      {
        // Namespace declarations and XMLSchema-instance attributes are skipped; any other
        // attribute outside the set aborts parsing.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hashSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
      }
      while (xr.MoveToNextAttribute());
    }

    SubObjectPropertyOf subObjectPropertyOfField = new SubObjectPropertyOf();
    // Passing an empty namespace matches only unprefixed attributes. Values are stored as raw
    // strings, and an absent attribute leaves the field unset.
    if (xr.MoveToAttribute("base", "")) subObjectPropertyOfField.@base = xr.ReadContentAsString();
    if (xr.MoveToAttribute("lang", "")) subObjectPropertyOfField.lang = xr.ReadContentAsString();
    if (xr.MoveToAttribute("space", "")) subObjectPropertyOfField.space = xr.ReadContentAsString();
    // Returns the reader from the last attribute it visited to the element itself, so that
    // IsEmptyElement and Read act on the element rather than an attribute.
    xr.MoveToElement();
    // A self-closing element takes the else branch, and every child field stays null.
    if (!xr.IsEmptyElement) {
      int d = xr.Depth;
      // Moves past the start tag onto the first child, or onto the end tag if there are no element
      // children.
      xr.Read();
      xr.ObjectParsingStart(subObjectPropertyOfField);
      {
          // Each child is optional and tested once against the current node, in the order
          // annotations, choice, property expression. A child that appears out of this order is
          // never tested again and reaches the end-tag check below.
          if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) subObjectPropertyOfField.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
          // The base type's nested choice type is tried second, between the annotations and the
          // property expression.
          if (Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) subObjectPropertyOfField._choice_0 = Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0.Deserialize(xr);
          if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) subObjectPropertyOfField.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
          // After the optional children the reader must be on this element's end tag; any extra or
          // misplaced child throws here.
          if (xr.NodeType !=  System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      }
    } else xr.ObjectParsingStart(subObjectPropertyOfField);

    // Runs for both the empty and the non-empty branch, after ObjectParsingStart for the same
    // object.
    xr.ObjectParsingEnd(subObjectPropertyOfField);
    // Consumes the end tag, or the self-closing element, leaving the reader on the next sibling.
    // Callers that read sequences depend on this advance.
    xr.Read();
    return subObjectPropertyOfField;
  }
  
    /// <summary>
    /// Deserializes SubObjectPropertyOf structure from the stream. Stream is closed upon return from the function.
    /// </summary>
    /// <param name="sr">Input stream to read</param>
  public static new SubObjectPropertyOf Deserialize(Stream sr) {
    // With whitespace and comments ignored, the child checks see only elements. A null XmlResolver
    // and ignored DTDs mean no external resources are fetched while parsing.
    using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
      // Skips the XML declaration and other non-content nodes so that the reader is on the root
      // element.
      xr.MoveToContent();
      SubObjectPropertyOf res = null;
      try {
        res = SubObjectPropertyOf.Deserialize(xr);
      }
      catch (Exception e) {
        // Any failure inside element parsing is rethrown through ParsingException.ReThrow, with
        // the reader passed along.
        throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
      }
      // The root must be followed by end of input. This check sits outside the try, so
      // NotFullyParsedException is not rewrapped.
      if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
      return res;
    }
  }

    public static new SubObjectPropertyOf Deserialize(string s) {
      // The string is encoded as UTF-8 into a memory stream, which is disposed once parsing
      // returns.
      using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
        return Deserialize(ms);
    }
    
    public static new SubObjectPropertyOf DeserializeFromFile(string path) {
      // Opens the file read-only and disposes the file stream after parsing, whether or not
      // parsing throws.
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }

    public static async System.Threading.Tasks.Task<SubObjectPropertyOf> DeserializeFromFileAsync(string path) {
    // Copies the whole file into memory asynchronously, closes the file, then parses synchronously
    // from the memory copy.
    using (var ms = new System.IO.MemoryStream())
    {
      using (var fs = System.IO.File.OpenRead(path))
        await fs.CopyToAsync(ms);
      // CopyToAsync leaves the position at the end. Without the rewind, the parser would see no
      // content.
      ms.Position = 0;
      var res = SubObjectPropertyOf.Deserialize(ms);
      return res;
    }
  }

    /// <summary>
    /// Returns true if XmlReader is positioned on element that can be deserialized as SubObjectPropertyOf
    /// </summary>
    /// <param name="xr">XmlReader to check</param>
    /// <param name="localName">Name of element to check</param>
    /// <param name="ns">Namespace of element to check</param>
    public new static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      // The NodeType test keeps an end tag with the same name and namespace from matching.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Child groups are copied into new instances through their own CopyTo, while the strings are
    /// assigned directly. When a source child is null, dest keeps whatever value it already had.
    /// </summary>
    public new SubObjectPropertyOf CopyTo(SubObjectPropertyOf dest) {
      if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());  
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0());  
      if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());  
      return dest;
    }

}
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:EquivalentObjectProperties")]
    public class EquivalentObjectProperties : EquivalentObjectPropertiesType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
    /// <summary>
    /// Serializes current EquivalentObjectProperties object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void Serialize(System.Xml.XmlWriter xw) {
        // All content is written by the base type, as in SubObjectPropertyOf.
        base.Serialize(xw);
    }

    /// <summary>
    /// Serializes current EquivalentObjectProperties object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) {
        // Writes the enclosing element that Deserialize expects.
        xw.WriteStartElement("EquivalentObjectProperties", "http://www.w3.org/2002/07/owl#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an XML element from the reader into an EquivalentObjectProperties object
    /// </summary>
    /// <param name="xr">XmlReader to read from</param>
  public static new EquivalentObjectProperties Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    // The reader must be on a start element with this name in the OWL namespace.
    if (!EquivalentObjectProperties.CanDeserialize(xr, "EquivalentObjectProperties", "http://www.w3.org/2002/07/owl#")) throw new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:EquivalentObjectProperties\'", xr);
    if (xr.MoveToFirstAttribute()) {
      // The same unprefixed base, lang and space keys are allowed; all other attributes outside
      // the xmlns and XMLSchema-instance namespaces throw.
      System.Collections.Generic.HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>() {
        ":base",
        ":lang",
        ":space"
      };
      do
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hashSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
      }
      while (xr.MoveToNextAttribute());
    }

    // Attribute values are copied as strings before the reader moves back to the element.
    EquivalentObjectProperties equivalentObjectPropertiesField = new EquivalentObjectProperties();
    if (xr.MoveToAttribute("base", "")) equivalentObjectPropertiesField.@base = xr.ReadContentAsString();
    if (xr.MoveToAttribute("lang", "")) equivalentObjectPropertiesField.lang = xr.ReadContentAsString();
    if (xr.MoveToAttribute("space", "")) equivalentObjectPropertiesField.space = xr.ReadContentAsString();
    xr.MoveToElement();
    // A self-closing element leaves owl_ObjectPropertyExpression null, not an empty list.
    if (!xr.IsEmptyElement) {
      int d = xr.Depth;
      xr.Read();
      xr.ObjectParsingStart(equivalentObjectPropertiesField);
      {
          // The optional annotations must come before any property expression.
          if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) equivalentObjectPropertiesField.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
          {
          // Collects zero or more expressions, and the list is assigned even when empty. An
          // element holding only axiomAnnotations gets a list with a count of 0. One holding three
          // expression children gets a count of 3, in document order.
          System.ComponentModel.BindingList<ObjectPropertyExpression_group> _tmp = new System.ComponentModel.BindingList<ObjectPropertyExpression_group>();
          // Termination relies on each Deserialize call advancing past its element. The loop stops
          // at the first node that is not a property expression.
          while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
            _tmp.Add( ObjectPropertyExpression_group.Deserialize(xr));
          }
          equivalentObjectPropertiesField.owl_ObjectPropertyExpression = _tmp;
          }
          // Anything left after the expressions, including an annotations element placed after
          // them, throws here.
          if (xr.NodeType !=  System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      }
    } else xr.ObjectParsingStart(equivalentObjectPropertiesField);

    // The end hook runs for both branches, and the following Read moves past the element.
    xr.ObjectParsingEnd(equivalentObjectPropertiesField);
    xr.Read();
    return equivalentObjectPropertiesField;
  }
  
    /// <summary>
    /// Deserializes EquivalentObjectProperties structure from the stream. Stream is closed upon return from the function.
    /// </summary>
    /// <param name="sr">Input stream to read</param>
  public static new EquivalentObjectProperties Deserialize(Stream sr) {
    // The reader settings are the same as in SubObjectPropertyOf's stream overload.
    using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
      xr.MoveToContent();
      EquivalentObjectProperties res = null;
      try {
        res = EquivalentObjectProperties.Deserialize(xr);
      }
      catch (Exception e) {
        throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
      }
      // Trailing content after the root raises NotFullyParsedException, outside the wrapping try.
      if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
      return res;
    }
  }

    public static new EquivalentObjectProperties Deserialize(string s) {
      // The string is encoded as UTF-8 and parsed through the stream overload.
      using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
        return Deserialize(ms);
    }
    
    public static new EquivalentObjectProperties DeserializeFromFile(string path) {
      // The file stream is disposed after parsing.
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }

    public static async System.Threading.Tasks.Task<EquivalentObjectProperties> DeserializeFromFileAsync(string path) {
    // The whole file is buffered in memory before synchronous parsing.
    using (var ms = new System.IO.MemoryStream())
    {
      using (var fs = System.IO.File.OpenRead(path))
        await fs.CopyToAsync(ms);
      // Rewinds the buffer so parsing starts at its first byte.
      ms.Position = 0;
      var res = EquivalentObjectProperties.Deserialize(ms);
      return res;
    }
  }

    /// <summary>
    /// Returns true if XmlReader is positioned on element that can be deserialized as EquivalentObjectProperties
    /// </summary>
    /// <param name="xr">XmlReader to check</param>
    /// <param name="localName">Name of element to check</param>
    /// <param name="ns">Namespace of element to check</param>
    public new static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      // Matches only a start element with both the given name and namespace.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Annotations and expressions are deep-copied, and the strings are assigned directly.
    /// </summary>
    public new EquivalentObjectProperties CopyTo(EquivalentObjectProperties dest) {
      if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());  
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      // Each expression is copied into a new group instance, so later changes to a source item do
      // not reach dest. A null source list leaves dest's list unchanged.
      if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = obvaRel.Util.LinqUtil.ToBindingList(this.owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())));  
      return dest;
    }

}
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DisjointObjectProperties")]
    public class DisjointObjectProperties : DisjointObjectPropertiesType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
    /// <summary>
    /// Serializes current DisjointObjectProperties object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void Serialize(System.Xml.XmlWriter xw) {
        // All content is written by the base type.
        base.Serialize(xw);
    }

    /// <summary>
    /// Serializes current DisjointObjectProperties object into an XML document
    /// </summary>
    /// <param name="xw">XmlWriter to write serialized data to</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw) {
        // Writes the enclosing element in the OWL namespace.
        xw.WriteStartElement("DisjointObjectProperties", "http://www.w3.org/2002/07/owl#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes an XML element from the reader into an DisjointObjectProperties object
    /// </summary>
    /// <param name="xr">XmlReader to read from</param>
  public static new DisjointObjectProperties Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
    // Same precondition as the other two classes, for the DisjointObjectProperties name.
    if (!DisjointObjectProperties.CanDeserialize(xr, "DisjointObjectProperties", "http://www.w3.org/2002/07/owl#")) throw new obvaRel.Xsd.UnexpectedNodeException("\'http://www.w3.org/2002/07/owl#:DisjointObjectProperties\'", xr);
    if (xr.MoveToFirstAttribute()) {
      // Allowed unprefixed attributes are base, lang and space.
      System.Collections.Generic.HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>() {
        ":base",
        ":lang",
        ":space"
      };
      do
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hashSet.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
      }
      while (xr.MoveToNextAttribute());
    }

    // The new object receives the base, lang and space strings when they are present.
    DisjointObjectProperties disjointObjectPropertiesField = new DisjointObjectProperties();
    if (xr.MoveToAttribute("base", "")) disjointObjectPropertiesField.@base = xr.ReadContentAsString();
    if (xr.MoveToAttribute("lang", "")) disjointObjectPropertiesField.lang = xr.ReadContentAsString();
    if (xr.MoveToAttribute("space", "")) disjointObjectPropertiesField.space = xr.ReadContentAsString();
    xr.MoveToElement();
    // A self-closing element skips child parsing, leaving the list null.
    if (!xr.IsEmptyElement) {
      int d = xr.Depth;
      xr.Read();
      xr.ObjectParsingStart(disjointObjectPropertiesField);
      {
          // The optional annotations precede the expressions.
          if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) disjointObjectPropertiesField.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
          {
          // The expression list is assigned even when no expression child is present, giving a
          // count of 0.
          System.ComponentModel.BindingList<ObjectPropertyExpression_group> _tmp = new System.ComponentModel.BindingList<ObjectPropertyExpression_group>();
          // The loop ends at the first node that is not a property expression.
          while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
            _tmp.Add( ObjectPropertyExpression_group.Deserialize(xr));
          }
          disjointObjectPropertiesField.owl_ObjectPropertyExpression = _tmp;
          }
          // The reader must now be on the end tag.
          if (xr.NodeType !=  System.Xml.XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
      }
    } else xr.ObjectParsingStart(disjointObjectPropertiesField);

    // Runs for both branches before the reader steps past the element.
    xr.ObjectParsingEnd(disjointObjectPropertiesField);
    xr.Read();
    return disjointObjectPropertiesField;
  }
  
    /// <summary>
    /// Deserializes DisjointObjectProperties structure from the stream. Stream is closed upon return from the function.
    /// </summary>
    /// <param name="sr">Input stream to read</param>
  public static new DisjointObjectProperties Deserialize(Stream sr) {
    // The reader ignores whitespace, comments and DTDs, and has no resolver.
    using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore }, null)) {
      xr.MoveToContent();
      DisjointObjectProperties res = null;
      try {
        res = DisjointObjectProperties.Deserialize(xr);
      }
      catch (Exception e) {
        throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
      }
      // The input must be fully consumed after the root.
      if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
      return res;
    }
  }

    public static new DisjointObjectProperties Deserialize(string s) {
      // The string is encoded as UTF-8 and parsed through the stream overload.
      using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
        return Deserialize(ms);
    }
    
    public static new DisjointObjectProperties DeserializeFromFile(string path) {
      // The file stream is disposed after parsing.
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }

    public static async System.Threading.Tasks.Task<DisjointObjectProperties> DeserializeFromFileAsync(string path) {
    // Buffers the whole file before parsing.
    using (var ms = new System.IO.MemoryStream())
    {
      using (var fs = System.IO.File.OpenRead(path))
        await fs.CopyToAsync(ms);
      // Rewinds the buffer so parsing starts at its first byte.
      ms.Position = 0;
      var res = DisjointObjectProperties.Deserialize(ms);
      return res;
    }
  }

    /// <summary>
    /// Returns true if XmlReader is positioned on element that can be deserialized as DisjointObjectProperties
    /// </summary>
    /// <param name="xr">XmlReader to check</param>
    /// <param name="localName">Name of element to check</param>
    /// <param name="ns">Namespace of element to check</param>
    public new static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      // Only a start element with both the given name and namespace matches.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Deep-copies the children and assigns the strings directly. A null source child leaves dest's
    /// value in place.
    /// </summary>
    public new DisjointObjectProperties CopyTo(DisjointObjectProperties dest) {
      if (this.owl_axiomAnnotations != null) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());  
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      // Copies each expression into a new group instance, in source order.
      if (this.owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = obvaRel.Util.LinqUtil.ToBindingList(this.owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())));  
      return dest;
    }

}
}
