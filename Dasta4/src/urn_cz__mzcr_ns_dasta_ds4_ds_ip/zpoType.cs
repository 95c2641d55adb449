/*
 * Holds the data of the zpoType element as an observable object. Each string or child-block
 * property stores its value in a protected backing field declared in the other part of the class.
 * Each setter raises a change notification only when the assigned value differs from the stored
 * one. The setters for a_p, iid_zp, a_zo and zpoAny also point the new child's __Parent back at
 * this instance, so the tree can be walked upward after assignment or deserialization. The
 * attributes on each property carry the length limits, patterns, required flags and XML names that
 * the parsing and validation code checks. __Parent, Block and the two AccessControl properties are
 * kept out of XML serialization and database mapping.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// zodpovědné pracoviště (poskytovatel) a zodpovědná osoba (poskytovatele)
    /// </summary>
    [DataContract(Name = "zpoType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label = "*zpo - zodpovídající poskytovatel a osoba", Description = "Zodpovědné pracoviště (poskytovatel) a zodpovědná osoba (poskytovatele). Pro Patient Summary.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public partial class zpoType : INativeSerializable, IValidatable, IVersioned<zpoType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {
        /// <summary>
        /// název (pracoviště) poskytovatele
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 255</para>
        /// </summary>
        [FieldAttribute(Label = "název (pracoviště) poskytovatele", MinLength = 1, MaxLength = 255, Description = "pokyny: textový řetězec, v němž je název poskytovatele", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "nazev")]
        [XmlElement(ElementName="nazev")]
        [MaxLength(255)]
        public string nazev
        {
            get
            {
                return _nazev;
            }
            set
            {
                // Strings compare by value here, so assigning a string equal to the current one
                // leaves the field alone and raises no notification; null over null also raises
                // nothing.
                if (value != _nazev)
                {
                    _nazev = value;
                    // CallerMemberName fills in "nazev" as the property name, so listeners and
                    // NotifyListener see which property changed without it being passed
                    // explicitly.
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// adresa poskytovatele
        /// </summary>

        [DataMember(Name = "a_p")]
        [XmlElement(ElementName="a_p")]
        [FieldAttribute(Label = "adresa poskytovatele", Description = "pokyny: adresa poskytovatele včetně spojení typ adresy = „A“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:a_p", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType a_p
        {
            get
            {
                return _a_p;
            }
            set
            {
                // The same block instance assigned again raises no notification and does not
                // reassign the parent link.
                if (value != _a_p)
                {
                    _a_p = value;
                    // Only the new block gets its parent set; a null assignment skips this step,
                    // and a block that was replaced keeps whatever __Parent it already had.
                    if(value!=null)
                        value.__Parent = this;
                    // Notification comes after the parent link, so a handler reading a_p already
                    // sees __Parent pointing to this object.
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// jméno
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 40</para>
        /// </summary>
        [FieldAttribute(Label = "jméno", MinLength = 1, MaxLength = 40, Description = "pokyny: zodpovědná osoba poskytovatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:jmeno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "jmeno")]
        [XmlElement(ElementName="jmeno")]
        [MaxLength(40)]
        public string jmeno
        {
            get
            {
                return _jmeno;
            }
            set
            {
                // jmeno is optional: a null value passes validation, and only a non-null value is
                // checked against the 1–40 length range.
                if (value != _jmeno)
                {
                    _jmeno = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// příjmení
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 40</para>
        /// </summary>
        [FieldAttribute(Label = "příjmení", MinLength = 1, MaxLength = 40, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:prijmeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "prijmeni")]
        [XmlElement(ElementName="prijmeni")]
        [MaxLength(40)]
        public string prijmeni
        {
            get
            {
                return _prijmeni;
            }
            set
            {
                // prijmeni is required: leaving it null makes ValidatePrijmeni report a Required
                // violation rather than failing here.
                if (value != _prijmeni)
                {
                    _prijmeni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// titul(y) před jménem
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 35</para>
        /// </summary>
        [FieldAttribute(Label = "titul(y) před jménem", MinLength = 1, MaxLength = 35, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:titul_pred", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "titul_pred")]
        [XmlElement(ElementName="titul_pred")]
        [MaxLength(35)]
        public string titul_pred
        {
            get
            {
                return _titul_pred;
            }
            set
            {
                // The MaxLength of 35 is not enforced by this setter; a 36-character title is
                // stored and only reported later by ValidateTitul_pred.
                if (value != _titul_pred)
                {
                    _titul_pred = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// titul(y) za jménem
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 35</para>
        /// </summary>
        [FieldAttribute(Label = "titul(y) za jménem", MinLength = 1, MaxLength = 35, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:titul_za", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "titul_za")]
        [XmlElement(ElementName="titul_za")]
        [MaxLength(35)]
        public string titul_za
        {
            get
            {
                return _titul_za;
            }
            set
            {
                // Same rule as titul_pred: any string is accepted here, and the 1–35 length check
                // happens only during validation.
                if (value != _titul_za)
                {
                    _titul_za = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// instance identifikátor Identifikátor zodpovědné osoby
        /// </summary>

        [DataMember(Name = "iid_zp")]
        [XmlElement(ElementName="iid_zp")]
        [FieldAttribute(Label = "instance identifikátor Identifikátor zodpovědné osoby", Description = "pokyny: může být využit pro sdělování libovolného identifikátoru zodpovědné osoby (např. interní identifikátor pracovníka, rodné číslo, číslo v registru NRZP), hodnota atributu root obsahuje identitní prostor, atribut ext pak samotný identifikátor. Viz detailní popis elementu iid_zp. Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:iid_zp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public iidType iid_zp
        {
            get
            {
                return _iid_zp;
            }
            set
            {
                if (value != _iid_zp)
                {
                    // iid_zp and the id_zp attribute are both optional on their own; the code here
                    // does not check that at least one of them is present.
                    _iid_zp = value;
                    if(value!=null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// adresa zodpovědné osoby
        /// </summary>

        [DataMember(Name = "a_zo")]
        [XmlElement(ElementName="a_zo")]
        [FieldAttribute(Label = "adresa zodpovědné osoby", Description = "pokyny: adresa poskytovatele včetně spojení typ adresy = „C“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:a_zo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType a_zo
        {
            get
            {
                return _a_zo;
            }
            set
            {
                if (value != _a_zo)
                {
                    _a_zo = value;
                    // a_zo shares the aType type with a_p but is a separate slot; assigning one
                    // instance to both sets the same parent twice and keeps both references.
                    if(value!=null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// firemní blok
        /// </summary>

        [DataMember(Name = "zpoAny")]
        [XmlElement(ElementName="zpoAny")]
        [FieldAttribute(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:zpoAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType zpoAny
        {
            get
            {
                return _zpoAny;
            }
            set
            {
                if (value != _zpoAny)
                {
                    _zpoAny = value;
                    // The custom block is linked to this parent the same way as the other child
                    // blocks, so its own validation and tree code can reach this object.
                    if(value!=null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// IČ identifikace právního subjektu poskytovatele
        /// </summary>

        [DataMember(Name = "ico")]
        [XmlAttribute(AttributeName="ico")]
        [FieldAttribute(Label = "IČ identifikace právního subjektu poskytovatele", Pattern = "^([0-9]{8})$", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:ico", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string ico
        {
            get
            {
                return _ico;
            }
            set
            {
                // No format check happens on assignment: "1234567" is stored as given, and only
                // ValidateIco reports that it does not match the eight-digit pattern.
                if (value != _ico)
                {
                    _ico = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// IČZ identifikační číslo poskytovatele
        /// </summary>

        [DataMember(Name = "icz")]
        [XmlAttribute(AttributeName="icz")]
        [FieldAttribute(Label = "IČZ identifikační číslo poskytovatele", Pattern = "^([0-9]{8})$", Description = "pokyny: viz <a href=\"MZAZS.dot#spok01\">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:icz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string icz
        {
            get
            {
                return _icz;
            }
            set
            {
                // icz is the required attribute: ValidateIcz reports Required when it is null and
                // Pattern when it is not exactly eight digits.
                if (value != _icz)
                {
                    _icz = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// identifikace ZP - zodpovědné osoby
        /// <para>Minimální délka: 1</para>
        /// <para>Maximální délka: 10</para>
        /// </summary>
        [FieldAttribute(Label = "identifikace ZP - zodpovědné osoby", MinLength = 1, MaxLength = 10, Description = "pokyny: ID dle Národního registru zdravotnických pracovníků (ÚZIS) Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:id_zp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "id_zp")]
        [XmlAttribute(AttributeName="id_zp")]
        [MaxLength(10)]
        public string id_zp
        {
            get
            {
                return _id_zp;
            }
            set
            {
                // id_zp is stored as given; ValidateId_zp later flags an empty string or a value
                // longer than 10 characters.
                if (value != _id_zp)
                {
                    _id_zp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// __Parent is a plain auto-property with no change notification; the owning object's child
        /// setters assign it.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpoType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent
        { get; set; }
        /// <summary>
        /// Block is a plain slot with no change notification; it is not serialized to XML and not
        /// mapped to the database.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get; set;
        }
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read, so this property never returns null, and later reads
                // return the same instance.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created in the same way but kept apart from AccessControl, so changes to
                // one do not affect the other.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
    }
}
