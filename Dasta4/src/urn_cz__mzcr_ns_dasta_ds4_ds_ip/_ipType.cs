/*
 * Holds one ds_ip "_ipType" record as a mutable object and writes it out as XML. Fields keep plain
 * strings, nested objects that serialize themselves, and BindingList collections for repeated
 * children. The parameterless constructor creates every list and then applies defaults, while the
 * bool constructor leaves the lists null and applies defaults only when asked. Serialize writes
 * the two attributes first and then the child elements in a fixed order, and SerializeAsElement
 * wraps that output in its own start and end tags. NotifyPropertyChanged tells PropertyChanged
 * subscribers about a change and then tells the tree listener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:_ipType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="_ipType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public partial class _ipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected string _rodcis;
        
        protected string _rip;
        
        protected id_cardType _id_card;
        
        protected passportType _passport;
        
        protected string _jmeno;
        
        protected string _prijmeni;
        
        protected string _titul_pred;
        
        protected string _titul_za;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_dn;
        
        protected string _misto_nar;
        
        protected string _stat_pris;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_de;
        
        protected string _sex;
        
        protected string _sex_klin;
        
        protected string _rod_prijm;
        
        protected string _jine_idu;
        
        protected string _typ_sdel;
        
        protected string _duvernost;
        
        /// <summary>
        /// Repeated children such as this list are each written as a run of sibling elements with
        /// the same name, one per item, in list order.
        /// </summary>
        protected System.ComponentModel.BindingList<jazykType> _jazyk;
        
        protected ipiType _ipi_o;
        
        protected ipiType _ipi_v;
        
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a> _a;
        
        protected System.ComponentModel.BindingList<povolaniType> _povolani;
        
        protected System.ComponentModel.BindingList<hType> _h;
        
        protected System.ComponentModel.BindingList<fyznalType> _fyznal;
        
        protected gravType _grav;
        
        protected pv_pacType _pv_pac;
        
        protected System.ComponentModel.BindingList<pType> _p;
        
        protected nType _n;
        
        protected uType _u;
        
        protected anType _an;
        
        protected anfType _anf;
        
        protected ocType _oc;
        
        protected dgType _dg;
        
        protected leType _le;
        
        protected lekType _lek;
        
        protected System.ComponentModel.BindingList<chvType> _chv;
        
        protected fzsType _fzs;
        
        protected ldType _ld;
        
        protected fsType _fs;
        
        protected pnType _pn;
        
        protected tsType _ts;
        
        protected tpsType _tps;
        
        protected _kuType _ku;
        
        /// <summary>
        /// Written as the last child element, "ipAny", after every other member.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _ipAny;
        
        /// <summary>
        /// Written as an attribute of the enclosing element, not as a child element, and always
        /// before any child content.
        /// </summary>
        protected string _id_pac;
        
        /// <summary>
        /// Defaults to "0" in InitDefaults, and Serialize leaves the attribute out while it holds
        /// that value.
        /// </summary>
        protected string _typ_id_pac;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _blockType;
        
        private object _tag;
        
        /// <summary>
        /// Creates all seven lists, so code using a freshly built instance can add items without a
        /// null check, and then applies the defaults.
        /// </summary>
        public _ipType() {
            jazyk = new System.ComponentModel.BindingList<jazykType>();
            a = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
            povolani = new System.ComponentModel.BindingList<povolaniType>();
            h = new System.ComponentModel.BindingList<hType>();
            fyznal = new System.ComponentModel.BindingList<fyznalType>();
            p = new System.ComponentModel.BindingList<pType>();
            chv = new System.ComponentModel.BindingList<chvType>();
            InitDefaults();
        }
        
        /// <summary>
        /// This constructor never creates the seven lists, so they stay null. Serialize skips null
        /// lists, but other callers must check for null before adding items.
        /// </summary>
        public _ipType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Gives pv_pac a fresh instance and sets typ_id_pac to "0", the same value Serialize
        /// omits. So a default object writes no typ_id_pac attribute. Overrides can add defaults,
        /// and both constructors reach this method through virtual dispatch.
        /// </summary>
        public virtual void InitDefaults() {
            pv_pac = new pv_pacType();
            typ_id_pac = "0";
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling member when no argument
        /// is given.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                // Copying the delegate to a local first means that if the last handler
                // unsubscribes between the null check and the call, the invocation still cannot
                // hit null.
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null) {
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                // An exception thrown by any subscriber is only traced, so the caller continues
                // and the tree notification below still runs.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs outside the try block and whether or not anyone subscribed, so an exception
            // from the listener reaches the caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of the element: attributes first, then children. The caller must
        /// already have opened the element on xw, because XmlWriter accepts attributes only before
        /// any child content. The order of the calls below sets the element order in the output.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            const string ipNs = "urn:cz-mzcr:ns:dasta:ds4:ds_ip";
            const string dastaNs = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta";
            
            // Written with an empty namespace, so the attribute is unqualified.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, id_pac, "id_pac", "");
            // The ?? "" makes a null value compare as "" rather than "0". Traced: "0" is skipped,
            // "1" is written, and null is still handed to WriteAttribute.
            if ((typ_id_pac ?? "") != "0") {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_id_pac, "typ_id_pac", "");
            }
            
            obvaRel.Util.XmlUtil.WriteElement(xw, rodcis, "rodcis", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, rip, "rip", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, id_card, "id_card", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, passport, "passport", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, jmeno, "jmeno", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, prijmeni, "prijmeni", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, titul_pred, "titul_pred", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, titul_za, "titul_za", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_dn, "dat_dn", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, misto_nar, "misto_nar", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, stat_pris, "stat_pris", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_de, "dat_de", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, sex, "sex", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, sex_klin, "sex_klin", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, rod_prijm, "rod_prijm", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, jine_idu, "jine_idu", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, typ_sdel, "typ_sdel", ipNs);
            obvaRel.Util.XmlUtil.WriteElement(xw, duvernost, "duvernost", ipNs);
            
            // A null or empty list writes nothing at all. Two items produce two consecutive
            // "jazyk" elements.
            if (jazyk != null) {
                foreach (jazykType item in jazyk) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "jazyk", ipNs);
                }
            }
            
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ipi_o, "ipi_o", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ipi_v, "ipi_v", ipNs);
            
            if (a != null) {
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a item in a) {
                    // Unlike every other child here, the "a" items go into the ds_dasta namespace
                    // instead of ds_ip.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "a", dastaNs);
                }
            }
            if (povolani != null) {
                foreach (povolaniType item in povolani) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "povolani", ipNs);
                }
            }
            if (h != null) {
                foreach (hType item in h) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "h", ipNs);
                }
            }
            if (fyznal != null) {
                foreach (fyznalType item in fyznal) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "fyznal", ipNs);
                }
            }
            
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, grav, "grav", ipNs);
            // InitDefaults always sets pv_pac, so on a default-built object this call receives a
            // non-null instance.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, pv_pac, "pv_pac", ipNs);
            
            if (p != null) {
                foreach (pType item in p) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "p", ipNs);
                }
            }
            
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, n, "n", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, u, "u", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, an, "an", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, anf, "anf", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, oc, "oc", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dg, "dg", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, le, "le", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, lek, "lek", ipNs);
            
            if (chv != null) {
                foreach (chvType item in chv) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "chv", ipNs);
                }
            }
            
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, fzs, "fzs", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ld, "ld", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, fs, "fs", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, pn, "pn", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ts, "ts", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, tps, "tps", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ku, "ku", ipNs);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ipAny, "ipAny", ipNs);
        }
        
        /// <summary>
        /// Writes a complete "_ipType" element in the ds_ip namespace. Because Serialize writes its
        /// attributes immediately after WriteStartElement, id_pac and typ_id_pac end up on this
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_ipType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
    }
}
