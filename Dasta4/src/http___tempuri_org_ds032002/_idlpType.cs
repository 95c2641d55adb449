/*
 * Holds one _idlpType record made of three string attributes, typ, vyst and hod, and moves it
 * between XML, schema validation, copies and a display tree. Deserialize(XmlReaderEx) reads the
 * attributes from the reader's current element. It records unknown attributes and any child
 * content on the reader instead of throwing, and the stream, string and file overloads wrap it and
 * call ThrowExceptionsIfAny once parsing ends. Serialize writes the same three attributes back.
 * Validate checks typ against its allowed values and requires typ and hod. Each property setter
 * raises PropertyChanged only when the value changes, and ToNode and CopyTo consult their context
 * objects so an instance already handled is not processed again.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Xsd;
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using System.IO;
    using System.Text;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_idlpType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _idlpType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors change it only
        /// through compare-exchange loops, and NotifyPropertyChanged reads it directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedInternal;
        
        protected System.String _typ;

        protected System.String _vyst;

        protected System.String _hod;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults; the Boolean overload lets a
        /// caller skip it.
        /// </summary>
        public _idlpType() {
            this.InitDefaults();
        }
        
        public _idlpType(System.Boolean initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it combines the new handler with a snapshot of the field and
            // publishes the result only if the field still holds that snapshot. If another thread
            // changed the field in between, CompareExchange returns the newer value and the loop
            // retries, so a concurrent subscription is not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedInternal;
                System.ComponentModel.PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumedHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedInternal, newHandler, assumedHandler);
                }
                while ((object.ReferenceEquals(handler, assumedHandler) == false));
            }
            // Same compare-exchange retry as add, using Delegate.Remove so that a concurrent
            // change is not overwritten.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedInternal;
                System.ComponentModel.PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumedHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedInternal, newHandler, assumedHandler);
                }
                while ((object.ReferenceEquals(handler, assumedHandler) == false));
            }
        }
        
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] System.String propertyName = "")
        {
            // Exceptions thrown by subscribers are written to Trace and swallowed, so a failing
            // handler cannot abort the property setter that raised the event.
            try
            {
                if ((this.PropertyChangedInternal != null))
                {
                    this.PropertyChangedInternal(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            // Runs after the event whether or not there were subscribers or one of them threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, with an empty namespace, onto the element the caller has already
        /// opened. SerializeAsElement supplies the start and end tags around this call.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(typ, "typ", "");
            xw.WriteAttribute(vyst, "vyst", "");
            xw.WriteAttribute(hod, "hod", "");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_idlpType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element. The first pass builds a key for every attribute as
        /// namespace + ":" + local name, so an unqualified typ becomes ":typ". Namespace
        /// declarations and XMLSchema-instance attributes are let through. For example, an
        /// unqualified attribute foo gives ":foo", which is not in the set, so an
        /// UnexpectedAttributeException is added to the reader and parsing continues.
        /// </summary>
        public static _idlpType Deserialize(XmlReaderEx xr) {
            if ((xr.MoveToFirstAttribute() == true)) {
                var validAttrs = new HashSet<string>();
                validAttrs.Add(":typ");
                validAttrs.Add(":vyst");
                validAttrs.Add(":hod");
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (validAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 3428});
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // Built with the parameterless constructor so InitDefaults runs before the attribute
            // values are assigned.
            _idlpType o = new _idlpType();
            // Each attribute is read only if present, so a missing attribute stays null; Validate
            // later reports this for typ and hod.
            if ((xr.MoveToAttribute("typ", "") == true)) {
                xr.Try(() => {o.typ = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 3430);
            }
            if ((xr.MoveToAttribute("vyst", "") == true)) {
                xr.Try(() => {o.vyst = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 3438);
            }
            if ((xr.MoveToAttribute("hod", "") == true)) {
                xr.Try(() => {o.hod = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds032002.xsd", 3439);
            }
            // Returns from the last visited attribute to the element itself, so that
            // IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            // Deserialize children
            if ((xr.IsEmptyElement == false)) {
                // This type allows no child content, so any node other than an immediate end tag
                // is reported. The reader then skips forward to the first node back at the
                // element's depth. Example: for an element at depth 2 holding <x/> at depth 3,
                // Read lands on x, the error is added, and the loop stops on the closing tag at
                // depth 2.
                var treeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 3428});
                    while ((xr.Read() == true)) {
                        if ((xr.Depth == treeDepth)) {
                            break;
                        }
                    }
                }
            }
            else {

                    // The empty-element path also calls ObjectParsingStart, so both paths pair it
                    // with the ObjectParsingEnd below.
                    xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, which leaves the reader on whatever
            // follows for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Top-level parse of one element. Leftover input is recorded as NotFullyParsedException,
        /// and any thrown exception is added to the same reader. ThrowExceptionsIfAny then handles
        /// everything that was collected.
        /// </summary>
        public static _idlpType Deserialize(System.IO.Stream sr, System.String path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _idlpType o = null;
                try {
                    o = _idlpType.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes before parsing.
        /// </summary>
        public static _idlpType Deserialize(System.String s) {
            return _idlpType.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static _idlpType DeserializeFromFile(System.String path) {
            using(FileStream sr = File.OpenRead(path)) {
                return _idlpType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously. The stream
        /// must be rewound to position 0 first, or the parser would start at the end and see no
        /// content.
        /// </summary>
        public static async Task<_idlpType> DeserializeFromFileAsync(System.String path) {
            using(MemoryStream ms = new MemoryStream()) {
                using(var se = File.OpenRead(path)) {
                    await se.CopyToAsync(ms);
                }
                ms.Position = 0;
                return _idlpType.Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on an element whose local name and namespace both match
        /// exactly.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, System.String path = null, System.Boolean anonymous = true, System.Boolean calledFromDerived = false, System.Int32? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}idlp");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}idlp" + (((index == null) 
                                    ? "" 
                                    : ("[" + ((index.HasValue == true) 
                                                ? ((index.GetValueOrDefault() + 1)) 
                                                : ((System.Int32?)(null)))) + "]"))));
            }
            this.ValidateTyp(ctx, path);
            this.ValidateVyst(ctx, path);
            this.ValidateHod(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null typ gives a Required violation. A non-null typ must equal one of the two listed
        /// strings exactly, including case, so "icz" produces an Enumeration violation that carries
        /// the value.
        /// </summary>
        public void ValidateTyp(ValidationContext ctx, System.String path = null) {
            if ((this.typ != null)) {
                if ((new String[] {
                            "CSSZ_ICPE", 
                            "ICZ"}.Contains(typ ?? "") == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"CSSZ_ICPE\", \"ICZ\"}", (typ), (typ)) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 3430});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "Required", null, null, null) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 3430});
            }
        }
        
        public void ValidateVyst(ValidationContext ctx, System.String path = null) {
            if ((this.vyst != null)) {
            }
        }
        
        /// <summary>
        /// Only presence is checked: any non-null hod, including an empty string, passes.
        /// </summary>
        public void ValidateHod(ValidationContext ctx, System.String path = null) {
            if ((this.hod != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@hod]"), "Required", null, null, null) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                    XsdLineNr = 3439});
            }
        }

        #region Assignable fields
        [FieldAttribute(Label="typ", Enumeration=new String[] {
                "CSSZ_ICPE",
                "ICZ"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_idlpType:typ", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String typ {
            get {
                return this._typ;
            }
            set {
                // String != compares values, so assigning an equal string raises no event. The
                // vyst and hod setters follow the same rule.
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                }
            }
        }
        
        [FieldAttribute(Label="vyst", Optional=true, NodeUri="http://tempuri.org/ds032002:_idlpType:vyst", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String vyst {
            get {
                return this._vyst;
            }
            set {
                if ((value != this._vyst)) {
                    this._vyst = value;
                    this.NotifyPropertyChanged("vyst");
                }
            }
        }
        
        [FieldAttribute(Label="hod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_idlpType:hod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.String hod {
            get {
                return this._hod;
            }
            set {
                if ((value != this._hod)) {
                    this._hod = value;
                    this.NotifyPropertyChanged("hod");
                }
            }
        }
        #endregion
        
        #region Calculated properties
        #endregion
        
        #region Parent

        /// <summary>
        /// Excluded from XML serialization and from persistence mapping. None of this class's
        /// methods set it, and Deserialize, CopyTo and ToNode leave it as it is.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_idlpType:__Parent")]
        public Object __Parent {
            get {
                return __ParentInternal;
            }
            set {
                __ParentInternal = value;
            }
        }

        private Object __ParentInternal;

        #endregion
        /// <summary>
        /// Copies into the idlpType of the other namespace. An exception from a setter is added to
        /// ctx and skips the remaining assignments, so dest can come back partly filled.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType dest, MappingContext ctx) {
            try {
                dest.typ = this.typ;
                dest.vyst = this.vyst;
                dest.hod = this.hod;
            }
            catch(Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        /// <summary>
        /// If dest is already in DestInstances, it returns at once without copying or calling
        /// AfterCopy. This keeps a destination reached twice in a graph from being processed twice.
        /// </summary>
        public _idlpType CopyTo(_idlpType dest, MappingContext ctx) {
            if((((ISet<Object>)(ctx.DestInstances)).Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext means the clone is always copied, never short-circuited by an
        /// earlier visit.
        /// </summary>
        public object Clone() {
            return CopyTo(new _idlpType(), new MappingContext());
        }
        /// <summary>
        /// Plain assignment with no context tracking; it still raises PropertyChanged on dest for
        /// each value that differs.
        /// </summary>
        public _idlpType CopyToAtomic(_idlpType dest) {
            dest.typ = this.typ;
            dest.vyst = this.vyst;
            dest.hod = this.hod;
            return dest;
        }
        /// <summary>
        /// Drops null and empty values and joins the rest: typ "ICZ", vyst null and hod "5" give
        /// "ICZ, 5".
        /// </summary>
        public override System.String ToString() {
            return new []{this.typ ?? "", this.vyst ?? "", this.hod ?? ""}.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// If ctx already maps this instance to a node, its children are copied into _n and
        /// returned, so a shared instance is not expanded twice. Otherwise _n is registered before
        /// its children are added. typ and hod always get child nodes (MinOccurs 1), with an empty
        /// Value when null; vyst is added only when set.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? (new Node() {
                        Name = "_idlpType"
                    });
            Node _prevNode;
            if(ctx.TryGetNode(this, out _prevNode)) {
                _n.AddChildrenFromTypeNode(_prevNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.Add(new Node() {
                        Name = ("typ"), 
                        Label = ("typ"), 
                        Value = (typ ?? ""), 
                        ValueObj = typ, 
                        MinOccurs = 1, 
                        MaxOccurs = 1
                    });
            if(vyst != null) {
            _n.Add(new Node() {
                        Name = ("vyst"), 
                        Label = ("vyst"), 
                        Value = (vyst ?? ""), 
                        ValueObj = vyst, 
                        MinOccurs = 0, 
                        MaxOccurs = 1
                    });
            }
            _n.Add(new Node() {
                        Name = ("hod"), 
                        Label = ("hod"), 
                        Value = (hod ?? ""), 
                        ValueObj = hod, 
                        MinOccurs = 1, 
                        MaxOccurs = 1
                    });
            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
