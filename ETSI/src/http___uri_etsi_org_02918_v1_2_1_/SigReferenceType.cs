/*
 * Maps an XML element that carries a required URI attribute and an optional MimeType attribute
 * onto a change-notifying object. The element is read and written in both directions: the
 * Deserialize overloads parse the two attributes and skip any child content, while Serialize and
 * SerializeAsElement write them back. Each property setter raises PropertyChanged and also
 * notifies listeners further up the object tree through __Parent. Validate reports a missing URI,
 * ToNode builds a generic node tree for display, and CopyTo/Clone duplicate the two values under a
 * mapping context that stops repeated copies.
 */
using System;
using System.Linq;

namespace http___uri_etsi_org_02918_v1_2_1_ {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/02918/v1.2.1#:SigReferenceType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
    public class SigReferenceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event, updated lock-free by the add and remove
        /// accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedDelegate;
        
        protected string _URI;
        
        protected string _MimeType;
        
        public SigReferenceType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, leaving both fields null.
        /// </summary>
        public SigReferenceType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldVal;
			// Compare-and-swap loop: when another thread changes the delegate between the read and
			// the exchange, CompareExchange returns a different value and the combine is retried,
			// so no subscription is lost.
			do
			{
				handler = PropertyChangedDelegate;
				oldVal = handler;

				var newVal = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldVal, value);
				handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedDelegate, newVal, oldVal);
			} while (handler != oldVal);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler oldVal;
			// Same retry loop as add, but removing the handler from the current invocation list.
			do
			{
				handler = PropertyChangedDelegate;
				oldVal = handler;

				var newVal = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldVal, value);
				handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedDelegate, newVal, oldVal);
			} while (handler != oldVal);
            }
        }
        
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by a subscriber is only traced, so a failing handler neither
            // breaks the setter nor stops the tree notification that follows.
            try {
                if ((this.PropertyChangedDelegate != null)) {
                    this.PropertyChangedDelegate(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                 System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // call parents up in tree 
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the attributes, so the caller must already have opened the enclosing
            // element.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.URI, "URI", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.MimeType, "MimeType", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attributes in a start and end element in the ETSI namespace.
            xw.WriteStartElement("SigReferenceType", "http://uri.etsi.org/02918/v1.2.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it just past the element's end,
        /// having consumed any child content unread.
        /// </summary>
        public static SigReferenceType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var instance = new SigReferenceType();
            // deserialize element attribute URI
            if (xr.MoveToAttribute("URI", "")) {
                xr.Try(() => {
                    instance.URI = xr.ReadContentAsString();
                }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 22);
            }
            // deserialize element attribute MimeType
            if (xr.MoveToAttribute("MimeType", "")) {
                xr.Try(() => {
                    instance.MimeType = xr.ReadContentAsString();
                }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 23);
            }
            // read element start tag
            xr.MoveToElement();
            // For a non-empty element the reader steps inside; if the next node is not the end
            // tag, reading continues until the depth returns to start_depth, which is the matching
            // end tag, so unknown children are skipped.
            if ((xr.IsEmptyElement == false)) {
                int start_depth = xr.Depth;
                xr.ObjectParsingStart(instance);
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() 
                                && (xr.Depth != start_depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(instance);
            }
            // read element end tag
            xr.Read();
            xr.ObjectParsingEnd(instance);
            return instance;
        }
        
        /// <summary>
        /// Errors from parsing, plus a NotFullyParsedException when content remains after the
        /// element, are collected on the reader and passed to ThrowExceptionsIfAny before the
        /// result is returned.
        /// </summary>
        public static SigReferenceType Deserialize(System.IO.Stream sr, string path = default(string)) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, default(System.Xml.XmlReaderSettings), path)) {
                SigReferenceType result = default(SigReferenceType);
                try {
                    result = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static SigReferenceType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return  Deserialize(new  System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static SigReferenceType DeserializeFromFile(string path) {
            using (var f =   System.IO.File.OpenRead(path)) {
                return  Deserialize(f, null);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous; parsing of the buffered bytes runs synchronously.
        /// </summary>
        public static async  System.Threading.Tasks.Task<SigReferenceType> DeserializeFromFileAsync(string path) {
            using (var m = new  System.IO.MemoryStream()) {
                using (var f =   System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(m);
                }
                // Rewinds the buffer, which CopyToAsync left at its end, so the reader starts at
                // the first byte.
                m.Position = 0;
                return  Deserialize(m, null);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace both
        /// match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = default(string), bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02918/v1.2.1#}SigReference");
                path = ((path == null) 
                            ? "" : (path + "/"));
                path = (path + ("Q{http://uri.etsi.org/02918/v1.2.1#}SigReference" + ((index == null) 
                                ? "" : ("[" + ((index + 1) + "]")))));
            }
            this.ValidateURI(ctx, path);
            this.ValidateMimeType(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateURI(obvaRel.Xsd.ValidationContext ctx, string path = default(string)) {
            if ((this.URI == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@URI]", "Required") {
                        XsdPath="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 
                        XsdLineNr=22});
            }
        }
        
        public void ValidateMimeType(obvaRel.Xsd.ValidationContext ctx, string path = default(string)) {
            if ((this.MimeType == null)) {
            }
        }
        
        /// <summary>
        /// URI
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="URI", Required=true, Optional=false, NodeUri="http://uri.etsi.org/02918/v1.2.1#:SigReferenceType:URI", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
        public string URI {
            get {
                return this._URI;
            }
            set {
                // The change notification fires only when the new string differs by value, so
                // setting the same text again is silent.
                if ((value != this._URI)) {
                    this._URI = value;
                    this.NotifyPropertyChanged("URI");
                }
            }
        }
        
        /// <summary>
        /// MimeType
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="MimeType", Optional=true, NodeUri="http://uri.etsi.org/02918/v1.2.1#:SigReferenceType:MimeType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
        public string MimeType {
            get {
                return this._MimeType;
            }
            set {
                if ((value != this._MimeType)) {
                    this._MimeType = value;
                    this.NotifyPropertyChanged("MimeType");
                }
            }
        }
        
        // parent object in the tree
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02918/v1.2.1#:SigReferenceType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            // Holds the owning object in the tree; it is excluded from XML serialization and
            // persistence mapping.
            get;set;        }
        
        
        /// <summary>
        /// If the mapping context already holds dest, it is returned unchanged, so an object
        /// reached twice in a graph is copied once; otherwise the values are copied and the context
        /// is told through AfterCopy.
        /// </summary>
        public SigReferenceType CopyTo(SigReferenceType dest, MappingContext ctx) {
            if (ctx.DestInstances.Add(dest) == false) {
                return dest;
            }
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each Clone uses a fresh context, so the copy never shares tracked instances with
            // other copies.
            return this.CopyTo(new SigReferenceType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the public setters, so dest raises change notifications for each value
        /// that differs.
        /// </summary>
        public SigReferenceType CopyToAtomic(SigReferenceType dest) {
            dest.URI = this.URI;
            dest.MimeType = this.MimeType;
            return dest;
        }
        
        public override string ToString() {
            // Null or empty values are dropped; for example URI "a" with a null MimeType gives
            // "a", and both set gives "a, text/xml".
            return string.Join(", ", new[] {this.URI ?? "", this.MimeType ?? ""}.Where(o=>o!=""));
        }
        
        /// <summary>
        /// A new context and a node named SigReferenceType are created when none are given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = default(obvaRel.Xsd.INodeMap)) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "SigReferenceType";
            }
            obvaRel.Xsd.Node tmp1;
            // If this object was already mapped, its existing node's children are attached and
            // mapping stops, which keeps shared or cyclic references from being expanded again.
            if ((ctx.TryGetNode(this, out tmp1) == true)) {
                _n.AddChildrenFromTypeNode(tmp1);
                return _n;
            }
            // Registers the node before adding children, so later lookups for this object find it.
            ctx.AddNode(this, _n);
            // Property URI has FieldAttribute => TREE
            _n.Add(new obvaRel.Xsd.Node() {
                    Name = "URI", 
                    Label = "URI", 
                    Value = (URI ?? ""), 
                    ValueObj = URI, 
                    MinOccurs = 1, 
                    MaxOccurs = 1});
            // Property MimeType has FieldAttribute => TREE
            if ((MimeType != null)) {
                // MimeType gets a child node only when set, whereas URI always gets one, with an
                // empty Value when null.
                _n.Add(new obvaRel.Xsd.Node() {
                        Name = "MimeType", 
                        Label = "MimeType", 
                        Value = (MimeType ?? ""), 
                        ValueObj = MimeType, 
                        MinOccurs = 0, 
                        MaxOccurs = 1});
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
