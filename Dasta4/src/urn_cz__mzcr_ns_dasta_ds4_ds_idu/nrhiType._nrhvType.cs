/*
 * Holds two nested record types of nrhiType. Each maps to one XML element whose data sits entirely
 * in attributes: _nrhvType has three attributes and _nrhdgvType has one. Each type reads itself
 * from an XmlReaderEx, reporting unknown attributes and any child content to the reader, and
 * writes itself back out as attributes. _nrhvType also checks its schema facets into a
 * ValidationContext and diffs two instances into a list of document actions, which
 * ProcessDocumentAction applies back onto an instance. The setters of _nrhvType's attribute
 * properties notify only on a real change, so parsing, copying and replaying actions all raise
 * change notifications.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    
    
    public partial class nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// An attribute-only element with one optional and two required values and no child
        /// content. Besides the data, each instance carries lazily created access-control objects,
        /// a block setting and a parent link. Those extra members are not written to XML and are
        /// not copied by CopyToAtomic or Clone.
        /// </summary>
        [obvaRel.Util.Field(Label="*nrh:nrhv – národní registr hospitalizovaných – blok výkonů", Description="Hlášení hospitalizace - blok výkonů.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataContractAttribute(Name="_nrhvType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
        public class _nrhvType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType._nrhvType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
            
            /// <summary>
            /// Backing delegate for the PropertyChanged event. It is replaced as a whole by the
            /// compare-and-swap loops in the event accessors, so subscribing never needs a lock.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
            
            /// <summary>
            /// Created on first read of AccessControl, so the property never returns null. No
            /// setter exists, and the object is not serialized or copied.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            /// <summary>
            /// Lazily created like _AccessControl. It is kept apart from the current access control
            /// so both can be held at once.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Backing fields for the three attribute properties. They are protected, so a derived
            /// class can set them directly, which skips the change check and the notification the
            /// property setters perform.
            /// </summary>
            protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _hdavyk;
            
            protected string _hvyk;
            
            protected System.Nullable<System.Numerics.BigInteger> _hpocvyk;
            
            /// <summary>
            /// Plain storage for Block. Setting it raises no change notification.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
            
            /// <summary>
            /// Back-reference to the owning object, exposed through __Parent. It is not serialized,
            /// diffed or copied.
            /// </summary>
            private object _Parent;
            
            /// <summary>
            /// Creates new instance of _nrhvType with default values.
            /// </summary>
            public _nrhvType() {
                // InitDefaults is virtual, so an override in a derived class runs here, before
                // that derived class's own constructor body.
                this.InitDefaults();
            }
            
            /// <summary>
            /// Creates new instance of _nrhvType with missing default values if
            /// initDefaults equals true.
            /// </summary>
            public _nrhvType(bool initDefaults) {
                // Passing false leaves every field at null. GetActions relies on this to build a
                // blank baseline for comparison.
                if (initDefaults) this.InitDefaults();
            }
            
            /// <summary>
            /// Empty here; it exists as a hook for derived classes. All fields therefore start as
            /// null.
            /// </summary>
            public virtual void InitDefaults() {
            }
            
            /// <summary>
            /// Occurs when some property of the object changes
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                // Lock-free subscribe: read the current delegate, build the combined list, and
                // swap it in only if the field still holds what was read. Otherwise retry with the
                // value another thread stored. Combining with a null list yields just the new
                // handler.
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = this._PropertyChanged;
                    do {
                        handler = tmp;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                        tmp = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newHandler, handler);
                    }
                    while ((tmp != handler));
                }
                // Same compare-and-swap retry as add. Delegate.Remove takes out the last
                // occurrence of the handler, and removing the only handler leaves the field null.
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = this._PropertyChanged;
                    do {
                        handler = tmp;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                        tmp = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newHandler, handler);
                    }
                    while ((tmp != handler));
                }
            }
            
            /// <summary>
            /// Invokes PropertyChanged event handlers
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                // A throwing subscriber is caught and traced, so the setter that triggered the
                // notification still completes. Any handlers after the thrower in the multicast
                // list are not called for that change.
                try {
                    if ((this._PropertyChanged != null)) {
                        this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception exception) {
                    System.Diagnostics.Trace.WriteLine(exception.ToString());
                }
                // Runs outside the try block, after the event handlers, so the tree listener is
                // notified even when an event handler threw.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// An attribute serialization method
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // Writes only attributes onto an element the caller has already started.
                // SerializeAsElement opens and closes that element around this call. Dates and big
                // integers are converted to XML text first.
                obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.hdavyk), "hdavyk", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hvyk, "hvyk", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.hpocvyk), "hpocvyk", "");
            }
            
            /// <summary>
            /// An element serialization method
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Wraps the attributes in a start and end tag with the type's own name and
                // namespace.
                xw.WriteStartElement("_nrhvType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializes object instance from XML reader
            /// </summary>
            public static nrhiType._nrhvType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // First pass over all attributes: anything outside the xmlns and
                // XMLSchema-instance namespaces must be one of the three known names. Keys are
                // built as namespace plus ":" plus local name, so an unqualified attribute hvyk
                // becomes ":hvyk".
                if (xr.MoveToFirstAttribute()) {
                    System.Collections.Generic.HashSet<string> knownAttributes;
                    knownAttributes = new System.Collections.Generic.HashSet<string> {
                            ":hdavyk",
                            ":hvyk",
                            ":hpocvyk"};
                    do {
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && (knownAttributes.Contains((xr.NamespaceURI + ":" + xr.LocalName)) == false)))) {
                            // Unknown attributes are recorded on the reader together with the
                            // schema location, and the scan moves on to the next attribute.
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                    XsdLineNr=41});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
                nrhiType._nrhvType o;
                // The default constructor runs InitDefaults. Any attribute absent from the XML
                // stays null on the result.
                o = new nrhiType._nrhvType();
                if (xr.MoveToAttribute("hdavyk", "")) {
                    // The parse is handed to xr.Try together with the schema file and line of that
                    // attribute, so how a malformed value is reported is up to the reader.
                    xr.Try(delegate() {
                            o.hdavyk = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }
                        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 43);
                }
                if (xr.MoveToAttribute("hvyk", "")) {
                    xr.Try(delegate() {
                            o.hvyk = xr.ReadContentAsString();
                        }
                        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 44);
                }
                if (xr.MoveToAttribute("hpocvyk", "")) {
                    xr.Try(delegate() {
                            // Parsed as an arbitrary-size integer. The two-digit limit is not
                            // enforced here; it is only checked later by ValidateHpocvyk.
                            o.hpocvyk = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }
                        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 45);
                }
                // Returns the reader from the last attribute to the element itself, so
                // IsEmptyElement and Depth describe the element.
                xr.MoveToElement();
                if ((xr.IsEmptyElement == false)) {
                    int xrElementDepth;
                    xrElementDepth = xr.Depth;
                    // ObjectParsingStart is called on both branches before any further reading,
                    // and ObjectParsingEnd always follows, so the reader sees a matched pair for
                    // every object.
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // This element may have no children. Anything other than the immediate end tag
                    // is reported once, and then every node deeper than the element is skipped.
                    // For example, at depth 2 the loop stops on the depth-2 end tag.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr=41});
                        while ((xr.Read() && (xr.Depth > xrElementDepth))) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(o);
                }
                // Steps past the end tag, or past the empty element, so the caller resumes at the
                // next sibling node.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Checks whether given reader is positioned over correct start tag
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Requires all three conditions: a matching namespace, a matching local name, and
                // an element node. An end tag with the right name is rejected.
                return ((xr.NamespaceURI == ns) 
                            && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
            }
            
            /// <summary>
            /// Validates object
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                // A derived class's Validate passes calledFromDerived=true when it calls this
                // method, so the context hooks run once per object rather than once per class
                // level.
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                // Field checks run in attribute order, between the OnBeforeValidate hook and the
                // final ctx.Validate call.
                ValidateHdavyk(ctx, path);
                ValidateHvyk(ctx, path);
                ValidateHpocvyk(ctx, path);
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates field of the object
            /// </summary>
            public void ValidateHdavyk(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                // The attribute is required, so only a missing date is a violation. The path gets
                // an attribute step appended: "/a/b" becomes "/a/b[@hdavyk]". A null path
                // concatenates as empty.
                if ((this.hdavyk != default(obvaRel.Xsd.AtomicTypes.Date?))) {
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hdavyk]"), "Required", null, null, null) {
                            XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                            XsdLineNr=43});
                }
            }
            
            /// <summary>
            /// Validates field of the object
            /// </summary>
            public void ValidateHvyk(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                // Required, with a length of 1 to 5. A null value gives only "Required". An empty
                // string is not null, so it gives "MinLength" with length 0. "123456" gives
                // "MaxLength" with length 6.
                if ((this.hvyk != default(string))) {
                    if ((this.hvyk.Length < 1)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hvyk]"), "MinLength", "1", this.hvyk.Length, this.hvyk) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr=44});
                    }
                    if ((this.hvyk.Length > 5)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hvyk]"), "MaxLength", "5", this.hvyk.Length, this.hvyk) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr=44});
                    }
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hvyk]"), "Required", null, null, null) {
                            XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                            XsdLineNr=44});
                }
            }
            
            /// <summary>
            /// Validates field of the object
            /// </summary>
            public void ValidateHpocvyk(obvaRel.Xsd.ValidationContext ctx, string path=null) {
                // Optional, so a null value produces no violation at all.
                if ((this.hpocvyk != default(System.Numerics.BigInteger?))) {
                    // Counts digits by stripping every non-digit from the decimal text, so a minus
                    // sign is not counted. For example, -12 leaves "12", which is 2 digits and
                    // passes, while 100 leaves 3 digits and is reported with that count.
                    if ((System.Text.RegularExpressions.Regex.Replace(this.hpocvyk.ToString(), @"\D", string.Empty).Length > 2)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@hpocvyk]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.hpocvyk.ToString(), @"\D", string.Empty).Length, this.hpocvyk) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr=45});
                    }
                }
            }
            
            /// <summary>
            /// UI BlockType of the object - access right of block of attributes and child elements 
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get {
                    // Block has no change check and no notification, unlike the attribute
                    // properties.
                    return this.__Block;
                }
                set {
                    this.__Block = value;
                }
            }
            
            /// <summary>
            /// Access control (AccessControl) of the object. Optional element. 
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    // Creates the object on first access and keeps it. Reading this property
                    // therefore changes the instance's state.
                    return (_AccessControl != null) 
                                ? _AccessControl
                                : (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            
            /// <summary>
            /// Previous access control (AccessControlPrev) of the object. Contains value of last received document.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    // Lazily created and cached, the same way as AccessControl.
                    return (_AccessControlPrev != null) 
                                ? _AccessControlPrev
                                : (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            
            /// <summary>
            /// Applies one attribute change from a document action. The path is matched letter by
            /// letter against the three attribute names. A null path is treated as empty, and any
            /// unmatched path is ignored without error. Assignments go through the property
            /// setters, so a real change raises notifications.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                string path;
                path = ((action.Path != null) 
                            ? action.Path
                            : "");
                if (((0 < path.Length) 
                            && ('h' == path[0]))) {
                    if (((6 == path.Length) 
                                && (('d' == path[1]) 
                                && (('a' == path[2]) 
                                && (('v' == path[3]) 
                                && (('y' == path[4]) 
                                && ('k' == path[5])))))))
                    {
                        // Reads the date variant of the action's value. The other two branches
                        // read the string and integer variants, so the value kind must match the
                        // attribute named in the path.
                        this.hdavyk = action.Value._choice_0.DateValue.Value;
                        return;
                    }
                    if (((4 == path.Length) 
                                && (('v' == path[1]) 
                                && (('y' == path[2]) 
                                && ('k' == path[3])))))
                    {
                        this.hvyk = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (((7 == path.Length) 
                                && (('p' == path[1]) 
                                && (('o' == path[2]) 
                                && (('c' == path[3]) 
                                && (('v' == path[4]) 
                                && (('y' == path[5]) 
                                && ('k' == path[6]))))))))
                    {
                        this.hpocvyk = action.Value._choice_0.IntegerValue;
                        return;
                    }
                }
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                // Untyped entry point for the versioning interface. A null argument passes through
                // the cast and takes the creation branch. An object of another type makes the cast
                // throw.
                return this.GetActions(ctx, ((nrhiType._nrhvType)(newVersion)));
            }
            
            /// <summary>
            /// Diffs this instance against newVersion into document actions. With two instances,
            /// each attribute whose value differs yields one update, in the order hdavyk, hvyk,
            /// hpocvyk. For example, a change to only hvyk from "A1" to "B2" gives a single update
            /// with the old and new values.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrhiType._nrhvType newVersion) {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions;
                actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                nrhiType._nrhvType prev;
                prev = this;
                // A null newVersion means this object is new. The result is a create action
                // followed by a diff from a blank instance, built without defaults, to this one.
                // If only hvyk is set, the result is the create action plus one update for hvyk.
                if ((newVersion == null)) {
                    prev = new nrhiType._nrhvType(false);
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    // The recursive call passes a non-null newVersion, so it takes the comparison
                    // branch and does not recurse again.
                    actions.AddRange(prev.GetActions(ctx, newVersion));
                }
                else {
                    System.Nullable<obvaRel.Xsd.AtomicTypes.Date> p0;
                    p0 = prev.hdavyk;
                    System.Nullable<obvaRel.Xsd.AtomicTypes.Date> p1;
                    p1 = newVersion.hdavyk;
                    // Nullable comparison: a change means exactly one side has a value, or both
                    // have values that differ. Two nulls count as equal.
                    if (((p0.HasValue != p1.HasValue) 
                                || (p0.HasValue 
                                && (p0.GetValueOrDefault() != p1.GetValueOrDefault())))) {
                        obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hdavyk", prev.hdavyk, newVersion.hdavyk);
                    }
                    // String equality compares content, so two distinct but equal strings produce
                    // no update.
                    if ((prev.hvyk != newVersion.hvyk)) {
                        obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hvyk", prev.hvyk, newVersion.hvyk);
                    }
                    System.Nullable<System.Numerics.BigInteger> p2;
                    p2 = prev.hpocvyk;
                    System.Nullable<System.Numerics.BigInteger> p3;
                    p3 = newVersion.hpocvyk;
                    if (((p2.HasValue != p3.HasValue) 
                                || (p2.HasValue 
                                && (p2.GetValueOrDefault() != p3.GetValueOrDefault())))) {
                        obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hpocvyk", prev.hpocvyk, newVersion.hpocvyk);
                    }
                }
                return actions;
            }
            
            /// <summary>
            /// datum výkonu
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="hdavyk")]
            [obvaRel.Util.Field(Label="datum výkonu", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhvType:hdavyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> hdavyk {
                get {
                    return this._hdavyk;
                }
                // Assigns and notifies only when the value really changes, using the same nullable
                // comparison as GetActions. Setting null over null, or an equal date, is silent.
                set {
                    System.Nullable<obvaRel.Xsd.AtomicTypes.Date> tmp0;
                    tmp0 = value;
                    System.Nullable<obvaRel.Xsd.AtomicTypes.Date> tmp1;
                    tmp1 = this._hdavyk;
                    if (((tmp0.HasValue != tmp1.HasValue) 
                                || (tmp0.HasValue 
                                && (tmp0.GetValueOrDefault() != tmp1.GetValueOrDefault())))) {
                        this._hdavyk = value;
                        this.NotifyPropertyChanged("hdavyk");
                    }
                }
            }
            
            /// <summary>
            /// kód výkonu
            /// 
            /// Poznámky:
            /// číselník VYKONY je distribuován VZP
            /// </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(5)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="hvyk")]
            [obvaRel.Util.Field(Label="kód výkonu", MinLength=1, MaxLength=5, Description="poznámky: číselník VYKONY je distribuován VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhvType:hvyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="hvyk")]
            public string hvyk {
                get {
                    return this._hvyk;
                }
                set {
                    // The content comparison means reassigning an equal string raises nothing.
                    if ((value != this._hvyk)) {
                        this._hvyk = value;
                        this.NotifyPropertyChanged("hvyk");
                    }
                }
            }
            
            /// <summary>
            /// počet výkonů
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="hpocvyk")]
            [obvaRel.Util.Field(Label="počet výkonů", TotalDigits=2, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhvType:hpocvyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
            public System.Nullable<System.Numerics.BigInteger> hpocvyk {
                get {
                    return this._hpocvyk;
                }
                set {
                    System.Nullable<System.Numerics.BigInteger> tmp0;
                    tmp0 = value;
                    System.Nullable<System.Numerics.BigInteger> tmp1;
                    tmp1 = this._hpocvyk;
                    // Same change test as the date property: a null-versus-value difference, or
                    // two differing integers, triggers the assignment and the notification.
                    if (((tmp0.HasValue != tmp1.HasValue) 
                                || (tmp0.HasValue 
                                && (tmp0.GetValueOrDefault() != tmp1.GetValueOrDefault())))) {
                        this._hpocvyk = value;
                        this.NotifyPropertyChanged("hpocvyk");
                    }
                }
            }
            
            /// <summary>
            /// Internal element that has value of parent element
            /// </summary>
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhvType:__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public object __Parent {
                get {
                    return this._Parent;
                }
                set {
                    // Plain assignment with no notification. The parent link is kept outside the
                    // data that is copied, diffed or serialized.
                    this._Parent = value;
                }
            }
            
            /// <summary>
            /// Deep object copy
            /// </summary>
            /// <param name="dest">An optional destination object</param>
            /// <param name="ctx">An optional context for reference resolution</param>
            public nrhiType._nrhvType CopyTo(nrhiType._nrhvType dest, MappingContext ctx) {
                // DestInstances acts as a visited set. If this destination was already added, it
                // is returned as is, which stops repeated copying into the same object within one
                // mapping pass.
                if ((ctx.DestInstances.Add(dest) == false)) {
                    return dest;
                }
                // Only the three attribute values are copied, and the AfterCopy hook runs after
                // them. Access control, block and parent are not transferred.
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                // Uses a fresh destination and a fresh MappingContext, so every clone starts with
                // an empty visited set.
                return this.CopyTo(new nrhiType._nrhvType(), new MappingContext());
            }
            
            /// <summary>
            /// Faster deep copy that copies only atomic properties. Sufficient in
            /// most cases.
            /// </summary>
            public nrhiType._nrhvType CopyToAtomic(nrhiType._nrhvType dest) {
                // Copies through the destination's setters, so the destination raises a
                // notification for each value that differs from its current one.
                dest.hdavyk = this.hdavyk;
                dest.hvyk = this.hvyk;
                dest.hpocvyk = this.hpocvyk;
                return dest;
            }
            
            public override string ToString() {
                string[] items;
                // A null nullable converts to an empty string, and so does a null hvyk, so missing
                // values are dropped by the filter below. For example, hdavyk null, hvyk "AB" and
                // hpocvyk 3 give "AB, 3".
                items = new string[] {
                        this.hdavyk.ToString(), 
                        ((this.hvyk != null) 
                            ? this.hvyk
                            : ""), 
                        this.hpocvyk.ToString()};
                return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(items, o => (o != "")), ", ");
            }
            
            /// <summary>
            /// Export of the object tree
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx = null) {
                // Both arguments may be omitted: a new mapping context and a root node named after
                // the type are created.
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node {
                            Name="_nrhvType"};
                }
                obvaRel.Xsd.Node _n2;
                // If this object has already been exported in this context, its existing children
                // are copied onto the given node instead of being built again.
                if (ctx.TryGetNode(this, out _n2)) {
                    _n.AddChildrenFromTypeNode(_n2);
                    return _n;
                }
                // The object is registered before its children are added, so a later reference to
                // the same object within this export finds it.
                ctx.AddNode(this, _n);
                // The two required attributes are always added with MinOccurs 1, even when their
                // value is null, so the tree shows their slots. The optional integer is added only
                // when present.
                _n.Add(new obvaRel.Xsd.Node {
                        Name="hdavyk", 
                        Label="datum výkonu", 
                        DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMO.htm", 
                        Value=this.hdavyk.ToString(), 
                        ValueObj=this.hdavyk, 
                        MinOccurs=1, 
                        MaxOccurs=1});
                _n.Add(new obvaRel.Xsd.Node {
                        Name="hvyk", 
                        Label="kód výkonu", 
                        DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMO.htm", 
                        Description="poznámky: číselník VYKONY je distribuován VZP", 
                        Value=((this.hvyk != null) 
                            ? this.hvyk
                            : ""), 
                        ValueObj=this.hvyk, 
                        MinOccurs=1, 
                        MaxOccurs=1});
                if ((this.hpocvyk != default(System.Numerics.BigInteger?))) {
                    _n.Add(new obvaRel.Xsd.Node {
                            Name="hpocvyk", 
                            Label="počet výkonů", 
                            DocUrl="https://www.dastacr.cz/dasta/hypertext/UZAMO.htm", 
                            Value=this.hpocvyk.ToString(), 
                            ValueObj=this.hpocvyk, 
                            MinOccurs=0, 
                            MaxOccurs=1});
                }
                // Links the node back to this instance, so the tree leads back to the source
                // object.
                _n.ValueObj = this;
                return _n;
            }
        }
        
        [obvaRel.Util.Field(Description="Hlášení hospitalizace - blok vedlejších diagnóz", Label="*nrh:nrhdgv – národní registr hospitalizovaných – blok vedlejších diagnóz", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:_nrhdgvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
        [System.Runtime.Serialization.DataContractAttribute(Name="_nrhdgvType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
        public partial class _nrhdgvType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrhiType._nrhdgvType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
            
            /// <summary>
            /// Mirrors _nrhvType's layout for a single string attribute: change delegate, lazily
            /// created access-control pair, block and parent link.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Backing field for hdgv, the only value this element carries.
            /// </summary>
            protected string _hdgv;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
            
            private object _Parent;
            
            /// <summary>
            /// Creates new instance of _nrhdgvType with default values.
            /// </summary>
            public _nrhdgvType() {
                // Runs the virtual InitDefaults, which is empty here, so hdgv starts as null.
                this.InitDefaults();
            }
            
            /// <summary>
            /// Creates new instance of _nrhdgvType with missing default values if
            /// initDefaults equals true.
            /// </summary>
            public _nrhdgvType(bool initDefaults) {
                // Passing false skips InitDefaults entirely.
                if (initDefaults) this.InitDefaults();
            }
            
            public virtual void InitDefaults() {
            }
            
            /// <summary>
            /// Occurs when some property of the object changes
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                // Same lock-free compare-and-swap subscription as in _nrhvType: the swap is
                // retried until no other thread changed the delegate in between.
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = this._PropertyChanged;
                    do {
                        handler = tmp;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                        tmp = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newHandler, handler);
                    }
                    while ((tmp != handler));
                }
                // Compare-and-swap removal that retries when the delegate changed concurrently.
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler;
                    System.ComponentModel.PropertyChangedEventHandler tmp = this._PropertyChanged;
                    do {
                        handler = tmp;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                        tmp = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newHandler, handler);
                    }
                    while ((tmp != handler));
                }
            }
            
            /// <summary>
            /// Invokes PropertyChanged event handlers
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                // A throwing event handler is caught and traced, so the tree listener below is
                // still notified.
                try {
                    if ((this._PropertyChanged != null)) {
                        this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception exception) {
                    System.Diagnostics.Trace.WriteLine(exception.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// An attribute serialization method
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // Writes the single attribute onto an element the caller has already opened.
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hdgv, "hdgv", "");
            }
            
            /// <summary>
            /// An element serialization method
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Opens and closes the element around the attribute, using the type's name and
                // namespace.
                xw.WriteStartElement("_nrhdgvType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializes object instance from XML reader
            /// </summary>
            public static nrhiType._nrhdgvType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // Any attribute other than the unqualified hdgv is reported, except namespace
                // declarations and XMLSchema-instance attributes.
                if (xr.MoveToFirstAttribute()) {
                    System.Collections.Generic.HashSet<string> knownAttributes;
                    knownAttributes = new System.Collections.Generic.HashSet<string> {
                            ":hdgv"};
                    do {
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && (knownAttributes.Contains((xr.NamespaceURI + ":" + xr.LocalName)) == false)))) {
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                    XsdLineNr=48});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
                nrhiType._nrhdgvType o;
                o = new nrhiType._nrhdgvType();
                // The value is read as raw text. Its length and presence are left to validation.
                if (xr.MoveToAttribute("hdgv", "")) {
                    xr.Try(delegate() {
                            o.hdgv = xr.ReadContentAsString();
                        }
                        , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 53);
                }
                // Back on the element: any child content is reported once and skipped down to this
                // element's end tag. The final Read leaves the reader on the following node.
                xr.MoveToElement();
                if ((xr.IsEmptyElement == false)) {
                    int xrElementDepth;
                    xrElementDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd",
                                XsdLineNr=48});
                        while ((xr.Read() && (xr.Depth > xrElementDepth))) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(o);
                }
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Checks whether given reader is positioned over correct start tag
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Matches namespace, local name and element node type, the same test as in
                // _nrhvType.
                return ((xr.NamespaceURI == ns) 
                            && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
            }
            
            /// <summary>
            /// Validates object
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                // With calledFromDerived set, the context hooks are skipped, so a derived class
                // can reuse the field checks without running those hooks twice.
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                ValidateHdgv(ctx, path);
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }

        }
    }
}
#pragma warning restore 1591
