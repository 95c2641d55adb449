/*
 * Holds one vrsType element: an optional nazvy, a vrs_h list that validation requires to have
 * entries, an optional pozn string and an optional vrsAny block. Deserialize reads these children
 * from an XmlReaderEx in that fixed order, Serialize writes them in the same order, and Validate
 * checks the same fields and records violations in a ValidationContext. GetActions compares this
 * object with a newer version and produces change actions; ProcessDocumentAction applies such
 * actions back, chosen by path. Each setter points the child's __Parent at this object and raises
 * PropertyChanged and NotifyListener.
 */
#pragma warning disable 108
#pragma warning disable 114
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Util;
    
    
    [obvaRel.Util.FieldAttribute(Label="*vrs - vyšetření laboratorní pro formalizované strukturované textové hodnoty", Description="Sdělované laboratorní vyšetření pacienta pro textové formalizované strukturované hodn" +
        "oty (vázané k jedné události).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vrsType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public partial class vrsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrsType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// The empty vrs_h is assigned through the setter, which also attaches the ListChanged
        /// handler that parents later entries.
        /// </summary>
        public vrsType()  {
            this.vrs_h = new global::System.ComponentModel.BindingList<vrs_hType>();;
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves every field null, including vrs_h. GetActions uses it with false as the empty old
        /// side when it builds creation actions.
        /// </summary>
        public vrsType(bool initDefaults)  {
            if (initDefaults)
                this.InitDefaults();
        }
        
        public virtual void InitDefaults()  {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A throwing PropertyChanged handler is traced and swallowed, so NotifyListener still runs
        /// and the setter still completes.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the children, in the order Deserialize expects, with no wrapping element;
        /// SerializeAsElement adds the wrapper. A null vrs_h writes no entries.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)  {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nazvy, @"nazvy", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.vrs_h != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.vrs_h) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, @"vrs_h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, @"pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrsAny, @"vrsAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)  {
            xw.WriteStartElement(@"vrsType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// An attribute that is neither a namespace declaration nor in the schema-instance
        /// namespace is reported, and parsing goes on.
        /// </summary>
        public static vrsType Deserialize(obvaRel.Xsd.XmlReaderEx xr)  {
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1136});
                }
            }
            vrsType o = new vrsType();
            xr.MoveToElement();
            // For a non-empty element the depth is saved, so unexpected trailing content can be
            // skipped up to this element's end tag.
            if ((xr.IsEmptyElement == false)) {
                int __subregionDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (nazvyType.CanDeserialize(xr, @"nazvy", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.nazvy = nazvyType.Deserialize(xr);
                }
                {
                    // vrs_h always gets a fresh list here, even when no entry matches, so a parsed
                    // object never holds a null list.
                    global::System.ComponentModel.BindingList<vrs_hType> col = new global::System.ComponentModel.BindingList<vrs_hType>();
                    while (vrs_hType.CanDeserialize(xr, @"vrs_h", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        col.Add(vrs_hType.Deserialize(xr));
                    }
                    o.vrs_h = col;
                }
                // pozn is read only when its element is present and SkipNill returns false. A read
                // error goes through xr.Try, tagged with the schema line.
                if ((xr.IsElement(@"pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1140);
                }
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, @"vrsAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vrsAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Any node other than the end tag here is out of order or unknown. It is reported,
                // and the reader advances until it returns to the saved depth, which is this
                // element's end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1136});
                    while ((xr.Read() 
                                && (xr.Depth != __subregionDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the caller continues at the
            // next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only an element start with the given local name and namespace; attributes and
        /// end tags never match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)  {
            return ((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// calledFromDerived lets a derived type run these field checks without repeating the
        /// before and after hooks. Child paths grow per level; for example path "a" gives
        /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", and a null path gives no leading slash.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=0)  {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateNazvy(ctx, path);
            this.ValidateVrs_h(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateVrsAny(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path=null)  {
            if ((this.nazvy != null)) {
                this.nazvy.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy"), false, false, index: 0);
            }
        }
        
        /// <summary>
        /// A null or empty vrs_h adds a Required violation. Each entry's path holds its 1-based
        /// position while index gets the 0-based i, so the second entry gets "[2]" with index 1.
        /// The counter uses checked arithmetic, so overflow throws instead of wrapping.
        /// </summary>
        public void ValidateVrs_h(obvaRel.Xsd.ValidationContext ctx, string path=null)  {
            if (((this.vrs_h != null) 
                        && (System.Linq.Enumerable.Count(this.vrs_h) > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.vrs_h) {
                    o.Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrs_h[" 
                                    + (checked(i + 1) + "]"))), false, false, index: i);
                    checked {
                        i = (i + 1);
                    }
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrs_h"), @"Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                            XsdLineNr = 1139});
            }
        }
        
        /// <summary>
        /// A null pozn passes. Otherwise its length must be 1 to 255: "" gives MinLength and a
        /// 256-character string gives MaxLength. Here path is joined directly, so a null path
        /// yields a leading "/".
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path=null)  {
            if ((this.pozn != null)) {
                if ((this.pozn.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn"), @"MinLength", "1", this.pozn.Length, this.pozn) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1140});
                }
                if ((this.pozn.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn"), @"MaxLength", "255", this.pozn.Length, this.pozn) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1140});
                }
            }
        }
        
        public void ValidateVrsAny(obvaRel.Xsd.ValidationContext ctx, string path=null)  {
            if ((this.vrsAny != null)) {
                this.vrsAny.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrsAny"), false, false, index: 0);
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so the getter never returns null. AccessControlPrev below
            // follows the same rule.
            get {
                if (_AccessControl == null) _AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null) _AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path by comparing characters. "nazvy" and "vrsAny" accept delete,
        /// set and update and throw on any other kind; "vrs_h" accepts insert and delete and
        /// ignores other kinds; "pozn" takes the string value for any kind. A null or unknown path
        /// does nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)  {
            string path = (action.Path ?? "");
            if (((path.Length == 5) 
                        && (path[0] == 'n') 
                        && (path[1] == 'a') 
                        && (path[2] == 'z') 
                        && (path[3] == 'v') 
                        && (path[4] == 'y'))) {
                if ((action.ActionKind == "delete")) {
                    this.nazvy = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        this.nazvy = action.GetValue<nazvyType>();
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            // update changes the existing nazvy object in place instead of
                            // replacing it.
                            action.ChildBlocks.ApplyChanges<nazvyType>(this.nazvy);
                        }
                        else {
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    }
                }
            }
            else {
                if (((path.Length >= 3) 
                            && (path[0] == 'v') 
                            && (path[1] == 'r') 
                            && (path[2] == 's'))) {
                    if (((path.Length == 5) 
                                && (path[3] == '_') 
                                && (path[4] == 'h'))) {
                        if ((action.ActionKind == "insert")) {
                            this.vrs_h.AddRange(action.GetValues<vrs_hType>());
                        }
                        else {
                            if ((action.ActionKind == "delete")) {
                                // The entry to delete is found by content, not by reference: it is
                                // the entry whose diff against the previous value yields no
                                // actions. Single throws when none match or when several do, as
                                // with two identical entries.
                                vrs_hType val = ((vrs_hType)(action.PrevValue._choice_0.AnyValue[0]));
                                global::System.Func<vrs_hType, bool> _predicate_44_126 =(vrs_hType o) => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count==0;
                                vrs_hType obj = this.vrs_h.Single(_predicate_44_126);
                                this.vrs_h.Remove(obj);
                            }
                        }
                    }
                    else {
                        if (((path.Length == 6) 
                                    && (path[3] == 'A') 
                                    && (path[4] == 'n') 
                                    && (path[5] == 'y'))) {
                            if ((action.ActionKind == "delete")) {
                                this.vrsAny = null;
                            }
                            else {
                                if ((action.ActionKind == "set")) {
                                    this.vrsAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                                }
                                else {
                                    if ((action.ActionKind == "update")) {
                                        action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrsAny);
                                    }
                                    else {
                                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    if (((path.Length == 4) 
                                && (path[0] == 'p') 
                                && (path[1] == 'o') 
                                && (path[2] == 'z') 
                                && (path[3] == 'n'))) {
                        // Applied whatever ActionKind says, since pozn has no kind check.
                        this.pozn = action.Value._choice_0.StringValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Entry point for the non-generic interface; a newVersion of another type fails the cast
        /// with InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)  {
            return GetActions(ctx, ((vrsType)(newVersion)));
        }
        
        /// <summary>
        /// A null newVersion means this object is being created. A create action is followed by the
        /// diff from an empty vrsType(false) to this object, so every field that is set shows up as
        /// a change. Otherwise nazvy and vrsAny are compared only when either side is set, vrs_h
        /// always goes through the collection diff, and pozn is compared by string value.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrsType newVersion)  {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            vrsType oldValue = this;
            if ((newVersion == null)) {
                oldValue = new vrsType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldValue.GetActions(ctx, newVersion));
                return actions;
            }
            if (((oldValue.nazvy != null) 
                        || (newVersion.nazvy != null))) {
                actions.AddObjectUpdate(ctx, "nazvy", oldValue.nazvy, newVersion.nazvy);
            }
            actions.AddObjectCollectionUpdate(ctx, "vrs_h", oldValue.vrs_h, newVersion.vrs_h);
            if ((oldValue.pozn != newVersion.pozn)) {
                actions.AddUpdate("pozn", oldValue.pozn, newVersion.pozn);
            }
            if (((oldValue.vrsAny != null) 
                        || (newVersion.vrsAny != null))) {
                actions.AddObjectUpdate(ctx, "vrsAny", oldValue.vrsAny, newVersion.vrsAny);
            }
            return actions;
        }
        
        protected nazvyType _nazvy;
        
        [obvaRel.Util.FieldAttribute(Label="nadpisy pro tvorbu nálezů", Description="pokyny: lze přebírat přímo z NČLP nebo LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hype" +
            "rtext/DSABV.htm#nazvy_pozn\">nazvy - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType:nazvy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nazvy")]
        [global::System.Xml.Serialization.XmlElement(ElementName="nazvy")]
        public nazvyType nazvy {
            get {
                return this._nazvy;
            }
            set {
                // Comparison is by reference, so assigning the same object raises no event. A new
                // child gets its __Parent set to this object, while the replaced child keeps its
                // old __Parent.
                if ((object.ReferenceEquals(value, this._nazvy) == false)) {
                    this._nazvy = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nazvy");
                }
            }
        }
        
        protected global::System.ComponentModel.BindingList<vrs_hType> _vrs_h;
        
        [global::System.Xml.Serialization.XmlElement(ElementName="vrs_h")]
        [obvaRel.Util.FieldAttribute(Label="předávaná formalizovaná struktura", MinOccurs=1, MaxOccurs=2147483647, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#vrs_h_pok\">vrs:_h - pok" +
            "yny</a>", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType:vrs_h", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vrs_h")]
        public global::System.ComponentModel.BindingList<vrs_hType> vrs_h {
            get {
                return this._vrs_h;
            }
            set {
                // Entries already in the new list are parented now, and the handler parents
                // entries added later and reports every list change through NotifyListener. The
                // handler stays attached to a list after that list is replaced, so an old list
                // still notifies this object.
                if ((object.ReferenceEquals(value, this._vrs_h) == false)) {
                    this._vrs_h = value;
                    if ((value != null)) {
                        foreach (vrs_hType item in value) {
                            item.__Parent = this;
                        }
                        // The handler indexes value, the list captured when it was assigned, and
                        // not the current property.
                        this.vrs_h.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                            if (((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("vrs_h"));
                        };
                    }
                    this.NotifyPropertyChanged("vrs_h");
                }
            }
        }
        
        protected string _pozn;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
        [obvaRel.Util.FieldAttribute(Label="poznámka textová", MinLength=1, MaxLength=255, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABV.htm#pozn_pozn\">pozn - poznámky</" +
            "a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(255)]
        [global::System.Xml.Serialization.XmlElement(ElementName="pozn")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                // Strings compare by value, so assigning an equal string raises no event.
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrsAny;
        
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrsType:vrsAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vrsAny")]
        [global::System.Xml.Serialization.XmlElement(ElementName="vrsAny")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrsAny {
            get {
                return this._vrsAny;
            }
            set {
                // Follows the nazvy rule: reference comparison, __Parent set on a new non-null
                // value, and one change notification.
                if ((object.ReferenceEquals(value, this._vrsAny) == false)) {
                    this._vrsAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("vrsAny");
                }
            }
        }
    }
}
#pragma warning restore 1591
