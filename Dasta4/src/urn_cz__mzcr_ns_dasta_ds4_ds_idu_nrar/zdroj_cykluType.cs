/*
 * Holds three optional XML attributes (an identifier string of 1 to 20 characters, a code string
 * of 1 to 5 characters and a nullable BigInteger) and moves them between XML, validation,
 * change-action lists, copies and a display tree. Deserialize first reports any unknown attribute
 * and any child content to the reader without stopping, then builds the object from the known
 * attributes, and Serialize writes the same attributes back. Property setters raise
 * PropertyChanged only when the value really changes. GetActions diffs two instances into one
 * update per differing attribute, and ProcessDocumentAction applies such an update back by
 * attribute name. Validate reports length violations to a ValidationContext instead of throwing.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
    
    
    /// <summary>
    /// Cyklus zdroje Orgánu ochrany veřejného zdraví (čtvrtek)
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar", Name="zdroj_cykluType")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:zdroj_cykluType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
    public class zdroj_cykluType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<zdroj_cykluType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Always runs InitDefaults, and Deserialize and Clone build their instances through this
        /// constructor, so an override of InitDefaults also affects parsed and cloned objects.
        /// </summary>
        public zdroj_cykluType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a bare baseline instance
        /// to diff a new object against.
        /// </summary>
        public zdroj_cykluType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Metoda je volána při vlastním konstruktoru (s parametrem initDefaults ), je volána vždy jako první operace
        ///  tělo konstuktoru
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Subscriber exceptions are caught and written to Trace, so a failing handler cannot abort
        /// the setter that called this. NotifyListener runs afterwards whether or not a handler
        /// threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Save - serializuje instanci objektu do XmlWriter
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only attributes, with no start or end tag, so the caller must already have
            // opened the element; SerializeAsElement does that. The BigInteger is converted to
            // text with XmlConvertAtomic before it is written.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.oznaceni, "oznaceni", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.zdroj_cy_emb, "zdroj_cy_emb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vyvoj_faze_dnu), "vyvoj_faze_dnu", "");
        }
        
        /// <summary>
        /// Save - converts instance of class to XML element
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Serialize has to run between the start and end tag so that its attributes land on
            // this element.
            xw.WriteStartElement("zdroj_cykluType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Cyklus zdroje Orgánu ochrany veřejného zdraví (čtvrtek)
        /// </summary>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Expects the reader positioned on the element; it leaves the reader just past that
            // element.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType o = null;
            // This first pass only reports. Namespace declarations and xsi attributes are skipped,
            // and the key is namespace plus ":" plus local name, so known attributes must have no
            // namespace. For example, an unprefixed oznaceni gives ":oznaceni" and passes, while
            // one in namespace "urn:x" gives "urn:x:oznaceni" and is reported as unexpected.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> knownNodes = new System.Collections.Generic.HashSet<string>() {
                        ":oznaceni",
                        ":zdroj_cy_emb",
                        ":vyvoj_faze_dnu"};
                do  {
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (knownNodes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)) 
                                && true)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                    XsdLineNr = new int?(411)});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The object is built only after the scan. Each known attribute is looked up by name
            // with an empty namespace, and its read runs inside xr.Try together with the schema
            // location of that attribute.
            o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.zdroj_cykluType();
            if (xr.MoveToAttribute("oznaceni", "")) {
                xr.Try(delegate () {
                    o.oznaceni = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 412);
            }
            if (xr.MoveToAttribute("zdroj_cy_emb", "")) {
                xr.Try(delegate () {
                    o.zdroj_cy_emb = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 417);
            }
            if (xr.MoveToAttribute("vyvoj_faze_dnu", "")) {
                xr.Try(delegate () {
                    // An absent attribute leaves vyvoj_faze_dnu null; a present one is parsed from
                    // its text into a BigInteger.
                    o.vyvoj_faze_dnu = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }
                , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd", 423);
            }
            // Moves back from the attributes to the element itself, so IsEmptyElement and Depth
            // describe the element and not its last attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The type allows no content. The first node read that is not the end tag is
                // reported once, and the reader then skips ahead until it is back at the element's
                // own depth, its end tag.
                int depthF = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = new int?(411)});
                    // The body is empty because Read does the advancing. The loop also stops if
                    // the input ends.
                    for (
                    ; (xr.Read() && (xr.Depth != depthF)); 
                    ) {
                    }
                }
            }
            else {
                // An empty element has no content to read, so parsing of the object only needs to
                // be marked as started.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, so the caller continues at the next
            // sibling node before the object is marked as finished.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Kontroluje, že element na aktuální pozici v readeru je typu tento objektu tohoto typu
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only for an element node whose local name and namespace match exactly.
            // Attributes are not looked at.
            return ((((ns == xr.NamespaceURI) 
                        && (localName == xr.LocalName)) 
                        && xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Cyklus zdroje Orgánu ochrany veřejného zdraví (čtvrtek)
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived lets a derived type's Validate reuse these checks without
            // OnBeforeValidate and ctx.Validate firing a second time.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Each field check appends "[@name]" to path, so violations point at the attribute
            // within the caller's path.
            this.ValidateOznaceni(ctx, path);
            this.ValidateZdroj_cy_emb(ctx, path);
            this.ValidateVyvoj_faze_dnu(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Identifikátor záznamu cyklu zdroje
        /// </summary>
        public void ValidateOznaceni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Null means the optional attribute is absent, which is valid, so only present values
            // are checked. An empty string fails MinLength, and a 21-character value fails
            // MaxLength with limit "20" and actual length 21.
            if ((this.oznaceni != null)) {
                if ((this.oznaceni.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@oznaceni]"), "MinLength", "1", this.oznaceni.Length, this.oznaceni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = new int?(412)});
                }
                if ((this.oznaceni.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@oznaceni]"), "MaxLength", "20", this.oznaceni.Length, this.oznaceni) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = new int?(412)});
                }
            }
        }
        
        /// <summary>
        /// Detail co to bylo dle číselníku ZdrojCykluOoEmb 
        /// </summary>
        public void ValidateZdroj_cy_emb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same pattern with a limit of 5: for example "ABCDEF" has length 6 and gives a
            // MaxLength violation.
            if ((this.zdroj_cy_emb != null)) {
                if ((this.zdroj_cy_emb.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zdroj_cy_emb]"), "MinLength", "1", this.zdroj_cy_emb.Length, this.zdroj_cy_emb) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = new int?(417)});
                }
                if ((this.zdroj_cy_emb.Length > 5)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zdroj_cy_emb]"), "MaxLength", "5", this.zdroj_cy_emb.Length, this.zdroj_cy_emb) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd",
                                XsdLineNr = new int?(417)});
                }
            }
        }
        
        /// <summary>
        /// Vývojová fáze dnů
        /// </summary>
        public void ValidateVyvoj_faze_dnu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vyvoj_faze_dnu != null) {
            }
        }
        
        /// <summary>
        /// Excluded from XML serialization and from database mapping, and not copied by
        /// CopyToAtomic.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read, so the getter never returns null. There is no setter,
            // so callers change the returned instance in place. Clones get their own fresh
            // instance because CopyToAtomic does not copy it.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy pattern as AccessControl, held in its own separate field.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// A null path is treated as empty and matches nothing. The path is compared character by
        /// character against the three attribute names, exactly and case-sensitively. For example,
        /// "oznaceni" (8 characters) sets oznaceni, and any other path is ignored without error.
        /// Values go through the setters, so PropertyChanged fires.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            if ((((((((((path.Length == 8) 
                        && (path[0] == 'o')) 
                        && (path[1] == 'z')) 
                        && (path[2] == 'n')) 
                        && (path[3] == 'a')) 
                        && (path[4] == 'c')) 
                        && (path[5] == 'e')) 
                        && (path[6] == 'n')) 
                        && (path[7] == 'i'))) {
                // String attributes take StringValue from the action's value.
                this.oznaceni = action.Value._choice_0.StringValue;
            }
            else if ((((((((((((((path.Length == 12) 
                        && (path[0] == 'z')) 
                        && (path[1] == 'd')) 
                        && (path[2] == 'r')) 
                        && (path[3] == 'o')) 
                        && (path[4] == 'j')) 
                        && (path[5] == '_')) 
                        && (path[6] == 'c')) 
                        && (path[7] == 'y')) 
                        && (path[8] == '_')) 
                        && (path[9] == 'e')) 
                        && (path[10] == 'm')) 
                        && (path[11] == 'b'))) {
                this.zdroj_cy_emb = action.Value._choice_0.StringValue;
            }
            else if ((((((((((((((((path.Length == 14) 
                        && (path[0] == 'v')) 
                        && (path[1] == 'y')) 
                        && (path[2] == 'v')) 
                        && (path[3] == 'o')) 
                        && (path[4] == 'j')) 
                        && (path[5] == '_')) 
                        && (path[6] == 'f')) 
                        && (path[7] == 'a')) 
                        && (path[8] == 'z')) 
                        && (path[9] == 'e')) 
                        && (path[10] == '_')) 
                        && (path[11] == 'd')) 
                        && (path[12] == 'n')) 
                        && (path[13] == 'u'))) {
                // The numeric attribute takes IntegerValue instead of StringValue.
                this.vyvoj_faze_dnu = action.Value._choice_0.IntegerValue;
            }
        }
        
        /// <summary>
        /// Cyklus zdroje Orgánu ochrany veřejného zdraví (čtvrtek)
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for any other type; null passes through as null
            // and is handled as a creation.
            return this.GetActions(ctx, ((zdroj_cykluType)(newVersion)));
        }
        
        /// <summary>
        /// Cyklus zdroje Orgánu ochrany veřejného zdraví (čtvrtek)
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, zdroj_cykluType newVersion) {
            // this is treated as the old state and newVersion as the new one.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> l = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            zdroj_cykluType orig = this;
            // A null newVersion means this object is new: a create action is added for it,
            // followed by a diff from a blank instance to this. Every non-null attribute then
            // becomes an update. For example, with oznaceni "A1" and the others null, the list
            // holds the create action plus one update for oznaceni.
            if ((newVersion == null)) {
                orig = new zdroj_cykluType(false);
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(orig.GetActions(ctx, newVersion));
                return l;
            }
            // String != compares values, and the Nullable<BigInteger> comparison treats null and 0
            // as different, so going from null to 0 counts as a change.
            if ((orig.oznaceni != newVersion.oznaceni)) {
                l.AddUpdate("oznaceni", orig.oznaceni, newVersion.oznaceni);
            }
            if ((orig.zdroj_cy_emb != newVersion.zdroj_cy_emb)) {
                l.AddUpdate("zdroj_cy_emb", orig.zdroj_cy_emb, newVersion.zdroj_cy_emb);
            }
            if ((orig.vyvoj_faze_dnu != newVersion.vyvoj_faze_dnu)) {
                l.AddUpdate("vyvoj_faze_dnu", orig.vyvoj_faze_dnu, newVersion.vyvoj_faze_dnu);
            }
            return l;
        }
        
        /// <summary>
        /// The backing fields are protected, so a derived type that writes them directly raises no
        /// PropertyChanged.
        /// </summary>
        protected string _oznaceni;
        
        /// <summary>
        /// Identifikátor záznamu cyklu zdroje
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="oznaceni")]
        [obvaRel.Util.FieldAttribute(Label="oznaceni", Description="Identifikátor záznamu cyklu zdroje", MinLength=1, MaxLength=20, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:zdroj_cykluType:oznaceni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="oznaceni")]
        public string oznaceni {
            get {
                return this._oznaceni;
            }
            set {
                // Assigning the current value does nothing and raises no event. Length limits are
                // not enforced here; only Validate reports them.
                if ((value != this._oznaceni)) {
                    this._oznaceni = value;
                    this.NotifyPropertyChanged("oznaceni");
                }
            }
        }
        
        protected string _zdroj_cy_emb;
        
        /// <summary>
        /// Detail co to bylo dle číselníku ZdrojCykluOoEmb 
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="zdroj_cy_emb")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(5)]
        [obvaRel.Util.FieldAttribute(Label="zdroj_cy_emb", Description="Detail co to bylo dle číselníku ZdrojCykluOoEmb ", MinLength=1, MaxLength=5, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:zdroj_cykluType:zdroj_cy_emb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zdroj_cy_emb")]
        public string zdroj_cy_emb {
            get {
                return this._zdroj_cy_emb;
            }
            set {
                if ((value != this._zdroj_cy_emb)) {
                    this._zdroj_cy_emb = value;
                    this.NotifyPropertyChanged("zdroj_cy_emb");
                }
            }
        }
        
        protected System.Nullable<System.Numerics.BigInteger> _vyvoj_faze_dnu;
        
        /// <summary>
        /// Vývojová fáze dnů
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vyvoj_faze_dnu", Description="Vývojová fáze dnů", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:zdroj_cykluType:vyvoj_faze_dnu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vyvoj_faze_dnu")]
        public System.Nullable<System.Numerics.BigInteger> vyvoj_faze_dnu {
            get {
                return this._vyvoj_faze_dnu;
            }
            set {
                // The comparison is lifted over Nullable, so null to a value, a value to null, and
                // one value to another all count as a change and notify.
                if ((value != this._vyvoj_faze_dnu)) {
                    this._vyvoj_faze_dnu = value;
                    this.NotifyPropertyChanged("vyvoj_faze_dnu");
                }
            }
        }
        
        /// <summary>
        /// An untyped back-reference kept out of XML and database mapping. CopyToAtomic and ToNode
        /// do not touch it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:zdroj_cykluType:__Parent", Optional=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// DestInstances acts as a set. If dest was already added, the method returns at once, so a
        /// destination reached twice in one mapping is filled only once. Otherwise the atomic
        /// values are copied and ctx.AfterCopy is told about the pair.
        /// </summary>
        public zdroj_cykluType CopyTo(zdroj_cykluType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone gets a fresh MappingContext and a destination built with the
            // parameterless constructor, so InitDefaults runs before the values are copied over.
            return this.CopyTo(new zdroj_cykluType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the destination's setters, so dest raises PropertyChanged for each value
        /// that differs. Strings are immutable and BigInteger is a value type, so sharing them
        /// between the two objects is fine.
        /// </summary>
        public zdroj_cykluType CopyToAtomic(zdroj_cykluType dest) {
            dest.oznaceni = this.oznaceni;
            dest.zdroj_cy_emb = this.zdroj_cy_emb;
            dest.vyvoj_faze_dnu = this.vyvoj_faze_dnu;
            return dest;
        }
        
        public override string ToString() {
            // Null values become empty strings and are then dropped. For example, oznaceni "X1",
            // zdroj_cy_emb null and vyvoj_faze_dnu 3 give "X1, 3".
            string[] parts = new string[] {
                    (this.oznaceni ?? ""),
                    (this.zdroj_cy_emb ?? ""),
                    (this.vyvoj_faze_dnu + "")};
            return parts.Where(((string o) => (o != ""))).Join(", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Both arguments are optional: a new mapping context and a root node named after the
            // type are created when they are not passed.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() { Name = "zdroj_cykluType" };
            }
            obvaRel.Xsd.Node n;
            // If this object was already mapped, the earlier node's children are copied into _n
            // instead of being rebuilt, so an object reached twice is not expanded again.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // This object is registered before any children are added, so a later lookup of the
            // same object during this mapping finds it.
            ctx.AddNode(this, _n);
            // Only non-null attributes produce child nodes, each marked optional and single
            // (MinOccurs 0, MaxOccurs 1).
            if ((this.oznaceni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "oznaceni",
                            Label = "oznaceni",
                            Description = "Identifikátor záznamu cyklu zdroje",
                            Value = (this.oznaceni ?? ""),
                            ValueObj = oznaceni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.zdroj_cy_emb != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "zdroj_cy_emb",
                            Label = "zdroj_cy_emb",
                            Description = "Detail co to bylo dle číselníku ZdrojCykluOoEmb",
                            Value = (this.zdroj_cy_emb ?? ""),
                            ValueObj = zdroj_cy_emb,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.vyvoj_faze_dnu != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "vyvoj_faze_dnu",
                            Label = "vyvoj_faze_dnu",
                            Description = "Vývojová fáze dnů",
                            Value = (this.vyvoj_faze_dnu + ""),
                            ValueObj = vyvoj_faze_dnu,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The root node keeps a reference back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
