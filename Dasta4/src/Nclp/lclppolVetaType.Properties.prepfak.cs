/*
 * Holds the values of one record in a partial class, with each property backed by a private field
 * that is read and written directly. Every setter follows one pattern: it compares the incoming
 * value with the stored one, and only when they differ does it store the value and then raise a
 * change notification naming the property. The attributes on each property supply the XML and
 * data-contract names and the length, digit, range and required metadata for the field
 * descriptions; six string properties are marked required. The setters store whatever they
 * receive, so any checking of those limits is left to code that reads the attributes.
 */
namespace Dasta4.Nclp
{
    /// <summary>
    /// lclppolVetaType Annotations
    /// </summary>
    public partial class lclppolVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.Nclp.lclppolVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        
        #region Properties

        /// <summary>
        /// prepfak
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(16)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="prepfak")]
        [System.Runtime.Serialization.DataMember(Name="prepfak")]
        [obvaRel.Util.Field(Label = "prepfak", MinLength = 1, MaxLength = 16, Optional = true, NodeUri = "lclppolVetaType:prepfak", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string prepfak {
            // The getter returns the backing field exactly as stored, with no trimming, padding or
            // default substitution on read.
            get {
				return _prepfak;
            }
            // The setter does not apply the MinLength of 1 or MaxLength of 16 from the attributes
            // above, so an empty string or a 20-character string is stored as given.
            set {
				// String inequality compares contents ordinally, not references. An equal string
				// from a different instance counts as no change and raises nothing, while "ab" and
				// "AB" differ and do notify.
				if (value != _prepfak)
				{
					// The field is assigned before the notification so that any handler reading
					// prepfak during the event already sees the new value.
					_prepfak = value;
					// The property name is passed as a literal rather than through nameof.
					// Renaming the property without editing this text would make listeners that
					// match by name miss the change.
					NotifyPropertyChanged("prepfak");
				}            }
        }
        /// <summary>
        /// klic
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(5)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
        [System.Runtime.Serialization.DataMember(Name="klic")]
        [obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "lclppolVetaType:klic", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klic {
            get {
				return _klic;
            }
            // Required = true on klic is metadata only here, because this setter accepts null and
            // stores it like any other value.
            set {
				// The comparison treats null as a value: clearing a set key to null is a change
				// and notifies, while assigning null over null is skipped.
				if (value != _klic)
				{
					_klic = value;
					// Each real change raises exactly one notification. A run of identical
					// assignments notifies only on the first one.
					NotifyPropertyChanged("klic");
				}            }
        }
        /// <summary>
        /// kodlok
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(5)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kodlok")]
        [System.Runtime.Serialization.DataMember(Name="kodlok")]
        [obvaRel.Util.Field(Label = "kodlok", MinLength = 1, MaxLength = 5, Required = true, Optional = false, NodeUri = "lclppolVetaType:kodlok", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string kodlok {
            get {
				return _kodlok;
            }
            // kodlok is also marked required with at most 5 characters, but a 6-character value
            // still passes through this setter unchanged.
            set {
				// Leading or trailing spaces count in the comparison, so "A1" and "A1 " are
				// different values and the second assignment notifies.
				if (value != _kodlok)
				{
					_kodlok = value;
					NotifyPropertyChanged("kodlok");
				}            }
        }
        /// <summary>
        /// kodskp
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(26)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kodskp")]
        [System.Runtime.Serialization.DataMember(Name="kodskp")]
        [obvaRel.Util.Field(Label = "kodskp", MinLength = 1, MaxLength = 26, Optional = true, NodeUri = "lclppolVetaType:kodskp", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string kodskp {
            get {
				return _kodskp;
            }
            set {
				// kodskp allows up to 26 characters in its metadata, and the equality check costs
				// at most one ordinal pass over the two strings.
				if (value != _kodskp)
				{
					_kodskp = value;
					// The notification always follows the store, so a listener never sees the old
					// kodskp value after being told it changed.
					NotifyPropertyChanged("kodskp");
				}            }
        }
        /// <summary>
        /// klicsyst
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klicsyst")]
        [System.Runtime.Serialization.DataMember(Name="klicsyst")]
        [obvaRel.Util.Field(Label = "klicsyst", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "lclppolVetaType:klicsyst", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klicsyst {
            get {
				return _klicsyst;
            }
            // klicsyst is one of the six required keys. Like the others, it can hold null until a
            // caller sets it, since the setter adds no guard.
            set {
				if (value != _klicsyst)
				{
					_klicsyst = value;
					// A change to klicsyst notifies only under its own name. The related kodsyst
					// and nsyst properties raise nothing when it changes.
					NotifyPropertyChanged("klicsyst");
				}            }
        }
        /// <summary>
        /// kodsyst
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kodsyst")]
        [System.Runtime.Serialization.DataMember(Name="kodsyst")]
        [obvaRel.Util.Field(Label = "kodsyst", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:kodsyst", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string kodsyst {
            get {
				return _kodsyst;
            }
            set {
				// kodsyst is optional; setting it to null or back from null follows the same rule
				// of notifying only when the stored value actually differs.
				if (value != _kodsyst)
				{
					_kodsyst = value;
					NotifyPropertyChanged("kodsyst");
				}            }
        }
        /// <summary>
        /// nsyst
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsyst")]
        [System.Runtime.Serialization.DataMember(Name="nsyst")]
        [obvaRel.Util.Field(Label = "nsyst", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lclppolVetaType:nsyst", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string nsyst {
            get {
				return _nsyst;
            }
            set {
				// nsyst allows up to 32 characters in its metadata, but the setter performs no
				// truncation, so a longer name is kept whole.
				if (value != _nsyst)
				{
					_nsyst = value;
					NotifyPropertyChanged("nsyst");
				}            }
        }
        /// <summary>
        /// indsps
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="indsps")]
        [obvaRel.Util.Field(Label = "indsps", Optional = true, NodeUri = "lclppolVetaType:indsps", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public System.Numerics.BigInteger? indsps {
            // indsps is a nullable BigInteger. It returns null when no value is stored and never a
            // default of zero, unlike a non-nullable field.
            get {
				return _indsps;
            }
            // This property carries only the data-contract and Field attributes, with no XML
            // attribute mapping and no length or digit limits.
            set {
				// The lifted inequality on BigInteger? compares values: 5 against a separately
				// created 5 is equal and skipped, and null against 0 is unequal and notifies.
				if (value != _indsps)
				{
					// BigInteger is a value type, so the stored number cannot be altered through
					// the caller's variable after assignment.
					_indsps = value;
					NotifyPropertyChanged("indsps");
				}            }
        }
        /// <summary>
        /// klickomp
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klickomp")]
        [System.Runtime.Serialization.DataMember(Name="klickomp")]
        [obvaRel.Util.Field(Label = "klickomp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "lclppolVetaType:klickomp", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klickomp {
            get {
				return _klickomp;
            }
            set {
				// klickomp is a required key of at most 8 characters. As with the other keys, its
				// setter stores null or over-long input without complaint.
				if (value != _klickomp)
				{
					_klickomp = value;
					NotifyPropertyChanged("klickomp");
				}            }
        }
        /// <summary>
        /// kodkomp
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kodkomp")]
        [System.Runtime.Serialization.DataMember(Name="kodkomp")]
        [obvaRel.Util.Field(Label = "kodkomp", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:kodkomp", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string kodkomp {
            get {
				return _kodkomp;
            }
            set {
				// kodkomp is optional; the equality test alone decides whether a notification
				// fires.
				if (value != _kodkomp)
				{
					_kodkomp = value;
					NotifyPropertyChanged("kodkomp");
				}            }
        }
        /// <summary>
        /// nkomp
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(55)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nkomp")]
        [System.Runtime.Serialization.DataMember(Name="nkomp")]
        [obvaRel.Util.Field(Label = "nkomp", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lclppolVetaType:nkomp", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string nkomp {
            get {
				return _nkomp;
            }
            set {
				// nkomp has the longest component limit in this group, 55 characters, which the
				// setter does not enforce.
				if (value != _nkomp)
				{
					_nkomp = value;
					NotifyPropertyChanged("nkomp");
				}            }
        }
        /// <summary>
        /// klicdrvl
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klicdrvl")]
        [System.Runtime.Serialization.DataMember(Name="klicdrvl")]
        [obvaRel.Util.Field(Label = "klicdrvl", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "lclppolVetaType:klicdrvl", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klicdrvl {
            get {
				return _klicdrvl;
            }
            set {
				// klicdrvl is required, yet resetting it to null is treated as an ordinary change
				// and raises a notification.
				if (value != _klicdrvl)
				{
					_klicdrvl = value;
					NotifyPropertyChanged("klicdrvl");
				}            }
        }
        /// <summary>
        /// koddrvl
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="koddrvl")]
        [System.Runtime.Serialization.DataMember(Name="koddrvl")]
        [obvaRel.Util.Field(Label = "koddrvl", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:koddrvl", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string koddrvl {
            get {
				return _koddrvl;
            }
            set {
				// koddrvl is compared ordinally, so codes that differ only in letter case are
				// distinct values.
				if (value != _koddrvl)
				{
					_koddrvl = value;
					NotifyPropertyChanged("koddrvl");
				}            }
        }
        /// <summary>
        /// ndrvl
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ndrvl")]
        [System.Runtime.Serialization.DataMember(Name="ndrvl")]
        [obvaRel.Util.Field(Label = "ndrvl", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lclppolVetaType:ndrvl", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string ndrvl {
            get {
				return _ndrvl;
            }
            set {
				// ndrvl may hold up to 32 characters per its metadata. The setter stores the
				// reference it receives.
				if (value != _ndrvl)
				{
					_ndrvl = value;
					NotifyPropertyChanged("ndrvl");
				}            }
        }
        /// <summary>
        /// klicproc
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klicproc")]
        [System.Runtime.Serialization.DataMember(Name="klicproc")]
        [obvaRel.Util.Field(Label = "klicproc", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "lclppolVetaType:klicproc", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klicproc {
            get {
				return _klicproc;
            }
            set {
				// klicproc is the last of the six required keys, and its setter behaves
				// identically to the optional ones.
				if (value != _klicproc)
				{
					_klicproc = value;
					NotifyPropertyChanged("klicproc");
				}            }
        }
        /// <summary>
        /// kodproc
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kodproc")]
        [System.Runtime.Serialization.DataMember(Name="kodproc")]
        [obvaRel.Util.Field(Label = "kodproc", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:kodproc", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string kodproc {
            get {
				return _kodproc;
            }
            set {
				// kodproc is optional. An equal value reassigned from parsing a new document is
				// skipped, so no spurious notification appears.
				if (value != _kodproc)
				{
					_kodproc = value;
					NotifyPropertyChanged("kodproc");
				}            }
        }
        /// <summary>
        /// nproc
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nproc")]
        [System.Runtime.Serialization.DataMember(Name="nproc")]
        [obvaRel.Util.Field(Label = "nproc", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lclppolVetaType:nproc", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string nproc {
            get {
				return _nproc;
            }
            set {
				// nproc follows the same compare, store, then notify order as every property in
				// this class.
				if (value != _nproc)
				{
					_nproc = value;
					NotifyPropertyChanged("nproc");
				}            }
        }
        /// <summary>
        /// indspp
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="indspp")]
        [obvaRel.Util.Field(Label = "indspp", Optional = true, NodeUri = "lclppolVetaType:indspp", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public System.Numerics.BigInteger? indspp {
            get {
				return _indspp;
            }
            // indspp, like indsps, is a nullable BigInteger without an XML attribute mapping.
            // Arbitrarily large integers are accepted because BigInteger has no fixed range.
            set {
				// Comparing two non-null BigInteger values is by numeric value, so 10 and 10 built
				// separately are equal and the assignment is skipped.
				if (value != _indspp)
				{
					_indspp = value;
					NotifyPropertyChanged("indspp");
				}            }
        }
        /// <summary>
        /// klicjedn
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klicjedn")]
        [System.Runtime.Serialization.DataMember(Name="klicjedn")]
        [obvaRel.Util.Field(Label = "klicjedn", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:klicjedn", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klicjedn {
            get {
				return _klicjedn;
            }
            set {
				// klicjedn is a key-like string but is marked optional, so null here is an
				// expected state rather than an incomplete record.
				if (value != _klicjedn)
				{
					_klicjedn = value;
					NotifyPropertyChanged("klicjedn");
				}            }
        }
        /// <summary>
        /// njedn
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="njedn")]
        [System.Runtime.Serialization.DataMember(Name="njedn")]
        [obvaRel.Util.Field(Label = "njedn", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "lclppolVetaType:njedn", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string njedn {
            get {
				return _njedn;
            }
            set {
				// njedn allows up to 20 characters in its metadata, but longer text is still
				// stored.
				if (value != _njedn)
				{
					_njedn = value;
					NotifyPropertyChanged("njedn");
				}            }
        }
        /// <summary>
        /// klicjl
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klicjl")]
        [System.Runtime.Serialization.DataMember(Name="klicjl")]
        [obvaRel.Util.Field(Label = "klicjl", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:klicjl", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string klicjl {
            get {
				return _klicjl;
            }
            set {
				// klicjl is optional with an 8-character limit in its metadata, and no relation to
				// njl is checked when either changes.
				if (value != _klicjl)
				{
					_klicjl = value;
					NotifyPropertyChanged("klicjl");
				}            }
        }
        /// <summary>
        /// njl
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="njl")]
        [System.Runtime.Serialization.DataMember(Name="njl")]
        [obvaRel.Util.Field(Label = "njl", MinLength = 1, MaxLength = 20, Optional = true, NodeUri = "lclppolVetaType:njl", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string njl {
            get {
				return _njl;
            }
            set {
				// njl changes notify independently of klicjl. A listener needing both must watch
				// both names.
				if (value != _njl)
				{
					_njl = value;
					NotifyPropertyChanged("njl");
				}            }
        }
        /// <summary>
        /// nazev
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(120)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nazev")]
        [System.Runtime.Serialization.DataMember(Name="nazev")]
        [obvaRel.Util.Field(Label = "nazev", MinLength = 1, MaxLength = 120, Optional = true, NodeUri = "lclppolVetaType:nazev", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string nazev {
            get {
				return _nazev;
            }
            set {
				// nazev allows the largest text limit here, 120 characters. An empty string is
				// stored even though MinLength is 1.
				if (value != _nazev)
				{
					_nazev = value;
					NotifyPropertyChanged("nazev");
				}            }
        }
        /// <summary>
        /// nazevlp1
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(120)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nazevlp1")]
        [System.Runtime.Serialization.DataMember(Name="nazevlp1")]
        [obvaRel.Util.Field(Label = "nazevlp1", MinLength = 1, MaxLength = 120, Optional = true, NodeUri = "lclppolVetaType:nazevlp1", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string nazevlp1 {
            get {
				return _nazevlp1;
            }
            set {
				// nazevlp1 shares the 120-character limit with nazev. The two are stored and
				// notified separately.
				if (value != _nazevlp1)
				{
					_nazevlp1 = value;
					NotifyPropertyChanged("nazevlp1");
				}            }
        }
        /// <summary>
        /// gesce
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="gesce")]
        [System.Runtime.Serialization.DataMember(Name="gesce")]
        [obvaRel.Util.Field(Label = "gesce", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "lclppolVetaType:gesce", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string gesce {
            get {
				return _gesce;
            }
            set {
				// gesce is limited to one character by its metadata, yet it is a string, so a
				// value such as "AB" is still stored by this setter.
				if (value != _gesce)
				{
					_gesce = value;
					NotifyPropertyChanged("gesce");
				}            }
        }
        /// <summary>
        /// vznik
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vznik")]
        [System.Runtime.Serialization.DataMember(Name="vznik")]
        [obvaRel.Util.Field(Label = "vznik", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "lclppolVetaType:vznik", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string vznik {
            get {
				return _vznik;
            }
            set {
				// vznik is another single-character string. Null and "" are different values, so
				// moving between them notifies.
				if (value != _vznik)
				{
					_vznik = value;
					NotifyPropertyChanged("vznik");
				}            }
        }
        /// <summary>
        /// typdial
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typdial")]
        [System.Runtime.Serialization.DataMember(Name="typdial")]
        [obvaRel.Util.Field(Label = "typdial", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "lclppolVetaType:typdial", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string typdial {
            get {
				return _typdial;
            }
            set {
				// typdial allows two characters. "1" and "01" compare as different strings and
				// each assignment between them notifies.
				if (value != _typdial)
				{
					_typdial = value;
					NotifyPropertyChanged("typdial");
				}            }
        }
        /// <summary>
        /// formrm
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="formrm")]
        [System.Runtime.Serialization.DataMember(Name="formrm")]
        [obvaRel.Util.Field(Label = "formrm", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "lclppolVetaType:formrm", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string formrm {
            get {
				return _formrm;
            }
            set {
				// formrm is a one-character string with the same unchecked length metadata as
				// gesce and vznik.
				if (value != _formrm)
				{
					_formrm = value;
					NotifyPropertyChanged("formrm");
				}            }
        }
        /// <summary>
        /// formh
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="formh")]
        [System.Runtime.Serialization.DataMember(Name="formh")]
        [obvaRel.Util.Field(Label = "formh", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "lclppolVetaType:formh", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string formh {
            get {
				return _formh;
            }
            set {
				// formh allows up to two characters and follows the ordinal, case-sensitive
				// comparison.
				if (value != _formh)
				{
					_formh = value;
					NotifyPropertyChanged("formh");
				}            }
        }
        /// <summary>
        /// dseobj
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dseobj")]
        [System.Runtime.Serialization.DataMember(Name="dseobj")]
        [obvaRel.Util.Field(Label = "dseobj", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "lclppolVetaType:dseobj", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string dseobj {
            get {
				return _dseobj;
            }
            set {
				// dseobj allows up to three characters. Any longer value is kept as given because
				// only the attributes state the limit.
				if (value != _dseobj)
				{
					_dseobj = value;
					NotifyPropertyChanged("dseobj");
				}            }
        }
        /// <summary>
        /// md
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="md")]
        [obvaRel.Util.Field(Label = "md", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 100000000, MinExclusive = -100000000, Optional = true, NodeUri = "lclppolVetaType:md", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public decimal? md {
            // md is a nullable decimal with no XML attribute mapping. Its metadata allows 12 total
            // digits, 4 of them fractional, strictly between -100000000 and 100000000.
            get {
				return _md;
            }
            // With those limits, the largest value having four fractional digits is 99999999.9999
            // (8 integer digits plus 4 fractional digits makes 12). 100000000 itself is excluded
            // because the bounds are exclusive, but the setter checks none of this.
            set {
				// Decimal inequality compares numeric value and ignores scale, so assigning 1.50
				// when 1.5 is stored counts as equal. The stored 1.5 keeps its scale and no
				// notification fires.
				if (value != _md)
				{
					_md = value;
					NotifyPropertyChanged("md");
				}            }
        }
        /// <summary>
        /// min
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="min")]
        [obvaRel.Util.Field(Label = "min", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 100000000, MinExclusive = -100000000, Optional = true, NodeUri = "lclppolVetaType:min", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public decimal? min {
            get {
				return _min;
            }
            // min and max are stored independently, and no setter compares them, so min 10 with
            // max 5 is accepted.
            set {
				// Null against 0 is unequal for the lifted decimal comparison, so clearing a zero
				// minimum notifies.
				if (value != _min)
				{
					_min = value;
					NotifyPropertyChanged("min");
				}            }
        }
        /// <summary>
        /// max
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="max")]
        [obvaRel.Util.Field(Label = "max", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 100000000, MinExclusive = -100000000, Optional = true, NodeUri = "lclppolVetaType:max", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public decimal? max {
            get {
				return _max;
            }
            set {
				// max carries the same 12-digit, 4-fraction, exclusive-bound metadata as md and
				// min.
				if (value != _max)
				{
					_max = value;
					NotifyPropertyChanged("max");
				}            }
        }
        /// <summary>
        /// mh
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="mh")]
        [obvaRel.Util.Field(Label = "mh", TotalDigits = 12, FractionDigits = 4, MaxExclusive = 100000000, MinExclusive = -100000000, Optional = true, NodeUri = "lclppolVetaType:mh", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public decimal? mh {
            get {
				return _mh;
            }
            set {
				// mh follows the same decimal comparison, so 2 and 2.0000 are the same value and
				// reassigning one over the other is skipped.
				if (value != _mh)
				{
					_mh = value;
					NotifyPropertyChanged("mh");
				}            }
        }
        /// <summary>
        /// mtv1
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mtv1")]
        [System.Runtime.Serialization.DataMember(Name="mtv1")]
        [obvaRel.Util.Field(Label = "mtv1", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:mtv1", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string mtv1 {
            get {
				return _mtv1;
            }
            set {
				// mtv1 through mtv4 are four parallel optional strings of at most 8 characters,
				// and each raises its notification under its own name only.
				if (value != _mtv1)
				{
					_mtv1 = value;
					NotifyPropertyChanged("mtv1");
				}            }
        }
        /// <summary>
        /// mtv2
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mtv2")]
        [System.Runtime.Serialization.DataMember(Name="mtv2")]
        [obvaRel.Util.Field(Label = "mtv2", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:mtv2", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string mtv2 {
            get {
				return _mtv2;
            }
            set {
				// Changing mtv2 does not touch or notify the other mtv slots.
				if (value != _mtv2)
				{
					_mtv2 = value;
					NotifyPropertyChanged("mtv2");
				}            }
        }
        /// <summary>
        /// mtv3
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mtv3")]
        [System.Runtime.Serialization.DataMember(Name="mtv3")]
        [obvaRel.Util.Field(Label = "mtv3", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:mtv3", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string mtv3 {
            get {
				return _mtv3;
            }
            set {
				// mtv3 accepts null, so any slot in the set can be empty independently of the
				// others.
				if (value != _mtv3)
				{
					_mtv3 = value;
					NotifyPropertyChanged("mtv3");
				}            }
        }
        /// <summary>
        /// mtv4
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mtv4")]
        [System.Runtime.Serialization.DataMember(Name="mtv4")]
        [obvaRel.Util.Field(Label = "mtv4", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:mtv4", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string mtv4 {
            get {
				return _mtv4;
            }
            set {
				// mtv4 is the last of the four slots and behaves exactly like mtv1.
				if (value != _mtv4)
				{
					_mtv4 = value;
					NotifyPropertyChanged("mtv4");
				}            }
        }
        /// <summary>
        /// skala
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(26)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="skala")]
        [System.Runtime.Serialization.DataMember(Name="skala")]
        [obvaRel.Util.Field(Label = "skala", MinLength = 1, MaxLength = 26, Optional = true, NodeUri = "lclppolVetaType:skala", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string skala {
            get {
				return _skala;
            }
            set {
				// skala allows up to 26 characters in its metadata, and its text is compared
				// ordinally, including spaces.
				if (value != _skala)
				{
					_skala = value;
					NotifyPropertyChanged("skala");
				}            }
        }
        /// <summary>
        /// skalast
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="skalast")]
        [System.Runtime.Serialization.DataMember(Name="skalast")]
        [obvaRel.Util.Field(Label = "skalast", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "lclppolVetaType:skalast", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string skalast {
            get {
				return _skalast;
            }
            set {
				// skalast is a one-character string whose changes notify separately from skala.
				if (value != _skalast)
				{
					_skalast = value;
					NotifyPropertyChanged("skalast");
				}            }
        }
        /// <summary>
        /// algzpr
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="algzpr")]
        [System.Runtime.Serialization.DataMember(Name="algzpr")]
        [obvaRel.Util.Field(Label = "algzpr", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:algzpr", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string algzpr {
            get {
				return _algzpr;
            }
            set {
				// algzpr is an optional 8-character string stored without validation by this
				// setter.
				if (value != _algzpr)
				{
					_algzpr = value;
					NotifyPropertyChanged("algzpr");
				}            }
        }
        /// <summary>
        /// katnal
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="katnal")]
        [System.Runtime.Serialization.DataMember(Name="katnal")]
        [obvaRel.Util.Field(Label = "katnal", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "lclppolVetaType:katnal", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string katnal {
            get {
				return _katnal;
            }
            set {
				// katnal follows the same pattern; assigning the value it already holds raises
				// nothing.
				if (value != _katnal)
				{
					_katnal = value;
					NotifyPropertyChanged("katnal");
				}            }
        }
        /// <summary>
        /// poradi
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
        [System.Runtime.Serialization.DataMember(Name="poradi")]
        [obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lclppolVetaType:poradi", XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd")]        public string poradi {
            get {
				return _poradi;
            }
            set {
				// poradi is stored as text with at most 6 characters, so the comparison is textual
				// rather than numeric: "01" and "1" differ and notify, and ordering by this value
				// would be string ordering.
				if (value != _poradi)
				{
					_poradi = value;
					// Like every property here, poradi notifies only after its backing field holds
					// the new value.
					NotifyPropertyChanged("poradi");
				}            }
        }
        #endregion
    }
}
