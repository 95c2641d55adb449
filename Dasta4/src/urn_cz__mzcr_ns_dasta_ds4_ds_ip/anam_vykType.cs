/*
 * Holds one data-contract object made of a required, repeatable list of chvType items and an
 * optional summary string, and moves it between XML, a validation context, change actions, copies
 * and a display tree. Deserialize reads the chv elements and then vyk_souhrn_text, recording
 * unexpected input on the reader instead of throwing, and Serialize writes them back in the same
 * order. GetActions treats this instance as the previous version and lists the differences from a
 * new one, and ProcessDocumentAction applies one such action by its path. The chv setter links
 * each item's __Parent to this object and forwards list changes to the tree listener, so the list
 * should be replaced through the property and not the field.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    [System.Runtime.Serialization.DataContractAttribute(Name="anam_vykType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*anam_vyk - anamnéza - významné výkony", Description="Anamnéza - významné výkony - A.2.6.1.3", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_vykType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class anam_vykType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<anam_vykType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Created lazily by the AccessControl getter and not set anywhere else in this class.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Backing field for chv; writing it directly skips the parent links and change hooks that
        /// the chv setter adds.
        /// </summary>
        protected System.ComponentModel.BindingList<chvType> _chv;
        
        protected string _vyk_souhrn_text;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Backing field for __Parent; nothing in this class reads it.
        /// </summary>
        private object _OParent;
        
        /// <summary>
        /// Starts with an empty chv list, so Serialize writes no chv elements and validation
        /// reports Required until an item is added.
        /// </summary>
        public anam_vykType() {
            this.chv = new System.ComponentModel.BindingList<chvType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With this constructor chv stays null; GetActions uses the false form to build an empty
        /// baseline for a newly created object.
        /// </summary>
        public anam_vykType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty virtual hook for subclasses; the parameterless constructor always calls it, the
        /// other one only when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception from a PropertyChanged subscriber is caught and traced so a failing handler
        /// cannot abort a setter; the tree listener is notified after that in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child content, with no wrapping element; the order, chv items then
        /// vyk_souhrn_text, is the order Deserialize expects, and a null chv writes no chv
        /// elements.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            if ((this.chv != null)) {
                foreach (obvaRel.Util.INativeSerializable item in this.chv) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.vyk_souhrn_text, "vyk_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the Serialize output in an element named after this type.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("anam_vykType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and always returns a new instance;
        /// problems are added to xr as exceptions rather than thrown.
        /// </summary>
        public static anam_vykType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            anam_vykType o = default(anam_vykType);
            // Only the first attribute is checked; namespace declarations and schema-instance
            // attributes are allowed, any other one is recorded as unexpected.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2749});
                }
            }
            o = new anam_vykType();
            // Moves back from the attribute to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Kept so that after an unexpected node the reader can skip forward to this
                // element's end tag.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<chvType> chvList = new System.ComponentModel.BindingList<chvType>();
                // Reads consecutive chv elements, each Deserialize call moving past its element;
                // when none match the list stays empty, which parses but later fails validation as
                // Required.
                while (chvType.CanDeserialize(xr, "chv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    chvList.Add(chvType.Deserialize(xr));
                }
                // Goes through the setter so every parsed item gets __Parent set and later list
                // changes are forwarded.
                o.chv = chvList;
                // Optional element: it is read only when it comes next and SkipNill returns false;
                // otherwise the text stays null.
                if ((xr.IsElement("vyk_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                        o.vyk_souhrn_text = xr.ReadElementContentAsString();
                    }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2752);
                }
                // Anything left before the end tag is out of order or unknown. For example, if
                // vyk_souhrn_text comes before chv, no chv is read, the text is read, and then the
                // chv element is recorded as unexpected and skipped with everything else up to the
                // end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2749});
                    while ((xr.Read() 
                                && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                // An empty element has no children, so chv stays the empty list made by the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element so the caller's reader sits on the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived lets a subclass run these checks inside its own Validate without
        /// OnBeforeValidate and ctx.Validate running twice for the same object.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateChv(ctx, path);
            this.ValidateVyk_souhrn_text(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateChv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null list and an empty list are handled the same way, each giving a single
            // Required violation, in line with MinOccurs=1.
            if (((this.chv != null) 
                        && (System.Linq.Enumerable.Count(this.chv) > 0))) {
                int idx = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.chv) {
                    // The path index is 1-based while the index argument stays 0-based: with path
                    // "/a" the third item is validated at
                    // "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv[3]" with index 2; a null path adds
                    // no leading segment.
                    item.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv" + ("[" + ((idx + 1) + "]"))), false, default(bool), idx);
                    idx = (idx + 1);
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                            XsdLineNr = 2751});
            }
        }
        
        /// <summary>
        /// The optional string has no facet checks here; the null test has an empty body, so no
        /// violation is ever added.
        /// </summary>
        public void ValidateVyk_souhrn_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vyk_souhrn_text != null)) {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Lazily created, so the getter never returns null; there is no setter.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on the action's path string; paths and action kinds not handled below leave
        /// the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string x;
            x = ((action.Path != null) 
                        ? action.Path.ToString() 
                        : "");
            if ((x == "chv")) {
                if ((action.ActionKind == "insert")) {
                    // Insert appends every value carried by the action; the list hook set up in
                    // the chv setter gives each added item its __Parent.
                    obvaRel.Util.LinqUtil.AddRange<chvType>(this.chv, obvaRel.Xsd.UtilIVersioned.GetValues<chvType>(action));
                }
                else {
                    if ((action.ActionKind == "delete")) {
                        // Delete finds the matching item by diffing: an item matches when
                        // GetActions against the stored previous value yields no actions. Single
                        // throws when nothing matches or when two identical entries match.
                        chvType val = ((chvType)(action.PrevValue._choice_0.AnyValue[0]));
                        chvType existing = System.Linq.Enumerable.Single(this.chv, ((o) => {
                                        return o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0;
                                    }));
                        this.chv.Remove(existing);
                    }
                }
            }
            else {
                if ((x == "vyk_souhrn_text")) {
                    // Any action kind on this path replaces the text with the action's string
                    // value.
                    this.vyk_souhrn_text = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException when newVersion is not an
        /// anam_vykType.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((anam_vykType)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, anam_vykType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            anam_vykType prevVersion = this;
            // A null newVersion means this object is new: a create action is added, then an empty
            // instance is diffed against this one so every filled field appears as a change.
            if ((newVersion == null)) {
                prevVersion = new anam_vykType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The collection diff is delegated, comparing this instance's chv with the new
            // version's.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<chvType>(actions, ctx, "chv", prevVersion.chv, newVersion.chv);
            if ((prevVersion.vyk_souhrn_text != newVersion.vyk_souhrn_text)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vyk_souhrn_text", prevVersion.vyk_souhrn_text, newVersion.vyk_souhrn_text);
            }
            return actions;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="chv")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="chv")]
        [obvaRel.Util.FieldAttribute(Label="významné výkony", MinOccurs=1, MaxOccurs=int.MaxValue, Description="Podrobný popis mapování na položky bloku chv - viz TAB 1.", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_vykType:chv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<chvType> chv {
            get {
                return this._chv;
            }
            set {
                // Assigning the list that is already held does nothing: no new hooks and no
                // notification.
                if ((!(object.ReferenceEquals(value, this._chv)) == true)) {
                    this._chv = value;
                    if ((value != null)) {
                        foreach (chvType item in value) {
                            item.__Parent = this;
                        }
                        // For each later change to this list, an added non-null item gets __Parent
                        // set and the tree listener is told that chv changed; PropertyChanged
                        // itself fires only when the whole list is replaced.
                        this.chv.ListChanged += (o, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("chv"));
                        }
;
                    }
                    this.NotifyPropertyChanged("chv");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vyk_souhrn_text")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vyk_souhrn_text")]
        [obvaRel.Util.FieldAttribute(Label="významné výkony - souhrnný text", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_vykType:vyk_souhrn_text", Optional=true, Description="fakultativní textové sdělení", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vyk_souhrn_text {
            get {
                return this._vyk_souhrn_text;
            }
            set {
                // Strings compare by value; null and an empty string count as different, so
                // changing one to the other notifies.
                if ((value != this._vyk_souhrn_text)) {
                    this._vyk_souhrn_text = value;
                    this.NotifyPropertyChanged("vyk_souhrn_text");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_vykType:__Parent")]
        public object __Parent {
            get {
                return this._OParent;
            }
            set {
                this._OParent = value;
            }
        }
        
        /// <summary>
        /// ctx.DestInstances stops a destination from being filled twice; when dest was already
        /// added the method returns it at once, which ends cycles and shared references.
        /// </summary>
        public anam_vykType CopyTo(anam_vykType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) != true)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // A null or empty source chv leaves dest.chv as it was; with Clone that is the
            // constructor's empty list.
            if (((this.chv != null) 
                        && (System.Linq.Enumerable.Any(this.chv) == true))) {
                dest.chv = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.chv, (o) => {
                            // ctx supplies the destination instance for each source item, and the
                            // result becomes a new BindingList on dest through the setter.
                            return o.CopyTo(ctx.GetInstance<chvType>(o), ctx);
                        }));
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy into a fresh instance with a fresh mapping context.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new anam_vykType(), new MappingContext());
        }
        
        public anam_vykType CopyToAtomic(anam_vykType dest) {
            dest.vyk_souhrn_text = this.vyk_souhrn_text;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ": chv items shown as "A" and "B" with text "x" give
        /// "A, B, x"; an empty list and a null text give "".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                            ((this.chv == null) 
                                    ? "" 
                                    : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.chv, (chvType o) => {
                                                return (o + "");
                                            }), ", ")), 
                            ((this.vyk_souhrn_text != null) 
                                    ? this.vyk_souhrn_text.ToString() 
                                    : "")}, (string o) => {
                        return (o != "");
                    }), ", ");
        }
        
        /// <summary>
        /// Builds a display tree; ctx maps objects to nodes so an object reached a second time
        /// reuses its existing node's children instead of being expanded again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node @_n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((@_n == null)) {
                @_n = new obvaRel.Xsd.Node() {
                        Name = "anam_vykType"};
            }
            obvaRel.Xsd.Node typeNode = default(obvaRel.Xsd.Node);
            if (ctx.TryGetNode(this, out typeNode)) {
                @_n.AddChildrenFromTypeNode(typeNode);
                return @_n;
            }
            // Registered before the children are visited, so a child that leads back here takes
            // the TryGetNode branch instead of recursing without end.
            ctx.AddNode(this, @_n);
            if ((this.chv != null)) {
                int idx = 0;
                // OfType skips null items and items that do not implement ITree, and idx counts
                // only the items it yields.
                foreach (obvaRel.Xsd.ITree item in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.chv)) {
                    @_n.Add(item.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "chv", 
                                    Label = "významné výkony", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", 
                                    Description = "Podrobný popis mapování na položky bloku chv - viz TAB 1.", 
                                    ValueObj = item, 
                                    Index = idx, 
                                    MinOccurs = 1, 
                                    MaxOccurs = int.MaxValue}, ctx));
                    idx = (idx + 1);
                }
            }
            // The text gets a node only when it is not null.
            if ((this.vyk_souhrn_text != null)) {
                @_n.Add(new obvaRel.Xsd.Node() {
                            Name = "vyk_souhrn_text", 
                            Label = "významné výkony - souhrnný text", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFJ.htm", 
                            Description = "fakultativní textové sdělení", 
                            Value = this.vyk_souhrn_text, 
                            ValueObj = this.vyk_souhrn_text, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            @_n.ValueObj = this;
            return @_n;
        }
    }
}
