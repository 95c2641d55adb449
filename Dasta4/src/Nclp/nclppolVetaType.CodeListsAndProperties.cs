/*
 * Exposes lookups into shared NCLP code lists held by DataProvider.CiselnikNclp, together with a
 * set of optional, length-limited string attributes that raise change notifications. Each key
 * value, such as klicsyst or typ, gets a RefResolver getter that calls LinqUtil.GetValue on the
 * matching code list. It passes the key and a selector that reads each row's klic through
 * StringUtil.TrimOrNull. Each key also gets one or more ValueSet getters that return that whole
 * list. None of these getters stores a result, so each read works from the current key and the
 * current list. Every string property uses the same setter, which assigns and notifies only when
 * the new value differs from the stored one.
 */
using System.Runtime.Serialization;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;

namespace Dasta4.Nclp
{
    public partial class nclppolVetaType : INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Read-only lookup of klicsyst in the NCLPSYST code list. NotMapped keeps it out of entity
        /// mapping, and XmlIgnore keeps XmlSerializer from writing it. FieldAttribute declares this
        /// reference Required and not Optional.
        /// </summary>
        [NotMapped, FieldAttribute(Required = true, Optional = false, NodeUri = "nclppolVetaType:klicsyst_RefResolver")]
        [XmlIgnore, DataMember(Name = "klicsyst_RefResolver"), XmlElement(ElementName = "klicsyst_RefResolver")]
        public nclpsystVetaType klicsyst_RefResolver
        {
            get
            {
                // A null klicsyst returns null at once, without touching the code list. Otherwise
                // LinqUtil.GetValue gets the list, the untrimmed key and a selector that yields
                // each row's klic through StringUtil.TrimOrNull. The lookup runs again on every
                // get, so a key change is picked up without any reset.
                return klicsyst == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPSYST.VETA, klicsyst, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Returns DataProvider.CiselnikNclp.NCLPSYST.VETA on each call, with no local copy kept.
        /// </summary>
        [NotMapped, XmlIgnore, DataMember(Name = "klicsyst_ValueSet"), XmlElement(ElementName = "klicsyst_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:klicsyst_ValueSet")]
        public BindingList<nclpsystVetaType> klicsyst_ValueSet { get { return DataProvider.CiselnikNclp.NCLPSYST.VETA; } }

        /// <summary>
        /// kodsyst_ValueSet reads the same NCLPSYST expression as klicsyst_ValueSet, so both offer
        /// the same rows.
        /// </summary>
        [NotMapped, XmlIgnore, FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:kodsyst_ValueSet"), XmlElement(ElementName = "kodsyst_ValueSet")]
        [DataMember(Name = "kodsyst_ValueSet")]
        public BindingList<nclpsystVetaType> kodsyst_ValueSet { get { return DataProvider.CiselnikNclp.NCLPSYST.VETA; } }

        /// <summary>
        /// nsyst_ValueSet is a third entry point to the same NCLPSYST list.
        /// </summary>
        [NotMapped, XmlIgnore, FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:nsyst_ValueSet"), XmlElement(ElementName = "nsyst_ValueSet"), DataMember(Name = "nsyst_ValueSet")]
        public BindingList<nclpsystVetaType> nsyst_ValueSet { get { return DataProvider.CiselnikNclp.NCLPSYST.VETA; } }

        /// <summary>
        /// Optional XML attribute of at most 65 characters. The limit is declared twice, in
        /// MaxLength and in FieldAttribute, and FieldAttribute alone adds MinLength 1. Changing one
        /// limit without the other leaves them out of step.
        /// </summary>
        [DataMember(Name = "npusyst"), XmlAttribute(AttributeName = "npusyst"), MaxLength(65), FieldAttribute(Label = "npusyst", MinLength = 1, MaxLength = 65, Optional = true, NodeUri = "nclppolVetaType:npusyst", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npusyst
        {
            get { return _npusyst; }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // stores nothing and raises no notification. Going from null to an empty string
                // does count as a change.
                if (value != _npusyst)
                {
                    _npusyst = value;
                    // The name is a hard-coded literal, so it must be edited if the property is
                    // renamed, or notifications will carry the old name.
                    NotifyPropertyChanged("npusyst");
                }
            }
        }

        /// <summary>
        /// Same lookup scheme as klicsyst_RefResolver, but against the NCLPKOMP list and keyed by
        /// klickomp. It is also marked Required.
        /// </summary>
        [NotMapped, FieldAttribute(Required = true, Optional = false, NodeUri = "nclppolVetaType:klickomp_RefResolver"), DataMember(Name = "klickomp_RefResolver"), ]
        [XmlElement(ElementName = "klickomp_RefResolver"), XmlIgnore]
        public nclpkompVetaType klickomp_RefResolver
        {
            get
            {
                // Returns null when klickomp is null. Otherwise GetValue searches NCLPKOMP with
                // the selector that yields each row's klic through StringUtil.TrimOrNull.
                return klickomp == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPKOMP.VETA, klickomp, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// The klickomp, kodkomp and nkomp ValueSets all return the same NCLPKOMP.VETA expression.
        /// </summary>
        [NotMapped, DataMember(Name = "klickomp_ValueSet"), XmlIgnore, XmlElement(ElementName = "klickomp_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:klickomp_ValueSet")]
        public BindingList<nclpkompVetaType> klickomp_ValueSet { get { return DataProvider.CiselnikNclp.NCLPKOMP.VETA; } }

        [NotMapped, DataMember(Name = "kodkomp_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:kodkomp_ValueSet"), XmlElement(ElementName = "kodkomp_ValueSet"), XmlIgnore]
        public BindingList<nclpkompVetaType> kodkomp_ValueSet { get { return DataProvider.CiselnikNclp.NCLPKOMP.VETA; } }

        [NotMapped, DataMember(Name = "nkomp_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:nkomp_ValueSet"), XmlElement(ElementName = "nkomp_ValueSet"), XmlIgnore]
        public BindingList<nclpkompVetaType> nkomp_ValueSet { get { return DataProvider.CiselnikNclp.NCLPKOMP.VETA; } }

        /// <summary>
        /// npucomp follows the same 65-character, MinLength 1 pattern as npusyst, with identical
        /// change-detection in its setter.
        /// </summary>
        [DataMember(Name = "npucomp"), MaxLength(65)]
        [XmlAttribute(AttributeName = "npucomp")]
        [FieldAttribute(Label = "npucomp", MinLength = 1, MaxLength = 65, Optional = true, NodeUri = "nclppolVetaType:npucomp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npucomp
        {
            get { return _npucomp; }
            set
            {
                // An unchanged value skips both the assignment and NotifyPropertyChanged.
                if (value != _npucomp)
                {
                    _npucomp = value;
                    NotifyPropertyChanged("npucomp");
                }
            }
        }

        /// <summary>
        /// Shorter companion attribute of npusyst, capped at 8 characters where npusyst allows 65.
        /// </summary>
        [MaxLength(8), XmlAttribute(AttributeName = "npusystk"), DataMember(Name = "npusystk")]
        [FieldAttribute(Label = "npusystk", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolVetaType:npusystk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npusystk
        {
            get { return _npusystk; }
            set
            {
                if (value != _npusystk)
                {
                    _npusystk = value;
                    NotifyPropertyChanged("npusystk");
                }
            }
        }

        /// <summary>
        /// 8-character counterpart to npucomp, mirroring how npusystk pairs with npusyst.
        /// </summary>
        [MaxLength(8), XmlAttribute(AttributeName = "npucompk"), DataMember(Name = "npucompk")]
        [FieldAttribute(Label = "npucompk", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolVetaType:npucompk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npucompk
        {
            get { return _npucompk; }
            set
            {
                if (value != _npucompk)
                {
                    _npucompk = value;
                    NotifyPropertyChanged("npucompk");
                }
            }
        }

        /// <summary>
        /// Resolves klicdrvl against the NCLPDRVL code list. It is marked Required, like the
        /// klicsyst, klickomp, klicproc and typ resolvers.
        /// </summary>
        [NotMapped, DataMember(Name = "klicdrvl_RefResolver"), FieldAttribute(Required = true, Optional = false, NodeUri = "nclppolVetaType:klicdrvl_RefResolver"), XmlElement(ElementName = "klicdrvl_RefResolver"), XmlIgnore]
        public nclpdrvlVetaType klicdrvl_RefResolver
        {
            get
            {
                // A null klicdrvl yields null. Otherwise GetValue runs over NCLPDRVL using the
                // trimmed klic of each row.
                return klicdrvl == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPDRVL.VETA, klicdrvl, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// The klicdrvl, koddrvl and ndrvl ValueSets all return NCLPDRVL.VETA.
        /// </summary>
        [NotMapped, XmlElement(ElementName = "klicdrvl_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:klicdrvl_ValueSet")]
        [DataMember(Name = "klicdrvl_ValueSet"), XmlIgnore]
        public BindingList<nclpdrvlVetaType> klicdrvl_ValueSet { get { return DataProvider.CiselnikNclp.NCLPDRVL.VETA; } }

        [NotMapped, XmlElement(ElementName = "koddrvl_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:koddrvl_ValueSet")]
        [DataMember(Name = "koddrvl_ValueSet"), XmlIgnore]
        public BindingList<nclpdrvlVetaType> koddrvl_ValueSet { get { return DataProvider.CiselnikNclp.NCLPDRVL.VETA; } }

        [NotMapped, DataMember(Name = "ndrvl_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:ndrvl_ValueSet"), XmlElement(ElementName = "ndrvl_ValueSet"), XmlIgnore]
        public BindingList<nclpdrvlVetaType> ndrvl_ValueSet { get { return DataProvider.CiselnikNclp.NCLPDRVL.VETA; } }

        /// <summary>
        /// Resolves klicproc against NCLPPROC and is marked Required. Like every resolver here it
        /// has no setter, so it can only reflect klicproc and cannot change it.
        /// </summary>
        [NotMapped, XmlElement(ElementName = "klicproc_RefResolver"), FieldAttribute(Required = true, Optional = false, NodeUri = "nclppolVetaType:klicproc_RefResolver"), DataMember(Name = "klicproc_RefResolver"), XmlIgnore]
        public nclpprocVetaType klicproc_RefResolver
        {
            get
            {
                // Returns null for a null klicproc. Otherwise GetValue searches NCLPPROC using the
                // trimmed klic of each row.
                return klicproc == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPPROC.VETA, klicproc, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// The klicproc, kodproc and nproc ValueSets return the same NCLPPROC.VETA expression.
        /// </summary>
        [NotMapped, DataMember(Name = "klicproc_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:klicproc_ValueSet"), XmlElement(ElementName = "klicproc_ValueSet"), XmlIgnore]
        public BindingList<nclpprocVetaType> klicproc_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPROC.VETA; } }

        [NotMapped, DataMember(Name = "kodproc_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:kodproc_ValueSet"), XmlElement(ElementName = "kodproc_ValueSet"), XmlIgnore]
        public BindingList<nclpprocVetaType> kodproc_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPROC.VETA; } }

        [NotMapped, DataMember(Name = "nproc_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:nproc_ValueSet"), XmlElement(ElementName = "nproc_ValueSet"), XmlIgnore]
        public BindingList<nclpprocVetaType> nproc_ValueSet { get { return DataProvider.CiselnikNclp.NCLPPROC.VETA; } }

        /// <summary>
        /// Resolves klicjedn against NCLPJEDN. Unlike the five Required resolvers, this one and the
        /// gesce, vznik, typdial and formrm resolvers are marked Optional = true.
        /// </summary>
        [NotMapped, XmlIgnore, DataMember(Name = "klicjedn_RefResolver"), XmlElement(ElementName = "klicjedn_RefResolver"), FieldAttribute(Optional = true, NodeUri = "nclppolVetaType:klicjedn_RefResolver")]
        public nclpjednVetaType klicjedn_RefResolver
        {
            get
            {
                // A null klicjedn returns null. Otherwise GetValue searches NCLPJEDN using the
                // trimmed klic of each row.
                return klicjedn == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPJEDN.VETA, klicjedn, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// NCLPJEDN is exposed through only two ValueSets, klicjedn and njedn, with no kod variant,
        /// unlike the system, component, drvl and proc lists.
        /// </summary>
        [NotMapped, DataMember(Name = "klicjedn_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:klicjedn_ValueSet"), XmlElement(ElementName = "klicjedn_ValueSet"), XmlIgnore]
        public BindingList<nclpjednVetaType> klicjedn_ValueSet { get { return DataProvider.CiselnikNclp.NCLPJEDN.VETA; } }

        [NotMapped, DataMember(Name = "njedn_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:njedn_ValueSet"), XmlIgnore, XmlElement(ElementName = "njedn_ValueSet")]
        public BindingList<nclpjednVetaType> njedn_ValueSet { get { return DataProvider.CiselnikNclp.NCLPJEDN.VETA; } }

        /// <summary>
        /// npukopk is limited to 8 characters and pairs with the 65-character npukop further down.
        /// </summary>
        [MaxLength(8), XmlAttribute(AttributeName = "npukopk"), DataMember(Name = "npukopk")]
        [FieldAttribute(Label = "npukopk", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolVetaType:npukopk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npukopk
        {
            // Returns the backing field directly. No trimming or defaulting happens on read.
            get { return _npukopk; }
            set
            {
                if (value != _npukopk)
                {
                    _npukopk = value;
                    NotifyPropertyChanged("npukopk");
                }
            }
        }

        /// <summary>
        /// Resolves typ against NCLPAZ and is marked Required. It is the only required key here
        /// that is not named klic*, and it has a single ValueSet.
        /// </summary>
        [NotMapped, XmlElement(ElementName = "typ_RefResolver"), FieldAttribute(Required = true, Optional = false, NodeUri = "nclppolVetaType:typ_RefResolver"), XmlIgnore, DataMember(Name = "typ_RefResolver")]
        public nclpazVetaType typ_RefResolver
        {
            get
            {
                // A null typ yields null. Otherwise GetValue runs over NCLPAZ with the trimmed
                // klic of each row.
                return typ == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPAZ.VETA, typ, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Single ValueSet for typ, returning the NCLPAZ.VETA list.
        /// </summary>
        [NotMapped, DataMember(Name = "typ_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:typ_ValueSet"), XmlIgnore, XmlElement(ElementName = "typ_ValueSet")]
        public BindingList<nclpazVetaType> typ_ValueSet { get { return DataProvider.CiselnikNclp.NCLPAZ.VETA; } }

        /// <summary>
        /// Optional lookup of gesce in NCLPTNG.
        /// </summary>
        [NotMapped, XmlIgnore, XmlElement(ElementName = "gesce_RefResolver"), FieldAttribute(Optional = true, NodeUri = "nclppolVetaType:gesce_RefResolver"), DataMember(Name = "gesce_RefResolver")]
        public nclptngVetaType gesce_RefResolver
        {
            get
            {
                // Null gesce gives null. Otherwise GetValue searches NCLPTNG with the trimmed klic
                // selector.
                return gesce == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPTNG.VETA, gesce, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Returns the NCLPTNG list that gesce_RefResolver searches.
        /// </summary>
        [NotMapped, DataMember(Name = "gesce_ValueSet"), XmlIgnore, XmlElement(ElementName = "gesce_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:gesce_ValueSet")]
        public BindingList<nclptngVetaType> gesce_ValueSet { get { return DataProvider.CiselnikNclp.NCLPTNG.VETA; } }

        /// <summary>
        /// Optional lookup of vznik in NCLPVZNK.
        /// </summary>
        [NotMapped, XmlElement(ElementName = "vznik_RefResolver"), XmlIgnore, DataMember(Name = "vznik_RefResolver"), FieldAttribute(Optional = true, NodeUri = "nclppolVetaType:vznik_RefResolver")]
        public nclpvznkVetaType vznik_RefResolver
        {
            get
            {
                // Returns null when vznik is null. Otherwise GetValue searches NCLPVZNK using the
                // trimmed klic of each row.
                return vznik == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPVZNK.VETA, vznik, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Returns the NCLPVZNK list that vznik_RefResolver searches.
        /// </summary>
        [NotMapped, DataMember(Name = "vznik_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:vznik_ValueSet"), XmlElement(ElementName = "vznik_ValueSet"), XmlIgnore]
        public BindingList<nclpvznkVetaType> vznik_ValueSet { get { return DataProvider.CiselnikNclp.NCLPVZNK.VETA; } }

        /// <summary>
        /// Optional lookup of typdial in NCLPTYPD.
        /// </summary>
        [NotMapped, DataMember(Name = "typdial_RefResolver"), FieldAttribute(Optional = true, NodeUri = "nclppolVetaType:typdial_RefResolver"), XmlElement(ElementName = "typdial_RefResolver"), XmlIgnore]
        public nclptypdVetaType typdial_RefResolver
        {
            get
            {
                // A null typdial gives null. Otherwise GetValue searches NCLPTYPD with the trimmed
                // klic selector.
                return typdial == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPTYPD.VETA, typdial, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Returns the NCLPTYPD list that typdial_RefResolver searches.
        /// </summary>
        [NotMapped, DataMember(Name = "typdial_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:typdial_ValueSet"), XmlIgnore, XmlElement(ElementName = "typdial_ValueSet")]
        public BindingList<nclptypdVetaType> typdial_ValueSet { get { return DataProvider.CiselnikNclp.NCLPTYPD.VETA; } }

        /// <summary>
        /// Optional lookup of formrm in NCLPFRM.
        /// </summary>
        [NotMapped, XmlElement(ElementName = "formrm_RefResolver"), XmlIgnore, DataMember(Name = "formrm_RefResolver"), FieldAttribute(Optional = true, NodeUri = "nclppolVetaType:formrm_RefResolver")]
        public nclpfrmVetaType formrm_RefResolver
        {
            get
            {
                // A null formrm gives null. Otherwise GetValue searches NCLPFRM with the trimmed
                // klic selector.
                return formrm == null ? null : LinqUtil.GetValue
                    (DataProvider.CiselnikNclp.NCLPFRM.VETA, formrm, x => StringUtil.TrimOrNull(x.klic));
            }
        }

        /// <summary>
        /// Returns the NCLPFRM list that formrm_RefResolver searches.
        /// </summary>
        [NotMapped, DataMember(Name = "formrm_ValueSet"), FieldAttribute(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "nclppolVetaType:formrm_ValueSet"), XmlElement(ElementName = "formrm_ValueSet"), XmlIgnore]
        public BindingList<nclpfrmVetaType> formrm_ValueSet { get { return DataProvider.CiselnikNclp.NCLPFRM.VETA; } }


        /// <summary>
        /// npukop allows up to 65 characters, while its short form npukopk allows 8. The same
        /// pattern holds for npusyst/npusystk and npucomp/npucompk.
        /// </summary>
        [MaxLength(65), XmlAttribute(AttributeName = "npukop"), DataMember(Name = "npukop")]
        [FieldAttribute(Label = "npukop", MinLength = 1, MaxLength = 65, Optional = true, NodeUri = "nclppolVetaType:npukop", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npukop
        {
            get { return _npukop; }
            set
            {
                // Change check: equal values are ignored, so repeated assignments do not trigger
                // repeated notifications.
                if (value != _npukop)
                {
                    _npukop = value;
                    NotifyPropertyChanged("npukop");
                }
            }
        }

        /// <summary>
        /// npusdef allows up to 100 characters, the widest limit among the string attributes here.
        /// </summary>
        [MaxLength(100), DataMember(Name = "npusdef"), XmlAttribute(AttributeName = "npusdef")]
        [FieldAttribute(Label = "npusdef", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "nclppolVetaType:npusdef", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npusdef
        {
            get { return _npusdef; }
            set
            {
                // Only a differing value is stored and announced as "npusdef".
                if (value != _npusdef)
                {
                    _npusdef = value;
                    NotifyPropertyChanged("npusdef");
                }
            }
        }

        /// <summary>
        /// npukv is capped at 8 characters, with MinLength 1 declared in FieldAttribute.
        /// </summary>
        [MaxLength(8), XmlAttribute(AttributeName = "npukv"), DataMember(Name = "npukv")]
        [FieldAttribute(Label = "npukv", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolVetaType:npukv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npukv
        {
            get { return _npukv; }
            set
            {
                if (value != _npukv)
                {
                    _npukv = value;
                    NotifyPropertyChanged("npukv");
                }
            }
        }

        /// <summary>
        /// npuprep allows 32 characters. Together with npuprepj (8) and npuprepf (16), it forms a
        /// group whose three limits are set independently.
        /// </summary>
        [MaxLength(32), XmlAttribute(AttributeName = "npuprep"), DataMember(Name = "npuprep")]
        [FieldAttribute(Label = "npuprep", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclppolVetaType:npuprep", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npuprep
        {
            get { return _npuprep; }
            set
            {
                // Same guarded assignment as the other string properties. Setting npuprep to its
                // current value causes no notification.
                if (value != _npuprep)
                {
                    _npuprep = value;
                    NotifyPropertyChanged("npuprep");
                }
            }
        }

        /// <summary>
        /// npuprepj is capped at 8 characters, and its setter notifies under the literal name
        /// "npuprepj".
        /// </summary>
        [MaxLength(8), XmlAttribute(AttributeName = "npuprepj"), DataMember(Name = "npuprepj")]
        [FieldAttribute(Label = "npuprepj", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclppolVetaType:npuprepj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npuprepj
        {
            get { return _npuprepj; }
            set
            {
                if (value != _npuprepj)
                {
                    _npuprepj = value;
                    NotifyPropertyChanged("npuprepj");
                }
            }
        }

        /// <summary>
        /// npuprepf is capped at 16 characters in both MaxLength and FieldAttribute. Both limits
        /// must be kept in step.
        /// </summary>
        [MaxLength(16), XmlAttribute(AttributeName = "npuprepf"), DataMember(Name = "npuprepf")]
        [FieldAttribute(Label = "npuprepf", MinLength = 1, MaxLength = 16, Optional = true, NodeUri = "nclppolVetaType:npuprepf", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string npuprepf
        {
            get { return _npuprepf; }
            set
            {
                // The value comparison here decides whether NotifyPropertyChanged runs, so an
                // unchanged npuprepf produces no change event.
                if (value != _npuprepf)
                {
                    _npuprepf = value;
                    NotifyPropertyChanged("npuprepf");
                }
            }
        }
    }
}
