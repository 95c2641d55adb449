/*
 * Models one XML complex type as a tree of linked objects whose members keep the schema's element
 * order; six members are repeatable lists, and two are nested choice types that each hold one of
 * two alternatives. Deserialize reads the child elements strictly in that order, and Serialize
 * writes them back the same way. Validate walks every member and reports schema violations into a
 * shared context. Property setters point each child's __Parent at its owner and raise
 * notifications for local subscribers and for the tree listener. GetActions turns two versions
 * into document actions, and ProcessDocumentAction replays one action by field path. CopyTo,
 * ToString and ToNode give a deep copy, display text and a node tree.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    /// <summary>
    /// The contract name and namespace match the element that SerializeAsElement writes. Each
    /// interface listed on the class is backed by a member set below: Serialize/Deserialize,
    /// Validate, GetActions, ProcessDocumentAction, ToNode, PropertyChanged and Clone. Every nested
    /// object member must itself offer CopyTo, Validate, ToNode and a __Parent property, because
    /// the code here calls them on each child.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ku_z_propz_sprijType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*ku_z_propz_sprij - propouštěcí zpráva - stav při přijetí", Description="Propouštěcí zpráva pacienta - A.2.4 - stav při přijetí (volitelné)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ku_z_propz_sprijType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_propz_sprijType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged. The custom add and remove accessors replace it
        /// atomically, and NotifyPropertyChanged invokes it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs, which creates the instance and
        /// keeps it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created on demand by AccessControlPrev, independently of _AccessControl, so the two
        /// getters never return the same instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vys_prij;
        
        /// <summary>
        /// Backing list for prij_pracovnik. Deserialize and CopyTo replace it only through the
        /// property setter, which sets each item's parent and attaches the ListChanged handler.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> _prij_pracovnik;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _vys_a_text;

        /// <summary>
        /// Backing field of the _choice_0 property. The doubled underscore keeps it distinct from
        /// the property name, which itself starts with one underscore.
        /// </summary>
        protected __choiceType_0 __choice_0;

        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> _vys_a_pracovnik;
        
        /// <summary>
        /// The only plain-value member. CopyToAtomic copies it by reference, GetActions compares it
        /// by string value, and validation requires 1 to 32 characters.
        /// </summary>
        protected string _vys_f_typ;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _vys_f_text;

        protected __choiceType_1 __choice_1;

        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> _vys_f_pracovnik;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _vys_s_text;

        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> _vys_s_pracovnik;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_hodn_fs;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _vys_fs_text;
        
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType> _vys_fs_form;

        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> _vys_fs_pracovnik;
        
        /// <summary>
        /// Creates all six lists as empty BindingLists through their setters, so none starts null
        /// and each already carries its ListChanged handler. It then runs InitDefaults, so
        /// vys_s_text exists from the start. Deserialize and Clone both rely on this constructor.
        /// </summary>
        public ku_z_propz_sprijType() {
            this.prij_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
            this.vys_a_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
            this.vys_f_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
            this.vys_s_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
            this.vys_fs_form = new System.ComponentModel.BindingList<vys_fs_formType>();
            this.vys_fs_pracovnik = new System.ComponentModel.BindingList<pracovnikType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves all six lists null, and leaves vys_s_text null unless initDefaults is true.
        /// GetActions uses the false form to get a baseline with no members at all to compare
        /// against.
        /// </summary>
        public ku_z_propz_sprijType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Fills in the required member that is an object, vys_s_text, and gives it its own
        /// defaults. The other required member, the string vys_f_typ, stays null, so a freshly
        /// built object still fails ValidateVys_f_typ with Required until a value is assigned.
        /// </summary>
        public virtual void InitDefaults() {
            this.vys_s_text = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
            this.vys_s_text.InitDefaults();
        }
        
        /// <summary>
        /// Subscription is lock-free. The accessor reads the current delegate and builds the
        /// combined one. It publishes the result only if the field still holds what it read. If
        /// another thread changed the field in between, CompareExchange returns that newer delegate
        /// and the loop retries from it, so no subscription is lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                }
                while ((handler != prev));
            }

            // Mirrors add with Delegate.Remove. Removing a handler that isn't subscribed returns
            // the same delegate, so the exchange succeeds on the first pass and nothing changes.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                }
                while ((handler != prev));
            }
        }
        
        /// <summary>
        /// Reports a change to two audiences. Direct PropertyChanged subscribers come first; an
        /// exception from one of them is caught and written to the trace, so it can't abort the
        /// setter that called this. The tree listener in TreeExtensions is notified afterwards in
        /// every case, even with no subscribers or after a subscriber threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the children, with no wrapping element, in the order Deserialize expects
        /// them. Deserialize checks each expected element only at the current reader position, so
        /// reordering these calls would produce output this class can't read back. Each list writes
        /// one element per item under the list's name; two workers in prij_pracovnik give two
        /// consecutive prij_pracovnik elements.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_vys_prij, "dat_vys_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.prij_pracovnik != null)) {
            	foreach (obvaRel.Util.INativeSerializable curr in this.prij_pracovnik) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_a_text, "vys_a_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // The choice is written with no element name of its own, so its chosen member (h or
            // vys_a_param) sits directly among its siblings. That is where
            // __choiceType_0.Deserialize looks for it.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            if ((this.vys_a_pracovnik != null)) {
                foreach (obvaRel.Util.INativeSerializable curr in this.vys_a_pracovnik) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "vys_a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.vys_f_typ, "vys_f_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_f_text, "vys_f_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Same unnamed placement for the second choice, whose fyznal or vys_f_param element
            // lands between vys_f_text and the vys_f_pracovnik items.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_1);
            if ((this.vys_f_pracovnik != null)) {
                foreach (obvaRel.Util.INativeSerializable curr in this.vys_f_pracovnik) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "vys_f_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_s_text, "vys_s_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.vys_s_pracovnik != null)) {
                foreach (obvaRel.Util.INativeSerializable curr in this.vys_s_pracovnik) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "vys_s_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_hodn_fs, "dat_hodn_fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_fs_text, "vys_fs_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.vys_fs_form != null)) {
                foreach (obvaRel.Util.INativeSerializable curr in this.vys_fs_form) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "vys_fs_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            if ((this.vys_fs_pracovnik != null)) {
                foreach (obvaRel.Util.INativeSerializable curr in this.vys_fs_pracovnik) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, curr, "vys_fs_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize's content in an element named after the type, not after any field, in
        /// the schema namespace. End and start tags always balance because Serialize itself writes
        /// only child elements.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ku_z_propz_sprijType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Vytvori instanciu z daneho xr readera
        /// </summary>
        /// <param name="xr">XmlReaderEx pozicionovany na zaciatok elementu ktory sa bude prevadzat. xr nemusi byt na zaciatku suboru.</param>
        /// <returns>Instancia typu ku_z_propz_sprijType</returns>
        public static ku_z_propz_sprijType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor is used, so o starts with empty lists and a default
            // vys_s_text. If the document has no vys_s_text element, that default remains instead
            // of null, and ValidateVys_s_text then finds a value.
            ku_z_propz_sprijType o = new ku_z_propz_sprijType();
            // Only the first attribute is examined. Namespace declarations and XML Schema instance
            // attributes are accepted; any other attribute is recorded on the reader as an
            // unexpected-attribute error and parsing continues, because this type declares no
            // attributes.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2986 });
                }
            }
            // Returns from the attribute to the element node, so IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of this element's start tag, kept so recovery after an unexpected child
                // can read forward until the reader is back at this depth, on the end tag.
                int curr_depth = xr.Depth;
                // Registers o with the reader before any child is parsed. ObjectParsingEnd runs
                // after the closing Read, so the pair brackets all nested parsing of this object.
                xr.ObjectParsingStart(o);
                // Moves off the start tag onto the first child node, which every CanDeserialize
                // test below inspects.
                xr.Read();
                // Each optional member follows the same pattern: test whether the current node is
                // the expected element, and parse it only if so. An absent element leaves the
                // member at its constructed value, null here.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vys_prij", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // Nacitanie elementu dat_vys_prij
                    o.dat_vys_prij = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // Collects consecutive prij_pracovnik elements. Zero matches yields an empty list,
                // not null. Assigning it through the setter sets each item's parent and attaches
                // the ListChanged handler.
                System.ComponentModel.BindingList<pracovnikType> __listvar1 = new System.ComponentModel.BindingList<pracovnikType>();
                while (pracovnikType.CanDeserialize(xr, "prij_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar1.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr));
                }
                o.prij_pracovnik = __listvar1;
                // vys_a_text is optional in the reader even though its description calls it
                // requested; when absent it stays null and ValidateVys_a_text reports nothing.
                if (textType.CanDeserialize(xr, "vys_a_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vys_a_text = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                }
                // The choice has no wrapper element. Its CanDeserialize ignores the name arguments
                // and checks whether the current node is h or vys_a_param, which is why null is
                // passed for both.
                if ((ku_z_propz_sprijType.__choiceType_0.CanDeserialize(xr, null, null))) {
                    o._choice_0 = ku_z_propz_sprijType.__choiceType_0.Deserialize(xr);
                }
                
                System.ComponentModel.BindingList<pracovnikType> __listvar2 = new System.ComponentModel.BindingList<pracovnikType>();
                while (pracovnikType.CanDeserialize(xr, "vys_a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar2.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr));
                }
                o.vys_a_pracovnik = __listvar2;
                // Required by the schema but read as optional. If the element is missing, the
                // reader moves on, and ValidateVys_f_typ later reports the null value as Required.
                if (xr.IsElement("vys_f_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // When SkipNill returns true, the text isn't read, so vys_f_typ keeps its
                    // current value, which is null on this freshly built object.
                    if (!(xr.SkipNill())) {
                        // Nacitanie elementu vys_f_typ
                        xr.Try(
                                () => o.vys_f_typ = xr.ReadElementContentAsString(),
                                "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2996);
                    }
                }
                if (textType.CanDeserialize(xr, "vys_f_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vys_f_text = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                }
                // Second choice, tested the same way. It matches a fyznal or vys_f_param element
                // sitting directly after vys_f_text.
                if ((ku_z_propz_sprijType.__choiceType_1.CanDeserialize(xr, null, null))) {
                    o._choice_1 = ku_z_propz_sprijType.__choiceType_1.Deserialize(xr);
                }
                
                System.ComponentModel.BindingList<pracovnikType> __listvar3 = new System.ComponentModel.BindingList<pracovnikType>();
                while (pracovnikType.CanDeserialize(xr, "vys_f_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar3.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr));
                }
                o.vys_f_pracovnik = __listvar3;
                // Replaces the default vys_s_text from InitDefaults only when the element is
                // present; otherwise that default stays.
                if (textType.CanDeserialize(xr, "vys_s_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vys_s_text = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                }
                
                System.ComponentModel.BindingList<pracovnikType> __listvar4 = new System.ComponentModel.BindingList<pracovnikType>();
                while (pracovnikType.CanDeserialize(xr, "vys_s_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar4.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr));
                }
                o.vys_s_pracovnik = __listvar4;
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_hodn_fs", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // Nacitanie elementu dat_hodn_fs
                    o.dat_hodn_fs = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if (textType.CanDeserialize(xr, "vys_fs_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vys_fs_text = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                }
                
                // Same collection pattern, for vys_fs_form items, which have their own element
                // type.
                System.ComponentModel.BindingList<vys_fs_formType> __listvar5 = new System.ComponentModel.BindingList<vys_fs_formType>();
                while (vys_fs_formType.CanDeserialize(xr, "vys_fs_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar5.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType.Deserialize(xr));
                }
                o.vys_fs_form = __listvar5;
                System.ComponentModel.BindingList<pracovnikType> __listvar6 = new System.ComponentModel.BindingList<pracovnikType>();
                while (pracovnikType.CanDeserialize(xr, "vys_fs_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __listvar6.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType.Deserialize(xr));
                }
                o.vys_fs_pracovnik = __listvar6;
                // After the last expected child the reader must sit on this element's end tag.
                // Anything else, such as a child out of schema order or an unknown element, is
                // recorded as one unexpected-node error. The loop then reads until the depth
                // returns to curr_depth, the end tag, and discards the rest of the content,
                // including valid members after the unexpected one.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2986 });
                    while ((xr.Read() && (xr.Depth != curr_depth))) {
                    }
                }
            }
            else {
                // A self-closing element has no children. The object is still registered, so the
                // ObjectParsingEnd below has a matching start.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element, leaving the reader on whatever
            // follows for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match exactly. Attributes, text, whitespace and end tags never match, which is what ends
        /// the list loops in Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks members in schema order, each extending the caller's path with its own qualified
        /// name. OnBeforeValidate and ctx.Validate bracket the member checks only when
        /// calledFromDerived is false, so a derived type that calls this for its base part doesn't
        /// run those hooks twice. The index argument isn't used by this type.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateDat_vys_prij(ctx, path);
            this.ValidatePrij_pracovnik(ctx, path);
            this.ValidateVys_a_text(ctx, path);
            // The choice receives the parent's path unchanged, because it has no element of its
            // own; it appends the chosen alternative's name itself.
            this.Validate_choice_0(ctx, path);
            this.ValidateVys_a_pracovnik(ctx, path);
            this.ValidateVys_f_typ(ctx, path);
            this.ValidateVys_f_text(ctx, path);
            this.Validate_choice_1(ctx, path);
            this.ValidateVys_f_pracovnik(ctx, path);
            this.ValidateVys_s_text(ctx, path);
            this.ValidateVys_s_pracovnik(ctx, path);
            this.ValidateDat_hodn_fs(ctx, path);
            this.ValidateVys_fs_text(ctx, path);
            this.ValidateVys_fs_form(ctx, path);
            this.ValidateVys_fs_pracovnik(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// An optional object member: null reports nothing. Otherwise the child validates itself
        /// under the extended path. Path "/doc" becomes "/doc/Q{namespace}dat_vys_prij", and a null
        /// path gives just "Q{namespace}dat_vys_prij".
        /// </summary>
        public void ValidateDat_vys_prij(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_vys_prij != null)) {
                this.dat_vys_prij.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys_prij", false, false, 0);
            }
        }
        
        /// <summary>
        /// Each item is validated with a 1-based position in its path and its 0-based position as
        /// index. The second worker, for example, is checked at ".../Q{namespace}prij_pracovnik[2]"
        /// with index 1. A null or empty list reports nothing, since the element may occur zero
        /// times.
        /// </summary>
        public void ValidatePrij_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.prij_pracovnik != null) 
                        && (System.Linq.Enumerable.Count(this.prij_pracovnik) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.prij_pracovnik) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prij_pracovnik[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }
        
        public void ValidateVys_a_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vys_a_text != null)) {
                this.vys_a_text.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_text", false, false, 0);
            }
        }

        /// <summary>
        /// Delegates to the choice, which itself reports NonEmptyChoiceRequired when neither
        /// alternative is set. A null choice is accepted because the member is optional.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this._choice_0 != null)) {
                _choice_0.Validate(ctx, path);
            }
        }

        /// <summary>
        /// Same per-item scheme as prij_pracovnik. Items are counted by the loop, so the numbers in
        /// the path follow list order.
        /// </summary>
        public void ValidateVys_a_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.vys_a_pracovnik != null) 
                        && (System.Linq.Enumerable.Count(this.vys_a_pracovnik) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.vys_a_pracovnik) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_pracovnik[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }
        
        /// <summary>
        /// Requires a string of 1 to 32 characters. An empty string gives a MinLength violation
        /// with actual length 0. A 33-character string gives MaxLength with 33. Null gives Required
        /// with no limit or value. The violation path is path plus "/Q{namespace}vys_f_typ",
        /// concatenated directly.
        /// </summary>
        public void ValidateVys_f_typ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vys_f_typ != null)) {
                if ((this.vys_f_typ.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_typ", "MinLength", "1", this.vys_f_typ.Length, this.vys_f_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2996 });
                }
                if ((this.vys_f_typ.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_typ", "MaxLength", "32", this.vys_f_typ.Length, this.vys_f_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2996 });
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_typ", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2996 });
            }
        }
        
        public void ValidateVys_f_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vys_f_text != null)) {
                this.vys_f_text.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_text", false, false, 0);
            }
        }

        public void Validate_choice_1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this._choice_1 != null)) {
                _choice_1.Validate(ctx, path);
            }
        }

        public void ValidateVys_f_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.vys_f_pracovnik != null) 
                        && (System.Linq.Enumerable.Count(this.vys_f_pracovnik) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.vys_f_pracovnik) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_pracovnik[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }
        
        /// <summary>
        /// The only object member that is required: null yields a Required violation. An object
        /// from the parameterless constructor passes this null check because InitDefaults supplies
        /// a textType, whose own content is then validated.
        /// </summary>
        public void ValidateVys_s_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vys_s_text != null)) {
                this.vys_s_text.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_text", false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_text", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 3003 });
            }
        }
        
        public void ValidateVys_s_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.vys_s_pracovnik != null) 
                        && (System.Linq.Enumerable.Count(this.vys_s_pracovnik) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.vys_s_pracovnik) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_s_pracovnik[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }
        
        /// <summary>
        /// Optional date block, checked exactly like dat_vys_prij but under its own element name.
        /// </summary>
        public void ValidateDat_hodn_fs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_hodn_fs != null)) {
                this.dat_hodn_fs.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_hodn_fs", false, false, 0);
            }
        }
        
        public void ValidateVys_fs_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vys_fs_text != null)) {
                this.vys_fs_text.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_text", false, false, 0);
            }
        }
        
        /// <summary>
        /// Items of type vys_fs_form validate themselves with the same 1-based path suffix and
        /// 0-based index as the worker lists.
        /// </summary>
        public void ValidateVys_fs_form(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.vys_fs_form != null) 
                        && (System.Linq.Enumerable.Count(this.vys_fs_form) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.vys_fs_form) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_form[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }
        
        public void ValidateVys_fs_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.vys_fs_pracovnik != null) 
                        && (System.Linq.Enumerable.Count(this.vys_fs_pracovnik) > 0))) {
                int curr_index = 0;
                foreach (obvaRel.Xsd.IValidatable curr in this.vys_fs_pracovnik) {
                    curr.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_fs_pracovnik[" + (curr_index + 1) + "]", false, false, curr_index);
                    curr_index = (curr_index + 1);
                }
            }
        }

        /// <summary>
        /// Backing field for Block. It is neither serialized to XML nor mapped, so it doesn't
        /// survive Serialize/Deserialize or CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Blok daneho dokumentu, v rámci ktorého je tento objekt.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }

        /// <summary>
        /// Created on first access, so the getter never returns null. There is no setter; callers
        /// change the returned instance in place.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Same lazy creation as AccessControl, but it returns its own separate instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Applies one document action to the member named by action.Path; a null path is treated
        /// as empty. Matching runs through nested prefix and length tests, character by character.
        /// For "vys_fs_text": it starts with vys_, path[4] is 'f', path[5] is 's' with '_' after,
        /// the length is 11 and it ends in text, so vys_fs_text is changed. A path that matches no
        /// branch changes nothing and throws nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
            // The shared dat_ prefix is tested once. Length then separates dat_vys_prij (12) from
            // dat_hodn_fs (11) before their remaining letters are compared.
            if (path.Length >= 4 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_') { // dat_
                if (path.Length == 12 && path[4] == 'v' && path[5] == 'y' && path[6] == 's' && path[7] == '_' && path[8] == 'p' && path[9] == 'r' && path[10] == 'i' && path[11] == 'j') { // dat_vys_prij
                    // Single object members accept three kinds. Delete sets null. Set replaces the
                    // object with the action's value through the setter, so the new value gets its
                    // parent. Update applies the child blocks to the existing object. Any other
                    // kind throws.
                    if (action.ActionKind == "delete") { // delete
                        dat_vys_prij = null;
                    } else if (action.ActionKind == "set") { // set
                        dat_vys_prij = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    } else if (action.ActionKind == "update") { // update
                        // The update branch applies the child blocks to the current field value
                        // without reassigning the field.
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_vys_prij);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                } else if (path.Length == 11 && path[4] == 'h' && path[5] == 'o' && path[6] == 'd' && path[7] == 'n' && path[8] == '_' && path[9] == 'f' && path[10] == 's') { // dat_hodn_fs
                    if (action.ActionKind == "delete") { // delete
                        dat_hodn_fs = null;
                    } else if (action.ActionKind == "set") { // set
                        dat_hodn_fs = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_hodn_fs);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            } else if (path.Length == 14 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == '_' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'c' && path[9] == 'o' && path[10] == 'v' && path[11] == 'n' && path[12] == 'i' && path[13] == 'k') { // prij_pracovnik
                if (action.ActionKind == "insert") { // insert
                    // Insert appends all values the action carries to the end of the existing
                    // list; it doesn't replace the list. The list object stays the same, so its
                    // ListChanged handler remains attached.
                    obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(prij_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action));
                } else if (action.ActionKind == "delete") { // delete
                    // Delete finds the item by content, not by position. It takes the first
                    // previous value carried by the action and removes the item whose GetActions
                    // comparison against it produces no actions. Single throws
                    // InvalidOperationException when no item matches, or when two or more
                    // identical items match.
                    var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                    var toDelete = prij_pracovnik.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    prij_pracovnik.Remove(toDelete);
                }
            } else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == '_') { // vys_
                // Inside vys_a_, lengths 10 and 15 tell the text member from the worker list
                // before the remaining letters are compared.
                if (path.Length >= 6 && path[4] == 'a' && path[5] == '_') { // vys_a_
                    if (path.Length == 10 && path[6] == 't' && path[7] == 'e' && path[8] == 'x' && path[9] == 't') { // vys_a_text
                        if (action.ActionKind == "delete") { // delete
                            vys_a_text = null;
                        } else if (action.ActionKind == "set") { // set
                            vys_a_text = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action);
                        } else if (action.ActionKind == "update") { // update
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action.ChildBlocks, vys_a_text);
                        } else { // None
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    } else if (path.Length == 15 && path[6] == 'p' && path[7] == 'r' && path[8] == 'a' && path[9] == 'c' && path[10] == 'o' && path[11] == 'v' && path[12] == 'n' && path[13] == 'i' && path[14] == 'k') { // vys_a_pracovnik
                        if (action.ActionKind == "insert") { // insert
                            obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(vys_a_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action));
                        } else if (action.ActionKind == "delete") { // delete
                            var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                            var toDelete = vys_a_pracovnik.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            vys_a_pracovnik.Remove(toDelete);
                        }
                    }
                } else if (path.Length >= 5 && path[4] == 'f') { // vys_f
                    if (path.Length >= 6 && path[5] == '_') { // vys_f_
                        if (path.Length >= 7 && path[6] == 't') { // vys_f_t
                            if (path.Length == 9 && path[7] == 'y' && path[8] == 'p') { // vys_f_typ
                                // The string member ignores ActionKind. Every action on this path
                                // assigns the action's string value, so a delete assigns whatever
                                // string value the action carries rather than clearing the field.
                                vys_f_typ = action.Value._choice_0.StringValue;
                            } else if (path.Length == 10 && path[7] == 'e' && path[8] == 'x' && path[9] == 't') { // vys_f_text
                                if (action.ActionKind == "delete") { // delete
                                    vys_f_text = null;
                                } else if (action.ActionKind == "set") { // set
                                    vys_f_text = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action);
                                } else if (action.ActionKind == "update") { // update
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action.ChildBlocks, vys_f_text);
                                } else { // None
                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                }
                            }
                        } else if (path.Length == 15 && path[6] == 'p' && path[7] == 'r' && path[8] == 'a' && path[9] == 'c' && path[10] == 'o' && path[11] == 'v' && path[12] == 'n' && path[13] == 'i' && path[14] == 'k') { // vys_f_pracovnik
                            if (action.ActionKind == "insert") { // insert
                                obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(vys_f_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action));
                            } else if (action.ActionKind == "delete") { // delete
                                var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                                var toDelete = vys_f_pracovnik.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                                vys_f_pracovnik.Remove(toDelete);
                            }
                        }
                    } else if (path.Length >= 7 && path[5] == 's' && path[6] == '_') { // vys_fs_
                        // vys_fs_text and vys_fs_form both have length 11, so here the letters
                        // after "vys_fs_" decide.
                        if (path.Length == 11 && path[7] == 't' && path[8] == 'e' && path[9] == 'x' && path[10] == 't') { // vys_fs_text
                            if (action.ActionKind == "delete") { // delete
                                vys_fs_text = null;
                            } else if (action.ActionKind == "set") { // set
                                vys_fs_text = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action);
                            } else if (action.ActionKind == "update") { // update
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action.ChildBlocks, vys_fs_text);
                            } else { // None
                                throw new System.Exception("Invalid action kind: " + action.ActionKind);
                            }
                        } else if (path.Length == 11 && path[7] == 'f' && path[8] == 'o' && path[9] == 'r' && path[10] == 'm') { // vys_fs_form
                            if (action.ActionKind == "insert") { // insert
                                obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType>(vys_fs_form, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType>(action));
                            } else if (action.ActionKind == "delete") { // delete
                                var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType)action.PrevValue._choice_0.AnyValue[0];
                                var toDelete = vys_fs_form.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                                vys_fs_form.Remove(toDelete);
                            }
                        } else if (path.Length == 16 && path[7] == 'p' && path[8] == 'r' && path[9] == 'a' && path[10] == 'c' && path[11] == 'o' && path[12] == 'v' && path[13] == 'n' && path[14] == 'i' && path[15] == 'k') { // vys_fs_pracovnik
                            if (action.ActionKind == "insert") { // insert
                                obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(vys_fs_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action));
                            } else if (action.ActionKind == "delete") { // delete
                                var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                                var toDelete = vys_fs_pracovnik.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                                vys_fs_pracovnik.Remove(toDelete);
                            }
                        }
                    }
                } else if (path.Length >= 6 && path[4] == 's' && path[5] == '_') { // vys_s_
                    // vys_s_text can be deleted to null here, even though ValidateVys_s_text then
                    // reports it as Required.
                    if (path.Length == 10 && path[6] == 't' && path[7] == 'e' && path[8] == 'x' && path[9] == 't') { // vys_s_text
                        if (action.ActionKind == "delete") { // delete
                            vys_s_text = null;
                        } else if (action.ActionKind == "set") { // set
                            vys_s_text = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action);
                        } else if (action.ActionKind == "update") { // update
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action.ChildBlocks, vys_s_text);
                        } else { // None
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    } else if (path.Length == 15 && path[6] == 'p' && path[7] == 'r' && path[8] == 'a' && path[9] == 'c' && path[10] == 'o' && path[11] == 'v' && path[12] == 'n' && path[13] == 'i' && path[14] == 'k') { // vys_s_pracovnik
                        if (action.ActionKind == "insert") { // insert
                            obvaRel.Util.LinqUtil.AddRange<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(vys_s_pracovnik, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType>(action));
                        } else if (action.ActionKind == "delete") { // delete
                            var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)action.PrevValue._choice_0.AnyValue[0];
                            var toDelete = vys_s_pracovnik.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            vys_s_pracovnik.Remove(toDelete);
                        }
                    }
                }
            } else if (path.Length >= 8 && path[0] == '_' && path[1] == 'c' && path[2] == 'h' && path[3] == 'o' && path[4] == 'i' && path[5] == 'c' && path[6] == 'e' && path[7] == '_') { // _choice_
                if (path.Length == 9 && path[8] == '0') { // _choice_0
                    if (action.ActionKind == "delete") { // delete
                        _choice_0 = null;
                    } else if (action.ActionKind == "set") { // set
                        _choice_0 = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_0>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_0>(action.ChildBlocks, _choice_0);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                } else if (path.Length == 9 && path[8] == '1') { // _choice_1
                    if (action.ActionKind == "delete") { // delete
                        _choice_1 = null;
                    } else if (action.ActionKind == "set") { // set
                        _choice_1 = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_1>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_1>(action.ChildBlocks, _choice_1);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }
        }

        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for an object of another type.
        /// Null passes through the cast and takes the delete branch.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ku_z_propz_sprijType)newVersion);
        }

        /// <summary>
        /// Builds the actions that turn this object into newVersion. Object members are compared
        /// only when at least one side is non-null, and are handed to AddObjectUpdate. Lists always
        /// go to AddObjectCollectionUpdate, even when both are empty. The string is recorded with
        /// AddUpdate only when it differs: "a" against "b" gives one update, and null against null
        /// gives none.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_propz_sprijType newVersion) {
            var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var o = this;
            // Null newVersion: emits a create action for this object, then compares a blank
            // baseline against this object. The result therefore also carries the actions that
            // fill in every member this object has.
            if (newVersion == null) { // delete
                // The false constructor skips InitDefaults and leaves the lists null. vys_s_text
                // is cleared explicitly as well, so the baseline has no members.
                o = new ku_z_propz_sprijType(false);
                o.vys_s_text = null;
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(a, this);
                // The recursion goes only one level. o is the blank baseline and newVersion is now
                // this, which is non-null, so the inner call takes the update branch.
                a.AddRange(o.GetActions(ctx, newVersion));
            }
            else { // update
                if (o.dat_vys_prij != null || newVersion.dat_vys_prij != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(a, ctx, "dat_vys_prij", o.dat_vys_prij, newVersion.dat_vys_prij);
                }
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(a, ctx, "prij_pracovnik", o.prij_pracovnik, newVersion.prij_pracovnik);
                if (o.vys_a_text != null || newVersion.vys_a_text != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(a, ctx, "vys_a_text", o.vys_a_text, newVersion.vys_a_text);
                }
                if (o._choice_0 != null || newVersion._choice_0 != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__choiceType_0>(a, ctx, "_choice_0", o._choice_0, newVersion._choice_0);
                }
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(a, ctx, "vys_a_pracovnik", o.vys_a_pracovnik, newVersion.vys_a_pracovnik);
                // String != compares content, so equal text held in different string instances
                // produces no action.
                if (o.vys_f_typ != newVersion.vys_f_typ) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(a, "vys_f_typ", o.vys_f_typ, newVersion.vys_f_typ);
                }
                if (o.vys_f_text != null || newVersion.vys_f_text != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(a, ctx, "vys_f_text", o.vys_f_text, newVersion.vys_f_text);
                }
                if (o._choice_1 != null || newVersion._choice_1 != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__choiceType_1>(a, ctx, "_choice_1", o._choice_1, newVersion._choice_1);
                }
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(a, ctx, "vys_f_pracovnik", o.vys_f_pracovnik, newVersion.vys_f_pracovnik);
                if (o.vys_s_text != null || newVersion.vys_s_text != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(a, ctx, "vys_s_text", o.vys_s_text, newVersion.vys_s_text);
                }
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(a, ctx, "vys_s_pracovnik", o.vys_s_pracovnik, newVersion.vys_s_pracovnik);
                if (o.dat_hodn_fs != null || newVersion.dat_hodn_fs != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(a, ctx, "dat_hodn_fs", o.dat_hodn_fs, newVersion.dat_hodn_fs);
                }
                if (o.vys_fs_text != null || newVersion.vys_fs_text != null) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(a, ctx, "vys_fs_text", o.vys_fs_text, newVersion.vys_fs_text);
                }
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<vys_fs_formType>(a, ctx, "vys_fs_form", o.vys_fs_form, newVersion.vys_fs_form);
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<pracovnikType>(a, ctx, "vys_fs_pracovnik", o.vys_fs_pracovnik, newVersion.vys_fs_pracovnik);
            }
            return a;
        }

        [obvaRel.Util.FieldAttribute(Label="datum a čas vyšetření pacienta v průběhu jeho přijímání A.2.4.1.1", Description="Datový blok dat_xx. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:dat_vys_prij", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_vys_prij")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_vys_prij")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vys_prij {
            get {
                return this._dat_vys_prij;
            }
            set {
                // The comparison is by reference. Assigning the instance already held does nothing
                // and raises no notification; a different object with equal content still counts
                // as a change.
                if ((value != this._dat_vys_prij)) {
                    this._dat_vys_prij = value;
                    // Claims the new child by pointing its __Parent here. The child being replaced
                    // keeps its old __Parent value.
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_vys_prij");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pracovník, který příjmové vyšetření provedl A.2.4.1.2", Description="Datový blok pracovník. Nemusí být totožný s autorem dokumentu. Lze uvádět více pracovníků. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:prij_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="prij_pracovnik")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prij_pracovnik")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> prij_pracovnik {
            get {
                return this._prij_pracovnik;
            }
            set {
                // Replacing the list with the same instance does nothing, so no second ListChanged
                // handler is attached to it.
                if ((value != this._prij_pracovnik)) {
                    this._prij_pracovnik = value;
                    if ((value != null)) {
                        // Items already in the new list are claimed at once. Items added later are
                        // claimed by the ListChanged handler below.
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        // For ItemAdded, the handler sets the parent of the item at NewIndex in
                        // the list the property currently holds. For any list change it notifies
                        // the tree listener under this property's name. PropertyChanged
                        // subscribers hear only when the list itself is replaced, not when items
                        // change.
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (prij_pracovnik[e.NewIndex] != null))
                                prij_pracovnik[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("prij_pracovnik"));
                        };
                    }
                    this.NotifyPropertyChanged("prij_pracovnik");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="antropometrické vyšetření - text A.2.4.1.3.1", Description="Datový blok text. Není-li cele sděleno položkou h, nebo vys_a_param, sdělí se volným textem. Zadá lékař při příjmu. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_a_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_a_text")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_a_text")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType vys_a_text {
            get {
                return this._vys_a_text;
            }
            set {
                if ((value != this._vys_a_text)) {
                    this._vys_a_text = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vys_a_text");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="_choice_0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
        public ku_z_propz_sprijType.__choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if ((value != this.__choice_0)) {
                    this.__choice_0 = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="antropometrické vyšetření provedl A.2.4.1.3.3", Description="Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_a_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_a_pracovnik")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_a_pracovnik")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> vys_a_pracovnik {
            get {
                return this._vys_a_pracovnik;
            }
            set {
                // Same rules as prij_pracovnik: claim existing items, attach the handler, then
                // notify once for the list replacement.
                if ((value != this._vys_a_pracovnik)) {
                    this._vys_a_pracovnik = value;
                    if ((value != null)) {
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (vys_a_pracovnik[e.NewIndex] != null))
                                vys_a_pracovnik[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("vys_a_pracovnik"));
                        };
                    }
                    this.NotifyPropertyChanged("vys_a_pracovnik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_f_typ")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_f_typ")]
        [obvaRel.Util.FieldAttribute(Label="vyšetření vitálních funkcí - klasifikace typu A.2.4.1.4.1", MinLength=1, MaxLength=32, Description="Klasifikace typu vyšetření. Zde fixní hodnota: vital-signs. (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_f_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string vys_f_typ {
            get {
                return this._vys_f_typ;
            }
            set {
                // Strings compare by value here, so assigning equal text raises nothing. No parent
                // link is set, since a string isn't a tree node. The MaxLength attribute states
                // the 32-character limit, but this setter accepts any length and only
                // ValidateVys_f_typ reports the overflow.
                if ((value != this._vys_f_typ)) {
                    this._vys_f_typ = value;
                    this.NotifyPropertyChanged("vys_f_typ");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="vyšetření vitálních funkcí - text A.2.4.1.4.2", Description="Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_f_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_f_text")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_f_text")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType vys_f_text {
            get {
                return this._vys_f_text;
            }
            set {
                if ((value != this._vys_f_text)) {
                    this._vys_f_text = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vys_f_text");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="_choice_1", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="_choice_1")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="_choice_1")]
        public ku_z_propz_sprijType.__choiceType_1 _choice_1 {
            get {
                return this.__choice_1;
            }
            set {
                // A new choice object is claimed like any other child. Its own alternatives keep
                // pointing at the choice as their parent, not at this object.
                if ((value != this.__choice_1)) {
                    this.__choice_1 = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_1");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="vyšetření vitálních funkcí provedl A.2.4.1.4.4", Description="Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_f_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_f_pracovnik")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_f_pracovnik")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> vys_f_pracovnik {
            get {
                return this._vys_f_pracovnik;
            }
            set {
                if ((value != this._vys_f_pracovnik)) {
                    this._vys_f_pracovnik = value;
                    if ((value != null)) {
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (vys_f_pracovnik[e.NewIndex] != null))
                                vys_f_pracovnik[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("vys_f_pracovnik"));
                        };
                    }
                    this.NotifyPropertyChanged("vys_f_pracovnik");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="somatické vyšetření - text A.2.4.1.5.1", Description="Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_s_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_s_text")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_s_text")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType vys_s_text {
            get {
                return this._vys_s_text;
            }
            set {
                // Accepts null even though validation requires a value; the violation appears only
                // when Validate runs.
                if ((value != this._vys_s_text)) {
                    this._vys_s_text = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vys_s_text");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="somatické vyšetření provedl A.2.4.1.5.2", Description="Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_s_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_s_pracovnik")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_s_pracovnik")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> vys_s_pracovnik {
            get {
                return this._vys_s_pracovnik;
            }
            set {
                if ((value != this._vys_s_pracovnik)) {
                    this._vys_s_pracovnik = value;
                    if ((value != null)) {
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (vys_s_pracovnik[e.NewIndex] != null))
                                vys_s_pracovnik[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("vys_s_pracovnik"));
                        };
                    }
                    this.NotifyPropertyChanged("vys_s_pracovnik");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="funkční stav - datum a čas hodnocení A.2.4.2.1", Description="Datový blok dat_xx. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:dat_hodn_fs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_hodn_fs")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_hodn_fs")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_hodn_fs {
            get {
                return this._dat_hodn_fs;
            }
            set {
                // Same reference-change rule as dat_vys_prij, for the second date block.
                if ((value != this._dat_hodn_fs)) {
                    this._dat_hodn_fs = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_hodn_fs");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="vyšetření funkčního stavu - text A.2.4.2.3", Description="Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. Preferovaný bude zápis formalizovaný. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_fs_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_fs_text")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_fs_text")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType vys_fs_text {
            get {
                return this._vys_fs_text;
            }
            set {
                if ((value != this._vys_fs_text)) {
                    this._vys_fs_text = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vys_fs_text");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="vyšetření funkčního stavu - formalizovaně A.2.4.2.4", Description="Datový blok vys_fs_form. Formalizované hodnocení funkčního stavu pacienta dle jednotlivých hodnotících kategorií zvoleného systému hodnocení (např. MKF). (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_fs_form", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_fs_form")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_fs_form")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType> vys_fs_form {
            get {
                return this._vys_fs_form;
            }
            set {
                // Handler and parent wiring match the worker lists; here the items are of type
                // vys_fs_form.
                if ((value != this._vys_fs_form)) {
                    this._vys_fs_form = value;
                    if ((value != null)) {
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (vys_fs_form[e.NewIndex] != null))
                                vys_fs_form[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("vys_fs_form"));
                        };
                    }
                    this.NotifyPropertyChanged("vys_fs_form");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="vyšetření funkčního stavu provedl A.2.4.2.2", Description="Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:vys_fs_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="vys_fs_pracovnik")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vys_fs_pracovnik")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType> vys_fs_pracovnik {
            get {
                return this._vys_fs_pracovnik;
            }
            set {
                if ((value != this._vys_fs_pracovnik)) {
                    this._vys_fs_pracovnik = value;
                    if ((value != null)) {
                        foreach (var curr in value) {
                            curr.__Parent = this;
                        }
                        value.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                                        && (vys_fs_pracovnik[e.NewIndex] != null))
                                vys_fs_pracovnik[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("vys_fs_pracovnik"));
                        };
                    }
                    this.NotifyPropertyChanged("vys_fs_pracovnik");
                }
            }
        }

        /// <summary>
        /// Back-reference to whichever object claimed this one through a property setter or a list
        /// handler. It is typed as object because the owner may be an object of this type or a
        /// choice.
        /// </summary>
        private object __ParentField;

        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this member entirely, so it doesn't follow the
        /// child-to-parent reference. The XmlElement attribute beside it has no effect while
        /// XmlIgnore is present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent { get { return __ParentField; } set { __ParentField = value; } }

        /// <summary>
        /// Deep-copies into dest using a shared MappingContext. DestInstances.Add returns false
        /// when dest was already filled during this copy, so shared or cyclic references are copied
        /// once and then reused. GetInstance maps each source child to its destination object, so a
        /// child reached twice maps to one copy. The string goes first via CopyToAtomic, then the
        /// object members, then AfterCopy.
        /// </summary>
        public ku_z_propz_sprijType CopyTo(ku_z_propz_sprijType dest, MappingContext ctx) {
            var this_ = this;
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this_.CopyToAtomic(dest);

            if (dat_vys_prij != null) dest.dat_vys_prij = dat_vys_prij.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vys_prij), ctx); else dest.dat_vys_prij = null;
            // A list is rebuilt only when the source has items. A null or empty source list leaves
            // dest's list as it was; for Clone's fresh object that is an empty list.
            if (prij_pracovnik != null && prij_pracovnik.Any()) dest.prij_pracovnik = prij_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();
            if (vys_a_text != null) dest.vys_a_text = vys_a_text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(vys_a_text), ctx); else dest.vys_a_text = null;
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<ku_z_propz_sprijType.__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;
            if (vys_a_pracovnik != null && vys_a_pracovnik.Any()) dest.vys_a_pracovnik = vys_a_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();
            if (vys_f_text != null) dest.vys_f_text = vys_f_text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(vys_f_text), ctx); else dest.vys_f_text = null;
            if (_choice_1 != null) dest._choice_1 = _choice_1.CopyTo(ctx.GetInstance<ku_z_propz_sprijType.__choiceType_1>(_choice_1), ctx); else dest._choice_1 = null;
            if (vys_f_pracovnik != null && vys_f_pracovnik.Any()) dest.vys_f_pracovnik = vys_f_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();
            // The else branch also clears the default vys_s_text that a newly constructed dest
            // gets from InitDefaults. A copy of an object without vys_s_text therefore has none
            // either.
            if (vys_s_text != null) dest.vys_s_text = vys_s_text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(vys_s_text), ctx); else dest.vys_s_text = null;
            if (vys_s_pracovnik != null && vys_s_pracovnik.Any()) dest.vys_s_pracovnik = vys_s_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();
            if (dat_hodn_fs != null) dest.dat_hodn_fs = dat_hodn_fs.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_hodn_fs), ctx); else dest.dat_hodn_fs = null;
            if (vys_fs_text != null) dest.vys_fs_text = vys_fs_text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(vys_fs_text), ctx); else dest.vys_fs_text = null;
            if (vys_fs_form != null && vys_fs_form.Any()) dest.vys_fs_form = vys_fs_form.Select(o => o.CopyTo(ctx.GetInstance<vys_fs_formType>(o), ctx)).ToBindingList();
            if (vys_fs_pracovnik != null && vys_fs_pracovnik.Any()) dest.vys_fs_pracovnik = vys_fs_pracovnik.Select(o => o.CopyTo(ctx.GetInstance<pracovnikType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh object from the parameterless constructor and a fresh MappingContext give an
        /// independent deep copy. The result is typed object, as ICloneable requires.
        /// </summary>
        public object Clone() {
            return CopyTo(new ku_z_propz_sprijType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the plain-value members, which here is vys_f_typ alone. The string reference
        /// is shared, as strings are immutable.
        /// </summary>
        public ku_z_propz_sprijType CopyToAtomic(ku_z_propz_sprijType dest) {
            dest.vys_f_typ = vys_f_typ;
            return dest;
        }

        /// <summary>
        /// Turns each member into text in schema order, with each list's items joined by ", ".
        /// Empty parts are dropped and the rest joined with ", ". With every other member null or
        /// empty and vys_f_typ "x", the result is "x". An empty choice returns null from its
        /// ToString; ""+null gives "", which is then dropped.
        /// </summary>
        public override string ToString()
        {
            string[] fs = {dat_vys_prij == null ? "" : ""+dat_vys_prij, prij_pracovnik == null ? "" : obvaRel.Util.LinqUtil.Join(prij_pracovnik.Select(o => ""+o), ", "), vys_a_text == null ? "" : ""+vys_a_text, _choice_0 == null ? "" : ""+_choice_0, vys_a_pracovnik == null ? "" : obvaRel.Util.LinqUtil.Join(vys_a_pracovnik.Select(o => ""+o), ", "), vys_f_typ == null ? "" : vys_f_typ, vys_f_text == null ? "" : ""+vys_f_text, _choice_1 == null ? "" : ""+_choice_1, vys_f_pracovnik == null ? "" : obvaRel.Util.LinqUtil.Join(vys_f_pracovnik.Select(o => ""+o), ", "), vys_s_text == null ? "" : ""+vys_s_text, vys_s_pracovnik == null ? "" : obvaRel.Util.LinqUtil.Join(vys_s_pracovnik.Select(o => ""+o), ", "), dat_hodn_fs == null ? "" : ""+dat_hodn_fs, vys_fs_text == null ? "" : ""+vys_fs_text, vys_fs_form == null ? "" : obvaRel.Util.LinqUtil.Join(vys_fs_form.Select(o => ""+o), ", "), vys_fs_pracovnik == null ? "" : obvaRel.Util.LinqUtil.Join(vys_fs_pracovnik.Select(o => ""+o), ", ")};
            return obvaRel.Util.LinqUtil.Join(fs.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Maps the object to a Node tree for display. ctx remembers which objects already have a
        /// node; if this one does, that node's children are copied into _n, so a shared object
        /// isn't expanded twice and cycles stop. Otherwise _n is registered before its children are
        /// built. Each non-null member then adds a child node with its label, description and
        /// occurrence limits.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // With no map supplied, a new MappingContextBase is used, so repeated objects are
            // detected only within this one call tree.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            obvaRel.Xsd.Node n;
            if (_n == null) {
                // A caller-supplied _n keeps its own Name and metadata; only a missing node gets
                // the type name.
                _n = new obvaRel.Xsd.Node() { Name = "ku_z_propz_sprijType" };
            }
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            } else {
                ctx.AddNode(this, _n);
                if (dat_vys_prij != null) _n.Add(dat_vys_prij.ToNode(new obvaRel.Xsd.Node() { Name = "dat_vys_prij", Label = "datum a čas vyšetření pacienta v průběhu jeho přijímání A.2.4.1.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (volitelné)", ValueObj = dat_vys_prij, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (prij_pracovnik != null ) {
                    int prij_pracovnik_i__ = 0;
                    // OfType<ITree> skips null items and any item that doesn't implement ITree.
                    // The Index counter advances only for items that pass, so it stays 0-based and
                    // gap-free.
                    foreach(var prij_pracovnik_v__ in prij_pracovnik.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(prij_pracovnik_v__.ToNode(new obvaRel.Xsd.Node() { Name = "prij_pracovnik", Label = "pracovník, který příjmové vyšetření provedl A.2.4.1.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Nemusí být totožný s autorem dokumentu. Lze uvádět více pracovníků. (volitelné)", ValueObj = prij_pracovnik_v__, Index = prij_pracovnik_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        prij_pracovnik_i__ = prij_pracovnik_i__ + 1;
                    }
                }
                if (vys_a_text != null) _n.Add(vys_a_text.ToNode(new obvaRel.Xsd.Node() { Name = "vys_a_text", Label = "antropometrické vyšetření - text A.2.4.1.3.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Není-li cele sděleno položkou h, nebo vys_a_param, sdělí se volným textem. Zadá lékař při příjmu. (požadované)", ValueObj = vys_a_text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                // The choice's ToNode may return the chosen alternative's node rather than a
                // _choice_0 node, so h or vys_a_param can appear here directly.
                if (_choice_0 != null) _n.Add(_choice_0.ToNode(new obvaRel.Xsd.Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (vys_a_pracovnik != null ) {
                    int vys_a_pracovnik_i__ = 0;
                    foreach(var vys_a_pracovnik_v__ in vys_a_pracovnik.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(vys_a_pracovnik_v__.ToNode(new obvaRel.Xsd.Node() { Name = "vys_a_pracovnik", Label = "antropometrické vyšetření provedl A.2.4.1.3.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = vys_a_pracovnik_v__, Index = vys_a_pracovnik_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        vys_a_pracovnik_i__ = vys_a_pracovnik_i__ + 1;
                    }
                }
                // vys_f_typ always gets a node, even when null, with Value "" and MinOccurs 1. A
                // required but missing value therefore still shows in the tree.
                _n.Add(new obvaRel.Xsd.Node() { Name = "vys_f_typ", Label = "vyšetření vitálních funkcí - klasifikace typu A.2.4.1.4.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBET.htm", Description = "Klasifikace typu vyšetření. Zde fixní hodnota: vital-signs. (povinné)", Value = vys_f_typ ?? "", ValueObj = vys_f_typ, MinOccurs = 1, MaxOccurs = 1 });
                if (vys_f_text != null) _n.Add(vys_f_text.ToNode(new obvaRel.Xsd.Node() { Name = "vys_f_text", Label = "vyšetření vitálních funkcí - text A.2.4.1.4.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", ValueObj = vys_f_text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (_choice_1 != null) _n.Add(_choice_1.ToNode(new obvaRel.Xsd.Node() { Name = "_choice_1", Label = "_choice_1", ValueObj = _choice_1, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (vys_f_pracovnik != null ) {
                    int vys_f_pracovnik_i__ = 0;
                    foreach(var vys_f_pracovnik_v__ in vys_f_pracovnik.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(vys_f_pracovnik_v__.ToNode(new obvaRel.Xsd.Node() { Name = "vys_f_pracovnik", Label = "vyšetření vitálních funkcí provedl A.2.4.1.4.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = vys_f_pracovnik_v__, Index = vys_f_pracovnik_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        vys_f_pracovnik_i__ = vys_f_pracovnik_i__ + 1;
                    }
                }
                // vys_s_text carries MinOccurs 1 but, unlike vys_f_typ, gets no node at all when
                // null.
                if (vys_s_text != null) _n.Add(vys_s_text.ToNode(new obvaRel.Xsd.Node() { Name = "vys_s_text", Label = "somatické vyšetření - text A.2.4.1.5.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. (požadované)", ValueObj = vys_s_text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                if (vys_s_pracovnik != null ) {
                    int vys_s_pracovnik_i__ = 0;
                    foreach(var vys_s_pracovnik_v__ in vys_s_pracovnik.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(vys_s_pracovnik_v__.ToNode(new obvaRel.Xsd.Node() { Name = "vys_s_pracovnik", Label = "somatické vyšetření provedl A.2.4.1.5.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = vys_s_pracovnik_v__, Index = vys_s_pracovnik_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        vys_s_pracovnik_i__ = vys_s_pracovnik_i__ + 1;
                    }
                }
                if (dat_hodn_fs != null) _n.Add(dat_hodn_fs.ToNode(new obvaRel.Xsd.Node() { Name = "dat_hodn_fs", Label = "funkční stav - datum a čas hodnocení A.2.4.2.1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (volitelné)", ValueObj = dat_hodn_fs, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (vys_fs_text != null) _n.Add(vys_fs_text.ToNode(new obvaRel.Xsd.Node() { Name = "vys_fs_text", Label = "vyšetření funkčního stavu - text A.2.4.2.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "Datový blok text. Textový zápis vyšetření zadaný lékařem při příjmu. Preferovaný bude zápis formalizovaný. (volitelné)", ValueObj = vys_fs_text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (vys_fs_form != null ) {
                    int vys_fs_form_i__ = 0;
                    foreach(var vys_fs_form_v__ in vys_fs_form.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(vys_fs_form_v__.ToNode(new obvaRel.Xsd.Node() { Name = "vys_fs_form", Label = "vyšetření funkčního stavu - formalizovaně A.2.4.2.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFB.htm", Description = "Datový blok vys_fs_form. Formalizované hodnocení funkčního stavu pacienta dle jednotlivých hodnotících kategorií zvoleného systému hodnocení (např. MKF). (volitelné)", ValueObj = vys_fs_form_v__, Index = vys_fs_form_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        vys_fs_form_i__ = vys_fs_form_i__ + 1;
                    }
                }
                if (vys_fs_pracovnik != null ) {
                    int vys_fs_pracovnik_i__ = 0;
                    foreach(var vys_fs_pracovnik_v__ in vys_fs_pracovnik.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(vys_fs_pracovnik_v__.ToNode(new obvaRel.Xsd.Node() { Name = "vys_fs_pracovnik", Label = "vyšetření funkčního stavu provedl A.2.4.2.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikuje osobu, která vyšetření provedla nebo je zdrojem informací o výsledku vyšetření. Tato osoba nemusí být totožná s autorem dokumentu. Může jich být více. (volitelné)", ValueObj = vys_fs_pracovnik_v__, Index = vys_fs_pracovnik_i__, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        vys_fs_pracovnik_i__ = vys_fs_pracovnik_i__ + 1;
                    }
                }
                // ValueObj is set after the children are added, overwriting any value on a
                // caller-supplied _n with this object.
                _n.ValueObj = this;
                return _n;
            }
        }
        
        /// <summary>
        /// Holds one of two alternatives, h or vys_a_param, that can stand in the same position,
        /// and has no XML element of its own. Whenever both are set, GetValue, ToString, Validate
        /// and ToNode all use h. It is read, written, compared and copied as a member of the outer
        /// object.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_propz_sprijType.__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType _h;

            protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType _vys_a_param;

            /// <summary>
            /// Same compare-and-swap subscription loop as the outer type, on this choice's own
            /// delegate.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler prev;
                    do {
                        prev = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prev, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                    }
                    while ((handler != prev));
                }

                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler prev;
                    do {
                        prev = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prev, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                    }

                    while ((handler != prev));
                }
            }

            /// <summary>
            /// Same two-step notification: subscribers first, with their exceptions traced, then
            /// the tree listener in every case.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                try {
                    if ((this.propertyChanged != null)) {
                        this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes whichever alternatives are set, with no wrapper element; the outer Serialize
            /// places them directly among its own children.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.h, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_a_param, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Wraps the content in a _choice_0 element. The outer type instead writes choices
            /// without a name, so XML produced this way isn't what the outer Deserialize reads.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads at the reader's current position and doesn't consume any wrapper. It tries h
            /// first, and tries vys_a_param only if h wasn't found, so at most one alternative is
            /// filled. If neither matches, an empty choice is returned; the outer Deserialize
            /// avoids that by calling CanDeserialize first.
            /// </summary>
            public static ku_z_propz_sprijType.__choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                ku_z_propz_sprijType.__choiceType_0 o = new ku_z_propz_sprijType.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if (hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.h = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType.Deserialize(xr);
                }
                // Because h takes precedence, a document with h followed by vys_a_param leaves
                // vys_a_param unread. The outer Deserialize then finds it where later members are
                // expected and ends with an unexpected-node error.
                if ((o.h == null)) {
                    if (p_zap_vysType.CanDeserialize(xr, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        o.vys_a_param = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType.Deserialize(xr);
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Ignores localName and ns. It answers whether the current node begins either
            /// alternative.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType.CanDeserialize(xr, "h", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
                            || Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType.CanDeserialize(xr, "vys_a_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
            }

            /// <summary>
            /// Validates only the chosen alternative, h first, and reports NonEmptyChoiceRequired
            /// at the parent's path when neither is set. Unless index is null, it is appended as a
            /// 1-based suffix. The outer type passes the default 0, so h is validated at
            /// ".../Q{namespace}h[1]".
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ((this.h != null)) {
                    this.h.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h" + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]")), false, false, 0);
                }
                else if ((this.vys_a_param != null)) {
                    this.vys_a_param.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_param" + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]")), false, false, 0);
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2993 });
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates h without an index suffix. Validate above doesn't call this and builds its
            /// own path.
            /// </summary>
            public void ValidateH(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.h != null)) {
                    this.h.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h", false, false, 0);
                }
            }
            
            /// <summary>
            /// Validates vys_a_param under a path without an index suffix, whether or not h is also
            /// set.
            /// </summary>
            public void ValidateVys_a_param(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.vys_a_param != null)) {
                    this.vys_a_param.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_a_param", false, false, 0);
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

            /// <summary>
            /// Blok daneho dokumentu, v rámci ktorého je tento objekt.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            /// <summary>
            /// Paths are relative to the choice: "h" or "vys_a_param". Setting one alternative
            /// doesn't clear the other. A path of any other length or spelling is ignored.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var path = action.Path ?? "";
                if (path.Length == 1 && path[0] == 'h') { // h
                    if (action.ActionKind == "delete") { // delete
                        h = null;
                    } else if (action.ActionKind == "set") { // set
                        h = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType>(action.ChildBlocks, h);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                } else if (path.Length == 11 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == '_' && path[4] == 'a' && path[5] == '_' && path[6] == 'p' && path[7] == 'a' && path[8] == 'r' && path[9] == 'a' && path[10] == 'm') { // vys_a_param
                    if (action.ActionKind == "delete") { // delete
                        vys_a_param = null;
                    } else if (action.ActionKind == "set") { // set
                        vys_a_param = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(action.ChildBlocks, vys_a_param);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (ku_z_propz_sprijType.__choiceType_0)newVersion);
            }

            /// <summary>
            /// Same scheme as the outer GetActions. Delete emits a create action for this choice
            /// plus the comparison from a blank choice. Update compares each alternative that is
            /// set on either side.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_propz_sprijType.__choiceType_0 newVersion) {
                var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var o = this;
                if (newVersion == null) { // delete
                    // No constructor is declared, so the blank choice starts with both
                    // alternatives null.
                    o = new ku_z_propz_sprijType.__choiceType_0();
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(a, this);
                    a.AddRange(o.GetActions(ctx, newVersion));
                }
                else { // update
                    if (o.h != null || newVersion.h != null) {
                        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType>(a, ctx, "h", o.h, newVersion.h);
                    }
                    if (o.vys_a_param != null || newVersion.vys_a_param != null) {
                        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(a, ctx, "vys_a_param", o.vys_a_param, newVersion.vys_a_param);
                    }
                }
                return a;
            }

            [obvaRel.Util.FieldAttribute(Label="antropometrické vyšetření souhrnně", Description="Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_0:h", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="h")]
            [System.Xml.Serialization.XmlElement(ElementName="h")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType h {
                get {
                    return this._h;
                }
                set {
                    if ((value != this._h)) {
                        this._h = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("h");
                    }
                }
            }
            
            [obvaRel.Util.FieldAttribute(Label="antropometrické vyšetření -parametrický záznam A.2.4.1.3.2", Description="Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_0:vys_a_param", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vys_a_param")]
            [System.Xml.Serialization.XmlElement(ElementName="vys_a_param")]
            public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType vys_a_param {
                get {
                    return this._vys_a_param;
                }
                set {
                    if ((value != this._vys_a_param)) {
                        this._vys_a_param = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vys_a_param");
                    }
                }
            }

            private object __ParentField;

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_0:__Parent", Optional=false)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            public object __Parent { get { return __ParentField; } set { __ParentField = value; } }

            /// <summary>
            /// There are no plain-value members, so unlike the outer CopyTo nothing is copied
            /// atomically. Each alternative is copied or cleared independently, and DestInstances
            /// again stops repeated copying.
            /// </summary>
            public ku_z_propz_sprijType.__choiceType_0 CopyTo(ku_z_propz_sprijType.__choiceType_0 dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest))
                    return dest;

                if (h != null) dest.h = h.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType>(h), ctx); else dest.h = null;
                if (vys_a_param != null) dest.vys_a_param = vys_a_param.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(vys_a_param), ctx); else dest.vys_a_param = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                return CopyTo(new ku_z_propz_sprijType.__choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// Returns dest unchanged; this type has no plain-value members to copy.
            /// </summary>
            public ku_z_propz_sprijType.__choiceType_0 CopyToAtomic(ku_z_propz_sprijType.__choiceType_0 dest) {
                return dest;
            }

            /// <summary>
            /// Returns the chosen alternative, h before vys_a_param, or null when the choice is
            /// empty.
            /// </summary>
            public object GetValue() {
                if (h != null) return h;
                if (vys_a_param != null) return vys_a_param;
                return null;
            }

            /// <summary>
            /// Returns null, not "", when nothing is chosen. The outer ToString turns that into ""
            /// and drops it.
            /// </summary>
            public override string ToString()
            {
                if (h != null) return ""+h;
                if (vys_a_param != null) return ""+vys_a_param;
                return null;
            }

            /// <summary>
            /// Registers _n for this choice but returns the chosen alternative's own node, so h or
            /// vys_a_param hangs directly under the outer node. An already-mapped choice gets that
            /// node's children copied into _n. With nothing chosen, the empty registered _n is
            /// returned and becomes an empty _choice_0 node.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                obvaRel.Xsd.Node n;
                if (_n == null) {
                    _n = new obvaRel.Xsd.Node() { Name = "_choice_0" };
                }
                if (ctx.TryGetNode(this, out n)) {
                    _n.AddChildrenFromTypeNode(n);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    if (h != null) {
                        return h.ToNode(new obvaRel.Xsd.Node() { Name = "h", Label = "antropometrické vyšetření souhrnně", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "Datový blok h, zavedený v DASTA pro souhrnné formalizované sdělování základních antropometrických údajů. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", ValueObj = h, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    } else if (vys_a_param != null) {
                        return vys_a_param.ToNode(new obvaRel.Xsd.Node() { Name = "vys_a_param", Label = "antropometrické vyšetření -parametrický záznam A.2.4.1.3.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFA.htm", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku h, nebo vys_a_param. (volitelné)", ValueObj = vys_a_param, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    } else return _n;
                }
            }
        }
        
        /// <summary>
        /// Holds fyznal or vys_f_param, the two alternatives for one position. It follows the same
        /// precedence and handling as __choiceType_0: fyznal wins whenever both are set.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="_choice_1", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_1 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_propz_sprijType.__choiceType_1>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType _fyznal;

            protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType _vys_f_param;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler prev;
                    do {
                        prev = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prev, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                    }
                    while ((handler != prev));
                }

                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler prev;
                    do {
                        prev = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prev, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prev);
                    }

                    while ((handler != prev));
                }
            }

            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                try {
                    if ((this.propertyChanged != null)) {
                        this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes fyznal and vys_f_param, whichever are set, as bare elements for the outer
            /// Serialize to place after vys_f_text.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.fyznal, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vys_f_param, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// fyznal is tried first and vys_f_param only when fyznal wasn't read. Reading stops
            /// after one alternative, and the reader is left on the next sibling.
            /// </summary>
            public static ku_z_propz_sprijType.__choiceType_1 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                ku_z_propz_sprijType.__choiceType_1 o = new ku_z_propz_sprijType.__choiceType_1();
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if (fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.fyznal = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType.Deserialize(xr);
                }
                if ((o.fyznal == null)) {
                    if (p_zap_vysType.CanDeserialize(xr, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        o.vys_f_param = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType.Deserialize(xr);
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Like the first choice, it ignores the name arguments and accepts a start element for
            /// either alternative.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType.CanDeserialize(xr, "fyznal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
                            || Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType.CanDeserialize(xr, "vys_f_param", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")));
            }

            /// <summary>
            /// fyznal is validated in preference to vys_f_param. NonEmptyChoiceRequired is reported
            /// at the unchanged parent path when both are null. The default index 0 yields the
            /// suffix "[1]".
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ((this.fyznal != null)) {
                    this.fyznal.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal" + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]")), false, false, 0);
                }
                else if ((this.vys_f_param != null)) {
                    this.vys_f_param.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_param" + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]")), false, false, 0);
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 3000 });
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Validates fyznal with no index suffix and isn't called by Validate above.
            /// </summary>
            public void ValidateFyznal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.fyznal != null)) {
                    this.fyznal.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal", false, false, 0);
                }
            }
            
            public void ValidateVys_f_param(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.vys_f_param != null)) {
                    this.vys_f_param.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_f_param", false, false, 0);
                }
            }

            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

            /// <summary>
            /// Blok daneho dokumentu, v rámci ktorého je tento objekt.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            /// <summary>
            /// Handles the relative paths "fyznal" (length 6) and "vys_f_param" (length 11). Any
            /// other path leaves the choice unchanged, while an unknown kind on a matched path
            /// throws.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var path = action.Path ?? "";
                if (path.Length == 6 && path[0] == 'f' && path[1] == 'y' && path[2] == 'z' && path[3] == 'n' && path[4] == 'a' && path[5] == 'l') { // fyznal
                    if (action.ActionKind == "delete") { // delete
                        fyznal = null;
                    } else if (action.ActionKind == "set") { // set
                        fyznal = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType>(action.ChildBlocks, fyznal);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                } else if (path.Length == 11 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == '_' && path[4] == 'f' && path[5] == '_' && path[6] == 'p' && path[7] == 'a' && path[8] == 'r' && path[9] == 'a' && path[10] == 'm') { // vys_f_param
                    if (action.ActionKind == "delete") { // delete
                        vys_f_param = null;
                    } else if (action.ActionKind == "set") { // set
                        vys_f_param = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(action);
                    } else if (action.ActionKind == "update") { // update
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(action.ChildBlocks, vys_f_param);
                    } else { // None
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (ku_z_propz_sprijType.__choiceType_1)newVersion);
            }

            /// <summary>
            /// Compares fyznal and vys_f_param separately, skipping any alternative that is null on
            /// both sides.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_z_propz_sprijType.__choiceType_1 newVersion) {
                var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var o = this;
                if (newVersion == null) { // delete
                    o = new ku_z_propz_sprijType.__choiceType_1();
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(a, this);
                    a.AddRange(o.GetActions(ctx, newVersion));
                }
                else { // update
                    if (o.fyznal != null || newVersion.fyznal != null) {
                        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType>(a, ctx, "fyznal", o.fyznal, newVersion.fyznal);
                    }
                    if (o.vys_f_param != null || newVersion.vys_f_param != null) {
                        obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(a, ctx, "vys_f_param", o.vys_f_param, newVersion.vys_f_param);
                    }
                }
                return a;
            }

            [obvaRel.Util.FieldAttribute(Label="vyšetření vitálních funkcí souhrnně", Description="Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_1:fyznal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="fyznal")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="fyznal")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType fyznal {
                get {
                    return this._fyznal;
                }
                set {
                    if ((value != this._fyznal)) {
                        this._fyznal = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("fyznal");
                    }
                }
            }
            
            [obvaRel.Util.FieldAttribute(Label="vyšetření vitálních funkcí - parametrický záznam A.2.4.1.4.3", Description="Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_1:vys_f_param", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="vys_f_param")]
            [System.Xml.Serialization.XmlElement(ElementName="vys_f_param")]
            public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType vys_f_param {
                get {
                    return this._vys_f_param;
                }
                set {
                    if ((value != this._vys_f_param)) {
                        this._vys_f_param = value;
                        if ((value != null))
                            value.__Parent = this;
                        this.NotifyPropertyChanged("vys_f_param");
                    }
                }
            }
            
            private object __ParentField;

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_sprijType:_choice_1:__Parent", Optional=false)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            public object __Parent { get { return __ParentField; } set { __ParentField = value; } }

            /// <summary>
            /// Copies or clears each alternative through the shared context, without an atomic
            /// step.
            /// </summary>
            public ku_z_propz_sprijType.__choiceType_1 CopyTo(ku_z_propz_sprijType.__choiceType_1 dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest))
                    return dest;

                if (fyznal != null) dest.fyznal = fyznal.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType>(fyznal), ctx); else dest.fyznal = null;
                if (vys_f_param != null) dest.vys_f_param = vys_f_param.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType>(vys_f_param), ctx); else dest.vys_f_param = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                return CopyTo(new ku_z_propz_sprijType.__choiceType_1(), new MappingContext());
            }

            public ku_z_propz_sprijType.__choiceType_1 CopyToAtomic(ku_z_propz_sprijType.__choiceType_1 dest) {
                return dest;
            }

            /// <summary>
            /// Returns fyznal when set, else vys_f_param, else null.
            /// </summary>
            public object GetValue() {
                if (fyznal != null) return fyznal;
                if (vys_f_param != null) return vys_f_param;
                return null;
            }

            /// <summary>
            /// The text comes from the chosen alternative; it is null when neither is set.
            /// </summary>
            public override string ToString()
            {
                if (fyznal != null) return ""+fyznal;
                if (vys_f_param != null) return ""+vys_f_param;
                return null;
            }

            /// <summary>
            /// Like the first choice, it returns the chosen alternative's node in place of a
            /// _choice_1 node. The empty registered _n is returned only when nothing is chosen.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                obvaRel.Xsd.Node n;
                if (_n == null) {
                    _n = new obvaRel.Xsd.Node() { Name = "_choice_1" };
                }
                if (ctx.TryGetNode(this, out n)) {
                    _n.AddChildrenFromTypeNode(n);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    if (fyznal != null) {
                        return fyznal.ToNode(new obvaRel.Xsd.Node() { Name = "fyznal", Label = "vyšetření vitálních funkcí souhrnně", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", ValueObj = fyznal, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    } else if (vys_f_param != null) {
                        return vys_f_param.ToNode(new obvaRel.Xsd.Node() { Name = "vys_f_param", Label = "vyšetření vitálních funkcí - parametrický záznam A.2.4.1.4.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFA.htm", Description = "Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)", ValueObj = vys_f_param, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    } else return _n;
                }
            }
        }
    }
}
