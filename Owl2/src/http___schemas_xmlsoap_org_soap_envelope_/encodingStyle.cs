/*
 * Represents a SOAP encodingStyle value as a list of strings whose text form is a single
 * space-separated string. SerializeToString and DeserializeFromString convert between the two
 * forms, and the XML methods build on them. Serialize writes the joined text, and the XmlReaderEx
 * Deserialize reads an element's text and splits it. The stream, string and file overloads lead to
 * that XmlReaderEx overload, which expects the value as the text of an encodingStyle element in
 * the SOAP namespace. Validation checks only that the list exists.
 */
namespace http___schemas_xmlsoap_org_soap_envelope_ {
   using System;
   using System.Text;
   using System.Linq;
   using System.Xml;
   using System.Xml.Schema;
   using System.IO;
   using System.Dynamic;
   using System.ComponentModel;


   using obvaRel.Xsd;
   using System.Threading.Tasks;
   using obvaRel.Util;
   using FieldAttribute = obvaRel.Util.FieldAttribute;
   using obvaRel.Xsd.AtomicTypes;

   /// <summary>
    /// Attribute that represents "encodingStyle" of namespace "http://schemas.xmlsoap.org/soap/envelope/"
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/soap/envelope/:encodingStyle")]
    public partial class encodingStyle: INativeSerializable, IValidatable, INotifyPropertyChanged {
      /// <summary>
      /// Starts as an empty list, for which SerializeToString gives an empty string.
      /// </summary>
      private BindingList<string> __Values = new BindingList<string>();
       [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/soap/envelope/:encodingStyle:Values")]
      public  BindingList<string> Values { get { return __Values; } set { if(value != this.__Values) { this.__Values = value; NotifyPropertyChanged(); }} }
       public encodingStyle CopyTo(encodingStyle dest) {
           
           // Assigns the same list instance, so later edits through either object show up in both.
           dest.Values = this.Values;
           return dest;
       }

       public override string ToString() {
           var values = new string[] {
               Values == null ? "" : String.Join(", ", Values.Select(o => o ?? "" )),
            };
           return String.Join(", ", values.Where(o => o != ""));
       }
       #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") { if(this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        #endregion

        #region Main serialization/deserialization functions

       public string SerializeToString() {
           // Values must be non-null, because string.Join throws on a null sequence. Null entries
           // become empty text, and ["x", "y"] gives "x y".
           return string.Join(" ", Values);
       } /// SerializeToString
        
       public virtual void Serialize(System.Xml.XmlWriter xw) {
           
           // Writes only text, so it lands in whatever element or attribute the caller has already
           // opened on the writer.
           xw.WriteString(SerializeToString());
       } /// Serialize

       public static void RegisterDeserializer() {
           DeserializerMapper.Register("http://schemas.xmlsoap.org/soap/envelope/:encodingStyle", Deserialize);
       }

       public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {

            xw.WriteStartElement("encodingStyle", "http://schemas.xmlsoap.org/soap/envelope/");
            Serialize(xw);
            xw.WriteEndElement();
       } /// SerializeAsElement

       /// <summary>
       /// Reuses the given instance or creates one, and replaces its list. Splitting on single
       /// spaces keeps empty entries: "a  b" gives a, an empty string and b, and "" gives one empty
       /// string. A null val throws NullReferenceException.
       /// </summary>
       public static encodingStyle DeserializeFromString(string val, encodingStyle o = null) {
           o = o ?? new encodingStyle();
           o.Values = new BindingList<string>(val.Split(' '));
           return o;
       }

       /// <summary > Restores class from XML element </ summary >
       /// <param name="xr">XmlReader instance</param>
       /// <returns>Deserialized instance</returns>
       public static new encodingStyle Deserialize(XmlReaderEx xr) {
           if(!CanDeserialize(xr, "encodingStyle", "http://schemas.xmlsoap.org/soap/envelope/")) throw new UnexpectedNodeException("'http://schemas.xmlsoap.org/soap/envelope/:encodingStyle'", xr);
           var o = new encodingStyle();
           xr.MoveToElement();
           xr.ObjectParsingStart(o);
           // ReadElementContentAsString reads the text and moves past the end tag, so no separate
           // Read follows as it does in Body. It throws if the element contains child elements.
           DeserializeFromString(xr.ReadElementContentAsString(), o);
           xr.ObjectParsingEnd(o);

           return o;
       }

       /// <summary> Restores class from XML stream. </summary >
       /// <param name="sr">Input stream</param>
       /// <returns>Deserialized class instance</returns>
       public static new encodingStyle Deserialize(Stream sr) {
           // Whitespace and comments are skipped, external resources are not resolved and any DTD
           // is ignored.
           using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {
                   IgnoreWhitespace = true,
                   IgnoreComments = true,
                   XmlResolver = null,
                   DtdProcessing = DtdProcessing.Ignore
               }, null)) {
               // Positions the reader on the root element so the name check in the XmlReaderEx
               // overload sees it.
               xr.MoveToContent();
               encodingStyle rt = null;
               try {
                   rt = Deserialize(xr);
               } catch(Exception ex) {
                   // Wraps any failure together with the reader's position.
                   throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
               }
               // Content after the root element makes the parse fail.
               if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
               return rt;
           }
       } /// Deserialize

       /// <summary > Restores class from XML string </ summary >
       /// <param name="s">String containing serialized form of instance</param>
       /// <returns>Instance of encodingStyle class</returns>
       public static new encodingStyle Deserialize(string s) {
           // The string is encoded as UTF-8 bytes and parsed as a stream.
           return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
       } /// Deserialize
       
       public static encodingStyle DeserializeFromFile(string path) {
           using(var fs = System.IO.File.OpenRead(path)) {
               return Deserialize(fs);
           }
       }

       public async static Task<encodingStyle> DeserializeFromFileAsync(string path) {
           using(var tmp = new MemoryStream()){
               using(var fs = System.IO.File.OpenRead(path)) {
                   // The file is fully buffered and closed before parsing starts synchronously on
                   // the rewound buffer.
                   await fs.CopyToAsync(tmp);
               }
               tmp.Position = 0;
               var o = Deserialize(tmp);
               return o;
           }
       }

       /// <summary > Determines whether specified XML element can be deserialized to this class. </summary >
       /// <param name="xr">XmlReader instance</param>
       /// <returns>true if XML element can be deserialized to this class</returns>
       public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
           // Exact match on namespace URI, local name and element node type; the prefix is not
           // compared.
           return (xr.NamespaceURI == ns)
               && (xr.LocalName == localName)
               && (xr.NodeType == XmlNodeType.Element);
       }
        #endregion

       #region Virtual (Structural) validators

       public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
           
           if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
           // For example, path "Q{}Envelope" becomes "Q{}Envelope/Q{}encodingStyle".
           if(anonymous) path = (path == null ? "" : path + "/") + "Q{}encodingStyle";
           ValidateValues(ctx, path);
           if(!calledFromDerived) ctx.Validate(this, path, anonymous);
       }

       public void ValidateValues(ValidationContext ctx, string path = null) {
          
           // Only a null list is a violation, reported at path plus "/Q{}Values" with code
           // Required. An empty list or empty entries pass.
           if(Values != null) { var i = 0; foreach(var x in Values) {
           i++; } } else {
               ctx.AddViolation(new SchemaViolation(path + "/Q{}Values", "Required", null , null, null));
           }
       }

       #endregion
     }
}
