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
    /// Represents XSD element AbbreviatedIRI.
    /// </summary>
    [FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AbbreviatedIRI")]
    public class AbbreviatedIRI : AbbreviatedIRIType, INativeSerializable, IValidatable, INotifyPropertyChanged {
    
      /// <summary>
      /// Serializes current AbbreviatedIRI object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void Serialize(XmlWriter xw) {
          base.Serialize(xw);
      }
      
      /// <summary>
      /// Serializes current AbbreviatedIRI object into an XML document
      /// </summary>
      /// <param name="xw">XmlWriter to write serialized data to</param>
      public override void SerializeAsElement(XmlWriter xw) {
          xw.WriteStartElement("AbbreviatedIRI", "http://www.w3.org/2002/07/owl#");
          Serialize(xw);
          xw.WriteEndElement();
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AbbreviatedIRI object
      /// </summary>
      /// <param name="xr">XmlReader to read serialized data from</param>
      /// <returns>Deserialized AbbreviatedIRI object</returns>
      public static new AbbreviatedIRI Deserialize(XmlReaderEx xr) {
          if (!CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AbbreviatedIRI'", xr);
          if (xr.MoveToFirstAttribute()){
              // Only base, lang and space are allowed, each unprefixed; keys read ":" plus the
              // local name.
              HashSet<string> expected = new HashSet<string>(){":base", ":lang", ":space"};
              do {
                  // Namespace declarations and xsi attributes are exempt from the check.
                  if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                  && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                  && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
              }
              while (xr.MoveToNextAttribute());
          }
          
          AbbreviatedIRI res = new AbbreviatedIRI();
          if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
          if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
          if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
          // Returns to the element before testing for empty content.
          xr.MoveToElement();
          if (!xr.IsEmptyElement) {
              int d0 = xr.Depth;
              xr.Read();
              xr.ObjectParsingStart(res);
              // Takes all text up to the closing tag; a child element halts the read and then
              // fails the check below.
              res.Value = xr.ReadContentAsString();
              // Only the closing tag may follow the text.
              if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
          } else xr.ObjectParsingStart(res);
          xr.ObjectParsingEnd(res);
          // Moves the reader past this element for the caller.
          xr.Read();
          return res;
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AbbreviatedIRI object
      /// </summary>
      /// <param name="sr">Stream to read serialized data from</param>
      /// <returns>Deserialized AbbreviatedIRI object</returns>
      public static new AbbreviatedIRI Deserialize(Stream sr) {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}, null)) {
              xr.MoveToContent();
              AbbreviatedIRI res = null;
              // Failures are rethrown with reader context attached.
              try {res = Deserialize(xr); } catch (Exception e){ throw ParsingException.ReThrow(e, xr); }
              // The parse must consume the whole document; trailing nodes fail it.
              if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
              return res;
          }
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AbbreviatedIRI object
      /// </summary>
      /// <param name="s">string to read serialized data from</param>
      /// <returns>Deserialized AbbreviatedIRI object</returns>
      public static new AbbreviatedIRI Deserialize(string s) {
          // The string is turned into UTF-8 bytes before parsing.
          return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
      }
      
      /// <summary>
      /// Deserializes workflow markup into an AbbreviatedIRI object
      /// </summary>
      /// <param name="path">Path to file to read serialized data from</param>
      /// <returns>Deserialized AbbreviatedIRI object</returns>
      public static new AbbreviatedIRI DeserializeFromFile(string path) {
          using (var fr = File.OpenRead(path)) return Deserialize(fr);
      }
      
      public static async Task<AbbreviatedIRI> DeserializeFromFileAsync(string path) {
          using(var ms = new MemoryStream()) {
              using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
              // The copied buffer must be rewound for the reader to see its content.
              ms.Position = 0;
              return AbbreviatedIRI.Deserialize(ms);
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
          // Only start tags with this exact name and namespace match.
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      
      public new AbbreviatedIRI CopyTo(AbbreviatedIRI dest) {
          dest.@base = this.@base;
          dest.lang = this.lang;
          dest.space = this.space;
          // Value and the attributes are copied even when null, overwriting whatever the
          // destination held.
          dest.Value = this.Value;
          return dest;
      }
    }
}
