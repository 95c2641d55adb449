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
    /// Represents XSD element Annotation.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:Annotation")]
    public class Annotation : AnnotationType, INativeSerializable, IValidatable, INotifyPropertyChanged {
    
      /// <summary>
      /// Serializes current Annotation object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void Serialize(XmlWriter xw) {
          base.Serialize(xw);
      }
      
      /// <summary>
      /// Serializes current Annotation object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void SerializeAsElement(XmlWriter xw) {
          xw.WriteStartElement("Annotation", "http://www.w3.org/2002/07/owl#");
          Serialize(xw);
          xw.WriteEndElement();
      }
      
      /// <summary>
      /// Deserializes workflow markup into an Annotation object
      /// </summary>
      /// <param name="xr">XmlReader to read serialized data from</param>
      /// <returns>Deserialized Annotation object</returns>
      public static new Annotation Deserialize(XmlReaderEx xr) {
          // The reader must be positioned on the start tag of owl:Annotation; any other node fails
          // here before anything is read.
          if (!CanDeserialize(xr, "Annotation", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Annotation'", xr);
          if (xr.MoveToFirstAttribute()){
              // Keys are namespace plus ":" plus local name, so unprefixed attributes appear as
              // ":base"; a prefixed xml:lang would not match this set.
              HashSet<string> expected = new HashSet<string>(){":base", ":lang", ":space"};
              do {
                  // Namespace declarations and xsi attributes are always let through; any other
                  // attribute outside the set rejects the whole element.
                  if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                  && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
              }
              while (xr.MoveToNextAttribute());
          }
          
          Annotation res = new Annotation();
          if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
          if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
          if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
          // Returns from the attribute list to the element so IsEmptyElement and Depth describe
          // the element itself.
          xr.MoveToElement();
          if (!xr.IsEmptyElement) {
              int d0 = xr.Depth;
              xr.Read();
              xr.ObjectParsingStart(res);
              // Children are accepted only in this order and each at most once; a child out of
              // order is left unread and trips the end-element check below.
              if (annotationAnnotations_group.CanDeserialize(xr, "annotationAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_annotationAnnotations = annotationAnnotations_group.Deserialize(xr);
              if (AnnotationProperty.CanDeserialize(xr, "AnnotationProperty", "http://www.w3.org/2002/07/owl#")) res.AnnotationProperty = AnnotationProperty.Deserialize(xr);
              if (AnnotationValue_group.CanDeserialize(xr, "AnnotationValue", "http://www.w3.org/2002/07/owl#")) res.owl_AnnotationValue = AnnotationValue_group.Deserialize(xr);
              // Anything left before the closing tag, including unknown or repeated children, is
              // an error.
              if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
          } else xr.ObjectParsingStart(res);
          xr.ObjectParsingEnd(res);
          // Consumes the end tag, or the empty element, so the caller's reader sits on the next
          // sibling.
          xr.Read();
          return res;
      }
      
      /// <summary>
      /// Deserializes workflow markup into an Annotation object
      /// </summary>
      /// <param name="sr">Stream to read serialized data from</param>
      /// <returns>Deserialized Annotation object</returns>
      public static new Annotation Deserialize(Stream sr) {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null)) {
              xr.MoveToContent();
              Annotation res = null;
              // Any failure is wrapped with the reader state so the error can point at where
              // parsing stopped.
              try {res = Deserialize(xr); } catch (Exception e){ throw ParsingException.ReThrow(e, xr); }
              // Content after the root element, such as a second root, makes the whole parse fail.
              if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
              return res;
          }
      }
      
      /// <summary>
      /// Deserializes workflow markup into an Annotation object
      /// </summary>
      /// <param name="s">string to read serialized data from</param>
      /// <returns>Deserialized Annotation object</returns>
      public static new Annotation Deserialize(string s) {
          // The string is encoded as UTF-8; a differing encoding declaration inside the text could
          // disagree with these bytes.
          return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes workflow markup into an Annotation object
      /// </summary>
      /// <param name="path">Path to file to read serialized data from</param>
      /// <returns>Deserialized Annotation object</returns>
      public static new Annotation DeserializeFromFile(string path) {
          using (var fr = File.OpenRead(path)) return Deserialize(fr);
      }
      
      public static async Task<Annotation> DeserializeFromFileAsync(string path) {
          using(var ms = new MemoryStream()) {
              // The file is read fully into memory asynchronously, then parsed synchronously from
              // the buffer.
              using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
              // Rewinds after the copy; without it the parser would start at the end and see no
              // content.
              ms.Position = 0;
              return Annotation.Deserialize(ms);
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
          // The node type must be Element, so an end tag with the same name does not match.
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      
      public new Annotation CopyTo(Annotation dest) {
          // Child objects are copied into fresh instances rather than shared; a null child leaves
          // the destination's value untouched, not cleared.
          if (this.owl_annotationAnnotations != null) dest.owl_annotationAnnotations = this.owl_annotationAnnotations.CopyTo(new annotationAnnotations_group());
          if (this.AnnotationProperty != null) dest.AnnotationProperty = this.AnnotationProperty.CopyTo(new AnnotationProperty());
          if (this.owl_AnnotationValue != null) dest.owl_AnnotationValue = this.owl_AnnotationValue.CopyTo(new AnnotationValue_group());
          dest.@base = this.@base;
          dest.lang = this.lang;
          dest.space = this.space;
          return dest;
      }
    }
}
