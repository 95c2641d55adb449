/*
 * Two XML-bound types hold settings read from and written to one XML namespace:
 * IdentifikaceOdesilatele holds a list of VnitrniAdresaOdesilatele entries, and each entry holds
 * four strings. Both types share the same pattern. Deserialize builds an object from an
 * XmlReaderEx, and Serialize or SerializeAsElement write it back. Validate reports schema
 * violations to a ValidationContext, and CopyTo or Clone copy values. ToNode builds an
 * obvaRel.Xsd.Node tree. The list setter on IdentifikaceOdesilatele makes each entry's __Parent
 * point to the owner, so property changes in entries reach TreeExtensions.NotifyListener up the
 * tree.
 */
namespace fenbeLix.https___belrolix_net_belroLixSettings {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    
    /// <summary>
    ///Nastavení pro vnitřní potřeby (interní a auxiliární sluzby).
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
    public partial class VnitrniAdresaOdesilatele : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing fields are protected, so a subclass can write them directly; doing so skips the
        /// equality check and change notification that the public setters perform.
        /// </summary>
        protected string _IcpPrijemce;
        
        protected string _IcoPrijemce;
        
        protected string _Is_As_Vnitrni;
        
        protected string _Poznamka;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, and Deserialize relies on it, so
        /// an override of InitDefaults also affects parsed objects.
        /// </summary>
        public VnitrniAdresaOdesilatele() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field at null, with no hook call.
        /// </summary>
        public VnitrniAdresaOdesilatele(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        ///Virtual method where default, non empty collections can be instatiated or other property assigns/resets
        /// </summary>
        public virtual void InitDefaults() {
            ;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        ///Notifies property change to PropertyChanged event handler.
        ///Also callbacks to INotifyListener instance that was registered as parent, it is assumed that <see cref="ITree"/> interface is implemented.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception from any PropertyChanged subscriber is caught and written to Trace, so
            // a faulty handler cannot stop the NotifyListener call below or break the setter that
            // raised it.
            try {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // use ITree functionality instead, it is supposed that it is implemented
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, in the fixed schema order, into whatever element the
        /// caller has already opened; SerializeAsElement supplies the wrapping element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, this.IcpPrijemce, "IcpPrijemce", "https://belrolix.net/belroLixSettings");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.IcoPrijemce, "IcoPrijemce", "https://belrolix.net/belroLixSettings");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.Is_As_Vnitrni, "Is_As_Vnitrni", "https://belrolix.net/belroLixSettings");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.Poznamka, "Poznamka", "https://belrolix.net/belroLixSettings");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("VnitrniAdresaOdesilatele", "https://belrolix.net/belroLixSettings");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this type's start element; on return the reader
        /// is past its end tag, which is what lets a caller loop over sibling elements.
        /// </summary>
        public static fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele o = new fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele();
            // An empty element has no children to read, so all four properties stay null;
            // ObjectParsingStart is still called in the else branch so the start and end hooks
            // stay paired.
            if (!(xr.IsEmptyElement)) {
                // The start depth is saved so the skip loop can find this element's matching end
                // tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();
                // Assign child elements or attributes
                if (xr.IsElement("IcpPrijemce", "https://belrolix.net/belroLixSettings")) if (!xr.SkipNill()) xr.Try(() => o.IcpPrijemce = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", 5);
                if (xr.IsElement("IcoPrijemce", "https://belrolix.net/belroLixSettings")) if (!xr.SkipNill()) xr.Try(() => o.IcoPrijemce = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", 19);
                if (xr.IsElement("Is_As_Vnitrni", "https://belrolix.net/belroLixSettings")) if (!xr.SkipNill()) xr.Try(() => o.Is_As_Vnitrni = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", 33);
                // Trace for a start tag at depth d holding only one Is_As_Vnitrni child: Read
                // lands on Is_As_Vnitrni at d+1, the first two tests fail, and
                // ReadElementContentAsString reads the text and leaves the reader on the parent's
                // end tag. The Poznamka test then fails, and because the node is an EndElement the
                // skip loop does not run.
                if (xr.IsElement("Poznamka", "https://belrolix.net/belroLixSettings")) if (!xr.SkipNill()) xr.Try(() => o.Poznamka = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", 47);
                // skip node in case the reader is still blocked, avoid for EndElement
                if (!xr.NodeType.Equals(XmlNodeType.EndElement)) while (xr.Read() && xr.Depth != depth) {
                    }
            }
            else xr.ObjectParsingStart(o);
            // When the reader is still not on the end tag, the skip loop reads until the depth
            // returns to the saved start depth, which is the element's own end tag. This Read then
            // steps past that end tag, or past the empty element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on an Element node whose local name and namespace both
        /// match exactly; a text, whitespace or end node returns false, which ends the collection
        /// loops that call this.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// The path is prefixed to each violation's location. Only the calledFromDerived flag is
        /// used here, while index is accepted but not read.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index = 0) {
            // A derived type that calls this with calledFromDerived true runs the element checks
            // without firing the context's before and after hooks a second time.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // validate embedded childs/attributes
            this.ValidateIcpPrijemce(ctx, path);
            this.ValidateIcoPrijemce(ctx, path);
            this.ValidateIs_As_Vnitrni(ctx, path);
            this.ValidatePoznamka(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Null is allowed because the element is optional. A non-null value must be exactly 8
        /// characters: "1234567" gives a Length violation with expected "8" and actual 7.
        /// </summary>
        public void ValidateIcpPrijemce(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.IcpPrijemce != null) {
                // When path is null, string concatenation treats it as empty, so the location
                // starts with "/Q{".
                if (!(this.IcpPrijemce.Length == 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/belroLixSettings}IcpPrijemce", "Length", "8", this.IcpPrijemce.Length, this.IcpPrijemce) {
                            XsdPath="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", XsdLineNr=5});
            }
        }
        
        public void ValidateIcoPrijemce(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.IcoPrijemce != null) {
                if (!(this.IcoPrijemce.Length == 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/belroLixSettings}IcoPrijemce", "Length", "8", this.IcoPrijemce.Length, this.IcoPrijemce) {
                            XsdPath="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", XsdLineNr=19});
            }
        }
        
        /// <summary>
        /// This is the one required element. Null gives a Required violation with no expected or
        /// actual values, and a non-null string longer than 255 characters, such as one of 256,
        /// gives a MaxLength violation.
        /// </summary>
        public void ValidateIs_As_Vnitrni(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.Is_As_Vnitrni != null) {
                if (!(this.Is_As_Vnitrni.Length <= 255)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/belroLixSettings}Is_As_Vnitrni", "MaxLength", "255", this.Is_As_Vnitrni.Length, this.Is_As_Vnitrni) {
                            XsdPath="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", XsdLineNr=33});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/belroLixSettings}Is_As_Vnitrni", "Required", null, null, null) {
                        XsdPath="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd", XsdLineNr=33});
        }
        
        /// <summary>
        /// No restriction applies to Poznamka, so nothing is ever reported for it.
        /// </summary>
        public void ValidatePoznamka(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.Poznamka != null) {
            }
        }
        
        [System.ComponentModel.DataAnnotations.Display(Name="IČP příjemce")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="IČP příjemce", Length=8, Optional=true, NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele:IcpPrijemce", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
        public string IcpPrijemce {
            get {
                return this._IcpPrijemce;
            }
            set {
                // String != compares content, so assigning an equal string raises no notification;
                // only a real change calls NotifyPropertyChanged, which gets the property name
                // from CallerMemberName.
                if ((value != this._IcpPrijemce)) {
                    this._IcpPrijemce = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Display(Name="IČO příjemce")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="IČO příjemce", Length=8, Optional=true, NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele:IcoPrijemce", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
        public string IcoPrijemce {
            get {
                return this._IcoPrijemce;
            }
            set {
                if ((value != this._IcoPrijemce)) {
                    this._IcoPrijemce = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Display(Name="is/as/vnitrni")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [obvaRel.Util.FieldAttribute(Label="is/as/vnitrni", MaxLength=255, Required=true, Optional=false, NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele:Is_As_Vnitrni", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
        public string Is_As_Vnitrni {
            get {
                return this._Is_As_Vnitrni;
            }
            set {
                if ((value != this._Is_As_Vnitrni)) {
                    this._Is_As_Vnitrni = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Display(Name="Poznámka")]
        [obvaRel.Util.FieldAttribute(Label="Poznámka", Optional=true, NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele:Poznamka", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
        public string Poznamka {
            get {
                return this._Poznamka;
            }
            set {
                if ((value != this._Poznamka)) {
                    this._Poznamka = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Holds the owning IdentifikaceOdesilatele when an entry is placed in its list; XmlIgnore
        /// and NotMapped keep this back-reference out of serialization and mapping.
        /// </summary>
        private object ___Parent;
        
        /// <summary>
        ///Set by tree parent, excluded from xml serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://belrolix.net/belroLixSettings:VnitrniAdresaOdesilatele:__Parent")]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        
        /// <summary>
        /// Copies through the public setters, so the destination raises its own change
        /// notifications, and then lets the MappingContext run its AfterCopy hook. Strings are
        /// immutable, so sharing them between source and destination is harmless.
        /// </summary>
        public fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele CopyTo(fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone uses a plain MappingContext, so copying runs with that context's default behavior.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns the four string properties and nothing else, with no context hook.
        /// </summary>
        public fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele CopyToAtomic(fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele dest) {
            dest.IcpPrijemce = this.IcpPrijemce;
            dest.IcoPrijemce = this.IcoPrijemce;
            dest.Is_As_Vnitrni = this.Is_As_Vnitrni;
            dest.Poznamka = this.Poznamka;
            return dest;
        }
        
        /// <summary>
        /// Nulls become "" and are then filtered out. For example, IcpPrijemce "12345678",
        /// Is_As_Vnitrni "a" and the rest null give "12345678, a".
        /// </summary>
        public override string ToString() {
            var vals = new [] {
                    this.IcpPrijemce ?? "",
                    this.IcoPrijemce ?? "",
                    this.Is_As_Vnitrni ?? "",
                    this.Poznamka ?? ""                };
            return obvaRel.Util.LinqUtil.Join(vals.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        ///Convert value to tree node <see cref="Node"/>
        /// </summary>
        /// <param name="_n">(if not null, then existing node will be used instead of creating new one)</param>
        /// <param name="ctx">(allocated when null, passed to all childs)</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // A fresh context is created when none is given, so a top-level call works alone,
            // while nested calls share the caller's map.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {
                        Name="VnitrniAdresaOdesilatele"};
            obvaRel.Xsd.Node typeNode;
            // An object already mapped in this context is not expanded again; its existing
            // children are copied into _n instead. This stops repeated or circular references from
            // recursing.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n; 
            }
            // The object is registered before its children are built, so any later reference to it
            // in the same pass finds the mapping.
            ctx.AddNode(this, _n);
            // Optional elements become child nodes only when non-null, matching MinOccurs 0.
            if (this.IcpPrijemce != null) _n.Add(new obvaRel.Xsd.Node() {Name="IcpPrijemce", Label="IČP příjemce", Value=(this.IcpPrijemce ?? ""), ValueObj=this.IcpPrijemce, MinOccurs=0, MaxOccurs=1});
            if (this.IcoPrijemce != null) _n.Add(new obvaRel.Xsd.Node() {Name="IcoPrijemce", Label="IČO příjemce", Value=(this.IcoPrijemce ?? ""), ValueObj=this.IcoPrijemce, MinOccurs=0, MaxOccurs=1});
            // The required element always gets a node, with Value "" when the property is null, so
            // the tree shows it even while it is missing.
            _n.Add(new obvaRel.Xsd.Node() {Name="Is_As_Vnitrni", Label="is/as/vnitrni", Value=(this.Is_As_Vnitrni ?? ""), ValueObj=this.Is_As_Vnitrni, MinOccurs=1, MaxOccurs=1});
            if (this.Poznamka != null) _n.Add(new obvaRel.Xsd.Node() {Name="Poznamka", Label="Poznámka", Value=(this.Poznamka ?? ""), ValueObj=this.Poznamka, MinOccurs=0, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
    }
    
    /// <summary>
    ///Identifikace a nastavení odesílatelů (aplikací, integrujících originátorů, přímých odesílatelů)
    /// pro příjem, kontrolu oprávnění, omezení odeslání výsledků jiným protejším uzlům, či osobám
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/belroLixSettings:IdentifikaceOdesilatele", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
    public partial class IdentifikaceOdesilatele : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Holds the list of entries; the property setter uses it to manage parent links and change
        /// events.
        /// </summary>
        protected System.ComponentModel.BindingList<fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele> _VnitrniAdresaOdesilatele;
        
        /// <summary>
        /// Assigning through the property here hooks up the list's ListChanged handler, so entries
        /// added later get their parent link.
        /// </summary>
        public IdentifikaceOdesilatele() {
            this.VnitrniAdresaOdesilatele = new System.ComponentModel.BindingList<fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele>();
            this.InitDefaults();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not create the list, so
        /// VnitrniAdresaOdesilatele stays null until it is assigned; Serialize, Validate, CopyTo
        /// and ToNode all check for null.
        /// </summary>
        public IdentifikaceOdesilatele(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        ///Virtual method where default, non empty collections can be instatiated or other property assigns/resets
        /// </summary>
        public virtual void InitDefaults() {
            ;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        ///Notifies property change to PropertyChanged event handler.
        ///Also callbacks to INotifyListener instance that was registered as parent, it is assumed that <see cref="ITree"/> interface is implemented.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // use ITree functionality instead, it is supposed that it is implemented
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Each entry is written as its own element in list order; a null list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if (this.VnitrniAdresaOdesilatele != null) {
                foreach (obvaRel.Util.INativeSerializable i in this.VnitrniAdresaOdesilatele) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "VnitrniAdresaOdesilatele", "https://belrolix.net/belroLixSettings");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("IdentifikaceOdesilatele", "https://belrolix.net/belroLixSettings");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele o = new fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele();
            if (!(xr.IsEmptyElement)) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Assign child elements or attributes
                System.ComponentModel.BindingList<VnitrniAdresaOdesilatele> __vnitrniAdresaOdesilatele987_1 = new System.ComponentModel.BindingList<VnitrniAdresaOdesilatele>();
                // Each child Deserialize leaves the reader past its end tag, so the loop goes on
                // while the next node is another matching start element, giving zero or more
                // entries.
                while (fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele.CanDeserialize(xr, "VnitrniAdresaOdesilatele", "https://belrolix.net/belroLixSettings")) {
                    __vnitrniAdresaOdesilatele987_1.Add(fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele.Deserialize(xr));
                }
                // The whole list is assigned once through the setter, which sets every entry's
                // __Parent and subscribes the change handler; even with no children, a new empty
                // list replaces the one made by the constructor.
                o.VnitrniAdresaOdesilatele = __vnitrniAdresaOdesilatele987_1;
                // skip node in case the reader is still blocked, avoid for EndElement
                if (!xr.NodeType.Equals(XmlNodeType.EndElement)) while (xr.Read() && xr.Depth != depth) {
                    }
            }
            else xr.ObjectParsingStart(o);
            // Steps past this element's end tag, or past the empty element, before
            // ObjectParsingEnd fires.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // validate embedded childs/attributes
            this.ValidateVnitrniAdresaOdesilatele(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each entry is validated with an indexed path whose index is 1-based, while the numeric
        /// index argument stays 0-based. For example, with a null path the second entry is at
        /// "Q{...}VnitrniAdresaOdesilatele[2]" and gets index 1.
        /// </summary>
        public void ValidateVnitrniAdresaOdesilatele(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.VnitrniAdresaOdesilatele != null && this.VnitrniAdresaOdesilatele.Count() > 0) {
                int __ix = 0;
                foreach (obvaRel.Xsd.IValidatable i in this.VnitrniAdresaOdesilatele) {
                    // Entries are validated with anonymous false and calledFromDerived false, so
                    // each entry triggers the context's before and after hooks itself.
                    i.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/belroLixSettings}VnitrniAdresaOdesilatele[" + (__ix+1) + "]", false, false, __ix);
                    __ix++;
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="Vnitřní adresa odesílatele", Optional=true, NodeUri="https://belrolix.net/belroLixSettings:IdentifikaceOdesilatele:VnitrniAdresaOdesilatele", XsdFile="C:\\git\\belrolix\\fenbeLix\\generated\\settings\\fenbeLix.xsd")]
        [System.ComponentModel.DataAnnotations.Display(Name="Vnitřní adresa odesílatele")]
        public System.ComponentModel.BindingList<fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele> VnitrniAdresaOdesilatele {
            get {
                return this._VnitrniAdresaOdesilatele;
            }
            set {
                // The comparison is by reference, so assigning the same list instance again
                // neither resubscribes nor notifies.
                if ((value != this._VnitrniAdresaOdesilatele)) {
                    this._VnitrniAdresaOdesilatele = value;
                    if (value != null) {
                        // Entries already in the new list are linked to this owner first, since
                        // ListChanged reports only later changes.
                        foreach (VnitrniAdresaOdesilatele o in value) {
                            o.__Parent = this;
                        }
                        // The handler captures value, so it indexes the list it was attached to.
                        this.VnitrniAdresaOdesilatele.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // Only additions set a parent link; a removed entry keeps its old
                            // __Parent.
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Every kind of list change, not just additions, is passed to the tree
                            // listener under the property name VnitrniAdresaOdesilatele.
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VnitrniAdresaOdesilatele"));
                        };
                    }
                    // Notification also fires when the list is set to null, in which case no
                    // handler is attached.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        private object ___Parent;
        
        /// <summary>
        ///Set by tree parent, excluded from xml serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="https://belrolix.net/belroLixSettings:IdentifikaceOdesilatele:__Parent")]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        
        public fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele CopyTo(fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele dest, MappingContext ctx) {
            // With a non-empty source, each entry is copied into an instance supplied by
            // ctx.GetInstance, and the destination gets a new BindingList through its setter,
            // which re-parents those copies. With a null or empty source, an existing destination
            // list is cleared in place and keeps its handler.
            if (this.VnitrniAdresaOdesilatele != null && this.VnitrniAdresaOdesilatele.Any()) dest.VnitrniAdresaOdesilatele = obvaRel.Util.LinqUtil.ToBindingList(this.VnitrniAdresaOdesilatele.Select(o => o.CopyTo(ctx.GetInstance<fenbeLix.https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele>(o), ctx)));
            else if (dest.VnitrniAdresaOdesilatele != null) dest.VnitrniAdresaOdesilatele.Clear();
            // The hook runs after the list is copied, so AfterCopy sees the destination's final
            // entries.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele(), new MappingContext());
        }
        
        /// <summary>
        /// There are no scalar members, so nothing is copied and dest is returned unchanged;
        /// entries are copied only by CopyTo.
        /// </summary>
        public fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele CopyToAtomic(fenbeLix.https___belrolix_net_belroLixSettings.IdentifikaceOdesilatele dest) {
            return dest;
        }
        
        /// <summary>
        /// Each entry is shown by its own ToString, with a null entry giving "", and entries are
        /// joined with ", ". Empty entries are kept inside that inner join, so the result can be
        /// "a, , b"; an empty or null list gives "".
        /// </summary>
        public override string ToString() {
            var vals = new [] {
                    this.VnitrniAdresaOdesilatele == null ? "" : obvaRel.Util.LinqUtil.Join(this.VnitrniAdresaOdesilatele.Select(o => o + ""), ", ")                };
            return obvaRel.Util.LinqUtil.Join(vals.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        ///Convert value to tree node <see cref="Node"/>
        /// </summary>
        /// <param name="_n">(if not null, then existing node will be used instead of creating new one)</param>
        /// <param name="ctx">(allocated when null, passed to all childs)</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Same context and reuse rules as the entry's ToNode, and the same context is passed
            // into each entry so references shared between entries are detected.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {
                        Name="IdentifikaceOdesilatele"};
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n; 
            }
            ctx.AddNode(this, _n);
            // OfType skips null entries, and the counter only advances for included entries, so
            // Index values are 0-based with no gaps.
            if (this.VnitrniAdresaOdesilatele != null) {
                int nn_vnitrniAdresaOdesilatele99 = 0;
                foreach (obvaRel.Xsd.ITree i in this.VnitrniAdresaOdesilatele.OfType<obvaRel.Xsd.ITree>()) {
                    // The entry fills a node that is already labelled and indexed, with MaxOccurs
                    // set to int.MaxValue to mark an unbounded list.
                    _n.Add(i.ToNode(new obvaRel.Xsd.Node() {Name="VnitrniAdresaOdesilatele", Label="Vnitřní adresa odesílatele", ValueObj=i, Index=nn_vnitrniAdresaOdesilatele99, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    nn_vnitrniAdresaOdesilatele99++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
