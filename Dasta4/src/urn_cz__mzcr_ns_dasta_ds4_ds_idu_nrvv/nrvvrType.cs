namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
    
    
    /// <summary>
    /// <para xml:lang="cs">
    /// <para>
    /// <strong>DS - Péče o prvorozence s přednatálně diagnostikovaným
    /// vrozeným metabolickým onemocněním, enzymopatií nebo chromozomální
    /// anomálií identifikovanou Pilotním pr</strong>ojektem v roce 2019</para>
    /// </para>
    /// <para xml:lang="en"></para>
    /// </summary>
    /// <remarks><para xml:lang="cs">
    /// <?xml version="1.0" encoding="UTF-8"?>
    /// <xs:schema
    /// xmlns:ezxml="http://ezprava.cz/xml/xutils"
    /// xmlns="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"
    /// xmlns:xs="http://www.w3.org/2001/XMLSchema"
    /// targetNamespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"
    /// elementFormDefault="qualified"
    /// attributeFormDefault="unqualified"
    /// version="4.0">
    /// <xs:annotation>
    /// <xs:documentation xml:lang="cs">DS - Péče o prvorozence s přednatálně diagnostikovaným vrozeným metabolickým onemocněním, enzymopatií nebo chromozomální anomálií identifikovanou Pilotním projektem v roce 2019</xs:documentation>
    /// </xs:annotation>
    /// <!-- ============== definice element nrvvr ================-->
    /// <xs:element name="nrvvr" type="nrvvrType">
    /// <xs:annotation>
    /// <xs:documentation>Pozn.: obsahuje pouze ty nejnutnější prvky - nechá se na nemocnici, jak bude definována podrobnost v rámci vlastní NIS.</xs:documentation>
    /// </xs:annotation>
    /// </xs:element>
    /// <!-- ======= typ pro nrvvr ======== -->
    /// <xs:complexType name="nrvvrType">
    /// <xs:complexContent>
    /// <xs:extension base="nrvdgType">
    /// <xs:attribute ezxml:name="kdo" type="krtdsType" use="required">
    /// <xs:annotation>
    /// <xs:documentation>Kdo dle číselníku VrozenaVadaVRodine
    /// </xs:documentation>
    /// </xs:annotation>
    /// </xs:attribute>
    /// </xs:extension>
    /// </xs:complexContent>
    /// </xs:complexType>
    /// </xs:schema>
    /// </para></remarks>
    [System.Runtime.Serialization.DataContractAttribute(Name="nrvvrType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvrType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd")]
    public class nrvvrType : nrvdgType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrvvrType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// <para xml:lang="cs">Konstruktor</para>
        /// <para xml:lang="en">Constructor</para>
        /// </summary>
        /// <returns><para xml:lang="cs">Instance</para><para xml:lang="en">Instance</para></returns>
        public nrvvrType() {
            InitDefaults();
        }
        
        /// <summary>
        /// <para xml:lang="cs">Konstruktor</para>
        /// <para xml:lang="en">Constructor</para>
        /// </summary>
        /// <param name="initDefaults">
        /// <para xml:lang="cs">Zda inicializovat výchozí hodnoty</para>
        /// <para xml:lang="en">Whether to initialize defaults</para>
        /// </param>
        /// <returns><para xml:lang="cs">Instance</para><para xml:lang="en">Instance</para></returns>
        public nrvvrType(bool initDefaults) {
            // Passing false skips defaults and gives a blank instance, which GetActions uses as
            // the "before" side when it describes a newly created object.
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// <para xml:lang="cs">Inicializuje výchozí hodnoty</para>
        /// <para xml:lang="en">Initializes defaults</para>
        /// </summary>
        /// <returns><para xml:lang="cs">Nic</para><para xml:lang="en">Nothing</para></returns>
        public override void InitDefaults() {
            base.InitDefaults();
        }
        
        /// <summary>
        /// <para xml:lang="cs">Serializuje svoje atributy a obsah do instance XmlWriter</para>
        /// <para xml:lang="en">Serializes its attributes and contents into an XmlWriter instance</para>
        /// </summary>
        /// <param name="xw">
        /// <para xml:lang="cs">Instance</para>
        /// <para xml:lang="en">Instance</para>
        /// </param>
        /// <returns><para xml:lang="cs">Nic</para><para xml:lang="en">Nothing</para></returns>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            // kdo is written with an empty namespace, and before base.Serialize, because
            // attributes have to be written before any content that the base may emit.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, kdo, "kdo", "");

            base.Serialize(xw);
        }
        
        /// <summary>
        /// <para xml:lang="cs">Serializuje svoje atributy a obsah jako element do instance XmlWriter</para>
        /// <para xml:lang="en">Serializes its attributes and content as an element into an XmlWriter instance</para>
        /// </summary>
        /// <param name="xw">
        /// <para xml:lang="cs">Instance</para>
        /// <para xml:lang="en">Instance</para>
        /// </param>
        /// <returns><para xml:lang="cs">Nic</para><para xml:lang="en">Nothing</para></returns>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The element is always named after the type, in this schema's namespace. A caller
            // that needs a different element name has to write its own start element and call
            // Serialize.
            xw.WriteStartElement("nrvvrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Builds an instance from the reader positioned on its element, collecting problems on the
        /// reader instead of throwing, so one bad attribute or node does not stop the rest of the
        /// document from loading. On return the reader is past this element.
        /// </summary>
        public static nrvvrType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            global::System.Collections.Generic.HashSet<string> known;
            int depth;
            nrvvrType _o = new nrvvrType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an empty namespace gives ":kdo".
                // An attribute with the same local name in some other namespace is not in this set
                // and is reported.
                known = new global::System.Collections.Generic.HashSet<string>(new string[] {
                            ":dg",
                            ":dgoro",
                            ":dgomim",
                            ":dgssiem",
                            ":kdo"});
                do {
                    // Namespace declarations and xsi attributes such as a schema location or a
                    // type override are allowed on any element and are never reported. Everything
                    // else must be in the known set.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && (known.Contains(((xr.NamespaceURI + ":") + xr.LocalName)) == false)))) {
                        // Reported and then skipped. The object is still built from the attributes
                        // it does recognise.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd",
                                    XsdLineNr=86});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Each known attribute is read separately. A failed read is recorded against its
            // schema line through Try, and the field stays at its default value.
            if (xr.MoveToAttribute("dg", "")) {
                xr.Try(delegate() {
                            _o.dg = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 57);
            }
            if (xr.MoveToAttribute("dgoro", "")) {
                xr.Try(delegate() {
                            _o.dgoro = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 64);
            }
            if (xr.MoveToAttribute("dgomim", "")) {
                xr.Try(delegate() {
                            _o.dgomim = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 71);
            }
            if (xr.MoveToAttribute("dgssiem", "")) {
                xr.Try(delegate() {
                            _o.dgssiem = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 78);
            }
            if (xr.MoveToAttribute("kdo", "")) {
                xr.Try(delegate() {
                            _o.kdo = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 89);
            }
            // Returns from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                depth = xr.Depth;
                xr.ObjectParsingStart(_o);
                xr.Read();
                // This type allows no child content, so any node other than the end tag is an
                // error, including text or whitespace that the reader does not skip.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd",
                                XsdLineNr=86});
                    // Skips the whole unexpected subtree. Reading stops once the reader is back at
                    // the starting depth, which is this element's end tag, so the Read below still
                    // moves past it.
                    for (
                    ; (xr.Read() && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(_o);
            }
            // Moves past the end tag, or past the self-closing element, to the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(_o);
            return _o;
        }
        /// <summary>
        /// Matches only an element start node with the given name and namespace. Attributes and end
        /// tags never match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// <para xml:lang="cs">Poskytuje možnost validace atributů a instanční obsahu přímo uvnitř instance.
        /// Provádí validace podle XSD</para>
        /// <para xml:lang="en">Provides an option to validate attributes and instance content from within an instance.
        /// Performs XSD validation</para>
        /// </summary>
        /// <param name="ctx">
        /// <para xml:lang="cs">Validační kontext - instance client pro validace obsahu asociací</para>
        /// <para xml:lang="en">Validation context - client instance for association content validations</para>
        /// </param>
        /// <param name="path">
        /// <para xml:lang="cs">Aktuální cesta v dokumentu</para>
        /// <para xml:lang="en">Current path within the document</para>
        /// </param>
        /// <param name="anonymous">
        /// <para xml:lang="cs">Zda jde o entitu bez datového záznamu</para>
        /// <para xml:lang="en">Whether or not it is an entity without a record</para>
        /// </param>
        /// <param name="calledFromDerived">
        /// <para xml:lang="cs">Volání z nejpotomejší třídy, uvnitř této instance nelze nic provádět</para>
        /// <para xml:lang="en">Call from the most derived class, cannot be performed inside this instance</para>
        /// </param>
        /// <param name="index">
        /// <para xml:lang="cs">Index pro seznamovou pozici</para>
        /// <para xml:lang="en">Index for list position</para>
        /// </param>
        /// <returns><para xml:lang="cs">Nic</para><para xml:lang="en">Nothing</para></returns>
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, global::System.Nullable<int> index=0) {
            // The base is validated first with calledFromDerived set, which keeps it from firing
            // the context hooks. Only the most derived call fires OnBeforeValidate and Validate,
            // once each, after every inherited check has run.
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKdo(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// <para xml:lang="cs">Kdo dle číselníku VrozenaVadaVRodine
        /// 
        /// </para>
        /// <para xml:lang="en">Kdo dle číselníku VrozenaVadaVRodine
        /// 
        /// </para>
        /// </summary>
        /// <remarks><para xml:lang="cs">
        /// <xs:attribute xmlns:xhtml="http://www.w3.org/1999/xhtml" name="kdo" type="krtdsType" use="required">
        /// <xs:annotation>
        /// <xs:documentation>Kdo dle číselníku VrozenaVadaVRodine
        /// </xs:documentation>
        /// </xs:annotation>
        /// </xs:attribute>
        /// </para></remarks>
        /// <param name="ctx">Validační kontext</param>
        /// <param name="path">Aktuální cesta v dokumentu</param>
        /// <returns><para xml:lang="cs">Nic</para><para xml:lang="en">Nothing</para></returns>
        public void ValidateKdo(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            // A missing value is reported as a Required violation. A present value must be exactly
            // one character from 0 to 4, so "5", "01" or "2 " are reported as Pattern violations.
            // Both violations are recorded and never thrown.
            if ((this.kdo != null)) {
                if ((global::System.Text.RegularExpressions.Regex.IsMatch(this.kdo, "^([0-4])$", global::System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kdo]", "Pattern", "@\"^([0-4])$\"", this.kdo, this.kdo) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd",
                                XsdLineNr=89});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kdo]", "Required", null, null, null) {
                            XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd",
                            XsdLineNr=89});
            }
        }

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Block is runtime state only. It is excluded from both XML and entity mapping and is not
        /// copied by CopyToAtomic.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read, so this getter never returns null.
            get {
                return _AccessControl ?? ( _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() );
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily on first read, in the same way as AccessControl.
            get {
                return _AccessControlPrev ?? ( _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() );
            }
        }
        
        /// <summary>
        /// The base applies the inherited fields first. Here only a path equal to "kdo" is handled.
        /// A null path counts as an empty path and matches nothing in this method.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            base.ProcessDocumentAction(action);
            string path = (action.Path ?? "");
            if (((path.Length == 3) 
                        && ((path[0] == 'k')
                        && ((path[1] == 'd')
                        && (path[2] == 'o'))))) {
                // The new value is taken from the action's first choice as a string and goes
                // through the kdo setter. It is not checked against the 0 to 4 pattern here, only
                // later by ValidateKdo.
                this.kdo = action.Value._choice_0.StringValue;
            }
        }
        
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nrvvrType)(newVersion)));
        }
        
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrvvrType newVersion) {
            global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nrvvrType a = this;
            // A null newVersion means this object is new. A create action is emitted, and then a
            // blank instance built without defaults is compared against this one, so every field
            // that is set becomes an update from null.
            if ((newVersion == null)) {
                a = new nrvvrType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(a.GetActions(ctx, newVersion));
                return actions;
            }
            // Inherited fields are compared first, so their actions come before the kdo update.
            actions.AddRange(base.GetActions(ctx, newVersion));
            // String inequality compares values, so an equal text in a different string instance
            // produces no action.
            if ((a.kdo != newVersion.kdo)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kdo", a.kdo, newVersion.kdo);
            }
            return actions;
        }

        protected string _kdo;

        [obvaRel.Util.FieldAttribute(Label="kdo", Description=" Kdo dle číselníku VrozenaVadaVRodine ", Pattern="^([0-4])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvrType:kdo", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="kdo")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="kdo")]
        public string kdo {
            get {
                return _kdo;
            }
            set {
                // Listeners are notified only on a real change. Assigning the same value again
                // raises no PropertyChanged event.
                if ((value != this._kdo)) {
                    this._kdo = value;
                    NotifyPropertyChanged("kdo");
                }
            }
        }

        private object _parent;

        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvvrType:__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="cs">Poskytuje objektově orientovanou kopii do cílového objektu</para>
        /// <para xml:lang="en">Provides an object-oriented copy to the target object</para>
        /// </summary>
        /// <param name="dest">
        /// <para xml:lang="cs">Cílový objekt</para>
        /// <para xml:lang="en">Target object</para>
        /// </param>
        /// <param name="ctx">Mapping context</param>
        /// <returns><para xml:lang="cs">Stejný cílový objekt, pro další zřetězení</para><para xml:lang="en">The same target object, for further chaining</para></returns>
        public nrvvrType CopyTo(nrvvrType dest, MappingContext ctx) {
            // If dest is already in this context, it has already been filled during the current
            // copy, and it is returned as it is. This stops repeated or circular copies within one
            // mapping.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// <para xml:lang="cs">Provede klonování</para>
        /// <para xml:lang="en">Performs cloning</para>
        /// </summary>
        /// <returns><para xml:lang="cs">Klon</para><para xml:lang="en">Clone</para></returns>
        public object Clone() {
            // The new instance gets its defaults first, and CopyToAtomic then overwrites all five
            // fields.
            return this.CopyTo(new nrvvrType(), new MappingContext());
        }
        
        /// <summary>
        /// <para xml:lang="cs">Poskytuje objektově orientovanou nízkoúrovňovou kopii atomických hodnot
        /// do cílového objektu</para>
        /// <para xml:lang="en">Provides an object-oriented low-level copy of atomic values
        /// to the target object</para>
        /// </summary>
        /// <param name="dest">
        /// <para xml:lang="cs">Cílový objekt</para>
        /// <para xml:lang="en">Target object</para>
        /// </param>
        /// <returns><para xml:lang="cs">Stejný cílový objekt, pro další zřetězení</para><para xml:lang="en">The same target object, for further chaining</para></returns>
        public nrvvrType CopyToAtomic(nrvvrType dest) {
            // Only the five attribute values are copied. Block, access control, parent and any
            // listeners stay as they are on dest.
            dest.dg = this.dg;
            dest.dgoro = this.dgoro;
            dest.dgomim = this.dgomim;
            dest.dgssiem = this.dgssiem;
            dest.kdo = this.kdo;
            return dest;
        }
        
        /// <summary>
        /// <para xml:lang="cs">Vrací textovou reprezentaci sestávající z jejích atomických vlastností
        /// </para>
        /// <para xml:lang="en">Returns a textual representation consisting of its atomical properties
        /// </para>
        /// </summary>
        /// <returns><para xml:lang="cs">Textová reprezentace</para><para xml:lang="en">Textual representation</para></returns>
        public override string ToString() {
            // Null and empty values are left out of the join. For example, dg "A" with kdo "2" and
            // the rest null gives "A, 2", and an object with nothing set gives "".
            string[] _stringValues = new string[] {
                    (this.dg ?? ""),
                    (this.dgoro ?? ""),
                    (this.dgomim ?? ""),
                    (this.dgssiem ?? ""),
                    (this.kdo ?? "")};
            return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(_stringValues, (string o) => (o != "")), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name="nrvvrType"};
            }
            obvaRel.Xsd.Node _x;
            // An object that is already mapped in this context is not expanded again. Its existing
            // children are attached, which stops endless recursion through shared or cyclic
            // references.
            if (ctx.TryGetNode(this, out _x)) {
                _n.AddChildrenFromTypeNode(_x);
                return _n;
            }
            // The node is registered before the children are built, so a reference back to this
            // object during the build finds it.
            ctx.AddNode(this, _n);
            // Optional diagnosis codes appear in the tree only when they are set.
            if ((this.dg != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="dg",
                            Label="dg",
                            Description="Dg. dle číselníku MKN10_5",
                            Value=(this.dg ?? ""),
                            ValueObj=this.dg,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.dgoro != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="dgoro",
                            Label="dgoro",
                            Description="Dg. dle číselníku DgOro (Orpha number Orphanetu)",
                            Value=(this.dgoro ?? ""),
                            ValueObj=this.dgoro,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.dgomim != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="dgomim",
                            Label="dgomim",
                            Description="Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)",
                            Value=(this.dgomim ?? ""),
                            ValueObj=this.dgomim,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            if ((this.dgssiem != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name="dgssiem",
                            Label="dgssiem",
                            Description="Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)",
                            Value=(this.dgssiem ?? ""),
                            ValueObj=this.dgssiem,
                            MinOccurs=0,
                            MaxOccurs=1});
            }
            // kdo is required by the schema, so its node is always added, with "" when it has no
            // value. This lets the tree show the missing required field.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="kdo",
                        Label="kdo",
                        Description="Kdo dle číselníku VrozenaVadaVRodine",
                        Value=(this.kdo ?? ""),
                        ValueObj=this.kdo,
                        MinOccurs=1,
                        MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
