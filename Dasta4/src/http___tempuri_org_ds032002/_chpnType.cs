/*
 * Holds three optional string values that travel as XML attributes. The class writes and reads
 * them, raises change notifications, validates, copies itself and maps itself into a generic node
 * tree. Deserialize first scans the element's attributes and reports unknown ones to the reader
 * instead of throwing. It then creates the object, fills the three properties and skips any child
 * content, recording that as an error. The Stream overload gathers every recorded problem and
 * hands them to ThrowExceptionsIfAny at the end. CopyTo and ToNode both keep per-context
 * bookkeeping so that an object already visited is not processed twice.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Xml.Serialization;
    using System.Text;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.IO;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    
    
    [Field(NodeUri="http://tempuri.org/ds032002:_chpnType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _chpnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-exchange loops in
        /// the event accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler eventHandlerPropertyChanged;
        
        protected string _cpn;
        
        protected string _ecnicpe;
        
        protected string _ecnpc;
        
        /// <summary>
        /// InitDefaults is virtual, so a derived override runs here before the derived constructor
        /// body.
        /// </summary>
        public _chpnType() {
            InitDefaults();
        }
        
        /// <summary>
        /// With false, all three values stay null.
        /// </summary>
        public _chpnType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it combines the handler with the delegate it read, and
            // CompareExchange publishes the result only if the field still holds that delegate.
            // Otherwise it retries with the newer value, so concurrent subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handlerCopy;
                System.ComponentModel.PropertyChangedEventHandler current = this.eventHandlerPropertyChanged;
                do {
                    handlerCopy = current;
                    System.ComponentModel.PropertyChangedEventHandler handlerCopy2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handlerCopy, value);
                    current = global::System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.eventHandlerPropertyChanged, handlerCopy2, handlerCopy);
                }
                while (current != handlerCopy);
            }
            // Same retry loop for unsubscribing. Delegate.Remove returns the list unchanged if the
            // handler was never added, and null once the last handler is removed.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handlerCopy;
                System.ComponentModel.PropertyChangedEventHandler current = this.eventHandlerPropertyChanged;
                do {
                    handlerCopy = current;
                    System.ComponentModel.PropertyChangedEventHandler handlerCopy2 = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handlerCopy, value);
                    current = global::System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.eventHandlerPropertyChanged, handlerCopy2, handlerCopy);
                }
                while (current != handlerCopy);
            }
        }
        
        /// <summary>
        /// The setters pass their names explicitly, and CallerMemberName only fills the name when
        /// it is omitted. A handler that throws is traced and swallowed, so the setter that
        /// triggered it still completes.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this.eventHandlerPropertyChanged != null)) {
                    this.eventHandlerPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exception) {
                System.Diagnostics.Trace.WriteLine(exception.ToString());
            }
            // Runs whether or not there are subscribers and even after a handler threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.cpn, "cpn", "");
            XmlUtil.WriteAttribute(xw, this.ecnicpe, "ecnicpe", "");
            XmlUtil.WriteAttribute(xw, this.ecnpc, "ecnpc", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_chpnType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag.
        /// </summary>
        public static _chpnType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> allowedAttributeNames;
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name, and the three expected attributes have no
                // namespace. An unprefixed cpn gives ":cpn", which is accepted. An unprefixed foo
                // gives ":foo", which is reported. A cpn in namespace "urn:x" gives "urn:x:cpn",
                // which is also reported.
                allowedAttributeNames = new System.Collections.Generic.HashSet<string>() {":cpn",
                        ":ecnicpe",
                        ":ecnpc"};
                do {
                    // Namespace declarations and schema-instance attributes are never treated as
                    // unexpected.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                        if ((allowedAttributeNames.Contains(((xr.NamespaceURI + ":") 
                                            + xr.LocalName)) == false)) {
                            // Recorded rather than thrown, so parsing goes on and several problems
                            // can be reported together.
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                        XsdLineNr = new System.Nullable<int>(3394)});
                        }
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor runs InitDefaults before the attribute values are
            // assigned.
            _chpnType o = new _chpnType();
            if ((xr.MoveToAttribute("cpn", "") == true)) {
                // Each read is wrapped in xr.Try together with the schema location of that
                // attribute.
                xr.Try(delegate () {
                            o.cpn = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds032002.xsd", 3396);
            }
            if ((xr.MoveToAttribute("ecnicpe", "") == true)) {
                xr.Try(delegate () {
                            o.ecnicpe = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds032002.xsd", 3397);
            }
            if ((xr.MoveToAttribute("ecnpc", "") == true)) {
                xr.Try(delegate () {
                            o.ecnpc = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds032002.xsd", 3398);
            }
            // Moves back from the last attribute to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // This type allows no content. After one Read, anything but the end tag is
                // reported and then skipped. The skip reads until the depth returns to the
                // element's depth, which is its end tag. For <chpn><y/></chpn>, y sits at depth+1,
                // so it is reported and reading stops at </chpn>.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = new System.Nullable<int>(3394)});
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, leaving the reader on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Exceptions thrown during parsing are queued with the reader's own reports. Trailing
        /// input after the root, shown by EOF being false, is queued as well. All of them go to
        /// ThrowExceptionsIfAny before the object is returned.
        /// </summary>
        public static _chpnType Deserialize(Stream sr, string path=null) 
        {
            using (obvaRel.Xsd.XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
                _chpnType obj = null;
                try {
                    obj = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        
        public static _chpnType Deserialize(string s) 
        {
            // The text is encoded as UTF-8 bytes before parsing.
            return _chpnType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static _chpnType DeserializeFromFile(string path) 
        {
            using (var fs=File.OpenRead(path)) { 
                return (_chpnType.Deserialize(fs));
            }
            
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously and then parses synchronously from that
        /// buffer.
        /// </summary>
        public async static Task<_chpnType> DeserializeFromFileAsync(string path) 
        {
            using (var ms=new MemoryStream()) { 
                using (FileStream fs=File.OpenRead(path)) { 
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return (_chpnType.Deserialize(ms));
            }
        }
        
        /// <summary>
        /// True only on a start tag whose local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// When anonymous, the path gains an element step with a 1-based index from the context's
        /// counter. With path "root" and a counter value of 0, the result is "root/Q{...}chpn[1]".
        /// A null index gives no brackets, and a null path gives just the step. Passing
        /// calledFromDerived skips the before and after hooks, so a derived Validate can call them
        /// once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}chpn");
                path = (((path == null) ? "" : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}chpn" + ((index == null) ? "" 
                                        : ("[" 
                                            + ((index + 1) 
                                                + "]")))));
            }
            this.ValidateCpn(ctx, path);
            this.ValidateEcnicpe(ctx, path);
            this.ValidateEcnpc(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// No constraints are checked for these values.
        /// </summary>
        public void ValidateCpn(ValidationContext ctx, string path=null) {
            if ((this.cpn != null)) {
            }
        }
        
        public void ValidateEcnicpe(ValidationContext ctx, string path=null) {
            if ((this.ecnicpe != null)) {
            }
        }
        
        public void ValidateEcnpc(ValidationContext ctx, string path=null) {
            if ((this.ecnpc != null)) {
            }
        }
        [Field(Label="cpn", Optional=true, NodeUri="http://tempuri.org/ds032002:_chpnType:cpn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cpn {
            get {
                return this._cpn;
            }
            set {
                // String != compares text, so assigning equal text raises nothing, while null to
                // "" counts as a change.
                if ((value != this._cpn)) {
                    this._cpn = value;
                    this.NotifyPropertyChanged("cpn");
                }
            }
        }
        [Field(Label="ecnicpe", Optional=true, NodeUri="http://tempuri.org/ds032002:_chpnType:ecnicpe", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string ecnicpe {
            get {
                return this._ecnicpe;
            }
            set {
                if ((value != this._ecnicpe)) {
                    this._ecnicpe = value;
                    this.NotifyPropertyChanged("ecnicpe");
                }
            }
        }
        [Field(Label="ecnpc", Optional=true, NodeUri="http://tempuri.org/ds032002:_chpnType:ecnpc", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string ecnpc {
            get {
                return this._ecnpc;
            }
            set {
                if ((value != this._ecnpc)) {
                    this._ecnpc = value;
                    this.NotifyPropertyChanged("ecnpc");
                }
            }
        }
        /// <summary>
        /// Parent link that is not serialized, copied or put into ToNode output. The attributes
        /// keep it out of XmlSerializer and schema mapping.
        /// </summary>
        private object _Parent;
        
        [XmlIgnore()]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_chpnType:__Parent")]
        [NotMapped()]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        
        /// <summary>
        /// Copies into the chpnType of the other namespace. A setter exception is recorded in ctx,
        /// and dest is returned possibly only partly filled. This overload does no DestInstances
        /// check.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chpnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chpnType dest, MappingContext ctx) {
            try {
                dest.cpn = this.cpn;
                dest.ecnicpe = this.ecnicpe;
                dest.ecnpc = this.ecnpc;
            }
            catch (Exception e) {
                ctx.AddException(e);
            }
            return dest;

        }
        
        
        /// <summary>
        /// Add returns false when dest was already handled in this context, and dest is then
        /// returned without copying again. This stops repeated work when graphs share or cycle
        /// through objects.
        /// </summary>
        public  _chpnType CopyTo(_chpnType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context, so exactly one copy is made; the string values are immutable and
            // shared.
            return this.CopyTo(new _chpnType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies without any context bookkeeping. It goes through the setters, so dest raises
        /// PropertyChanged for each value that differs.
        /// </summary>
        public _chpnType CopyToAtomic(_chpnType dest) {
            dest.cpn = this.cpn;
            dest.ecnicpe = this.ecnicpe;
            dest.ecnpc = this.ecnpc;
            return dest;
        }
        
        
        public override string ToString() {
            // Nulls become "" and are then dropped together with empty strings. For example, "A",
            // null, "B" gives "A, B".
            return LinqUtil.Join(((new string[] {
                        (this.cpn ?? ""),
                        (this.ecnicpe ?? ""),
                        (this.ecnpc ?? "")}).Where(o => (o != ""))
                    .Cast<object>()), ", ");
        }
        
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            // With no context given, a new one is made, so reuse is only detected within a single
            // call tree.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name="_chpnType"};
            }
            Node typeNode;
            // An object already mapped in this context contributes the children of its existing
            // node and is not expanded again.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before its children are added, so a cycle back to this object hits the
            // branch above.
            ctx.AddNode(this, _n);
            // Only non-null values get a child node, each marked optional and single.
            if ((this.cpn != null)) {
                _n.Add(new Node() {
                            Name="cpn",
                            Label="cpn",
                            Value=(this.cpn ?? ""),
                            ValueObj=this.cpn,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.ecnicpe != null)) {
                _n.Add(new Node() {
                            Name="ecnicpe",
                            Label="ecnicpe",
                            Value=(this.ecnicpe ?? ""),
                            ValueObj=this.ecnicpe,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.ecnpc != null)) {
                _n.Add(new Node() {
                            Name="ecnpc",
                            Label="ecnpc",
                            Value=(this.ecnpc ?? ""),
                            ValueObj=this.ecnpc,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            // Links the node back to the object it was built from.
            _n.ValueObj = this;
            return _n;
        }
    }
}
