using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;


namespace Owl2.http___www_w3_org_2002_07_owl_ {
    /// <summary>
    /// Represents XSD element AnnotationProperty.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationProperty")]
    public class AnnotationProperty : AnnotationPropertyType, INativeSerializable, IValidatable, INotifyPropertyChanged {
    
      /// <summary>
      /// Serializes current AnnotationProperty object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void Serialize(XmlWriter xw) {
          base.Serialize(xw);
      }
      
      /// <summary>
      /// Serializes current AnnotationProperty object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void SerializeAsElement(XmlWriter xw) {
          xw.WriteStartElement("AnnotationProperty", "http://www.w3.org/2002/07/owl#");
          Serialize(xw);
          xw.WriteEndElement();
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AnnotationProperty object
      /// </summary>
      /// <param name="xr">XmlReader to read serialized data from</param>
      /// <returns>Deserialized AnnotationProperty object</returns>
      public static new AnnotationProperty Deserialize(XmlReaderEx xr) {
          if (!CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AnnotationProperty'", xr);
          if (xr.MoveToFirstAttribute()){
              // IRI and abbreviatedIRI are both accepted; nothing here requires exactly one of
              // them.
              HashSet<string> expected = new HashSet<string>(){":IRI", ":abbreviatedIRI", ":base", ":lang", ":space"};
              do {
                  // Namespace declarations and xsi attributes are skipped; anything else outside
                  // the set throws.
                  if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                  && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
              }
              while (xr.MoveToNextAttribute());
          }
          
          AnnotationProperty res = new AnnotationProperty();
          // Only unnamespaced attributes are read, matching the keys the check above allows.
          if (xr.MoveToAttribute("IRI", "")) res.IRI = xr.ReadContentAsString();
          if (xr.MoveToAttribute("abbreviatedIRI", "")) res.abbreviatedIRI = xr.ReadContentAsString();
          if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
          if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
          if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
          // Moves back to the element so IsEmptyElement refers to the element, not the last
          // attribute.
          xr.MoveToElement();
          if (!xr.IsEmptyElement) {
              int d0 = xr.Depth;
              xr.Read();
              xr.ObjectParsingStart(res);
              // This element allows no children or text; any content before the closing tag
              // throws.
              if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
          } else xr.ObjectParsingStart(res);
          xr.ObjectParsingEnd(res);
          // Leaves the reader past this element for the caller.
          xr.Read();
          return res;
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AnnotationProperty object
      /// </summary>
      /// <param name="sr">Stream to read serialized data from</param>
      /// <returns>Deserialized AnnotationProperty object</returns>
      public static new AnnotationProperty Deserialize(Stream sr) {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null)) {
              xr.MoveToContent();
              AnnotationProperty res = null;
              // Exceptions are rethrown with the reader position added.
              try {res = Deserialize(xr); } catch (Exception e){ throw ParsingException.ReThrow(e, xr); }
              // Trailing content after the root element is rejected.
              if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
              return res;
          }
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AnnotationProperty object
      /// </summary>
      /// <param name="s">string to read serialized data from</param>
      /// <returns>Deserialized AnnotationProperty object</returns>
      public static new AnnotationProperty Deserialize(string s) {
          return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AnnotationProperty object
      /// </summary>
      /// <param name="path">Path to file to read serialized data from</param>
      /// <returns>Deserialized AnnotationProperty object</returns>
      public static new AnnotationProperty DeserializeFromFile(string path) {
          using (var fr = File.OpenRead(path)) return Deserialize(fr);
      }
      
      public static async Task<AnnotationProperty> DeserializeFromFileAsync(string path) {
          using(var ms = new MemoryStream()) {
              // The file is buffered whole into memory before parsing.
              using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
              // The buffer must be rewound before parsing, or the reader sees an empty stream.
              ms.Position = 0;
              return AnnotationProperty.Deserialize(ms);
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
          // Matches only a start tag with exactly this name and namespace.
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      
      public new AnnotationProperty CopyTo(AnnotationProperty dest) {
          // All fields are strings and copied by reference; null values overwrite the destination.
          dest.IRI = this.IRI;
          dest.abbreviatedIRI = this.abbreviatedIRI;
          dest.@base = this.@base;
          dest.lang = this.lang;
          dest.space = this.space;
          return dest;
      }
    }
}
