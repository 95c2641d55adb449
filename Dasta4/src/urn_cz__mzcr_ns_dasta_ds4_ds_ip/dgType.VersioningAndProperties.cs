/*
 * Holds one dg block of a DASTA ds_ip document: a required list of dgz entries, an optional dgAny
 * block and an optional dat_ab timestamp. It reads and writes that block as XML and validates it
 * against the schema's occurrence rules. It also records changes between two versions as document
 * actions and applies such actions back. It can copy itself into the ds032002 dg type or into
 * another dgType, and it builds a node tree for display. Setters raise change notifications and
 * keep the children's __Parent pointing at this instance, so each path that assigns dgz or dgAny
 * sets their parent.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using Dasta4;
    using obvaRel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    
    
    /// <summary>
    ///*dg - diagnózy.&#xD;&#xA;&#xD;&#xA;Informace o diagnózách.
    /// </summary>
    public partial class dgType {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; its accessors update it with compare-and-swap
        /// instead of a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until that property is
        /// first read.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Backing list for dgz; the dgz setter subscribes to its ListChanged so that added items
        /// get this instance as __Parent.
        /// </summary>
        protected global::System.ComponentModel.BindingList<dgzType> _dgz;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _dgAny;
        
        protected global::System.Nullable<global::System.DateTime> _dat_ab;

        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Starts with an empty dgz list, so a freshly built instance serializes no dgz elements.
        /// Validation still reports the list as Required until an item is added.
        /// </summary>
        public dgType() {
            this.dgz = new global::System.ComponentModel.BindingList<dgzType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves dgz null. GetActions uses this form with false as an empty baseline, so a diff
        /// against it reports every present field as new.
        /// </summary>
        public dgType(bool initDefaults) {

            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Each accessor reads the delegate, builds the combined or reduced delegate, and stores it
        /// only if the field still holds what was read. If another thread changed the field
        /// meanwhile, the loop retries with the fresh value, so no subscription is lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = handler;
                    System.ComponentModel.PropertyChangedEventHandler combination = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(previous, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combination, previous);
                }
                while ((object.ReferenceEquals(handler, previous) == false));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = handler;
                    System.ComponentModel.PropertyChangedEventHandler combination = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(previous, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combination, previous);
                }
                while ((object.ReferenceEquals(handler, previous) == false));
            }
        }
        
        /// <summary>
        /// A subscriber that throws is traced rather than rethrown, so NotifyListener still runs
        /// for every change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {

            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc) {
                Trace.WriteLine(exc.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only content, not an enclosing element: the dat_ab attribute comes first because
        /// an XmlWriter needs attributes before child elements. Each dgz item is written in list
        /// order, then dgAny.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", ""); //DATETIME
            if ((dgz != null)) {
                foreach (INativeSerializable item in this.dgz) {
                    XmlUtil.WriteSerializableElement(xw, item, "dgz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.dgAny, "dgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a dgType element in the ds_ip namespace, for use when the block is
        /// written on its own.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("dgType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the dgType start element and leaves it on the node after the
        /// matching end element. Problems are added to the reader as exceptions instead of being
        /// thrown, so parsing goes on.
        /// </summary>
        public static dgType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            dgType o = new dgType();
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are namespace plus ":" plus local name, so dat_ab in no namespace is
                // ":dat_ab". Namespace declarations and xsi attributes are skipped, and any other
                // attribute is reported as unexpected.
                HashSet<string> knownAttrs = new HashSet<string>() {":dat_ab"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                                && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 864});
                    }
                }
                while (xr.MoveToNextAttribute() == true);
            }
            // Parse failures are handed to xr.Try together with the schema location, so a bad date
            // does not stop parsing and dat_ab stays null.
            if (xr.MoveToAttribute("dat_ab", "") == true)
                xr.Try(()=> o.dat_ab = global::obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 869);
            xr.MoveToElement();
            // An empty element has no children to read, and dgz keeps the empty list that the
            // constructor created.
            if ((xr.IsEmptyElement == false)) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<dgzType> t2 = new BindingList<dgzType>();
                // Reads consecutive dgz elements; the loop stops at the first node that is not a
                // dgz start element in the ds_ip namespace.
                while (dgzType.CanDeserialize(xr, "dgz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    t2.Add(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType.Deserialize(xr));
                }
                o.dgz = t2;
                // dgAny is only looked for after the last dgz, which matches the schema's element
                // order.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "dgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dgAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything left before the end tag is reported once. The reader then skips forward
                // until it is back at the starting depth, which is this element's end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 864});
                    for (; (xr.Read() && (xr.Depth != depth)); ) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only a start element with the given local name and namespace; end tags and text
        /// never match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validates fields in the order dgz, dgAny, dat_ab. A derived type passes
        /// calledFromDerived true so that the context's before and after hooks run only once, from
        /// the outermost call.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDgz(ctx, path);
            this.ValidateDgAny(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null or empty list gives a Required violation because the schema needs at least one
        /// dgz. Item paths are 1-based while the index passed on is 0-based: with path "x", the
        /// first item is "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dgz[1]" with index 0.
        /// </summary>
        public void ValidateDgz(ValidationContext ctx, string path = null) {
            if ((((dgz != null) 
                        && (Enumerable.Count(dgz)>0)))) {
                int i2=0;
                foreach (IValidatable c in dgz) {
                    c.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dgz" + ("[" + ((i2 + 1) + "]")))), false, false, i2++);
                }
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dgz", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 866});
        }
        
        /// <summary>
        /// dgAny is optional, so null gives no violation.
        /// </summary>
        public void ValidateDgAny(ValidationContext ctx, string path = null) {
            if ((dgAny != null)) {
                dgAny.Validate(ctx, ((path == null ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dgAny"), false, false, 0);
            }
        }
        
        public void ValidateDat_ab(ValidationContext ctx, string path = null) {
            if (dat_ab.HasValue) {
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path by checking characters: "dgz" needs exactly 3 characters,
        /// "dgAny" needs exactly 5 and "dat_ab" needs exactly 6. Any other path is ignored without
        /// error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string actionPath = (action.Path ?? "");
            #region DG
            if (((actionPath.Length >= 1) 
                        && (actionPath[0] == 'd'))) {
                if (((actionPath.Length >= 2) 
                            && (actionPath[1] == 'g'))) {
                    if (((actionPath.Length == 3) 
                                && (actionPath[2] == 'z'))) {
                        if ((action.ActionKind == "insert")) {
                            // Adding through BindingList raises ListChanged, so the handler from
                            // the dgz setter sets each inserted item's __Parent.
                            this.dgz.AddRange(action.GetValues<dgzType>());
                        }
                        else if ((action.ActionKind == "delete")) {
                            dgzType item;
                            // The deleted item is found by content, not reference: it is the one
                            // entry whose diff against the action's previous value yields no
                            // actions. Single throws if no entry or more than one entry matches.
                            dgzType val = (dgzType)action.PrevValue._choice_0.AnyValue[0];
                            item = this.dgz.Single(o=>(o.GetActions(new ActionsContext(),val).Count == 0));
                            this.dgz.Remove(item);
                        }
                    }
                    else if ((((actionPath.Length == 5) 
                                && (actionPath[2] == 'A')) 
                                && ((actionPath[3] == 'n') 
                                && (actionPath[4] == 'y')))) {
                        if ((action.ActionKind == "delete")) {
                            this.dgAny = null;
                        }
                        else if ((action.ActionKind == "set")) {
                            this.dgAny = action.GetValue<AnyType>();
                        }
                        else if ((action.ActionKind == "update")) {
                            // Applies nested child-block changes to the existing dgAny in place
                            // rather than replacing it.
                            global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.dgAny);
                        }
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
                else if ((((actionPath.Length == 6) 
                            && (actionPath[1] == 'a')) 
                            && (((actionPath[2] == 't') 
                            && (actionPath[3] == '_')) 
                            && ((actionPath[4] == 'a') 
                            && (actionPath[5] == 'b'))))) {
                    this.dat_ab = action.Value._choice_0.DateTimeValue;
                }
            }
            #endregion DG
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned; the cast throws if newVersion is not null and not a
        /// dgType.
        /// </summary>
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (dgType) newVersion);
        }
        
        /// <summary>
        /// Produces the actions that turn this instance into newVersion. A null newVersion means
        /// the whole block is being created: a create action is emitted, followed by the diff from
        /// an empty baseline to this instance.
        /// </summary>
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, dgType newVersion) {
            var l = new List<DocumentAction>();
            var prev = this;
            if ((newVersion == null)) {
                prev = new dgType(false);
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(prev.GetActions(ctx, newVersion));
                return l;
            }
            #region DG
            l.AddObjectCollectionUpdate(ctx, "dgz", prev.dgz, newVersion.dgz);
            // The update is skipped when both sides lack dgAny, so unchanged absent blocks produce
            // no action.
            if (((prev.dgAny != null) 
                        || (newVersion.dgAny != null))) l.AddObjectUpdate(ctx, "dgAny", prev.dgAny, newVersion.dgAny);
            // Nullable comparison: null against null is equal, while a value against null counts
            // as a change.
            if ((prev.dat_ab != newVersion.dat_ab)) l.AddUpdate("dat_ab", prev.dat_ab, newVersion.dat_ab);
            #endregion DG
            return l;
        }
        
        /// <summary>
        ///diagnózy
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dgz")]
        [global::obvaRel.Util.Field(Label="diagnózy", MinOccurs=1, MaxOccurs=2147483647, Description="", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgType:dgz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dgz")]
        public global::System.ComponentModel.BindingList<dgzType> dgz {
            get {
                return this._dgz;
            }
            set {
                // Assigning the same list again is ignored, so the ListChanged handler is not
                // attached twice and no notification is raised.
                if ((object.ReferenceEquals(value, this._dgz) == false)) {
                    this._dgz = value;
                    if ((value != null)) {
                        foreach (dgzType item in value) {
                            item.__Parent = this;
                        }
                        // Keeps parent links right for items added later and forwards every list
                        // change as a "dgz" notification to the listener.
                        this.dgz.ListChanged += delegate(object sender, global::System.ComponentModel.ListChangedEventArgs e) {
                            if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) {
                                if ((dgz[e.NewIndex] != null)) {
                                    dgz[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("dgz"));
                        };
                    }
                    this.NotifyPropertyChanged("dgz");
                }
            }
        }
        
        /// <summary>
        ///firemní blok.&#xA;&#xA;pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [global::obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgType:dgAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dgAny")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dgAny")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType dgAny {
            get {
                return this._dgAny;
            }
            set {
                // Reference check keeps reassignment of the same object from raising a
                // notification.
                if ((object.ReferenceEquals(value, this._dgAny) == false)) {
                    this._dgAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dgAny");
                }
            }
        }
        
        /// <summary>
        ///datum a čas aktualizace bloku
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dat_ab")]
        [global::obvaRel.Util.Field(Label="datum a čas aktualizace bloku", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        public global::System.Nullable<global::System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                // Nullable inequality, so changing from null to a value or back notifies, and an
                // equal value does not.
                if ((this._dat_ab != value)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgType:__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        #region Mapping to all siblings.
        /// <summary>
        /// Goes through the _dgType overload, so a dg destination gets the same field copy.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002.dg CopyTo(global::Dasta4.http___tempuri_org_ds032002.dg dest, MappingContext ctx) {
            CopyTo(((global::Dasta4.http___tempuri_org_ds032002._dgType)(dest)), ctx);
            return dest;
        }
        /// <summary>
        /// Copies dgz as newly created ds032002 dgz objects and writes dat_ab as an XML date
        /// string. Exceptions are recorded in ctx instead of thrown, so any fields copied before
        /// the failure stay on dest.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002._dgType CopyTo(global::Dasta4.http___tempuri_org_ds032002._dgType dest, MappingContext ctx) {
            try {
                if (((dgz != null) 
                            && dgz.Any())){
                    dest.dgz = this.dgz.Select(o=>o.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.dgz(), ctx)).ToBindingList();
                }
                if ((dat_ab != null)){
                    dest.dat_ab = global::System.Xml.XmlConvert.ToString(dat_ab.Value);
                }
            }
            catch (Exception exc) {
                ctx.AddException(exc);
            }
            return dest;
        }
        #endregion
        
        #region Mapping to parent type.
        /// <summary>
        /// Deep copy tracked by ctx. If dest was already filled in this context, it is returned at
        /// once, so shared or cyclic references are copied only once. Children come from
        /// ctx.GetInstance, so one source child maps to one copy.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if (((dgz != null) 
                        && dgz.Any())){
                dest.dgz = this.dgz.Select(o=>o.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>(o), ctx)).ToBindingList();
            }
            if ((dgAny != null)){
                dest.dgAny = this.dgAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(dgAny), ctx);
            }
            else dest.dgAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        #endregion
        
        /// <summary>
        /// Uses a new MappingContext each time, so no instances are shared with earlier copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar field dat_ab; lists and child objects are handled by CopyTo.
        /// </summary>
        public dgType CopyToAtomic(dgType dest) {
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". For example, two dgz items "a" and "b" with no
        /// dgAny and no dat_ab give "a, b".
        /// </summary>
        public override string ToString() {
            return ((new[] {
                            ((this.dgz == null) 
                                        ? "" : this.dgz.Select(o=>((o+""))).Join(", ")), 
                            ((this.dgAny == null) 
                                        ? "" : (this.dgAny+"")), 
                            ((this.dat_ab == null) 
                                        ? "" : (this.dat_ab+""))}).Where(o=>o != "")).Join(", ");
        }
        
        /// <summary>
        /// dg - diagnózy
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // ctx maps objects to the nodes already built for them. An object reached a second
            // time gets its children copied from the existing node instead of being walked again.
            if ((ctx == null)) ctx = new MappingContextBase();
            if ((_n == null)) _n = new global::obvaRel.Xsd.Node() { Name = "dgType" };
            global::obvaRel.Xsd.Node type;
            if ((ctx.TryGetNode(this, out type))) {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }
            // Registered before the children are built, so a cycle back to this object hits the
            // TryGetNode branch and stops.
            ctx.AddNode(this, _n);
            if ((this.dat_ab != null)) _n.Add(new global::obvaRel.Xsd.Node() { Name="dat_ab", Label="datum a čas aktualizace bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABB.htm", Value=this.dat_ab+"", ValueObj=this.dat_ab, MinOccurs=0, MaxOccurs=1});
            if ((this.dgz != null)) {
                int i = 0;
                // Only items implementing ITree get nodes, and the index i counts only those
                // items.
                foreach (var el in this.dgz.OfType<global::obvaRel.Xsd.ITree>()) {
                    _n.Add(el.ToNode(new global::obvaRel.Xsd.Node(){ Name="dgz" ,Label="diagnózy", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABC.htm", ValueObj=el, Index=i, MinOccurs=1, MaxOccurs=int.MaxValue}, ctx));
                    i++;
                }
            }
            if ((this.dgAny != null)) _n.Add(((global::obvaRel.Xsd.ITree)this.dgAny).ToNode(new global::obvaRel.Xsd.Node() { Name="dgAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=this.dgAny, MinOccurs=0, MaxOccurs=1}, ctx));
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Backing field for __Parent, set by the owner whenever this instance is assigned into it.
        /// </summary>
        private object _Parent;
    }
}

#pragma warning restore 1591
