/*
 * Holds one lotoz record: an ordered list of VETA rows, a required date and time, and seven string
 * attributes. Each setter stores a value only when it differs from the current one, then raises
 * change notification through NotifyPropertyChanged, so bindings and listeners see every real
 * edit. The VETA setter also sets each row's __Parent to this object and keeps doing so for rows
 * added later. The other part of the class holds the serialization, validation, diffing and
 * copying that read these properties.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using _Node = obvaRel.Xsd.Node;


namespace Dasta4
{
    /// <summary>
    /// <para>change log:</para>
    /// <para>- 4.08.01</para>
    /// <para>=== překladače (10.7.2017 pro spuštění od 1.8.2017)</para>
    /// <para>CM 2224: OBSAH/L/DODAVEK/LEK/DAVKY/DAVKA/DATUM_DISP, MIMORADNY_DAVKOVACI_REZIM/DATUM_MDR</para>
    /// <para>(formát datumu rrrr-mm)</para>
    /// </summary>
    [FieldAttribute(NodeUri="_lotozType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Namespace="", Name="_lotozType")]
    public partial class _lotozType
        :INativeSerializable
        ,obvaRel.Xsd.IValidatable
        ,IVersioned<_lotozType>
        ,IProcessActions
        ,ITree
        ,INotifyPropertyChanged
        ,ICloneable
    {

        #region Constructors

        /// <summary>
        /// Creates a ready-to-use instance with an empty VETA list. The list is assigned through
        /// the setter so the ListChanged handler is attached, and this happens before InitDefaults
        /// runs, so an override can already add rows.
        /// </summary>
        public _lotozType()
        {
            this.VETA = new BindingList<lotozVetaType>();

            this.InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and every other property unset. With initDefaults false the object
        /// stays completely blank, which GetActions relies on as the baseline for a newly created
        /// record.
        /// </summary>
        public _lotozType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Overridable hook for default values; it is empty here, so defaults come only from
        /// overrides.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #endregion
        
        #region Properties (and Fields)



        /// <summary>
        /// Optional repeated element; the list order is the order in which rows are written and
        /// numbered during validation.
        /// </summary>
        [FieldAttribute(Label="VETA", Optional=true, NodeUri="_lotozType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="VETA")]
                [XmlElement(ElementName="VETA")]        public System.ComponentModel.BindingList<lotozVetaType> VETA {
            get { return _VETA; }
            // Assigning the same list instance again does nothing; a different list, or null,
            // replaces it and raises a "VETA" change.
            set { 
                if (value != _VETA) {
                    _VETA = value;
                    if (value != null) {
                        // Rows already in the new list get this object as parent at once, because
                        // ListChanged reports only later additions.
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        // A handler is attached to the new list on every assignment; any list
                        // change, not only an addition, is forwarded to listeners as a "VETA"
                        // property change.
                        VETA.ListChanged += (sender, e) => {
                            // Only added non-null rows receive a parent; removals and resets just
                            // trigger the notification. NewIndex is the position of the added row,
                            // e.g. Add on a list of 3 gives index 3.
                            if (e.ListChangedType==ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised after the handler is attached, so subscribers reacting to this event
                    // already see a fully wired list.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Backing store; the public property carries the data-contract and XML mapping.
        /// </summary>
        [NonSerialized]
        protected System.ComponentModel.BindingList<lotozVetaType> _VETA;

        /// <summary>
        /// Required attribute; null means not set and makes ValidateDat_gen report a Required
        /// violation.
        /// </summary>
        [FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lotozType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen {
            get { return _dat_gen; }
            set { 
                // Nullable comparison: null to null is no change, while null to a value, or one
                // value to another, raises "dat_gen".
                if (value != _dat_gen) {
                    _dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        [NonSerialized]
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

        /// <summary>
        /// Required time attribute; null leaves it unset and validation reports it as missing.
        /// </summary>
        [FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lotozType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen {
            get { return _cas_gen; }
            set { 
                if (value != _cas_gen) {
                    _cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        [NonSerialized]
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

        /// <summary>
        /// Required string of 1 to 8 characters; only ValidateVer_nclp enforces these limits, and
        /// the setter accepts any length.
        /// </summary>
        [FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lotozType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="ver_nclp")]
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [XmlAttribute(AttributeName="ver_nclp")]        public string ver_nclp {
            get { return _ver_nclp; }
            set { 
                // String != compares contents, so assigning an equal but distinct string raises no
                // notification.
                if (value != _ver_nclp) {
                    _ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        [NonSerialized]
        protected string _ver_nclp;

        /// <summary>
        /// Required, 1 to 8 characters, checked only in ValidateVer_ds.
        /// </summary>
        [FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lotozType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="ver_ds")]
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [XmlAttribute(AttributeName="ver_ds")]        public string ver_ds {
            get { return _ver_ds; }
            set { 
                if (value != _ver_ds) {
                    _ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        [NonSerialized]
        protected string _ver_ds;

        /// <summary>
        /// Optional, 1 to 50 characters when present; null means absent and passes validation,
        /// while an empty string fails MinLength.
        /// </summary>
        [FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lotozType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="uzivatel")]
            [System.ComponentModel.DataAnnotations.MaxLength(50)]
            [XmlAttribute(AttributeName="uzivatel")]        public string uzivatel {
            get { return _uzivatel; }
            set { 
                if (value != _uzivatel) {
                    _uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        [NonSerialized]
        protected string _uzivatel;

        /// <summary>
        /// Optional, 1 to 50 characters when set, with the same null and empty-string behaviour as
        /// uzivatel.
        /// </summary>
        [FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lotozType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="cis_klic")]
            [System.ComponentModel.DataAnnotations.MaxLength(50)]
            [XmlAttribute(AttributeName="cis_klic")]        public string cis_klic {
            get { return _cis_klic; }
            set { 
                if (value != _cis_klic) {
                    _cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        [NonSerialized]
        protected string _cis_klic;

        /// <summary>
        /// Optional, 1 to 80 characters when set; e_vsname and e_vsverid follow the same limits.
        /// </summary>
        [FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotozType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="e_vsid")]
            [System.ComponentModel.DataAnnotations.MaxLength(80)]
            [XmlAttribute(AttributeName="e_vsid")]        public string e_vsid {
            get { return _e_vsid; }
            set { 
                if (value != _e_vsid) {
                    _e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        [NonSerialized]
        protected string _e_vsid;

        [FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotozType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="e_vsname")]
            [System.ComponentModel.DataAnnotations.MaxLength(80)]
            [XmlAttribute(AttributeName="e_vsname")]        public string e_vsname {
            get { return _e_vsname; }
            set { 
                if (value != _e_vsname) {
                    _e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        [NonSerialized]
        protected string _e_vsname;

        [FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotozType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]    [DataMemberAttribute(Name="e_vsverid")]
            [System.ComponentModel.DataAnnotations.MaxLength(80)]
            [XmlAttribute(AttributeName="e_vsverid")]        public string e_vsverid {
            get { return _e_vsverid; }
            set { 
                if (value != _e_vsverid) {
                    _e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        [NonSerialized]
        protected string _e_vsverid;

        #endregion
    }
}
