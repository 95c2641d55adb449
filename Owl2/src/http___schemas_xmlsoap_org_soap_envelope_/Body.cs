/*
 * Holds the content of a SOAP envelope Body element and converts it to and from XML. The content
 * is a list of arbitrary child objects plus an attribute holder. The string, file and stream
 * Deserialize entry points all lead to the XmlReaderEx overload. That overload checks the element
 * name, then hands each child element to DeserializerMapper until no registered element follows.
 * Serialize writes only the children, each dispatched through DeserializerMapper, and
 * SerializeAsElement wraps them in Body start and end tags. RegisterDeserializer has to run before
 * the mapper can build Body elements by name.
 */
namespace http___schemas_xmlsoap_org_soap_envelope_ {
   using System;
   using System.Text;
   using System.Linq;
   using System.Xml;
   using System.Xml.Schema;
   using System.IO;
   using System.ComponentModel;


   using obvaRel.Xsd;
   using System.Threading.Tasks;
   using obvaRel.Util;
   using FieldAttribute = obvaRel.Util.FieldAttribute;
   using obvaRel.Xsd.AtomicTypes;

   /// <summary>
    /// Element that represents "Body" of namespace "http://schemas.xmlsoap.org/soap/envelope/"
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Body", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\envelope.xsd")]
    public class Body: INativeSerializable, IValidatable, INotifyPropertyChanged {
      /// <summary>
      /// Starts as an empty list, so any is non-null on a fresh instance and after parsing an empty
      /// Body element.
      /// </summary>
      private BindingList<object> __any = new BindingList<object>();
       [obvaRel.Util.Field(Label="any", Optional=true, NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Body:any")]
      public  BindingList<object> any { get { return __any; } set { if(value != this.__any) { this.__any = value; NotifyPropertyChanged(); }} }
      /// <summary>
      /// Stays null after Deserialize, which reads no attributes, and Serialize does not write it.
      /// </summary>
      private AnyAttribute __anyAttribute;
       [obvaRel.Util.Field(Label="anyAttribute", Description=" Prose in the spec does not specify that attributes are allowed on the Body element ", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/soap/envelope/:Body:anyAttribute")]
      public  AnyAttribute anyAttribute { get { return __anyAttribute; } set { if(value != this.__anyAttribute) { this.__anyAttribute = value; NotifyPropertyChanged(); }} }
       public Body CopyTo(Body dest) {
           
           // The identity Select passes the same child instances along, so source and destination
           // refer to the same child objects.
           dest.any = LinqUtil.ToBindingList(this.any.Select(o => o));
           // Assigned by reference, so both instances share one attribute holder.
           dest.anyAttribute = this.anyAttribute;
           return dest;
       }

       public override string ToString() {
           var values = new string[] {
               any == null ? "" : String.Join(", ", any.Select(o => String.Concat(o))),
               String.Concat(anyAttribute),
            };
           // Empty parts are dropped before joining. Two children printing as a and b with a null
           // anyAttribute give "a, b", because String.Concat of null is an empty string.
           return String.Join(", ", values.Where(o => o != ""));
       }
       #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") { if(this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        #endregion

        #region Main serialization/deserialization functions

       public virtual void Serialize(System.Xml.XmlWriter xw) {
           
           if(any != null) {
               // Each child must implement INativeSerializable, or the foreach cast throws
               // InvalidCastException.
               foreach(INativeSerializable x in any) {
                   DeserializerMapper.Serialize(x, xw);
               }
           }
       } /// Serialize

       public static void RegisterDeserializer() {
           DeserializerMapper.Register("http://schemas.xmlsoap.org/soap/envelope/:Body", Deserialize);
       }

       public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {

            xw.WriteStartElement("Body", "http://schemas.xmlsoap.org/soap/envelope/");
            Serialize(xw);
            xw.WriteEndElement();
       } /// SerializeAsElement

       /// <summary > Restores class from XML element </ summary >
       /// <param name="xr">XmlReader instance</param>
       /// <returns>Deserialized instance</returns>
       public static Body Deserialize(XmlReaderEx xr) {
           // The reader must be on a Body start tag in the SOAP namespace; an end tag, text or any
           // other element is rejected.
           if(!CanDeserialize(xr, "Body", "http://schemas.xmlsoap.org/soap/envelope/")) throw new UnexpectedNodeException("'http://schemas.xmlsoap.org/soap/envelope/:Body'", xr);
           var o = new Body();
           // Returns from any attribute to the element node so that IsEmptyElement describes the
           // element itself.
           xr.MoveToElement();
           if(!xr.IsEmptyElement) {
               xr.Read();
               xr.ObjectParsingStart(o);
               var items = new BindingList<object>();
               // Relies on each mapped Deserialize leaving the reader just after its element. The
               // loop stops at the first node that no registered deserializer claims, normally
               // Body's end tag.
               while(DeserializerMapper.CanDeserialize(xr, "##any", "")) {
                   items.Add(DeserializerMapper.Deserialize(xr));
               }
               o.any = items;
               // After the children the reader must be on Body's end tag, so an unregistered child
               // element or stray text makes this throw.
               if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
           } else xr.ObjectParsingStart(o);
           xr.ObjectParsingEnd(o);
           // Consumes the end tag or the self-closing element, so the caller continues after Body.
           xr.Read();

           return o;
       }

       /// <summary> Restores class from XML stream. </summary >
       /// <param name="sr">Input stream</param>
       /// <returns>Deserialized class instance</returns>
       public static Body Deserialize(Stream sr) {
           // Whitespace and comments are skipped so the child loop sees only elements. External
           // resources are not resolved and any DTD is ignored.
           using(var xr = XmlReaderEx.Create(sr, new XmlReaderSettings() {
                   IgnoreWhitespace = true,
                   IgnoreComments = true,
                   XmlResolver = null,
                   DtdProcessing = DtdProcessing.Ignore
               }, null)) {
               // Skips the XML declaration and similar nodes so the reader sits on the root
               // element.
               xr.MoveToContent();
               Body rt = null;
               try {
                   rt = Deserialize(xr);
               } catch(Exception ex) {
                   // Wraps any failure together with the reader's position.
                   throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
               }
               // Content left after the root, such as a second root element, makes the parse fail.
               if(!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
               return rt;
           }
       } /// Deserialize

       /// <summary > Restores class from XML string </ summary >
       /// <param name="s">String containing serialized form of instance</param>
       /// <returns>Instance of Body class</returns>
       public static Body Deserialize(string s) {
           return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
       } /// Deserialize
       
       public static Body DeserializeFromFile(string path) {
           using(var fs = System.IO.File.OpenRead(path)) {
               return Deserialize(fs);
           }
       }

       public async static Task<Body> DeserializeFromFileAsync(string path) {
           using(var tmp = new MemoryStream()){
               using(var fs = System.IO.File.OpenRead(path)) {
                   // Reads the whole file into memory asynchronously and closes it; parsing then
                   // runs synchronously on the buffer.
                   await fs.CopyToAsync(tmp);
               }
               // CopyToAsync leaves the buffer at its end, so it is rewound for parsing.
               tmp.Position = 0;
               var o = Deserialize(tmp);
               return o;
           }
       }

       /// <summary > Determines whether specified XML element can be deserialized to this class. </summary >
       /// <param name="xr">XmlReader instance</param>
       /// <returns>true if XML element can be deserialized to this class</returns>
       public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
           // Compares namespace URI and local name exactly and ignores the prefix, so soap:Body
           // and env:Body bound to the same URI both match.
           return (xr.NamespaceURI == ns)
               && (xr.LocalName == localName)
               && (xr.NodeType == XmlNodeType.Element);
       }
        #endregion

       #region Virtual (Structural) validators

       public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
           
           // The before-hook and the final ctx.Validate run only on the outermost call, so a
           // derived class passing calledFromDerived true does not trigger them twice.
           if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
           // For example, path "Envelope" becomes "Envelope/Q{}Body", and a null path becomes
           // "Q{}Body".
           if(anonymous) path = (path == null ? "" : path + "/") + "Q{}Body";
           ValidateAny(ctx, path);
           ValidateAnyAttribute(ctx, path);
           if(!calledFromDerived) ctx.Validate(this, path, anonymous);
       }

       public void ValidateAny(ValidationContext ctx, string path = null) {
          
           if(any != null && any.Count > 0) {
               // Every child must implement IValidatable, or Cast throws. Passing anonymous as
               // true makes each child append its own segment to the path.
               foreach(var x in any.Cast<IValidatable>()) x.Validate(ctx, path, true, false, 0);
           }
       }

       public void ValidateAnyAttribute(ValidationContext ctx, string path = null) {
       }

       #endregion
     }
}
