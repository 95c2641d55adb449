/*
 * Three OWL 2 XML element classes (DatatypeRestriction, DataAllValuesFrom, DataHasValue) are
 * turned to and from XML here, and each can be deep-copied. Writing wraps the base type's
 * Serialize output in the class's own owl element. Reading walks an XmlReaderEx forward: it checks
 * the element name and its attributes, reads base, lang and space, then reads the child elements
 * in a fixed order and requires the closing tag. The Stream overload sets up the reader and checks
 * that the whole input was used; the string and file overloads all pass through it. CopyTo builds
 * new child objects instead of sharing them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Reflection.Emit;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using Owl2.http___www_w3_org_2002_07_owl_;

#region Global namespace
namespace Owl2.http___www_w3_org_2002_07_owl_
{
#region http://www.w3.org/2002/07/owl
  /// <see cref="http://www.w3.org/2002/07/owl#:DatatypeRestriction"/>
  [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DatatypeRestriction")]
  public class DatatypeRestriction : DatatypeRestrictionType, INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    /// <summary>
    /// Writes the element start and end tags around whatever the inherited Serialize emits, so
    /// callers get a complete owl:DatatypeRestriction element.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("DatatypeRestriction", "http://www.w3.org/2002/07/owl#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Deserializes workingObject from XmlReader.
    /// </summary>
    public static DatatypeRestriction Deserialize(XmlReaderEx xr)
    {
      // Precondition: the reader must sit on the start tag of this exact element; on any other
      // node it throws before reading anything.
      if (!CanDeserialize(xr, "DatatypeRestriction", "http://www.w3.org/2002/07/owl#"))
        throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DatatypeRestriction'", xr);
      if (xr.MoveToFirstAttribute()) {
        // Keys are the namespace plus ":" plus the local name, and unqualified attributes have an
        // empty namespace, so only unqualified base, lang and space produce ":base", ":lang" and
        // ":space". For example, an attribute id gives ":id" and throws, while xmlns declarations
        // and xsi attributes are skipped by the namespace tests.
        var attrExpected = new HashSet<string> {":base", ":lang", ":space"};
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !attrExpected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var workingObject = new DatatypeRestriction();
      // The empty namespace argument looks up the unqualified attribute, which matches the keys
      // accepted by the check above.
      if (xr.MoveToAttribute("base", @""))
        workingObject.@base = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("lang", @""))
        workingObject.lang = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("space", @""))
        workingObject.space = (xr.ReadContentAsString()); 

	  // Moving back from the attributes to the element node is required before IsEmptyElement and
	  // Read will act on the element itself.
	  xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Read moves to the first child, or straight to the end tag when there are no children,
        // since whitespace and comments are skipped.
        xr.Read();
        xr.ObjectParsingStart(workingObject);
        // The order is fixed: an optional Datatype, then any number of FacetRestriction elements.
        // A Datatype that comes after a facet is not picked up and ends with the EndElement check
        // throwing.
        if (Owl2.http___www_w3_org_2002_07_owl_.Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#"))
          workingObject.Datatype = (Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(xr)); 
        // The list is assigned even when it is empty, so a non-empty element always leaves a
        // non-null FacetRestriction. On an empty element the property is not set here.
        var xrvFacetRestriction = new BindingList<FacetRestriction>();
        while (Owl2.http___www_w3_org_2002_07_owl_.FacetRestriction.CanDeserialize(xr, "FacetRestriction", "http://www.w3.org/2002/07/owl#"))
        {
          xrvFacetRestriction.Add(Owl2.http___www_w3_org_2002_07_owl_.FacetRestriction.Deserialize(xr)); 
        }
        workingObject.FacetRestriction = (xrvFacetRestriction); 
        // Any child that matched none of the checks above stops parsing here, because the reader
        // is still on that child rather than on the end tag.
        if (xr.NodeType != XmlNodeType.EndElement)
          throw new UnexpectedNodeException(xr);
      }
      else 
        xr.ObjectParsingStart(workingObject);

      // ObjectParsingStart is called in both branches, so every ObjectParsingEnd call on the
      // reader has a matching start.
      xr.ObjectParsingEnd(workingObject);
      // Moves past the end tag, or past the self-closing element, so a parent parser resumes on
      // the next sibling.
      xr.Read();
      return workingObject;
    }

    public static DatatypeRestriction Deserialize(Stream sr)
    {
      // Skipping whitespace and comments lets CanDeserialize see the child elements directly. With
      // a null XmlResolver and DtdProcessing.Ignore, a DOCTYPE is passed over and nothing external
      // is fetched.
      var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
      try {
        // Skips the XML declaration and any leading nodes so that the reader starts on the root
        // element.
        xr.MoveToContent();
        DatatypeRestriction workingObject = null;
        try {
          workingObject = DatatypeRestriction.Deserialize(xr);
        } catch (Exception e)
        {
          // Any failure inside element parsing is handed to ParsingException.ReThrow together with
          // the reader, and the result of that call is thrown.
          throw ParsingException.ReThrow(e, xr);
        }
        // Once the root element is read the reader must be at end of input. Anything still left
        // raises NotFullyParsedException.
        if (!xr.EOF)
          throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return workingObject;
      }
      finally
      {
        if (xr != null)
          ((IDisposable)xr).Dispose();
      }
    }

    public static DatatypeRestriction Deserialize(string s)
    {
      // The string is encoded to UTF-8 bytes and parsed through the Stream overload. The
      // MemoryStream is not disposed, which only holds managed memory.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static DatatypeRestriction DeserializeFromFile(string path)
    {
      using (var file = System.IO.File.OpenRead(path))
      {
        return Deserialize(file);
      }
    }

    /// <summary>
    /// Only the file read is asynchronous. The whole file is buffered in memory, so memory use
    /// grows with file size, and parsing then runs synchronously.
    /// </summary>
    public static async Task<DatatypeRestriction> DeserializeFromFileAsync(string path)
    {
      using (var source = new MemoryStream())
      {
        using (var file = System.IO.File.OpenRead(path))
        {
          await file.CopyToAsync(source);
        }
        // CopyToAsync leaves the position at the end of the buffer; without the rewind the reader
        // would see an empty stream.
        source.Position = 0;
        return Deserialize(source);
      }
    }

    /// <summary>
    /// Only looks at the current node and never moves the reader, so parents can call it to decide
    /// which child parser to run.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Deep copy into dest, which is returned so calls can chain. The strings are shared, but
    /// Datatype and the facets are new objects. A null child here leaves dest's existing value
    /// untouched.
    /// </summary>
    public DatatypeRestriction CopyTo(DatatypeRestriction dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      if (Datatype != null)
        dest.Datatype = Datatype.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.Datatype());
      // A new BindingList is built from the copied facets, so edits to either list do not affect
      // the other.
      if (FacetRestriction != null)
        dest.FacetRestriction = LinqUtil.ToBindingList<FacetRestriction>(FacetRestriction.Select(o => o.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.FacetRestriction()))); 
      return dest;
    }

  }


  /// <see cref="http://www.w3.org/2002/07/owl#:DataAllValuesFrom"/>
  [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataAllValuesFrom")]
  public class DataAllValuesFrom : DataAllValuesFromType, INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    /// <summary>
    /// Wraps the inherited Serialize output in an owl:DataAllValuesFrom element.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("DataAllValuesFrom", "http://www.w3.org/2002/07/owl#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Deserializes workingObject from XmlReader.
    /// </summary>
    public static DataAllValuesFrom Deserialize(XmlReaderEx xr)
    {
      if (!CanDeserialize(xr, "DataAllValuesFrom", "http://www.w3.org/2002/07/owl#"))
        throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DataAllValuesFrom'", xr);
      if (xr.MoveToFirstAttribute()) {
        // The same attribute whitelist as the other classes applies: unqualified base, lang and
        // space plus xmlns and xsi attributes. Any other attribute throws.
        var attrExpected = new HashSet<string> {":base", ":lang", ":space"};
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !attrExpected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var workingObject = new DataAllValuesFrom();
      if (xr.MoveToAttribute("base", @""))
        workingObject.@base = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("lang", @""))
        workingObject.lang = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("space", @""))
        workingObject.space = (xr.ReadContentAsString()); 

	  xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Advances into the content. The end tag is reached at once if the element holds no
        // children.
        xr.Read();
        xr.ObjectParsingStart(workingObject);
        // Zero or more property expressions are read first, then one optional DataRange. A
        // property expression placed after the DataRange is left unread and makes the EndElement
        // check throw.
        var xrvowlDataPropertyExpression = new BindingList<DataPropertyExpression_group>();
        // Whether the current child counts as a property expression is decided by
        // DataPropertyExpression_group.CanDeserialize, which is given the group name rather than a
        // concrete element name.
        while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
        {
          xrvowlDataPropertyExpression.Add(DataPropertyExpression_group.Deserialize(xr)); 
        }
        workingObject.owl_DataPropertyExpression = (xrvowlDataPropertyExpression); 
        if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#"))
          workingObject.owl_DataRange = (DataRange_group.Deserialize(xr)); 
        // The reader must now be on this element's end tag. Any leftover or unknown child throws.
        if (xr.NodeType != XmlNodeType.EndElement)
          throw new UnexpectedNodeException(xr);
      }
      else 
        xr.ObjectParsingStart(workingObject);

      xr.ObjectParsingEnd(workingObject);
      // Consumes the end tag or the empty element, leaving the reader on the next node for the
      // caller.
      xr.Read();
      return workingObject;
    }

    public static DataAllValuesFrom Deserialize(Stream sr)
    {
      var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
      try {
        xr.MoveToContent();
        DataAllValuesFrom workingObject = null;
        try {
          workingObject = DataAllValuesFrom.Deserialize(xr);
        } catch (Exception e)
        {
          throw ParsingException.ReThrow(e, xr);
        }
        // Requires the whole input to be used by one root DataAllValuesFrom element.
        if (!xr.EOF)
          throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return workingObject;
      }
      finally
      {
        if (xr != null)
          ((IDisposable)xr).Dispose();
      }
    }

    public static DataAllValuesFrom Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static DataAllValuesFrom DeserializeFromFile(string path)
    {
      using (var file = System.IO.File.OpenRead(path))
      {
        return Deserialize(file);
      }
    }

    public static async Task<DataAllValuesFrom> DeserializeFromFileAsync(string path)
    {
      using (var source = new MemoryStream())
      {
        using (var file = System.IO.File.OpenRead(path))
        {
          await file.CopyToAsync(source);
        }
        // Rewinds the buffered copy so that parsing starts at its first byte.
        source.Position = 0;
        return Deserialize(source);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Copies the attributes, rebuilds the property-expression list with new group objects, and
    /// copies the data range. Null source children leave dest's values as they were.
    /// </summary>
    public DataAllValuesFrom CopyTo(DataAllValuesFrom dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      if (owl_DataPropertyExpression != null)
        dest.owl_DataPropertyExpression = LinqUtil.ToBindingList<DataPropertyExpression_group>(owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group()))); 
      if (owl_DataRange != null)
        dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
      return dest;
    }

  }


  /// <see cref="http://www.w3.org/2002/07/owl#:DataHasValue"/>
  [Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataHasValue")]
  public class DataHasValue : DataHasValueType, INativeSerializable, IValidatable, INotifyPropertyChanged
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    /// <summary>
    /// Wraps the inherited Serialize output in an owl:DataHasValue element.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("DataHasValue", "http://www.w3.org/2002/07/owl#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Deserializes workingObject from XmlReader.
    /// </summary>
    public static DataHasValue Deserialize(XmlReaderEx xr)
    {
      if (!CanDeserialize(xr, "DataHasValue", "http://www.w3.org/2002/07/owl#"))
        throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DataHasValue'", xr);
      if (xr.MoveToFirstAttribute()) {
        var attrExpected = new HashSet<string> {":base", ":lang", ":space"};
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !attrExpected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            throw new UnexpectedAttributeException(xr);
        } while (xr.MoveToNextAttribute());
      }
      var workingObject = new DataHasValue();
      if (xr.MoveToAttribute("base", @""))
        workingObject.@base = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("lang", @""))
        workingObject.lang = (xr.ReadContentAsString()); 
      if (xr.MoveToAttribute("space", @""))
        workingObject.space = (xr.ReadContentAsString()); 

	  xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Moves to the first child, or to the end tag when there are none.
        xr.Read();
        xr.ObjectParsingStart(workingObject);
        // Unlike DataAllValuesFrom, only one property expression is read, and it is stored as a
        // single value. A second one stays on the reader and causes the EndElement check to throw.
        if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
          workingObject.owl_DataPropertyExpression = (DataPropertyExpression_group.Deserialize(xr)); 
        // The optional Literal must follow the property expression. If the Literal comes first,
        // the expression after it is left unread and parsing fails.
        if (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#"))
          workingObject.Literal = (Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr)); 
        if (xr.NodeType != XmlNodeType.EndElement)
          throw new UnexpectedNodeException(xr);
      }
      else 
        xr.ObjectParsingStart(workingObject);

      xr.ObjectParsingEnd(workingObject);
      // Steps past this element so an enclosing parser can continue.
      xr.Read();
      return workingObject;
    }

    public static DataHasValue Deserialize(Stream sr)
    {
      var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
      try {
        xr.MoveToContent();
        DataHasValue workingObject = null;
        try {
          workingObject = DataHasValue.Deserialize(xr);
        } catch (Exception e)
        {
          throw ParsingException.ReThrow(e, xr);
        }
        // Fails with NotFullyParsedException if anything remains after the root DataHasValue
        // element.
        if (!xr.EOF)
          throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return workingObject;
      }
      finally
      {
        if (xr != null)
          ((IDisposable)xr).Dispose();
      }
    }

    public static DataHasValue Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static DataHasValue DeserializeFromFile(string path)
    {
      using (var file = System.IO.File.OpenRead(path))
      {
        return Deserialize(file);
      }
    }

    public static async Task<DataHasValue> DeserializeFromFileAsync(string path)
    {
      using (var source = new MemoryStream())
      {
        using (var file = System.IO.File.OpenRead(path))
        {
          await file.CopyToAsync(source);
        }
        source.Position = 0;
        return Deserialize(source);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Produces new child objects for the property expression and the Literal, so the copy shares
    /// no child instances with the source.
    /// </summary>
    public DataHasValue CopyTo(DataHasValue dest)
    {
      dest.@base = this.@base;
      dest.lang = this.lang;
      dest.space = this.space;
      if (owl_DataPropertyExpression != null)
        dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
      if (Literal != null)
        dest.Literal = Literal.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.Literal());
      return dest;
    }

  }


#endregion
}
#endregion
