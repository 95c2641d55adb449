/*
 * Models one XML element type of the ds_ido namespace as a bindable object tree that can be read
 * and written with XmlReaderEx and XmlWriter, checked against schema rules, copied, diffed into
 * document actions, updated by such actions, and turned into a Node tree. Property setters raise
 * change notifications and set __Parent on each assigned child, so every child can reach its
 * owner; list items also get that link when they are added later. Deserialize reads children in
 * the fixed order zzs_vl_os, text, dat_vb, zzs_vl_oAny, the same order Serialize writes them.
 * Validate and ToNode walk the same members and build path strings or nodes for each one.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Security.Principal;
    using System.IO;
    using System.IO.Compression;
    using obvaRel.Util;
    using obvaRel.Xsd;

    
    /// <summary>Žádost (objednávka) o sdělení počtu volných lůžek pro ZZS</summary>
    [FieldAttribute(Label="*zzs_vl_o - žádost (objednávka) o sdělení počtu volných lůžek pro ZZS", Description="Žádost o zaslání sdělení o počtu volných lůžek pro potřeby zdravotnické záchranné služby.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
    [DataContractAttribute(Name="zzs_vl_oType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ido")]
    public class zzs_vl_oType : INativeSerializable, IValidatable, IVersioned<zzs_vl_oType>, IVersioned, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {
        
        #region Initialization code
        
        
        #region Constructors
        
        /// <summary>
        /// A new object has an empty zzs_vl_os list and a default dat_vb from InitDefaults, while
        /// text, zzs_vl_oAny and typ_zadosti stay null.
        /// </summary>
        public zzs_vl_oType()
        {
            zzs_vl_os = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType>();
            InitDefaults();
        }
        /// <summary>
        /// This constructor never creates the list, so zzs_vl_os stays null with either argument;
        /// GetActions passes false to get a blank baseline object.
        /// </summary>
        public zzs_vl_oType(bool initDefaults)
        {
            if (initDefaults) 
                InitDefaults();
        }
        #endregion
        
        /// <summary>
        /// Assigns through the property, so the new dat_vb gets its __Parent set and a change
        /// notification is raised; derived types can override this to add more defaults.
        /// </summary>
        public virtual void InitDefaults()
        {
            dat_vb = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed. Any
        /// exception from a subscriber is traced and swallowed, so a failing handler cannot abort
        /// the setter that called this.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            try
            {
                if ((object)PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // Runs whether or not a handler is attached and even after a handler threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        #region Serialization
        /// <summary>
        /// Writes only the attribute and the child elements, so the caller must already have opened
        /// the enclosing element; the attribute goes first because XmlWriter accepts attributes
        /// only before child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, typ_zadosti, "typ_zadosti", "");
            // A null list writes nothing; each item is written as its own zzs_vl_os element.
            if (zzs_vl_os != null) {
                foreach (INativeSerializable item in zzs_vl_os) {
                    XmlUtil.WriteSerializableElement(xw, item, "zzs_vl_os", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
                }
            }
            XmlUtil.WriteSerializableElement(xw, text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            XmlUtil.WriteSerializableElement(xw, dat_vb, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            XmlUtil.WriteSerializableElement(xw, zzs_vl_oAny, "zzs_vl_oAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
        }
        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, for callers that have
        /// not opened the element themselves.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("zzs_vl_oType", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. Problems are recorded on the reader with
        /// AddException instead of thrown, so parsing goes on past unknown attributes or nodes.
        /// </summary>
        public static zzs_vl_oType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace + ":" + local name, so the attribute typ_zadosti,
                // which has no namespace, is matched as ":typ_zadosti".
                var attrs = new HashSet<string>{
                        ":typ_zadosti"
                    };
                do {
                    // Namespace declarations and xsi attributes are never reported; any other
                    // attribute not in the set is.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr =33 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The default constructor is used, so dat_vb already holds a default object even if
            // the XML has no dat_vb element.
            var o = new zzs_vl_oType();
            // The schema file and line are passed to Try for error reporting on a failed read.
            if (xr.MoveToAttribute("typ_zadosti", "")) xr.Try(()=> o.typ_zadosti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", 40);
            // Returns the reader from the attribute to the element, so IsEmptyElement and Read act
            // on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is kept so that unexpected content can later be skipped up to this
                // element's end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var zzs_vl_os__list = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType>();
                // Consumes consecutive zzs_vl_os elements and stops at the first other node; a
                // zzs_vl_os element appearing after text or dat_vb is not picked up here and falls
                // through to the unexpected-node check.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType.CanDeserialize(xr, "zzs_vl_os", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                {
                    zzs_vl_os__list.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType.Deserialize(xr));
                }
                // Always assigned, so an element with content yields a non-null list even when it
                // holds no zzs_vl_os items.
                o.zzs_vl_os = zzs_vl_os__list;
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                    o.text = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                    o.dat_vb = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "zzs_vl_oAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ido"))
                    o.zzs_vl_oAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // After the optional children the reader must be on the end tag; otherwise the
                // node is recorded and reading skips ahead until the depth is back to the
                // element's own, i.e. its end tag.
                if (!((xr.NodeType == XmlNodeType.EndElement))) {
                    
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr =33 });
                    while(xr.Read() && (xr.Depth!=depth)) {}
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader ends up on
            // the next node after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only inspects the current node without consuming it, so callers can test for an optional
        /// element before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validation
        /// <summary>
        /// With calledFromDerived set, the before and after hooks on ctx are skipped, so a derived
        /// type can call this without running them twice. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateZzs_vl_os(ctx, path);
            ValidateText(ctx, path);
            ValidateDat_vb(ctx, path);
            ValidateZzs_vl_oAny(ctx, path);
            ValidateTyp_zadosti(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateZzs_vl_os(ValidationContext ctx, string path=null)
        {
            // Each item gets a 1-based index in its path; with path "a" the first item is
            // validated as "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_os[1]", and a null path
            // drops the leading "a/".
            if ((zzs_vl_os != null) && (zzs_vl_os.Count() > 0)) {
                int index = 0;
                foreach(IValidatable item in zzs_vl_os) {
                    item.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_os[" + (index + 1) + "]", false, false, index);
                    index++;
                }
            }
        }
        public void ValidateText(ValidationContext ctx, string path=null)
        {
            if (text != null) {
                text.Validate(ctx, ((path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}text"), false, false, 0);
            }
        }
        /// <summary>
        /// dat_vb is required, so a null value adds a Required violation instead of validating a
        /// child.
        /// </summary>
        public void ValidateDat_vb(ValidationContext ctx, string path=null)
        {
            if (dat_vb != null) {
                dat_vb.Validate(ctx, ((path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}dat_vb"), false, false, 0);
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}dat_vb", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr =37 });
        }
        public void ValidateZzs_vl_oAny(ValidationContext ctx, string path=null)
        {
            if (zzs_vl_oAny != null) {
                zzs_vl_oAny.Validate(ctx, ((path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_oAny"), false, false, 0);
            }
        }
        /// <summary>
        /// A null value gives a Required violation; otherwise only the exact strings VLP and VLS
        /// pass, and the comparison is case-sensitive, so "vlp" is reported as an Enumeration
        /// violation.
        /// </summary>
        public void ValidateTyp_zadosti(ValidationContext ctx, string path=null)
        {
            if (typ_zadosti!=null) {
                
                var enumeration = new string[]{"VLP", "VLS"};
                if (!enumeration.Contains(typ_zadosti??"")) ctx.AddViolation(new SchemaViolation(path + "[@typ_zadosti]", "Enumeration", "new []{\"VLP\", \"VLS\"}", typ_zadosti, typ_zadosti){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr =40});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@typ_zadosti]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", XsdLineNr =40 });
        }
        #endregion
        #endregion
        
        #region Data
        /// <summary>
        /// Not written to XML and not mapped; no method in this type reads or sets it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [XmlIgnore]
        [NotMapped]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Created on first read and kept, so the getter never returns null.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl= new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) ; } }
        
        [XmlIgnore]
        [NotMapped]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Same lazy creation as AccessControl, kept in its own field.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev= new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) ; } }
        
        
        #region Attribute typ_zadosti
        /// <summary>
        /// Backing field; Deserialize, CopyToAtomic and ProcessDocumentAction all go through the
        /// property, so they raise notifications.
        /// </summary>
        protected string _typ_zadosti;
        /// <summary>typ žádosti  (<a href="https://www.dastacr.cz/dasta/hypertext/MZAXG.htm">More...</a>)</summary>
        [FieldAttribute(Label="typ žádosti", Enumeration=new string[]{"VLP","VLS"}, Description="pokyny: v případě volby VLS musí být v bloku zzs_vl_os uvedena specifikace pracoviště (odbornosti), za které je sdělení žádáno", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:typ_zadosti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        [DataMemberAttribute(Name="typ_zadosti")]
        [XmlAttribute(AttributeName="typ_zadosti")]
        public string typ_zadosti
        {
            get { return _typ_zadosti; }
            set {
                // Notifies only when the value changes, and also for typ_zadosti_RefResolver
                // because that value is derived from this one.
                if (value != _typ_zadosti) {
                    _typ_zadosti = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("typ_zadosti_RefResolver");
                }
            }
        }
        #endregion
        #region Singular
        
        #region Occurence Type I
        protected BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType> _zzs_vl_os;
        [FieldAttribute(Label="požadované počty lůžek za uvedené specifikace odborností (pracovišť)", Description="pokyny: uvádí se pouze při žádosti typu VLS; blok se může opakovat (Výčet specifikovaných odborností - pracovišť)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:zzs_vl_os", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        [DataMemberAttribute(Name="zzs_vl_os")]
        [XmlElement(ElementName="zzs_vl_os")]
        public BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType> zzs_vl_os
        {
            get { return _zzs_vl_os; }
            set {
                // Assigning the same list reference does nothing, so no handler is attached twice
                // to one list.
                if (value==_zzs_vl_os) return;
                _zzs_vl_os = value;
                if (value!=null) {
                    // Items already in the list get their parent link here; the ListChanged
                    // handler gives items added later the same link and forwards every list change
                    // to NotifyListener.
                    foreach(var item_ in value) item_.__Parent = this;
                   value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && zzs_vl_os[e.NewIndex] != null) { zzs_vl_os[e.NewIndex].__Parent=this; }; this.NotifyListener(new PropertyChangedEventArgs("zzs_vl_os")); };
                }
                // Raised for every new reference, including null.
                NotifyPropertyChanged();
            }
        }
        #endregion
        
        #region Occurence Type I
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _text;
        [XmlElement(ElementName="text")]
        [DataMemberAttribute(Name="text")]
        [FieldAttribute(Label="jiné sdělení", Description="volný text; krátké neformalizované sdělení určené kontaktnímu místu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType text
        {
            get { return _text; }
            set {
                // Reference comparison: assigning the same object again neither relinks it nor
                // notifies.
                if (value==_text) return;
                _text = value;
                if (value!=null) value.__Parent = this;
                NotifyPropertyChanged();
            }
        }
        #endregion
        
        #region Occurence Type I
        /// <summary>
        /// Required by ValidateDat_vb; a default instance is created by InitDefaults.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vb;
        [XmlElement(ElementName="dat_vb")]
        [DataMemberAttribute(Name="dat_vb")]
        [FieldAttribute(Label="datum a čas vytvoření bloku žádosti", Description="údaj se vrací v hlášení zzs_vl_z", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vb
        {
            get { return _dat_vb; }
            set {
                if (value==_dat_vb) return;
                _dat_vb = value;
                if (value!=null) value.__Parent = this;
                NotifyPropertyChanged();
            }
        }
        #endregion
        
        #region Occurence Type I
        /// <summary>
        /// Optional member; it is copied, diffed, validated and added to the node tree only when it
        /// is not null.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _zzs_vl_oAny;
        [XmlElement(ElementName="zzs_vl_oAny")]
        [DataMemberAttribute(Name="zzs_vl_oAny")]
        [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:zzs_vl_oAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType zzs_vl_oAny
        {
            get { return _zzs_vl_oAny; }
            set {
                if (value==_zzs_vl_oAny) return;
                _zzs_vl_oAny = value;
                if (value!=null) value.__Parent = this;
                NotifyPropertyChanged();
            }
        }
        #endregion
        #region Resolver <typ_zadosti_RefResolver>
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:typ_zadosti_RefResolver")]
        [DataMemberAttribute(Name="typ_zadosti_RefResolver")]
        [XmlElement(ElementName="typ_zadosti_RefResolver")]
        public string typ_zadosti_RefResolver {
            // Read-only value computed on each get: each of the two allowed codes maps to a fixed
            // description text, and any other value, including null, gives null.
            get {
                
                if (_typ_zadosti=="VLP") return "volná lůžka za pracoviště - kontaktní místo";
                else if (_typ_zadosti=="VLS") return "volná lůžka za uvedené specifikace pracovišť (odborností)";
                else return null;
            }
        }
        #endregion
        #endregion
        
        #region Singular Navigation
        
        #region Parent __Parent
        /// <summary>
        /// Untyped link to the owning object, set by the owner's property setters; it is excluded
        /// from XML serialization.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Label="Parent", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_oType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        public object __Parent { get; set; }
        #endregion
        #endregion
        #endregion
        
        #region Copy functionality
        /// <summary>
        /// Adding dest to DestInstances fails when dest was already handled in this context, and
        /// the method then returns at once; this stops endless copying of shared or circular
        /// references.
        /// </summary>
        public zzs_vl_oType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // The attribute is copied before the children, so dest already holds typ_zadosti when
            // the child copies run.
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.zzs_vl_os as it was, while a null text,
            // dat_vb or zzs_vl_oAny sets the matching dest member to null.
            if (zzs_vl_os != null && zzs_vl_os.Any())  dest.zzs_vl_os = zzs_vl_os.Select((o)=> o.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType>(o), ctx)).ToBindingList();
            if (text != null) dest.text = text.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(text), ctx); else dest.text = null;
            if (dat_vb != null) dest.dat_vb = dat_vb.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb), ctx); else dest.dat_vb = null;
            if (zzs_vl_oAny != null) dest.zzs_vl_oAny = zzs_vl_oAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(zzs_vl_oAny), ctx); else dest.zzs_vl_oAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so shared references are resolved only within this one
        /// clone; the default dat_vb made by the constructor is then overwritten or set to null by
        /// CopyTo.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new zzs_vl_oType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the attribute and no child objects.
        /// </summary>
        public zzs_vl_oType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType dest)
        {
            dest.typ_zadosti = this.typ_zadosti;
            return dest;
        }
        #endregion

        /// <summary>
        /// Joins the string forms of the members that are not empty; for example, with typ_zadosti
        /// "VLP" and every other member rendering as empty, the result is "VLP". The trailing empty
        /// entry is always filtered out.
        /// </summary>
        public override string ToString()
        {
            var parts = new string[] {
            ((zzs_vl_os == null) ? "" : zzs_vl_os.Select((o) => ("" + o)).Join(", ")),
            ("" + text),
            ("" + dat_vb),
            ("" + zzs_vl_oAny),
            ("" + typ_zadosti),
            ""
            };
            return parts.Where((o) => (o != "")).Join(", ");
        }

        /// <summary>
        /// Untyped overload that casts newVersion to this type and delegates; a null value passes
        /// through as a creation diff.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx,((zzs_vl_oType)newVersion));
        }
        
        /// <summary>
        /// Diffs this object, as the old version, against newVersion and returns the actions that
        /// turn one into the other.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, zzs_vl_oType newVersion)
        {
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var dest = this;
            // A null newVersion means this object is new: a create action is recorded, and then a
            // blank object without list, dat_vb or attribute is diffed against this one, so every
            // filled member produces its own action.
            if (newVersion == null) {
                dest = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType(false);
                dest.dat_vb = null;
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(dest.GetActions(ctx, newVersion));
                return res;
            }
            
            res.AddObjectCollectionUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType>(ctx, "zzs_vl_os", dest.zzs_vl_os, newVersion.zzs_vl_os);
            // Nothing is recorded when both sides are null; otherwise AddObjectUpdate gets both
            // values.
            if (dest.text != null || newVersion.text != null) res.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(ctx, "text", dest.text, newVersion.text);
            if (dest.dat_vb != null || newVersion.dat_vb != null) res.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(ctx, "dat_vb", dest.dat_vb, newVersion.dat_vb);
            if (dest.zzs_vl_oAny != null || newVersion.zzs_vl_oAny != null) res.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "zzs_vl_oAny", dest.zzs_vl_oAny, newVersion.zzs_vl_oAny);
            // Compared by string value; a change to or from null is recorded as well.
            if (dest.typ_zadosti != newVersion.typ_zadosti) res.AddUpdate("typ_zadosti", dest.typ_zadosti, newVersion.typ_zadosti);
            return res;
        }
        
        /// <summary>
        /// Applies one action to the member named by action.Path; paths not listed here are ignored
        /// without error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case "zzs_vl_os":
                    if (action.ActionKind == "insert") {
                        // Appends all values carried by the action to the existing list.
                        zzs_vl_os.AddRange(action.GetValues<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType>());
                    }
                    else if (action.ActionKind == "delete") {
                        // Takes the first previous value carried by the action and removes the one
                        // list item that yields no actions when diffed against it. Single throws
                        // when no item or more than one item matches.
                        var val = ((zzs_vl_osType)action.PrevValue._choice_0.AnyValue[0]);
                        var item = zzs_vl_os.Single((o)=>o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                        zzs_vl_os.Remove(item);
                    }
                    break;
                case "text":
                    if (action.ActionKind == "delete") {
                        text = null;
                    }
                    else if (action.ActionKind == "set") {
                        text = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>();
                    }
                    else if (action.ActionKind == "update") {
                        // Changes the existing text object in place instead of replacing it.
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(text);
                    }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "dat_vb":
                    if (action.ActionKind == "delete") {
                        dat_vb = null;
                    }
                    else if (action.ActionKind == "set") {
                        dat_vb = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                    }
                    else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vb);
                    }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "zzs_vl_oAny":
                    if (action.ActionKind == "delete") {
                        zzs_vl_oAny = null;
                    }
                    else if (action.ActionKind == "set") {
                        zzs_vl_oAny = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    }
                    else if (action.ActionKind == "update") {
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(zzs_vl_oAny);
                    }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "typ_zadosti":
                    // The attribute is set from the action's string value whatever the action kind
                    // is.
                    typ_zadosti=(string)action.Value._choice_0.StringValue;
                    break;
            }
        }
        /// <summary>
        /// Builds a Node for this object and its members, creating a context and a root node when
        /// none are passed. If ctx already holds a node for this object, that node's children are
        /// copied in instead of walking the members again, which stops shared or circular
        /// references from recursing forever.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            if (ctx==null) ctx=new  MappingContextBase();
            if (_n==null) _n = new Node{ Name = "zzs_vl_oType"};
            Node n_;
            string val_;
            
            if (ctx.TryGetNode(this, out n_)) {
                _n.AddChildrenFromTypeNode(n_);
                return _n;
            }
            // The object is registered before its children are visited, so a child that leads back
            // to it reaches the early-return branch above.
            ctx.AddNode(this, _n);
            if (typ_zadosti != null) {
                val_ = this.typ_zadosti;
                _n.Add(new Node{ Name = "typ_zadosti", Label = "typ žádosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXG.htm", Description = "pokyny: v případě volby VLS musí být v bloku zzs_vl_os uvedena specifikace pracoviště (odbornosti), za které je sdělení žádáno", Value = val_ ?? "", ValueObj=val_ ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            // Items get a 0-based Index, unlike the 1-based index in validation paths; items that
            // do not implement ITree are skipped by OfType.
            if (zzs_vl_os != null)
                foreach (Node subNode_ in zzs_vl_os.OfType<ITree>().Select((obj, _i)=> obj.ToNode(new Node { Name = "zzs_vl_os", Label = "požadované počty lůžek za uvedené specifikace odborností (pracovišť)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXJ.htm", Description = "pokyny: uvádí se pouze při žádosti typu VLS; blok se může opakovat (Výčet specifikovaných odborností - pracovišť)", ValueObj=obj, Index=_i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)))
                    _n.Add(subNode_);
            if (text != null) _n.Add(((ITree)text).ToNode(new Node { Name = "text", Label = "jiné sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "volný text; krátké neformalizované sdělení určené kontaktnímu místu", ValueObj = text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dat_vb != null) _n.Add(((ITree)dat_vb).ToNode(new Node { Name = "dat_vb", Label = "datum a čas vytvoření bloku žádosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "údaj se vrací v hlášení zzs_vl_z", ValueObj = dat_vb, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (zzs_vl_oAny != null) _n.Add(((ITree)zzs_vl_oAny).ToNode(new Node { Name = "zzs_vl_oAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = zzs_vl_oAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Always added, with an empty Value when typ_zadosti is not one of the two allowed
            // codes.
            _n.Add(new Node{ Name = "typ_zadosti_RefResolver", Label = "typ_zadosti_RefResolver", Value = typ_zadosti_RefResolver ?? "", ValueObj=typ_zadosti_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
}
