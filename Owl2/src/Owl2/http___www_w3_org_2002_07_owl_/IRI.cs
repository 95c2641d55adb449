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
    /// Represents XSD element IRI.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:IRI")]
    public class IRI : IRIType, INativeSerializable, IValidatable, INotifyPropertyChanged {
    
      /// <summary>
      /// Serializes current IRI object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void Serialize(XmlWriter xw) {
          base.Serialize(xw);
      }
      
      /// <summary>
      /// Serializes current IRI object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void SerializeAsElement(XmlWriter xw) {
          xw.WriteStartElement("IRI", "http://www.w3.org/2002/07/owl#");
          Serialize(xw);
          xw.WriteEndElement();
      }
      
      /// <summary>
      /// Deserializes workflow markup into an IRI object
      /// </summary>
      /// <param name="xr">XmlReader to read serialized data from</param>
      /// <returns>Deserialized IRI object</returns>
      public static new IRI Deserialize(XmlReaderEx xr) {
          if (!CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:IRI'", xr);
          if (xr.MoveToFirstAttribute()){
              // Unprefixed names are stored with a leading ":" because their namespace is empty; the
              // same three in the XML namespace are xml:base, xml:lang and xml:space.
              HashSet<string> expected = new HashSet<string>(){":base", ":lang", ":space", "http://www.w3.org/XML/1998/namespace:base", "http://www.w3.org/XML/1998/namespace:lang", "http://www.w3.org/XML/1998/namespace:space"};
              do {
                  // Namespace declarations and xsi attributes never trigger the rejection.
                  if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                  && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
              }
              while (xr.MoveToNextAttribute());
          }
          
          IRI res = new IRI();
          if (xr.MoveToAttribute("base", "") || xr.MoveToAttribute("base", "http://www.w3.org/XML/1998/namespace")) res.@base = xr.ReadContentAsString();
          if (xr.MoveToAttribute("lang", "") || xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace")) res.lang = xr.ReadContentAsString();
          if (xr.MoveToAttribute("space", "") || xr.MoveToAttribute("space", "http://www.w3.org/XML/1998/namespace")) res.space = xr.ReadContentAsString();
          // Back on the element, so the emptiness test applies to it.
          xr.MoveToElement();
          if (!xr.IsEmptyElement) {
              int d0 = xr.Depth;
              xr.Read();
              xr.ObjectParsingStart(res);
              // Reads the text content up to the closing tag; a nested element stops it there and
              // fails the check below.
              res.Value = xr.ReadContentAsString();
              if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
          } else xr.ObjectParsingStart(res);
          xr.ObjectParsingEnd(res);
          // Steps past the end tag so the caller continues at the next node.
          xr.Read();
          return res;
      }
      
      /// <summary>
      /// Deserializes workflow markup into an IRI object
      /// </summary>
      /// <param name="sr">Stream to read serialized data from</param>
      /// <returns>Deserialized IRI object</returns>
      public static new IRI Deserialize(Stream sr) {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null)) {
              xr.MoveToContent();
              IRI res = null;
              // Errors are wrapped with the reader position.
              try {res = Deserialize(xr); } catch (Exception e){ throw ParsingException.ReThrow(e, xr); }
              // Any content after the single root element is an error.
              if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
              return res;
          }
      }
      
      /// <summary>
      /// Deserializes workflow markup into an IRI object
      /// </summary>
      /// <param name="s">string to read serialized data from</param>
      /// <returns>Deserialized IRI object</returns>
      public static new IRI Deserialize(string s) {
          // The text is passed as UTF-8 bytes.
          return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes workflow markup into an IRI object
      /// </summary>
      /// <param name="path">Path to file to read serialized data from</param>
      /// <returns>Deserialized IRI object</returns>
      public static new IRI DeserializeFromFile(string path) {
          using (var fr = File.OpenRead(path)) return Deserialize(fr);
      }
      
      public static async Task<IRI> DeserializeFromFileAsync(string path) {
          using(var ms = new MemoryStream()) {
              using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
              // Rewinds the buffer filled by the copy; otherwise nothing would be parsed.
              ms.Position = 0;
              return IRI.Deserialize(ms);
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
          // Requires a start tag; name and namespace must both match exactly.
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      
      public new IRI CopyTo(IRI dest) {
          dest.@base = this.@base;
          dest.lang = this.lang;
          dest.space = this.space;
          // Value is copied even when null, clearing the destination's text.
          dest.Value = this.Value;
          return dest;
      }
    }
}
