/*
 * Maps one XML element type of this schema namespace and its nested "nr" element to C# objects,
 * holding a tree where an _iduType owns at most one _nrType and each _nrType owns a list of
 * nrpatvType items. Both classes follow the same path: static Deserialize reads XML into a fresh
 * instance, Serialize writes it back, Validate walks children and reports violations to a
 * ValidationContext, and GetActions/ProcessDocumentAction produce and replay change actions
 * between two versions. Property setters keep the shared __Parent links and raise PropertyChanged
 * plus NotifyListener, so children assigned through setters always point back to their owner.
 * CopyTo, Clone and ToNode pass a context object down the tree so that an instance already visited
 * is not processed twice.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// C# representation of XSD type _iduType. Represents /idu of this XSD. 
    /// Corresponds to complexType _iduType at C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd@436
    /// (C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd:436)
    /// </summary>
    [FieldAttribute(XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType")]
    [DataContractAttribute(Name="_iduType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
    public class _iduType : INativeSerializable, IValidatable, IVersioned<_iduType>, IVersioned, IProcessActions, System.ComponentModel.INotifyPropertyChanged, ITree, ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; it is only replaced through
        /// Interlocked.CompareExchange in the event accessors, never assigned directly.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHandler;
        /// <summary>
        /// Backing field for the nr property; protected so subclasses can read it, but assigning it
        /// directly skips the parent link and change notification done by the setter.
        /// </summary>
        protected _iduType._nrType _nr;
        /// <summary>
        /// Holds the BlockType exposed by Block; nothing in this class reads it.
        /// </summary>
        private BlockType block;
        /// <summary>
        /// Owner of this instance in the tree; set by an owner's setter, not by this class itself.
        /// </summary>
        private object parent;
        /// <summary>
        /// Lazily created by the AccessControl getter on first read, so it stays null until someone
        /// asks for it.
        /// </summary>
        private AccessControl _AccessControl;
        /// <summary>
        /// Lazily created by the AccessControlPrev getter, in the same way as _AccessControl.
        /// </summary>
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// C#'s default constructor for all attributes and elements
        /// </summary>
        public _iduType() {
            // After this, nr holds a new empty _nrType whose nrpatv list is empty but not null.
            InitDefaults();
        }
        
        /// <param name="initDefaults">Whether default values of elements/attributes should be initialized</param>
        public _iduType(bool initDefaults) {
            // With false nothing is initialized, so nr stays null; GetActions and Deserialize
            // paths that build a baseline rely on this.
            if (initDefaults == true) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Initializes all attributes and elements of this input.
        /// </summary>
        public virtual void InitDefaults() {
            // Goes through the nr setter, so the new _nrType gets this as __Parent and a
            // PropertyChanged for "nr" is raised.
            nr = new _iduType._nrType();
        }
        
        /// <summary>
        /// Event triggered when a value of attribute/element in this instance changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            
            #pragma warning disable
            // Lock-free add: read the current delegate, build the combined one, and swap it in
            // only if no other thread changed the field meanwhile; otherwise retry with the value
            // CompareExchange returned.
            add {
                PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                PropertyChangedEventHandler assumedHandler;
                
                // The loop ends once CompareExchange returns the value we assumed, meaning our
                // combined delegate was stored.
                do {
                    assumedHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref (propertyChangedEventHandler), ((PropertyChangedEventHandler)(System.Delegate.Combine(assumedHandler, value))), assumedHandler);
                }
                while ((handler != assumedHandler));
                
            }
            // Same compare-and-swap retry as add, but using Delegate.Remove; removing a handler
            // that is not subscribed leaves the delegate unchanged.
            remove {
                PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                PropertyChangedEventHandler assumedHandler;
                
                // Retries until the exchange succeeds against an unchanged field.
                do {
                    assumedHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref (propertyChangedEventHandler), ((PropertyChangedEventHandler)(System.Delegate.Remove(assumedHandler, value))), assumedHandler);
                }
                while ((handler != assumedHandler));
                
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Raises PropertyChanged for the given property and notifies the tree listener.
        /// </summary>
        /// <param name="propertyName"></param>	
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // A handler throwing must not stop the listener call below, so its exception is only
            // written to the trace output.
            try {
                // Copies the delegate into a local so a concurrent unsubscribe cannot make it null
                // between the check and the call.
                PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                if ((handler != null)) {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when there are no subscribers or a subscriber threw, so the tree listener
            // always sees the change.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Allows native serialization of instances to an XmlWriter.
        /// </summary>
        /// <param name="xw">Writer to which this instance should be written to.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the child element "nr" in this namespace; the wrapping element is
            // written by the caller or by SerializeAsElement.
            XmlUtil.WriteSerializableElement(xw, this.nr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
        }
        
        /// <summary>
        /// Allows native serialization of instances to an XmlWriter with C# instance wrapping XML element.
        /// </summary>
        /// <param name="xw">Writer to which this instance should be written to.</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the content in an element named after the type, for callers that need a
            // standalone element rather than embedding.
            xw.WriteStartElement("_iduType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Allows native deserialization from <paramref name="xr"/> into a new instance of a C# instance.
        /// </summary>
        /// <param name="xr">Reader from which a C# instance of this class is to be read.</param>
        public static _iduType Deserialize(XmlReaderEx xr) {
            // Only the first attribute is inspected; namespace declarations and xsi attributes are
            // allowed, anything else is recorded as an error on the reader and parsing continues.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=436});
                }
            }
            // The parameterless constructor runs InitDefaults, so inst.nr starts as an empty
            // _nrType and stays so when no "nr" child is found.
            _iduType inst = new _iduType();
            // Returns the reader from the attribute back to the element so IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so the recovery loop below can skip unknown
                // content until the reader is back at this element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(inst);
                // Moves from the start tag to the first child node.
                xr.Read();
                // "nr" is read only if it is the first child element and in this namespace;
                // otherwise the existing default remains.
                if (_iduType._nrType.CanDeserialize(xr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                    inst.nr = _iduType._nrType.Deserialize(xr);
                }
                // Any node left other than the end tag is unexpected: the error is recorded and
                // the loop reads forward until Depth equals the saved depth, i.e. the closing tag
                // of this element.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=436});
                    while ((xr.Read() 
                                && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // For an empty element there are no children, but ObjectParsingStart is still
                // paired with ObjectParsingEnd below.
                xr.ObjectParsingStart(inst);
            }
            // Consumes the end tag (or the empty element), leaving the reader on the node after
            // this element for the caller.
            xr.Read();
            xr.ObjectParsingEnd(inst);
            return inst;
        }
        
        /// <param name="sr">Stream from which a C# instance of this class is to be read.</param>
        /// <param name="path">Path of the read file.</param>
        public static _iduType Deserialize(System.IO.Stream sr, string path = null) {
            // The path is passed to the reader along with the stream; it may be null, as the
            // string and file overloads pass none.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _iduType ret = null;
                try {
                    ret = _iduType.Deserialize(xr);
                    // After the root has been read the reader should be at end of input; trailing
                    // content is recorded as a NotFullyParsedException instead of being ignored.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions thrown during parsing are added to the reader's list rather than
                    // propagated, so they are reported together with the recorded schema errors.
                    xr.AddException(ex);
                }
                // Errors are surfaced here, after parsing; when an exception was caught, ret may
                // still be null at this point.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        /// <param name="s">String from which a C# instance of this class is to be read.</param>
        public static _iduType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, so the XML text is read as
            // UTF-8.
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
            return _iduType.Deserialize(stream);
        }
        
        /// <summary>
        /// Reads an XML file from <paramref name="path"/>.
        /// </summary>
        public static _iduType DeserializeFromFile(string path) {
            // The file stream is closed when parsing returns or throws.
            using (FileStream fs = File.OpenRead(path)) {
                return _iduType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Asynchronously reads an XML file from <paramref name="path"/>.
        /// </summary>
        public static async Task<_iduType> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously; only that copy is awaited, and
            // parsing itself then runs synchronously on the memory stream.
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // Rewinds the memory stream after the copy left its position at the end,
                    // otherwise the parser would see no data.
                    ms.Position = 0;
                    return _iduType.Deserialize(ms);
                }
            }
        }
    
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match; used by a parent to decide whether to parse this type at the current position.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <param name="ctx">validation context object</param>
        /// <param name="path">informal path for composing path to this element for purposes of reporting.</param>
        /// <param name="anonymous">indicates if the type is anonymous (no name)</param>
        /// <param name="calledFromDerived">call from the inherited method</param>
        /// <param name="index">Index in collection.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate and ctx.Validate are skipped when a derived class calls this, so
            // the hooks run once per object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // For an anonymous call the index passed in is replaced by a counter kept in ctx.
            // Example: path "a" and a counter returning 0 give
            // "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}idu[1]"; a null index leaves off the
            // brackets.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}idu");
                path = ((path == null) 
                            ? "" 
                            : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}idu" + 
                    ((index == null) 
                            ? "" 
                            : ("[" + (index + 1) + "]"));
            }
            // nr is required, so its absence is reported as a violation inside ValidateNr.
            this.ValidateNr(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validates the nr child as a named (non-anonymous) element, appending "/Q{...}nr" to the
        /// path, or records a "Required" violation when nr is null.
        /// </summary>
        public void ValidateNr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nr != null)) {
                // Passes anonymous false so _nrType uses the path it is given without adding a
                // counter index.
                this.nr.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}nr"), false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}nr"), "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=439 });
            }
        }
        
        
        #region FIELD: nr
        
        /// <summary>
        /// C# representation of XSD field nr. Automatically generated from XML schema.
        /// Corresponds to XSD element _iduType/nr at C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd@439
        /// (C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd:439)
        /// </summary>
        [DataMemberAttribute(Name="nr")]
        [XmlElementAttribute(ElementName="nr")]
        [FieldAttribute(Label="nr", Required=true, Optional=false, XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType:nr")]
        public _iduType._nrType nr {
            // Returns the stored child; can be null after the bool constructor or after a delete
            // action.
            get {
                return this._nr;
            }
            set {
                // Assigning the same reference again does nothing, so no duplicate change
                // notification is raised.
                if ((object.ReferenceEquals(value, this._nr) != true)) {
                    this._nr = value;
                    if ((value != null)) {
                        // Links the child back to this instance; null values are stored without
                        // any link.
                        value.__Parent = this;
                    }
                    // Notifies even when the new value is null, so deletions are seen by
                    // listeners.
                    NotifyPropertyChanged("nr");
                }
            }
        }
        #endregion
        
        
        #region FIELD: _Block
        
        /// <summary>
        /// C# representation of XSD field _Block. Automatically generated from XML schema.
        /// 
        /// </summary>
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public BlockType Block {
            // Plain accessor over the block field with no notification.
            get {
                return this.block;
            }
            set {
                this.block = value;
            }
        }
        #endregion
        
        
        #region FIELD: ___Parent
        
        /// <summary>
        /// C# representation of XSD field ___Parent. Automatically generated from XML schema.
        /// 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlIgnore()]
        [XmlElementAttribute(ElementName="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType:__Parent")]
        public object __Parent {
            // Plain accessor; changes are not announced through PropertyChanged.
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        #endregion
        
        
        #region FIELD: _AccessControl
        
        /// <summary>
        /// C# representation of XSD field _AccessControl. Automatically generated from XML schema.
        /// 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl {
            // Created on first access and kept afterwards, so the getter never returns null.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        #endregion
        
        
        #region FIELD: _AccessControlPrev
        
        /// <summary>
        /// C# representation of XSD field _AccessControlPrev. Automatically generated from XML schema.
        /// 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, kept in a separate field.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        #endregion
        
        /// <summary>
        /// Applies one change action to this instance; only the path "nr" is handled and actions
        /// for any other path are ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            
            // A null Path is treated as empty and therefore matches nothing.
            string p = (action.Path ?? "");
            // Character-wise comparison equal to p == "nr"; a longer path such as "nr/x" does not
            // match.
            if (((p.Length == 2) 
                        && ((p[0] == 'n') 
                        && (p[1] == 'r')))) {
                // "delete" clears nr through the setter, raising the change notification.
                if ((action.ActionKind == "delete")) {
                    this.nr = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        // "set" replaces nr with the value carried by the action.
                        this.nr = action.GetValue<_iduType._nrType>();
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            // "update" applies the nested child changes to the existing nr object
                            // in place.
                            action.ChildBlocks.ApplyChanges<_iduType._nrType>(this.nr);
                        }
                        else {
                            // Kinds other than delete, set or update for this path are rejected
                            // with an exception.
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException if newVersion is not null and
        /// not an _iduType.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_iduType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this (the previous version) against newVersion and returns the actions that
        /// turn one into the other.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _iduType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            _iduType previousVersion = this;
            // A null newVersion means this object is being created: the result is a create action
            // for this, followed by the diff from an empty instance to this.
            if ((newVersion == null)) {
                // Uses the bool constructor so the baseline has no defaults; nr is null.
                previousVersion = new _iduType(false);
                // Keeps the baseline's nr null; since it is already null the setter sees the same
                // reference and does nothing.
                previousVersion.nr = null;
                newVersion = this;
                actions.AddCreateAction(this);
                // Example: if this.nr is set, the recursive call finds previous nr null and new nr
                // non-null, so one object update for "nr" follows the create action.
                actions.AddRange(previousVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // When both sides have no nr nothing is emitted; otherwise the update for "nr" carries
            // both values.
            if (((previousVersion.nr != null) 
                        || (newVersion.nr != null))) {
                actions.AddObjectUpdate(ctx, "nr", previousVersion.nr, newVersion.nr);
            }
            return actions;
        }
        /// <summary>
        /// Copies this subtree into dest using ctx, which tracks destination instances already
        /// filled.
        /// </summary>
        public _iduType CopyTo(_iduType dest, MappingContext ctx) {
            // If dest was already added to the set, it was copied before, so return it unchanged;
            // this stops endless recursion on shared or cyclic references.
            if ((ctx.DestInstances.Add(dest) != true)) {
                return dest;
            }
            if ((this.nr != null)) {
                // The destination child is obtained from ctx for this.nr and then filled by nr's
                // own CopyTo with the same context.
                dest.nr = this.nr.CopyTo(ctx.GetInstance<_iduType._nrType>(this.nr), ctx);
            }
            else {
                // Keeps dest consistent with a source that has no nr.
                dest.nr = null;
            }
            // Runs after all children are copied, giving the context a last step for this pair.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone language element with this name for compatibility.
        /// </summary>
        public object Clone() {
            // Each clone uses a fresh MappingContext, so no instances are shared with earlier
            // copies.
            return this.CopyTo(new _iduType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies atomic attributes/values of this instance to <paramref name="dest"/>.
        /// </summary>
        /// <param name="dest">Destination object</param>
        public _iduType CopyToAtomic(_iduType dest) {
            // This type has no atomic values, so dest is returned unchanged.
            return dest;
        }
        
        /// <summary>
        /// Returns stringified representation of this instance. 
        /// Element values are comma-delimited.
        /// </summary>
        public override string ToString() {
            // With nr null the array holds one null, which string.Join treats as empty, so the
            // result is "".
            return string.Join(", ", (new string[] {
                        (this.nr != null) ? this.nr.ToString() : null}).Where(o => o != ""));
        }
        
        /// <summary>
        /// Builds or fills a Node describing this instance and its children, reusing ctx so each
        /// object is expanded once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if (ctx == null) {
                ctx = new MappingContextBase();
            }
            if (_n == null) {
                // Top-level calls get a node named after the type; parents pass a node named after
                // the element.
                _n = new Node { Name = "_iduType" };
            }
            Node typeNode;
            // An object already mapped is not expanded again: the node only points to the existing
            // one through TypeNode and has no children.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.TypeNode = typeNode;
                return _n;
            }
            // Registered before the children are visited so any reference back to this object hits
            // the check above.
            ctx.AddNode(this, _n);
            if (this.nr != null) {
                // nr is required and single, hence MinOccurs and MaxOccurs of 1.
                _n.Add(((ITree)(this.nr)).ToNode(new Node { 
                            Name = "nr", 
                            Label = "nr", 
                            ValueObj = this.nr,
                            MinOccurs = 1,
                            MaxOccurs = 1 }, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
    
        /// <summary>
        /// C# representation of XSD type _nrType. 
        /// Corresponds to complexType _nrType at C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd@439
        /// (C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd:439)
        /// </summary>
        [FieldAttribute(XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType:_nrType")]
        [DataContractAttribute(Name="_nrType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
        public class _nrType : INativeSerializable, IValidatable, IVersioned<_iduType._nrType>, IVersioned, IProcessActions, System.ComponentModel.INotifyPropertyChanged, ITree, ICloneable {
            
            /// <summary>
            /// Backing delegate for this class's own PropertyChanged event, kept separate from the
            /// outer type's.
            /// </summary>
            private PropertyChangedEventHandler propertyChangedEventHandler;
            /// <summary>
            /// Backing list for nrpatv; the setter attaches a ListChanged handler to each list
            /// assigned.
            /// </summary>
            protected BindingList<nrpatvType> _nrpatv;
            /// <summary>
            /// Holds the BlockType exposed by Block.
            /// </summary>
            private BlockType block;
            /// <summary>
            /// Owning _iduType once assigned through its nr setter.
            /// </summary>
            private object parent;
            /// <summary>
            /// Created on first read of AccessControl.
            /// </summary>
            private AccessControl _AccessControl;
            /// <summary>
            /// Created on first read of AccessControlPrev.
            /// </summary>
            private AccessControl _AccessControlPrev;
            
            /// <summary>
            /// C#'s default constructor for all attributes and elements
            /// </summary>
            public _nrType() {
                // The list is set through the setter, so the ListChanged handler that links added
                // items back to this is attached from the start.
                this.nrpatv = new BindingList<nrpatvType>();
                InitDefaults();
            }
            
            /// <param name="initDefaults">Whether default values of elements/attributes should be initialized</param>
            public _nrType(bool initDefaults) {
                // With the bool constructor nrpatv is not created and stays null; Serialize,
                // ValidateNrpatv and CopyTo check for that.
                if (initDefaults == true) {
                    InitDefaults();
                }
            }
            
            /// <summary>
            /// Initializes all attributes and elements of this input.
            /// </summary>
            public virtual void InitDefaults() {
            }
            
            /// <summary>
            /// Event triggered when a value of attribute/element in this instance changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged {
                
                #pragma warning disable
                // Same compare-and-swap retry as the outer type for adding a handler.
                add {
                    PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                    PropertyChangedEventHandler assumedHandler;
                    
                    do {
                        assumedHandler = handler;
                        handler = System.Threading.Interlocked.CompareExchange(ref (propertyChangedEventHandler), ((PropertyChangedEventHandler)(System.Delegate.Combine(assumedHandler, value))), assumedHandler);
                    }
                    while ((handler != assumedHandler));
                    
                }
                // Same compare-and-swap retry for removing a handler.
                remove {
                    PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                    PropertyChangedEventHandler assumedHandler;
                    
                    do {
                        assumedHandler = handler;
                        handler = System.Threading.Interlocked.CompareExchange(ref (propertyChangedEventHandler), ((PropertyChangedEventHandler)(System.Delegate.Remove(assumedHandler, value))), assumedHandler);
                    }
                    while ((handler != assumedHandler));
                    
                }
            }
            #pragma warning restore
            
            /// <summary>
            /// Raises PropertyChanged for the given property and notifies the tree listener.
            /// </summary>
            /// <param name="propertyName"></param>	
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
                // Subscriber exceptions are traced and swallowed so NotifyListener below always
                // runs.
                try {
                    PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                    if ((handler != null)) {
                        handler(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                // Called after subscribers, regardless of whether any were present.
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Allows native serialization of instances to an XmlWriter.
            /// </summary>
            /// <param name="xw">Writer to which this instance should be written to.</param>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // A null list writes nothing; an empty list also writes nothing.
                if ((this.nrpatv != null)) {
                    foreach (obvaRel.Util.INativeSerializable item in this.nrpatv) {
                        // Each item becomes its own "nrpatv" element, in list order.
                        XmlUtil.WriteSerializableElement(xw, item, "nrpatv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
                    }
                }
            }
            
            /// <summary>
            /// Allows native serialization of instances to an XmlWriter with C# instance wrapping XML element.
            /// </summary>
            /// <param name="xw">Writer to which this instance should be written to.</param>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Wraps the items in a "_nrType" element for standalone output.
                xw.WriteStartElement("_nrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Allows native deserialization from <paramref name="xr"/> into a new instance of a C# instance.
            /// </summary>
            /// <param name="xr">Reader from which a C# instance of this class is to be read.</param>
            public static _iduType._nrType Deserialize(XmlReaderEx xr) {
                // Only the first attribute is checked, with the same allowed namespaces as the
                // outer type.
                if (xr.MoveToFirstAttribute()) {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=439});
                    }
                }
                // The constructor's empty list is replaced below when the element has content.
                _iduType._nrType inst = new _iduType._nrType();
                xr.MoveToElement();
                if ((xr.IsEmptyElement == false)) {
                    int depth = xr.Depth;
                    xr.ObjectParsingStart(inst);
                    xr.Read();
                    // Items are collected into a new list and assigned at the end, so the setter
                    // links all of them to inst at once.
                    BindingList<nrpatvType> _nrpatvs = new BindingList<nrpatvType>();
                    // Reads consecutive "nrpatv" start elements; the loop stops at the first node
                    // that is not one, which is then checked below.
                    while (nrpatvType.CanDeserialize(xr, "nrpatv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) {
                        _nrpatvs.Add(nrpatvType.Deserialize(xr));
                    }
                    // Going through the setter sets __Parent on every parsed item and hooks
                    // ListChanged for later additions.
                    inst.nrpatv = _nrpatvs;
                    // Anything after the items other than the end tag is recorded as an error and
                    // skipped up to this element's closing tag at the saved depth.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=439});
                        while ((xr.Read() 
                                    && (xr.Depth != depth))) {
                        }
                    }
                }
                else {
                    // An empty element keeps the empty list from the constructor.
                    xr.ObjectParsingStart(inst);
                }
                // Consumes the end tag or empty element so the caller continues after it.
                xr.Read();
                xr.ObjectParsingEnd(inst);
                return inst;
            }
        
            /// <summary>
            /// Same match test as the outer type: element node, local name and namespace must all
            /// equal the arguments.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return ((xr.NamespaceURI == ns) 
                            && (xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element));
            }
            
            /// <param name="ctx">validation context object</param>
            /// <param name="path">informal path for composing path to this element for purposes of reporting.</param>
            /// <param name="anonymous">indicates if the type is anonymous (no name)</param>
            /// <param name="calledFromDerived">call from the inherited method</param>
            /// <param name="index">Index in collection.</param>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                // Hooks run only when not called from a derived class.
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                // Unlike the outer type, no index is added to the path here; the caller supplies
                // the full path.
                this.ValidateNrpatv(ctx, path);
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates each nrpatv item; a null or empty list is valid, as the element is
            /// optional.
            /// </summary>
            public void ValidateNrpatv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.nrpatv != null) 
                            && (this.nrpatv.Count() > 0))) {
                    int index = 0;
                    foreach (IValidatable o in this.nrpatv) {
                        // Items get 1-based positions in the path but 0-based indexes. Example:
                        // the second item gets
                        // ".../Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}nrpatv[2]" with index 1.
                        o.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}nrpatv" + "[" + (index + 1) + "]"), false, false, index);
                        index = (index + 1);
                    }
                }
            }
            
            
            #region FIELD: _nrpatv
            
            /// <summary>
            /// C# representation of XSD field _nrpatv. Automatically generated from XML schema.
            /// Corresponds to XSD element _nrType/nrpatv at C:\hg\dasta4\ds042702\xsd
            /// \ds_idu_nrpatv-4.08.02.xsd@443
            /// (C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd:443)
            /// </summary>
            [DataMemberAttribute(Name="nrpatv")]
            [XmlElementAttribute(ElementName="nrpatv")]
            [FieldAttribute(Label="nrpatv", Optional=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType:_nrType:nrpatv")]
            public BindingList<nrpatvType> nrpatv {
                // May return null after the bool constructor or after null is assigned.
                get {
                    return this._nrpatv;
                }
                set {
                    // Reassigning the same list is a no-op, so its handler is not attached twice.
                    if ((object.ReferenceEquals(value, this._nrpatv) != true)) {
                        this._nrpatv = value;
                        if ((value != null)) {
                            // Items already in the new list are linked to this before the handler
                            // is attached.
                            foreach (nrpatvType item in value) {
                                item.__Parent = this;
                            }
                            // For later changes, an added non-null item is linked to this, and any
                            // change of the list (add, remove, reset) is reported to the listener.
                            this.nrpatv.ListChanged += ((object sender, ListChangedEventArgs e) => {
                                if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nrpatv"));
                            });
                        }
                        // Raised for null assignments too.
                        NotifyPropertyChanged("nrpatv");
                    }
                }
            }
            #endregion
            
            
            #region FIELD: _Block
            
            /// <summary>
            /// C# representation of XSD field _Block. Automatically generated from XML schema.
            /// 
            /// </summary>
            [XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public BlockType Block {
                // Plain accessor without notification.
                get {
                    return this.block;
                }
                set {
                    this.block = value;
                }
            }
            #endregion
            
            
            #region FIELD: ___Parent
            
            /// <summary>
            /// C# representation of XSD field ___Parent. Automatically generated from XML schema.
            /// 
            /// </summary>
            [XmlIgnore()]
            [XmlElementAttribute(ElementName="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:_iduType:_nrType:__Parent")]
            [DataMemberAttribute(Name="__Parent")]
            public object __Parent {
                // Plain accessor; set by _iduType's nr setter.
                get {
                    return this.parent;
                }
                set {
                    this.parent = value;
                }
            }
            #endregion
            
            
            #region FIELD: _AccessControl
            
            /// <summary>
            /// C# representation of XSD field _AccessControl. Automatically generated from XML schema.
            /// 
            /// </summary>
            [XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public AccessControl AccessControl {
                // Lazily created and then reused.
                get {
                    if ((this._AccessControl == null)) {
                        this._AccessControl = new AccessControl();
                    }
                    return this._AccessControl;
                }
            }
            #endregion
            
            
            #region FIELD: _AccessControlPrev
            
            /// <summary>
            /// C# representation of XSD field _AccessControlPrev. Automatically generated from XML schema.
            /// 
            /// </summary>
            [XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public AccessControl AccessControlPrev {
                // Lazily created and then reused.
                get {
                    if ((this._AccessControlPrev == null)) {
                        this._AccessControlPrev = new AccessControl();
                    }
                    return this._AccessControlPrev;
                }
            }
            #endregion
            
            /// <summary>
            /// Replays one action on nrpatv; only the exact path "nrpatv" with kinds "insert" or
            /// "delete" changes anything.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                
                string p = (action.Path ?? "");
                // Character-wise comparison equal to p == "nrpatv".
                if (((((((p.Length == 6) 
                            && (p[0] == 'n')) 
                            && (p[1] == 'r')) 
                            && (p[2] == 'p')) 
                            && (p[3] == 'a')) 
                            && ((p[4] == 't') 
                            && (p[5] == 'v')))) {
                    if ((action.ActionKind == "insert")) {
                        // Appends the carried items; they go through the list's ListChanged
                        // handler, so their parent is set.
                        this.nrpatv.AddRange(action.GetValues<nrpatvType>());
                    }
                    else {
                        if ((action.ActionKind == "delete")) {
                            // The removed item is taken from the first value recorded in the
                            // action's previous value.
                            var x = ((nrpatvType)(action.PrevValue._choice_0.AnyValue[0]));
                            // Finds the item equal to that value, meaning diffing it against the
                            // value yields no actions; Single throws if no item or more than one
                            // item matches.
                            var toRemove = this.nrpatv.Single(o => (o.GetActions(new ActionsContext(), x).Count == 0));
                            // Removing from the list raises ListChanged, which notifies the
                            // listener.
                            this.nrpatv.Remove(toRemove);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Untyped entry point; throws InvalidCastException for a non-null value of another
            /// type.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, ((_iduType._nrType)(newVersion)));
            }
            
            /// <summary>
            /// Produces the actions that turn this (previous) into newVersion.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, _iduType._nrType newVersion) {
                List<DocumentAction> actions = new List<DocumentAction>();
                _iduType._nrType previousVersion = this;
                // A null newVersion means creation: a create action for this, then the diff from
                // an empty baseline to this.
                if ((newVersion == null)) {
                    // The bool constructor leaves the baseline's nrpatv null, so the diff compares
                    // a null list with this list.
                    previousVersion = new _iduType._nrType(false);
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(previousVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // Emitted unconditionally; the collection update receives both lists, either of
                // which may be null.
                actions.AddObjectCollectionUpdate(ctx, "nrpatv", previousVersion.nrpatv, newVersion.nrpatv);
                return actions;
            }
            /// <summary>
            /// Copies the items into dest, guarded by ctx against copying the same destination
            /// twice.
            /// </summary>
            public _iduType._nrType CopyTo(_iduType._nrType dest, MappingContext ctx) {
                // A dest already in the set was filled earlier, so it is returned as is.
                if ((ctx.DestInstances.Add(dest) != true)) {
                    return dest;
                }
                // For a null or empty source, dest keeps whatever list it already had.
                if (((this.nrpatv != null) 
                            && this.nrpatv.Any())) {
                    // Each item is copied into the instance ctx provides for it, and the resulting
                    // new list goes through the setter so parent links and the ListChanged handler
                    // are set.
                    dest.nrpatv = this.nrpatv.Select(o => o.CopyTo(ctx.GetInstance<nrpatvType>(o), ctx)).ToBindingList();
                }
                // Called once all items have been copied.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// Clone language element with this name for compatibility.
            /// </summary>
            public object Clone() {
                // Uses the parameterless constructor, so dest starts with an empty list, and a
                // fresh context.
                return this.CopyTo(new _iduType._nrType(), new MappingContext());
            }
            
            /// <summary>
            /// Copies atomic attributes/values of this instance to <paramref name="dest"/>.
            /// </summary>
            /// <param name="dest">Destination object</param>
            public _iduType._nrType CopyToAtomic(_iduType._nrType dest) {
                // No atomic values here, so dest is returned unchanged.
                return dest;
            }
            
            /// <summary>
            /// Returns stringified representation of this instance. 
            /// Element values are comma-delimited.
            /// </summary>
            public override string ToString() {
                // Items are joined with ", " using their own ToString; a null list yields "".
                return string.Join(", ", (new string[] {
                            (this.nrpatv == null) ? null : string.Join(", ", (from o in this.nrpatv
                                            select o))}).Where(o => o != ""));
            }
            
            /// <summary>
            /// Builds the node tree for this instance and its items, sharing ctx to avoid expanding
            /// the same object twice.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
                int i;
                if (ctx == null) {
                    ctx = new MappingContextBase();
                }
                if (_n == null) {
                    _n = new Node { Name = "_nrType" };
                }
                Node typeNode;
                // An already mapped object gets only a TypeNode reference to the earlier node and
                // no children.
                if (ctx.TryGetNode(this, out typeNode)) {
                    _n.TypeNode = typeNode;
                    return _n;
                }
                // Registered before the items so references back to this object are recognized.
                ctx.AddNode(this, _n);
                if (this.nrpatv != null) {
                    i = 0;
                    // Only items implementing ITree get a node; i counts just those, so Index
                    // follows the filtered order.
                    foreach( obvaRel.Xsd.ITree x in this.nrpatv.OfType<ITree>()) {
                        // nrpatv is optional and repeatable, hence MinOccurs 0 and MaxOccurs
                        // Int32.MaxValue.
                        _n.Add(x.ToNode(new Node { 
                                    Name = "nrpatv", 
                                    Label = "nrpatv", 
                                    ValueObj = x,
                                    Index = i,
                                    MinOccurs = 0,
                                    MaxOccurs = Int32.MaxValue }, ctx));
                        ++i;
                    }
                }
                // Set last so the node refers to this instance after all children are added.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
