/*
 * A date value with an optional "format" attribute, bound to an XML schema type: it is read from
 * XML or plain text, written back, validated, turned into a tree node, copied into other date
 * types and compared between versions to produce change actions. Each property setter raises a
 * change notification through NotifyPropertyChanged, which also informs the tree listener.
 * Deserialize first checks the attributes and reports unknown ones, then reads the element text as
 * a Date, sending problems to the reader's exception list. GetActions and ProcessDocumentAction
 * form a pair: one turns field differences into actions keyed by "format" and "Value", and the
 * other applies such an action back to a field.
 */
using System;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    // dath_xxType
    [System.Runtime.Serialization.DataContractAttribute(Name = "dath_xxType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:dath_xxType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class dath_xxType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dath_xxType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        #region Properties
        /// <summary>
        /// Backing delegate list for PropertyChanged. The add and remove accessors change it only
        /// through Interlocked.CompareExchange, so concurrent subscribers don't overwrite each
        /// other.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe. It reads the current list, builds a combined list and swaps it
            // in only if the field still holds what was read. If another thread changed the field
            // in between, CompareExchange returns that newer list, handler differs from handler2,
            // and the loop retries with it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                handler = this.PropertyChanged_;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Lock-free unsubscribe with the same retry loop as add. Delegate.Remove returns the
            // list unchanged when the handler is not subscribed, so that case still exits after
            // one exchange.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                handler = this.PropertyChanged_;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always notifies the tree listener. Exceptions from
        /// subscribers are written to Trace and swallowed, so a failing handler neither breaks the
        /// setter that called it nor stops the listener notification. The setters pass the property
        /// name explicitly; CallerMemberName fills it in only when a caller omits it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged_ != null)) {
                    this.PropertyChanged_(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Calls the virtual InitDefaults, which is empty here, so a new instance starts with
        /// format and Value both null.
        /// </summary>
        public dath_xxType() { 
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to build a blank baseline to
        /// compare against.
        /// </summary>
        public dath_xxType(bool initDefaults) {
            if (initDefaults) { 
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Parses text into the Date value, either filling the given object or a new one. The
        /// returned object is always non-null. The tracker cast to XmlReaderEx is null when xr is
        /// some other kind of tracker, and the exception is still recorded.
        /// </summary>
        public static dath_xxType DeserializeFromString(string val, dath_xxType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            if ((o == null)) {
                o = new dath_xxType();
            }
            obvaRel.Xsd.AtomicTypes.Date tmpValue;
            if (obvaRel.Xsd.AtomicTypes.Date.TryParse(val, out tmpValue)) {
                o.Value = tmpValue;
                return o;
            }
            // On a parse failure the object keeps its previous Value (null for a fresh instance)
            // and the error goes to xr, when one is given.
            xr?.AddException(new obvaRel.Xsd.UnionParseException(val, xr as obvaRel.Xsd.XmlReaderEx, o, src) {
                        XsdLineNr = 2274, 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", });
            return o;
        }
        #endregion
        
        #region Serialization
        /// <summary>
        /// Returns null, not an empty string, when Value is unset, so callers can tell "absent"
        /// from "empty".
        /// </summary>
        public virtual string SerializeToString() { 
            return (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
        }
        
        /// <summary>
        /// Writes the format attribute and then the text. The writer must already be inside an open
        /// start element, and attributes must come before content, which is why the attribute call
        /// comes first; SerializeAsElement provides the surrounding element.
        /// </summary>
        public  virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.format, "format", "");
            obvaRel.Util.XmlUtil.WriteValue(xw, (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value)));
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { 
            xw.WriteStartElement("dath_xxType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        
        #region Deserialization
        /// <summary>
        /// Expects the reader positioned on the element's start tag and leaves it just past the
        /// element's end. Unknown attributes and unexpected child content are reported to the
        /// reader rather than ending the read.
        /// </summary>
        public static dath_xxType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            {
                // Keys are "namespace:localname". The format attribute has no namespace, so it
                // appears as ":format".
                System.Collections.Generic.HashSet<string> __specifiedAttributes = new System.Collections.Generic.HashSet<string>(new[] { ":format" });
                if (xr.MoveToFirstAttribute()) {
                    do {
                        // Namespace declarations and XMLSchema-instance attributes such as
                        // xsi:type are skipped. Any other attribute not in the set is reported as
                        // unexpected.
                        if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                    && (!__specifiedAttributes.Contains((((xr.NamespaceURI + ":") + xr.LocalName)))))) {
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                        XsdLineNr = 2274, 
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", });
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            dath_xxType o = new dath_xxType();
            if (xr.MoveToAttribute("format", "")) {
                xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2277);
            }
            // Returns from the attribute nodes to the element itself, so that IsEmptyElement and
            // the following Read refer to the element and not to an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The start element's depth is remembered so that unexpected content can be
                // skipped until the reader is back at that depth, that is, at the end tag.
                int __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Read moves onto the text content. ReadContentAsString consumes the text and
                // stops on the next non-text node, which for valid input is the end tag checked
                // next.
                xr.Read();
                o.Value = (obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                // For example, a child element inside the date text leaves the reader on an
                // Element node. It is reported, and the loop reads forward to the matching end
                // tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdLineNr = 2274, 
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", });
                    while ((xr.Read() 
                                && (xr.Depth != __depth))) {
                    }
                }
            }
            else {
                // ObjectParsingStart is called in both branches, so every start is paired with the
                // ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader. All three of element type,
        /// local name and namespace must match exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        #endregion
        
        #region Validation
        /// <summary>
        /// Runs the field checks between the context's before and after hooks. With
        /// calledFromDerived set, only the field checks run and the hooks are left to the caller.
        /// </summary>
        public  virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=((int)(0))) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateFormat(ctx, path);
            this.Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path=null){ {
                if ((this.format != null)) {
                    string[] values = new [] {
                            "D"};
                    if ((System.Linq.Enumerable.Contains(values, (this.format ?? "")) == false)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@format]"), "Enumeration",  @"new []{""D""}",  this.format,  this.format) {
                                    XsdLineNr = 2277, 
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", });
                    }
                }
            }}
        
        /// <summary>
        /// Value is required. When it is null, a "Required" violation is recorded at the element
        /// path; when it is set, nothing else is checked.
        /// </summary>
        public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path=null){ {
                if ((this.Value != null)) {
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation( path,  "Required",  null,  null,  null) {
                                XsdLineNr = 2274, 
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", });
                }
            }}
        #endregion
        
        #region Fields
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;}
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept, so the getter never returns null. There is no
            // setter, so the instance can't be replaced from outside.
            get {
                return (this._AccessControl 
                            ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, with its own separate instance.
            get {
                return (this._AccessControlPrev 
                            ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Applies one change action produced by GetActions, selected by its Path. Paths other than
        /// "format" and "Value" are ignored, and a null Path matches neither. A "Value" action
        /// unwraps DateValue with .Value, so it must carry a date.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            if (((action.Path ?? "") == "format")) {
                this.format = action.Value._choice_0.StringValue;
            }
            else if (((action.Path ?? "") == "Value")) {
                this.Value = action.Value._choice_0.DateValue.Value;
            }
        }
        
        protected string _format;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "format")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "format")]
        [obvaRel.Util.FieldAttribute(Label = "format", Optional = true, Enumeration = new [] {
                    "D"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:dath_xxType:format", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string format {
            get {
                return this._format;
            }
            set {
                // The notification fires only on a real change, so assigning the current value
                // again is silent.
                if ((value != this._format)) {
                    this._format = value;
                    this.NotifyPropertyChanged("format");
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.Date? _Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Value")]
        [System.Xml.Serialization.XmlElement(ElementName = "Value")]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:dath_xxType:Value")]
        public obvaRel.Xsd.AtomicTypes.Date? Value {
            get {
                return this._Value;
            }
            set {
                // Lifted comparison on nullable Dates: two nulls are equal, and null against a set
                // date counts as a change.
                if (((value != this._Value))) {
                    this._Value = value;
                    this.NotifyPropertyChanged("Value");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:dath_xxType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {get; set;}
        #endregion
        
        #region Clone/Copy
        /// <summary>
        /// Reuses the CopyTo overload for the base type and returns the original reference typed as
        /// the derived class.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.dath_od CopyTo(Dasta4.http___tempuri_org_ds032002.dath_od dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_odType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Maps into a type whose Value holds the XML string form of the date. A null Value leaves
        /// dest.Value as it was instead of clearing it. Exceptions go to ctx rather than
        /// propagating, so dest may be partly written, for example with format copied but Value
        /// not.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_odType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_odType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_do CopyTo(Dasta4.http___tempuri_org_ds032002.dath_do dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_doType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as the other string-valued targets: format copied as is, date turned into
        /// its XML string, failures recorded in ctx.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_doType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_doType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_vy CopyTo(Dasta4.http___tempuri_org_ds032002.dath_vy dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_vyType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above; dest.Value is only overwritten when this Value is set.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_vyType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_vyType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_diag_zm CopyTo(Dasta4.http___tempuri_org_ds032002.dath_diag_zm dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_diag_zmType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above, with errors collected in ctx instead of thrown.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_diag_zmType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_diag_zmType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_uk CopyTo(Dasta4.http___tempuri_org_ds032002.dath_uk dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_ukType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_ukType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_ukType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_zm CopyTo(Dasta4.http___tempuri_org_ds032002.dath_zm dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_zmType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_zmType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_zmType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_du CopyTo(Dasta4.http___tempuri_org_ds032002.dath_du dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_duType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_duType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_duType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002.dath_ru CopyTo(Dasta4.http___tempuri_org_ds032002.dath_ru dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._dath_ruType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Same mapping as above.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dath_ruType CopyTo(Dasta4.http___tempuri_org_ds032002._dath_ruType dest, MappingContext ctx) {
            try {
                dest.format = this.format;
                if ((this.Value != null)) {
                    dest.Value = (this.Value == null? null: obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value));
                }
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// DestInstances.Add returns false when dest was already filled in this context. The method
        /// then returns at once, without copying again and without a second AfterCopy call. Here
        /// Value is copied as the Date itself, not as a string.
        /// </summary>
        public dath_xxType CopyTo(dath_xxType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh MappingContext, so no earlier copy can make the first-time check
        /// skip the new instance.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new dath_xxType(), new MappingContext());
        }
        
        public dath_xxType CopyToAtomic(dath_xxType dest) {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        #endregion
        
        #region Hashing
        /// <summary>
        /// Joins the non-empty parts with ", ". For example, format "D" with a set date gives "D, "
        /// followed by the date text; with both null the result is "".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new [] {
                            (this.format ?? ""), 
                            (string.Format("{0}", this.Value))}, (o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a tree node for this value, reusing _n when given. If this object already has a
        /// node in ctx, its children are copied from that node instead of being rebuilt. The object
        /// is registered before any children are added, so repeated references resolve to the first
        /// node.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) { 
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                    Name = "dath_xxType", 
                };
            }
            obvaRel.Xsd.Node a;
            if (ctx.TryGetNode(this, out a)) {
                _n.AddChildrenFromTypeNode(a);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The format child appears only when format is set. The Value child is always added
            // (MinOccurs 1), and string.Format turns a null Value into "".
            if ((this.format != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "format", 
                            Label = "format", 
                            MinOccurs = 0, 
                            MaxOccurs = 1, 
                            Value = (this.format ?? ""), 
                            ValueObj = (this).format, 
                });
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "Value", 
                        Label = "Value", 
                        MinOccurs = 1, 
                        MaxOccurs = 1, 
                        Value = (string.Format("{0}", this.Value)), 
                        ValueObj = (this).Value, 
            });
            // Links the node back to this object so the tree can reach the typed value.
            _n.ValueObj = (this);
            return _n;
        }
        #endregion
        
        #region Actions
        /// <summary>
        /// Untyped entry point. A newVersion of another type throws InvalidCastException, and null
        /// passes through as "new instance".
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((dath_xxType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the field changes from this object to newVersion. With newVersion null, it records
        /// a create action and then diffs a blank instance against this, so each set field becomes
        /// an update from null. For example, format "D" with a set date gives a create action, then
        /// format null to "D", then Value null to the date.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, dath_xxType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            dath_xxType x = this;
            // new instance?
            if ((newVersion == null)) {
                x = new dath_xxType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(x.GetActions(ctx, newVersion));
                return actions;
            }
            // update
            if ((x.format != newVersion.format)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "format", x.format, newVersion.format);
            }
            // Same lifted nullable comparison as the Value setter, so null against null produces
            // no update.
            if ((x.Value != newVersion.Value)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "Value", x.Value, newVersion.Value);
            }
            return actions;
        }
        #endregion
    }
}
