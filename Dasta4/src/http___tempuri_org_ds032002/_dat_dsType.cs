/*
 * Models an XML element whose text is a required string Value and which has an optional format
 * attribute limited to "D" or "DTS". The Deserialize overloads turn streams, strings and files
 * into one XmlReaderEx-based parser, which records problems on the reader instead of stopping at
 * the first one. Objects leave through Serialize, SerializeAsElement, ToNode or CopyTo. Property
 * setters notify both event subscribers and TreeExtensions listeners. Validate reports schema
 * violations to a ValidationContext and does not throw.
 */
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>Field representing element _dat_ds of type _dat_dsType</summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dat_dsType", XsdFile ="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dat_dsType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {

        /// <summary>
        /// Always runs the virtual InitDefaults, which is empty here but can be overridden; the
        /// bool overload lets callers skip it.
        /// </summary>
        public _dat_dsType() {
            InitDefaults();
        }

        public _dat_dsType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        private PropertyChangedEventHandler myPropertyChanged;
        /// <summary>
        /// Subscribes without a lock: it combines the handler with the delegate it last read, and
        /// CompareExchange stores the result only if the field still holds that delegate; otherwise
        /// it retries with the newer one, so concurrent subscriptions are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    var desired = (PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref myPropertyChanged, desired, assumed);
                } while (handler != assumed);
            }
            remove {
                PropertyChangedEventHandler handler = myPropertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    var desired = (PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref myPropertyChanged, desired, assumed);
                } while (handler != assumed);
            }
        }
        /// <summary>
        /// A throwing subscriber is caught and traced, so the tree listener below is still
        /// notified.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try {
              if (myPropertyChanged != null)
                myPropertyChanged( this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual string SerializeToString() { return Value; }

        /// <summary>
        /// The attribute has to be written before WriteValue, because attributes cannot follow
        /// element content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(format, "format", "");
            xw.WriteValue(Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_dat_dsType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Only Value is set, and format is left as it is; a passed-in object is reused and its
        /// Value is overwritten.
        /// </summary>
        public static _dat_dsType DeserializeFromString(string val, _dat_dsType o=null, IExceptionTracker xr=null, object src=null) {
            if (o==null) o = new _dat_dsType();
            o.Value = val;
            return o;
        }

        public static _dat_dsType Deserialize(XmlReaderEx xr) {
            var ___xr = xr;
            // Any attribute that is not a namespace declaration, an xsi attribute or the
            // no-namespace format attribute is recorded as unexpected, and parsing goes on. Keys
            // are built as namespace + ":" + local name, so format becomes ":format".
            if (___xr.MoveToFirstAttribute()) {
                var ns = new HashSet<string>(){":format"};
                do {
                    if (___xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && ___xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(___xr.NamespaceURI + ":" + ___xr.LocalName))
                        ___xr.AddException(new UnexpectedAttributeException(___xr) {XsdLineNr = 300, XsdPath="C:\\hg\\dasta4\\ds032002.xsd" });
                } while (___xr.MoveToNextAttribute());
            }
            _dat_dsType o = new _dat_dsType();

            if (___xr.MoveToAttribute("format", "")) ___xr.Try((() => o.format = ___xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 304);
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // below describe the element itself.
            ___xr.MoveToElement();

            // ReadContentAsString reads the text and stops at the next node that is not text. If
            // that node is not the end tag, for example a child element, an error is recorded and
            // the reader skips until it is back at the element's depth. For an empty element,
            // Value stays null, and Validate_Value later reports it as Required.
            if (!___xr.IsEmptyElement)
                {var depth = ___xr.Depth;
                ___xr.ObjectParsingStart(o);
                ___xr.Read();
                o.Value = ___xr.ReadContentAsString();
                if (___xr.NodeType != XmlNodeType.EndElement) {
                    ___xr.AddException(new UnexpectedNodeException(___xr) {XsdLineNr = 300, XsdPath="C:\\hg\\dasta4\\ds032002.xsd"});
                    while (___xr.Read() && ___xr.Depth != depth);
                }

                }
            else {___xr.ObjectParsingStart(o);}
            // Moves past the end tag or the empty element, so the caller's reader is left on
            // whatever follows.
            ___xr.Read();
            ___xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parse errors and leftover content are collected on the reader and raised together by
        /// ThrowExceptionsIfAny. If that call does not throw, the object is returned, possibly only
        /// partly filled.
        /// </summary>
        public static _dat_dsType Deserialize(Stream sr, string path=null)
        {
            using (var xr = XmlReaderEx.Create(sr,null,path)) {
              _dat_dsType o = null;
              try
              {
                o = Deserialize(xr);
                // Not being at EOF means there is content after the root element.
                if (!xr.EOF)
                  xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
              } catch (Exception ex)
              {
                xr.AddException(ex);
              }

              xr.ThrowExceptionsIfAny();
              return o;
            }
        }

        public static _dat_dsType Deserialize(string s)
        {
          return Deserialize(
              new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _dat_dsType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
              return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously. The
        /// position is reset because CopyToAsync leaves the stream at its end.
        /// </summary>
        public static async System.Threading.Tasks.Task<_dat_dsType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
              await fs.CopyToAsync(ms);
              ms.Position = 0;
              return Deserialize(ms, null);
            }
        }
    
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
            
        /// <summary>
        /// When anonymous, the path is rebuilt from a counter per element name. For example, path
        /// "root" with a counter result of 0 gives "root/Q{...}dat_ds[1]". calledFromDerived skips
        /// the before and after hooks so that a derived Validate can run them once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived = false, int? index=0 /* obj index if IEnumerable */)
        {
           if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
           if (anonymous) {
             index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_ds");
             path = ((path == null) ? "" : path+"/") + "Q{http://tempuri.org/ds032002}dat_ds" + ((index != null) ? ("[" + (index + 1) + "]") : "");
           }
         ValidateFormat(ctx, path);
            Validate_Value(ctx, path);
          if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        
        public void ValidateFormat(ValidationContext ctx, string path=null) {
          if (format != null) 
          {
              string[] vals = new [] {"D", "DTS"};
              // The check is case-sensitive, so "d" is a violation; a null format passes because
              // the attribute is optional.
              if (!(vals).Contains(format ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", /*kind*/"new []{\"D\", \"DTS\"}", format, format) { XsdLineNr=304, XsdPath="C:\\hg\\dasta4\\ds032002.xsd" } );
          }
        }

        public void Validate_Value(ValidationContext ctx, string path=null) {
            // Only a null Value fails; an empty string passes.
            if (Value != null) {
            } else ctx.AddViolation(new SchemaViolation(path, "Required", /*kind*/null, null, null) { XsdLineNr=300, XsdPath="C:\\hg\\dasta4\\ds032002.xsd" } );
        }
        
        protected  string _format  ;


        /// <summary>Field representing attribute format of type string</summary>
        [FieldAttribute(Label="format", Enumeration = new [] {"D", "DTS"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dat_dsType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format {
            get {
              return _format;
            }
            set {
                // String != compares by value, so assigning an equal string raises no
                // notification.
                if (value != _format) {
                    _format = value;
                    NotifyPropertyChanged("format");
                }
            }
        }

        protected string _Value  ;


        /// <summary>Field representing text value of type string</summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_dsType:Value")]
        public string Value {
            get {
              return _Value;
            }
            set {
                if (value != _Value) {
                    _Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML and mapping, and not set by Deserialize or the copy methods shown
        /// here.
        /// </summary>
        private object parent = null;
        /// <summary>Field holding reference to the parent of this object.</summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_dsType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent {
          get => this.parent;
          set => this.parent = value;
        }

        public _dat_dsType CopyTo(_dat_dsType dest, MappingContext ctx)
        {
          // DestInstances works as a visited set. A destination that was already copied within
          // this context is returned as it is, which stops cycles.
          if (!ctx.DestInstances.Add(dest)) return dest;
          CopyToAtomic(dest);
          ctx.AfterCopy(this, dest);
          return dest;
        }
        
        public object Clone() { return CopyTo(new _dat_dsType(), new MappingContext()); }
        

        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each field that changes;
        /// the parent is not copied.
        /// </summary>
        public _dat_dsType CopyToAtomic(_dat_dsType dest)
        {
         dest.format = format; 
             dest.Value = Value;
          return dest;
        }

        /// <summary>
        /// Format "D" with Value "2002" gives "D, 2002". Null and empty parts are dropped, so Value
        /// "x" alone gives "x".
        /// </summary>
        public override string ToString() { return new [] { format?.ToString() ?? "", Value?.ToString() ?? ""}.Where(o => o != "").Join(", "); }

        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name="_dat_dsType"};
            Node typeNode;
            // If the context already holds a node for this object, that node's children are added
            // to _n and the method returns early. Otherwise _n is registered before its children
            // are built.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else ctx.AddNode(this, _n);
            // The format child is added only when format is set (MinOccurs 0). The Value child is
            // always added, with "" standing in for null.
            if ((format != null)) _n.Add(new Node {Name="format", Label ="format" , Value = format ?? "", ValueObj = format, MinOccurs=0, MaxOccurs=1 });
                _n.Add(new Node {Name="Value", Label ="Value" , Value = Value ?? "", ValueObj = Value, MinOccurs=1, MaxOccurs=1 });
            _n.ValueObj = this;
            return _n;
        }
    
    }
}
