namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    [DataContract(Name="p_zap_vysType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*p_zap_vys - parametrický zápis vyšetření", Description="Parametrický zápis vyšetření (určeno pro datové bloky propouštěcí zprávy)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class p_zap_vysType : INativeSerializable, IValidatable, IVersioned<p_zap_vysType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        
        [field: NonSerialized()]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [field: NonSerialized()]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// 4.15.02
        /// </summary>
        [field: NonSerialized()]
        protected __choiceType_0 __choice_0;

        [field: NonSerialized()]
        private BlockType _Block;

        [field: NonSerialized()]
        private object ___Parent;
        
        public p_zap_vysType() {
            this.InitDefaults();
        }
        
        public p_zap_vysType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
            this._choice_0 = new p_zap_vysType.__choiceType_0();
        }
        
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
        }
        
        /// <summary>
        /// Metoda pro serializaci tohoto bloku v roli globálního XML elementu
        /// </summary>
        /// <param name="xw">XmlWriter do kterého bude serializace zapsána</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("p_zap_vysType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializuje instanci typu <c>p_zap_vysType</c> z objektu <c>XmlReader</c>
        /// </summary>
        /// <param name="xr">Objekt XmlReader z kterého bude provedena deserializace této instance</param>
        /// <returns>Instance typu <c>p_zap_vysType</c></returns>
        /// Metoda projde od aktuálného elementu, ve kterém se momentálně parser nachází. Pro XmlReader odkazující se
        /// na počátek dokumentu,tak typicky bude v počátečním stavu a bude až u prvního prvku v dokumentu
        public static p_zap_vysType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 2602});
                }
            }
            p_zap_vysType targetInstance = new p_zap_vysType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int deserializationStartDepth = xr.Depth;
                xr.ObjectParsingStart(targetInstance);
                xr.Read();
                if (__choiceType_0.CanDeserialize(xr, null, null)) {
                    targetInstance._choice_0 = __choiceType_0.Deserialize(xr);
                }
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 2602});
                    while ((xr.Read() 
                                && (xr.Depth != deserializationStartDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(targetInstance);
            }
            xr.Read();
            xr.ObjectParsingEnd(targetInstance);
            return targetInstance;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && xr.NodeType.Equals(System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// validace instance tohoto objektu v kontextu předaného validačního kontextu
        /// </summary>
        /// <param name="ctx">information about violations occurring during validation</param>
        /// <param name="path">the path to this instance to be used in the violation</param>
        /// <param name="anonymous">if overriden, true if node corresponds to an anonymous type, false if named type, leave impolemented for the default value</param>
        /// <param name="calledFromDerived">if overriden, I suggest using the default value and call the OnValidationCompleted myself for better control</param>
        /// <param name="index">the index in case the node is an element of a collection or null if not applicable</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.Validate_choice_0(ctx, path);
            if ((!calledFromDerived)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// ctx - context validace, path - cetsa k validované instanci, pokud se jedná o anonymní typ, tak předaný path <c>null</c> je anonymní typ
        /// </summary>
        /// <param name="ctx">information about violations occurring during validation</param>
        /// <param name="path">the path to this instance to be used in the violation</param>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2604});
            }
        }
        
        /// <summary>
        /// The container for the fields above. Can be user in scripting
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block {
            get { return this._Block; }
            set { this._Block = value; }
        }
        
        /// <summary>
        /// Access control 
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// process the document action by possibly expanding the children blocks
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
            if (path == "_choice_0") {
                if (action.ActionKind == "delete") {
                    this._choice_0 = null;
                }
                else if (action.ActionKind == "set") {
                    this._choice_0 = action.GetValue<__choiceType_0>();
                }
                else if (action.ActionKind == "update") {
                    action.ChildBlocks.ApplyChanges<__choiceType_0>(this._choice_0);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (p_zap_vysType) newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, p_zap_vysType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            p_zap_vysType oldVersion = this;
            if ((newVersion == null)) {
                oldVersion = new p_zap_vysType(false);
                oldVersion._choice_0 = null;
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            if (((oldVersion._choice_0 != null) 
                        || (newVersion._choice_0 != null))) {
                actions.AddObjectUpdate<__choiceType_0>(ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
            }
            return actions;
        }
        
        [XmlElement(ElementName="_choice_0")]
        [Field(Label="_choice_0", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        /// <summary>
        /// The property which gives access to the parent node in the tree structure
        /// </summary>
        [XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:__Parent")]
        public object __Parent {
            get { return this.___Parent; }
            set { this.___Parent = value; }
        }
        
        public p_zap_vysType CopyTo(p_zap_vysType dest, MappingContext ctx) {
            if ((!(ctx.DestInstances.Add(dest)))) {
                return dest;
            }
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new p_zap_vysType(), new MappingContext());
        }
        
        public p_zap_vysType CopyToAtomic(p_zap_vysType dest) {
            return dest;
        }
        
        /// <summary>
        /// texová reprezentace objektu jako textové jedno- nebo více-řádkového výpisu pomocí jednoduchého užití příslušného ToString() nad ne-null poli
        /// </summary>
        public override string ToString() {
            var items = new string[] {
                    string.Concat(_choice_0)};
            return items.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Pro export do generické tree struktury.
        /// </summary>
        /// <param name="_n"> Do tohoto targetu exportuji, je-li null, tak jej vytvořím</param>
        /// <param name="ctx"> Kontext, pokud není předán, tak vytvořím nový</param>
        /// <returns>Node</returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = nameof(p_zap_vysType)};
            }
            Node __n;
            if (ctx.TryGetNode(this, out __n)) {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            ctx.AddNode(this, _n);
            if ((this._choice_0 != null)) {
                _n.Add(this._choice_0.ToNode( new Node() { Name = "_choice_0", Label="_choice_0", ValueObj=_choice_0, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
        
        #region __choiceType_0
        /// <summary>
        /// Trida pro 'nepojmenovanou' část modelu
        /// 4.15.02
        /// </summary>
        [DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<p_zap_vysType.__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
            
            [field: NonSerialized()]
            public event PropertyChangedEventHandler PropertyChanged;
            
            [field: NonSerialized()]
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            [field: NonSerialized()]
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// 4.15.02
            /// </summary>
            protected System.ComponentModel.BindingList<vys_v_snomedType> _vys_v_snomed;

            /// <summary>
            /// 4.15.02
            /// </summary>
            protected System.ComponentModel.BindingList<ku_z_labType> _vys_v_nclp;

            [field: NonSerialized()]
            private BlockType _Block;

            [field: NonSerialized()]
            private object ___Parent;
            
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                }
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }
            
            public virtual void Serialize(XmlWriter xw) {
                INativeSerializable __i;
                if ((this.vys_v_snomed != null)) {
                    foreach (vys_v_snomedType vys_v_snomed_item in this.vys_v_snomed) {
                        __i = ((INativeSerializable)(vys_v_snomed_item));
                        XmlUtil.WriteSerializableElement(xw, __i, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
                if ((this.vys_v_nclp != null)) {
                    foreach (ku_z_labType vys_v_nclp_item in this.vys_v_nclp) {
                        __i = ((INativeSerializable)(vys_v_nclp_item));
                        XmlUtil.WriteSerializableElement(xw, __i, "vys_v_nclp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                    }
                }
            }
            
            /// <summary>
            /// Metoda pro serializaci tohoto bloku v roli globálního XML elementu
            /// </summary>
            /// <param name="xw">XmlWriter do kterého bude serializace zapsána</param>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Deserializuje instanci typu <c>__choiceType_0</c> z objektu <c>XmlReader</c>
            /// </summary>
            /// <param name="xr">Objekt XmlReader z kterého bude provedena deserializace této instance</param>
            /// <returns>Instance typu <c>__choiceType_0</c></returns>
            /// Metoda projde od aktuálného elementu, ve kterém se momentálně parser nachází. Pro XmlReader odkazující se
            /// na počátek dokumentu,tak typicky bude v počátečním stavu a bude až u prvního prvku v dokumentu
            public static p_zap_vysType.__choiceType_0 Deserialize(XmlReaderEx xr) {
                p_zap_vysType.__choiceType_0 targetInstance = new p_zap_vysType.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(targetInstance);
                BindingList<vys_v_snomedType> vys_v_snomed_items = new BindingList<vys_v_snomedType>();
                while (vys_v_snomedType.CanDeserialize(xr, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    vys_v_snomed_items.Add(vys_v_snomedType.Deserialize(xr));
                }
                if ((vys_v_snomed_items.Count > 0)) {
                    targetInstance.vys_v_snomed = vys_v_snomed_items.ToBindingList();
                }
                else {
                    BindingList<ku_z_labType> vys_v_nclp_items = new BindingList<ku_z_labType>();
                    while (ku_z_labType.CanDeserialize(xr, "vys_v_nclp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        vys_v_nclp_items.Add(ku_z_labType.Deserialize(xr));
                    }
                    if ((vys_v_nclp_items.Count > 0)) {
                        targetInstance.vys_v_nclp = vys_v_nclp_items.ToBindingList();
                    }
                }
                xr.ObjectParsingEnd(targetInstance);
                return targetInstance;
            }
            
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return (vys_v_snomedType.CanDeserialize(xr, "vys_v_snomed", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || 
                    ku_z_labType.CanDeserialize(xr, "vys_v_nclp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
            }
            
            /// <summary>
            /// validace instance tohoto objektu v kontextu předaného validačního kontextu
            /// </summary>
            /// <param name="ctx">information about violations occurring during validation</param>
            /// <param name="path">the path to this instance to be used in the violation</param>
            /// <param name="anonymous">if overriden, true if node corresponds to an anonymous type, false if named type, leave impolemented for the default value</param>
            /// <param name="calledFromDerived">if overriden, I suggest using the default value and call the OnValidationCompleted myself for better control</param>
            /// <param name="index">the index in case the node is an element of a collection or null if not applicable</param>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if ((!calledFromDerived)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                IValidatable validatableItem;
                int collectionIndex;
                if (((this.vys_v_snomed != null) 
                            && (this.vys_v_snomed.Count() > 0))) {
                    collectionIndex = 0;
                    foreach (vys_v_snomedType vys_v_snomed_item in this.vys_v_snomed) {
                        validatableItem = ((IValidatable)(vys_v_snomed_item));
                        validatableItem.Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_snomed[" + (collectionIndex + 1) + "]"), false, false, collectionIndex);
                        collectionIndex++;
                    }
                }
                else if (((this.vys_v_nclp != null) 
                            && (this.vys_v_nclp.Count() > 0))) {
                    collectionIndex = 0;
                    foreach (ku_z_labType vys_v_nclp_item in this.vys_v_nclp) {
                        validatableItem = ((IValidatable)(vys_v_nclp_item));
                        validatableItem.Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_nclp[" + (collectionIndex + 1) + "]"), false, false, collectionIndex);
                        collectionIndex++;
                    }
                }
                else {
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 2606});
                }
                if ((!calledFromDerived)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// ctx - context validace, path - cetsa k validované instanci, pokud se jedná o anonymní typ, tak předaný path <c>null</c> je anonymní typ
            /// </summary>
            /// <param name="ctx">information about violations occurring during validation</param>
            /// <param name="path">the path to this instance to be used in the violation</param>
            public void ValidateVys_v_snomed(ValidationContext ctx, string path = null) {
                if (((this.vys_v_snomed != null) 
                            && (this.vys_v_snomed.Count() > 0))) {
                    int collectionIndex = 0;
                    foreach (vys_v_snomedType vys_v_snomed_item in this.vys_v_snomed) {
                        ((IValidatable)(vys_v_snomed_item)).Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_snomed[" + (collectionIndex + 1) + "]"), false, false, collectionIndex);
                        collectionIndex++;
                    }
                }
            }
            
            /// <summary>
            /// ctx - context validace, path - cetsa k validované instanci, pokud se jedná o anonymní typ, tak předaný path <c>null</c> je anonymní typ
            /// </summary>
            /// <param name="ctx">information about violations occurring during validation</param>
            /// <param name="path">the path to this instance to be used in the violation</param>
            public void ValidateVys_v_nclp(ValidationContext ctx, string path = null) {
                if (((this.vys_v_nclp != null) 
                            && (this.vys_v_nclp.Count() > 0))) {
                    int collectionIndex = 0;
                    foreach (ku_z_labType vys_v_nclp_item in this.vys_v_nclp) {
                        ((IValidatable)(vys_v_nclp_item)).Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_v_nclp[" + (collectionIndex + 1) + "]"), false, false, collectionIndex);
                        collectionIndex++;
                    }
                }
            }
            
            /// <summary>
            /// The container for the fields above. Can be user in scripting
            /// </summary>
            [XmlIgnore()]
            [NotMapped()]
            public BlockType Block {
                get { return this._Block; }
                set { this._Block = value; }
            }
            
            /// <summary>
            /// Access control 
            /// </summary>
            [XmlIgnore()]
            [NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    if ((this._AccessControl == null)) {
                        this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    }
                    return this._AccessControl;
                }
            }
            
            [XmlIgnore()]
            [NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    if ((this._AccessControlPrev == null)) {
                        this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    }
                    return this._AccessControlPrev;
                }
            }
            
            /// <summary>
            /// process the document action by possibly expanding the children blocks
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var path = action.Path ?? "";
                if (((path.Length >= 6) 
                            && ((path[0] == 'v') 
                            && ((path[1] == 'y') 
                            && ((path[2] == 's') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'v') 
                            && (path[5] == '_')))))))) {
                    if (((path.Length == 12) 
                                && ((path[6] == 's') 
                                && ((path[7] == 'n') 
                                && ((path[8] == 'o') 
                                && ((path[9] == 'm') 
                                && ((path[10] == 'e') 
                                && (path[11] == 'd')))))))) {
                        if (action.ActionKind == "insert") {
                            if ((this.vys_v_snomed == null)) {
                                this.vys_v_snomed = new BindingList<vys_v_snomedType>();
                            }
                            this.vys_v_snomed.AddRange(action.GetValues<vys_v_snomedType>());
                        }
                        else if (action.ActionKind == "update") {
                            action.ChildBlocks.ApplyChanges<vys_v_snomedType>(this.vys_v_snomed.GetValue<vys_v_snomedType, string>(action.Key, x => x.kod ?? ""));
                        }
                        else if (action.ActionKind == "delete") {
                            var itemToRemove = this.vys_v_snomed.GetValue<vys_v_snomedType, string>(action.Key, x => x.kod ?? "");
                            this.vys_v_snomed.Remove(itemToRemove);
                        }
                    }
                    else if (((path.Length == 10) 
                                && ((path[6] == 'n') 
                                && ((path[7] == 'c') 
                                && ((path[8] == 'l') 
                                && (path[9] == 'p')))))) {
                        if (action.ActionKind == "insert") {
                            if ((this.vys_v_nclp == null)) {
                                this.vys_v_nclp = new BindingList<ku_z_labType>();
                            }
                            this.vys_v_nclp.AddRange(action.GetValues<ku_z_labType>());
                        }
                        else if (action.ActionKind == "update") {
                            action.ChildBlocks.ApplyChanges<ku_z_labType>(this.vys_v_nclp.GetValue<ku_z_labType, string>(action.Key, x => x.klic_nclp ?? ""));
                        }
                        else if (action.ActionKind == "delete") {
                            var itemToRemove = this.vys_v_nclp.GetValue<ku_z_labType, string>(action.Key, x => x.klic_nclp ?? "");
                            this.vys_v_nclp.Remove(itemToRemove);
                        }
                    }
                }
            }
            
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (p_zap_vysType.__choiceType_0) newVersion);
            }
            
            public List<DocumentAction> GetActions(ActionsContext ctx, p_zap_vysType.__choiceType_0 newVersion) {
                var actions = new List<DocumentAction>();
                p_zap_vysType.__choiceType_0 oldVersion = this;
                if ((newVersion == null)) {
                    oldVersion = new p_zap_vysType.__choiceType_0();
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                actions.AddObjectCollectionUpdate<vys_v_snomedType, string>(ctx, "vys_v_snomed", oldVersion.vys_v_snomed, newVersion.vys_v_snomed, x => x.kod ?? "");
                actions.AddObjectCollectionUpdate<ku_z_labType, string>(ctx, "vys_v_nclp", oldVersion.vys_v_nclp, newVersion.vys_v_nclp, x => x.klic_nclp ?? "");
                return actions;
            }
            
            /// <summary>
            /// 4.15.02
            /// </summary>
            [XmlElement(ElementName="vys_v_snomed")]
            [Field(Label="výsledek vyšetření formalizovaný dle SNOMED CT", MinOccurs=1, MaxOccurs=2147483647, Description="Výsledek vyšetření ve formě kódovaných výsledků měření. Obsah výsledku vyšetření se bude l" +
                "išit podle typu vyšetření. Pracuje se s kódy SNOMED CT. Pracuje se buď (přednostně)" +
                " s vys_v­_snomed, nebo s vys_v_nclp.", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:_choice_0:vys_v_snomed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="vys_v_snomed")]
            public BindingList<vys_v_snomedType> vys_v_snomed {
                get {
                    return this._vys_v_snomed;
                }
                set {
                    if ((value != this._vys_v_snomed)) {
                        this._vys_v_snomed = value;
                        if ((value != null)) {
                            foreach (vys_v_snomedType valueTyped in value) {
                                valueTyped.__Parent = this;
                            }
                            this.vys_v_snomed.ListChanged += ((sender, e) => {
                                if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("vys_v_snomed"));
                            });
                        }
                        this.NotifyPropertyChanged("vys_v_snomed");
                    }
                }
            }
            
            /// <summary>
            /// 4.15.02
            /// </summary>
            [XmlElement(ElementName="vys_v_nclp")]
            [Field(Label="výsledek vyšetření formalizovaný dle NČLP", MinOccurs=1, MaxOccurs=2147483647, Description="Datový blok ku_z_lab. Výsledek vyšetření ve formě kódovaných výsledků měření. Obsah v" +
                "ýsledku vyšetření se bude lišit podle typu vyšetření. Pracuje se s klíči NČLP. Pra" +
                "cuje se buď (přednostně) s vys_v­_snomed, nebo s vys_v_nclp.", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:_choice_0:vys_v_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="vys_v_nclp")]
            public BindingList<ku_z_labType> vys_v_nclp {
                get {
                    return this._vys_v_nclp;
                }
                set {
                    if ((value != this._vys_v_nclp)) {
                        this._vys_v_nclp = value;
                        if ((value != null)) {
                            foreach (ku_z_labType valueTyped in value) {
                                valueTyped.__Parent = this;
                            }
                            this.vys_v_nclp.ListChanged += ((sender, e) => {
                                if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("vys_v_nclp"));
                            });
                        }
                        this.NotifyPropertyChanged("vys_v_nclp");
                    }
                }
            }
            
            /// <summary>
            /// The property which gives access to the parent node in the tree structure
            /// </summary>
            [XmlIgnore()]
            [XmlElement(ElementName="__Parent")]
            [DataMember(Name="__Parent")]
            [NotMapped()]
            [Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:p_zap_vysType:_choice_0:__Parent")]
            public object __Parent {
                get { return this.___Parent; }
                set { this.___Parent = value; }
            }
            
            public p_zap_vysType.__choiceType_0 CopyTo(p_zap_vysType.__choiceType_0 dest, MappingContext ctx) {
                if ((!(ctx.DestInstances.Add(dest)))) {
                    return dest;
                }
                if (((this.vys_v_snomed != null) 
                            && this.vys_v_snomed.Any())) {
                    dest.vys_v_snomed = this.vys_v_snomed.Select(o => o.CopyTo(ctx.GetInstance<vys_v_snomedType>(o), ctx)).ToBindingList();
                }
                if (((this.vys_v_nclp != null) 
                            && this.vys_v_nclp.Any())) {
                    dest.vys_v_nclp = this.vys_v_nclp.Select(o => o.CopyTo(ctx.GetInstance<ku_z_labType>(o), ctx)).ToBindingList();
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                return this.CopyTo(new p_zap_vysType.__choiceType_0(), new MappingContext());
            }
            
            public p_zap_vysType.__choiceType_0 CopyToAtomic(p_zap_vysType.__choiceType_0 dest) {
                return dest;
            }
            
            public object GetValue() {
                if ((this.vys_v_snomed != null)) {
                    return this.vys_v_snomed;
                }
                else {
                    if ((this.vys_v_nclp != null)) {
                        return this.vys_v_nclp;
                    }
                }
                return null;
            }
            
            /// <summary>
            /// texová reprezentace objektu jako textové jedno- nebo více-řádkového výpisu pomocí jednoduchého užití příslušného ToString() nad ne-null poli
            /// </summary>
            public override string ToString() {
                if ((this.vys_v_snomed != null)) {
                    return this.vys_v_snomed.ToString();
                }
                else {
                    if ((this.vys_v_nclp != null)) {
                        return this.vys_v_nclp.ToString();
                    }
                }
                return null;
            }
            
            /// <summary>
            /// Pro export do generické tree struktury.
            /// </summary>
            /// <param name="_n"> Do tohoto targetu exportuji, je-li null, tak jej vytvořím</param>
            /// <param name="ctx"> Kontext, pokud není předán, tak vytvořím nový</param>
            /// <returns>Node</returns>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new Node() {
                            Name = "_choice_0"};
                }
                Node __n;
                if (ctx.TryGetNode(this, out __n)) {
                    _n.AddChildrenFromTypeNode(__n);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                int collectionIndex;
                if ((this.vys_v_snomed != null)) {
                    collectionIndex = 0;
                    foreach (vys_v_snomedType vys_v_snomed_item in this.vys_v_snomed) {
                        ITree __t = ((ITree)(vys_v_snomed_item));
                        _n.Add(__t.ToNode(new Node() {Name = "vys_v_snomed", Label = "výsledek vyšetření formalizovaný dle SNOMED CT", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Description = "Výsledek vyšetření ve formě kódovaných výsledků měření. Obsah výsledku vyšetření s" +
                                        "e bude lišit podle typu vyšetření. Pracuje se s kódy SNOMED CT. Pracuje se buď (pře" +
                                        "dnostně) s vys_v­_snomed, nebo s vys_v_nclp.", ValueObj = __t, Index = collectionIndex, MinOccurs = 1, MaxOccurs = 2147483647},
                                ctx));
                        collectionIndex = (collectionIndex + 1);
                    }
                    return _n;
                }
                else {
                    if ((this.vys_v_nclp != null)) {
                        collectionIndex = 0;
                        foreach (ku_z_labType vys_v_nclp_item in this.vys_v_nclp) {
                            ITree __t = ((ITree)(vys_v_nclp_item));
                            _n.Add(__t.ToNode(new Node() {Name = "vys_v_nclp", Label = "výsledek vyšetření formalizovaný dle NČLP", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVE.htm", Description = "Datový blok ku_z_lab. Výsledek vyšetření ve formě kódovaných výsledků měření. Obsah" +
                                            " výsledku vyšetření se bude lišit podle typu vyšetření. Pracuje se s klíči NČLP." +
                                            " Pracuje se buď (přednostně) s vys_v­_snomed, nebo s vys_v_nclp.", ValueObj = __t, Index = collectionIndex, MinOccurs = 1, MaxOccurs = 2147483647},
                                    ctx));
                            collectionIndex = (collectionIndex + 1);
                        }
                        return _n;
                    }
                }
                return _n;
            }
        }
        #endregion
    }
}
