/*
 * Holds one element with three string attributes, priznak_kvant, klic_nclp and hodnota, and moves
 * it between XML, a validation pass, a display node tree and copies. Deserialize reads a reader
 * positioned on the element: it reports unknown attributes, fills the properties from the known
 * ones, reports any child content and leaves the reader past the element. The stream, string and
 * file overloads all lead into it and throw the collected problems at the end. Serialize writes
 * only attributes, so the caller must have the element open first, as SerializeAsElement does.
 * Property setters raise change notifications, and Validate checks the attribute rules and builds
 * the path used in violations.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System.Linq;
    
    
    /// <summary>
    ///Complex type {http://tempuri.org/ds032002}instance:_lipType
    ///Namespace:<ns0:element xmlns:ns0="http://www.w3.org/2001/XMLSchema" name="lip">
    ///  <ns0:complexType>
    ///    <ns0:attribute name="priznak_kvant">
    ///      <ns0:simpleType>
    ///        <ns0:restriction base="ns0:string">
    ///          <ns0:enumeration value="R">
    ///            <ns0:annotation>
    ///              <ns0:documentation>
    ///                - R náhrada je reálná
    ///              </ns0:documentation>
    ///            </ns0:annotation>
    ///          </ns0:enumeration>
    ///          <ns0:enumeration value="M">
    ///            <ns0:annotation>
    ///              <ns0:documentation>
    ///                - M náhrada není reálná, je jen modelovaná
    ///              </ns0:documentation>
    ///            </ns0:annotation>
    ///          </ns0:enumeration>
    ///          <ns0:enumeration value="V">
    ///            <ns0:annotation>
    ///              <ns0:documentation>
    ///                - V položka je povinná pro příslušný formulář vyhlášení úrovní úhrad. (pro NI Tiskopis 23/I)
    ///              </ns0:documentation>
    ///            </ns0:annotation>
    ///          </ns0:enumeration>
    ///        </ns0:restriction>
    ///      </ns0:simpleType>
    ///    </ns0:attribute>
    ///    <ns0:attribute name="klic_nclp" type="ns0:string" use="required" />
    ///    <ns0:attribute name="hodnota" use="required">
    ///      <ns0:simpleType>
    ///        <ns0:restriction base="ns0:string">
    ///          <ns0:maxLength value="20" />
    ///        </ns0:restriction>
    ///      </ns0:simpleType>
    ///    </ns0:attribute>
    ///  </ns0:complexType>
    ///</ns0:element>
    ///</summary>
    [global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_lipType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _lipType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors update it with a
        /// compare-and-swap loop instead of a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler @__PropertyChanged;
        
        protected string _priznak_kvant;
        
        protected string _klic_nclp;
        
        protected string _hodnota;
        
        /// <summary>
        /// Owner object in the containing tree; it is not serialized, and CopyToAtomic and Clone do
        /// not copy it.
        /// </summary>
        private object @___Parent;
        
        /// <summary>
        /// Calls the virtual InitDefaults, which does nothing here; a subclass override runs before
        /// that subclass's constructor body.
        /// </summary>
        public _lipType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults entirely.
        /// </summary>
        public _lipType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            
            // Reads the current delegate, builds a combined one and stores it only if the field
            // still holds the value read. If another thread changed it meanwhile, CompareExchange
            // returns the newer value and the loop retries with it, so no subscription is lost.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler handler1 = this.@__PropertyChanged;
                do {
                    handler2 = handler1;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.@__PropertyChanged, handler3, handler2);
                }
                while (handler1 != (object)(handler2));
            }
            
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged and still ends the loop.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler handler1 = this.@__PropertyChanged;
                do {
                    handler2 = handler1;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.@__PropertyChanged, handler3, handler2);
                }
                while (handler1 != (object)(handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged for the given name, then tells the tree listener through
        /// TreeExtensions.NotifyListener. A handler that throws is caught and written to Trace, so
        /// a failing subscriber neither breaks the setter nor skips the listener call.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.@__PropertyChanged != null)) {
                    this.@__PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception e) {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the three attributes, in no namespace, onto the element the writer currently has
        /// open, in the order priznak_kvant, klic_nclp, hodnota.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.priznak_kvant, "priznak_kvant", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hodnota, "hodnota", "");
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The element is named after the type, _lipType, while Validate names the node lip in
            // its paths.
            xw.WriteStartElement("_lipType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag. Problems found by the checks here go to
        /// xr.AddException instead of being thrown, and a new object is returned either way.
        /// </summary>
        public static global::Dasta4.http___tempuri_org_ds032002._lipType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace, then ':', then local name. The attributes are unqualified,
                // so their namespace is empty and a key looks like ':hodnota'; an attribute named
                // hodnota in namespace N gives N + ':hodnota' and does not match.
                System.Collections.Generic.HashSet<string> allowedAttributes = new System.Collections.Generic.HashSet<string>() {
                        ":priznak_kvant",
                        ":klic_nclp",
                        ":hodnota"};
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // skipped; any other unknown attribute is reported, and reading goes on.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                    XsdLineNr = 1892});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Built with the default constructor, so InitDefaults runs before attributes are
            // applied; an absent attribute leaves its property null.
            global::Dasta4.http___tempuri_org_ds032002._lipType o = new global::Dasta4.http___tempuri_org_ds032002._lipType();
            // Each attribute read goes through xr.Try with its own schema line number, the same
            // number the matching Validate method uses for that attribute.
            if (xr.MoveToAttribute("priznak_kvant", "")) {
                xr.Try(()=> {
                            o.priznak_kvant = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 1894);
            }
            if (xr.MoveToAttribute("klic_nclp", "")) {
                xr.Try(()=> {
                            o.klic_nclp = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 1903);
            }
            if (xr.MoveToAttribute("hodnota", "")) {
                xr.Try(()=> {
                            o.hodnota = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 1904);
            }
            // Returns from the attribute nodes to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            // A self-closing element has no end tag, so the single Read below moves past it.
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(o);
            }
            else {
                // The type allows no content, so any node after the start tag other than the end
                // tag is reported. The loop then reads until it is back at the element's depth,
                // which is its end tag, skipping nested text and elements.
                int currDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                XsdLineNr = 1892});
                    while ((xr.Read() && (xr.Depth != currDepth))) {
                    }
                }
            }
            // Both branches arrive here with the reader on the self-closing tag or on the end tag;
            // this Read leaves it on the node after the element.
            xr.Read();// Go beyond _lipType
            // Matches the ObjectParsingStart call made in either branch, after the reader has
            // moved on.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses one element from the stream and then calls ThrowExceptionsIfAny once, with
        /// everything collected: unknown attributes, stray content, leftover input and any
        /// exception from parsing. path is passed to XmlReaderEx.Create.
        /// </summary>
        public static global::Dasta4.http___tempuri_org_ds032002._lipType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                global::Dasta4.http___tempuri_org_ds032002._lipType value = null;
                try {
                    value = global::Dasta4.http___tempuri_org_ds032002._lipType.Deserialize(xr);
                    // If the reader has not reached end of input after the element, the remaining
                    // content is reported.
                    if ((!xr.EOF)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (global::System.Exception e) {
                    // A parsing exception is collected with the rest instead of escaping, so
                    // ThrowExceptionsIfAny reports all problems together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return value;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload, with no
        /// path.
        /// </summary>
        public static global::Dasta4.http___tempuri_org_ds032002._lipType Deserialize(string s) {
            return global::Dasta4.http___tempuri_org_ds032002._lipType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stays open until parsing and the exception check have finished.
        /// </summary>
        public static global::Dasta4.http___tempuri_org_ds032002._lipType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream ms = global::System.IO.File.OpenRead(path)) {
                return global::Dasta4.http___tempuri_org_ds032002._lipType.Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, rewound to
        /// position 0 so parsing starts at the first byte, then parsed synchronously by the stream
        /// overload.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<global::Dasta4.http___tempuri_org_ds032002._lipType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return global::Dasta4.http___tempuri_org_ds032002._lipType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// True for a start or empty element with the given local name and namespace; it reads
        /// nothing, so a caller can test before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When calledFromDerived is true, OnBeforeValidate and the self check through ctx.Validate
        /// are skipped, leaving them to the calling subclass. With anonymous true, index is
        /// replaced by the context counter and path gains a step for this node.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // If the counter returns 0, path 'a' becomes 'a/Q{ns}lip[1]', where ns is the
                // ds032002 namespace; a null path gives just 'Q{ns}lip[1]'. A null index leaves
                // off the bracket.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lip");
                path = (((path == null) 
                            ? "" : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}lip" + ((index != null) 
                                ? ("[" + ((index + 1) + "]")) : "")));
            }
            // Each attribute check adds a violation to ctx instead of stopping, so one pass
            // reports every failing attribute.
            this.ValidatePriznak_kvant(ctx, path);
            this.ValidateKlic_nclp(ctx, path);
            this.ValidateHodnota(ctx, path);
            if ((!calledFromDerived)) {
                // Validate restrictions which apply on self
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Null passes because the attribute is optional; any other value must equal R, M or V
        /// exactly, case included, so 'r', ' R' or an empty string is reported.
        /// </summary>
        public void ValidatePriznak_kvant(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Enumeration check
            if (((this.priznak_kvant != null) 
                        && !new string[] {
                                "R",
                                "M",
                                "V"}.Contains(((this.priznak_kvant != null) 
                                ? this.priznak_kvant : "")))) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@priznak_kvant]"), "Enumeration", "new []{\"R\", \"M\", \"V\"}", priznak_kvant, priznak_kvant) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = 1894});
            }
        }
        
        /// <summary>
        /// Only null fails; an empty string passes this check.
        /// </summary>
        public void ValidateKlic_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required check
            if ((this.klic_nclp == null)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@klic_nclp]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = 1903});
            }
        }
        
        /// <summary>
        /// Only null fails; an empty string passes this check.
        /// </summary>
        public void ValidateHodnota(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required check
            if ((this.hodnota == null)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@hodnota]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = 1904});
            }
        }
        
        /// <summary>
        ///- R náhrada je reálná
        ///- M náhrada není reálná, je jen modelovaná
        ///- V položka je povinná pro příslušný formulář vyhlášení úrovní úhrad. (pro NI Tiskopis 23/I)
        ///            
        ///          </summary>
        [global::obvaRel.Util.Field(Label="priznak_kvant", Enumeration=new string[] {
            "R",
            "M",
            "V"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_lipType:priznak_kvant", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string priznak_kvant {
            get {
                return this._priznak_kvant;
            }
            set {
                // Strings are compared by content, so assigning an equal value, or null over null,
                // raises no notification.
                if ((value != this._priznak_kvant)) {
                    this._priznak_kvant = value;
                    this.NotifyPropertyChanged("priznak_kvant");
                }
            }
        }
        
        [global::obvaRel.Util.Field(Label="klic_nclp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lipType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string klic_nclp {
            get {
                return this._klic_nclp;
            }
            set {
                // Same rule as priznak_kvant: only a changed value is stored and notified.
                if ((value != this._klic_nclp)) {
                    this._klic_nclp = value;
                    this.NotifyPropertyChanged("klic_nclp");
                }
            }
        }
        
        [global::obvaRel.Util.Field(Label="hodnota", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lipType:hodnota", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota {
            get {
                return this._hodnota;
            }
            set {
                // Same rule as priznak_kvant: only a changed value is stored and notified.
                if ((value != this._hodnota)) {
                    this._hodnota = value;
                    this.NotifyPropertyChanged("hodnota");
                }
            }
        }
        
        /// <summary>
        /// The attributes exclude this from XML serialization and database mapping; the setter
        /// raises no change notification.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_lipType:__Parent")]
        public object __Parent {
            get {
                return this.@___Parent;
            }
            set {
                this.@___Parent = value;
            }
        }
        
        /// <summary>
        /// Copies the three strings into the lipType class of the ds_ip namespace. An exception
        /// from a destination setter goes to ctx and skips the assignments after it, so dest may be
        /// left partly filled.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType dest, global::obvaRel.Util.MappingContext ctx) {
            try {
                dest.priznak_kvant = this.priznak_kvant;
                dest.klic_nclp = this.klic_nclp;
                dest.hodnota = this.hodnota;
            }
            catch (global::System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public global::Dasta4.http___tempuri_org_ds032002._lipType CopyTo(global::Dasta4.http___tempuri_org_ds032002._lipType dest, global::obvaRel.Util.MappingContext ctx) {
            // If Add reports the destination as already present in this context, it is returned
            // untouched, which stops repeated or cyclic copies.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            global::Dasta4.http___tempuri_org_ds032002._lipType destOfT = dest;
            this.CopyToAtomic(destOfT);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Returns a new _lipType with the three attributes copied, using a fresh context; __Parent
        /// and event subscribers are not carried over.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new global::Dasta4.http___tempuri_org_ds032002._lipType(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Copies only the three strings, with no context tracking; each assignment goes through
        /// the setter and may raise PropertyChanged on dest.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002._lipType CopyToAtomic(global::Dasta4.http___tempuri_org_ds032002._lipType dest) {
            dest.priznak_kvant = this.priznak_kvant;
            dest.klic_nclp = this.klic_nclp;
            dest.hodnota = this.hodnota;
            return dest;
        }
        
        public override string ToString() {
            // Null values become empty and empty values are dropped before joining with ', '. For
            // example, priznak_kvant null, klic_nclp 'A' and hodnota '5' give 'A, 5', so the
            // result does not show which attribute a value came from.
            string[] strs = new string[] {
                    ((this.priznak_kvant != null) 
                        ? this.priznak_kvant : ""),
                    ((this.klic_nclp != null) 
                        ? this.klic_nclp : ""),
                    ((this.hodnota != null) 
                        ? this.hodnota : "")};
            return global::obvaRel.Util.LinqUtil.Join(strs.Where(o=> (o != "")), ", ");
        }
        
        /// <summary>
        /// Creates the node and mapping context when not given. If ctx already holds a node for
        /// this object, its children are copied into _n and nothing new is built, so a shared or
        /// cyclic reference is not expanded twice.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node();
                _n.Name = "_lipType";
            }
            global::obvaRel.Xsd.Node res;
            if (ctx.TryGetNode(this, out res)) {
                _n.AddChildrenFromTypeNode(res);
                return _n;
            }
            // Registered before children are added, so any later lookup of this object in ctx
            // finds this node.
            ctx.AddNode(this, _n);
            // The optional priznak_kvant gets a child only when set, with MinOccurs 0. The
            // required attributes always get a child, with an empty Value when null, so missing
            // required values still show in the tree.
            if ((this.priznak_kvant != null)) {
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "priznak_kvant",
                            Label = "priznak_kvant",
                            Value = ((this.priznak_kvant != null) ? this.priznak_kvant : ""),
                            ValueObj = priznak_kvant,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name = "klic_nclp",
                        Label = "klic_nclp",
                        Value = ((this.klic_nclp != null) ? this.klic_nclp : ""),
                        ValueObj = klic_nclp,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name = "hodnota",
                        Label = "hodnota",
                        Value = ((this.hodnota != null) ? this.hodnota : ""),
                        ValueObj = hodnota,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
