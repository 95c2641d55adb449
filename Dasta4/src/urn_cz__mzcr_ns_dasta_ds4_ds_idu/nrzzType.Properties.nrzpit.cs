/*
 * Declares the serializable properties of nrzzType, mapping each one to an XML attribute or
 * element and a data-contract member, with FieldAttribute metadata holding labels, allowed values,
 * patterns, length limits and cross-field rules written as description text. All setters follow
 * one pattern: compare the incoming value with the backing field, store it only when it differs,
 * then raise NotifyPropertyChanged with the property's own name. Eleven setters also raise a
 * second notification for a name with the suffix _RefResolver, so anything bound to that name
 * refreshes together with the raw value. The nrzpit setter also makes this object the __Parent of
 * the newly assigned child. None of the setters check patterns, lengths or the conditional rules,
 * so those are left to whatever validation reads the attribute metadata.
 */
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Numerics;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;




namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>
	{
		#region "source declaration" 
		/// <summary>
		/// The only property mapped to a child element rather than an attribute. It is marked
		/// Optional, but its description makes it required when vyznam_pitva is "Novy" or
		/// "Opravny", a cross-field rule the flag cannot express.
		/// </summary>
		[FieldAttribute(
			Label = "",
			Description = "podmínky: povinné, pokud vyznam_pitva = \"Novy\" nebo \"Opravny\"",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:nrzpit",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlElement(ElementName = "nrzpit")]
		[DataMember(Name = "nrzpit")]
		public nrzpitType nrzpit
		{
			get { return _nrzpit; }
			set
			{
				// Compares by reference, so assigning the same instance does nothing: no
				// re-parenting and no notification. A different instance with equal content still
				// counts as a change.
				if (!object.ReferenceEquals(value, _nrzpit)) {
					_nrzpit = value;
					// A null value is stored without any parent linking. A non-null child gets
					// __Parent set to this before listeners are notified.
					if (value != null)
						value.__Parent = this;
					// Raised after both the field and the child's parent link are updated, so
					// handlers see the child already attached.
					NotifyPropertyChanged(@"nrzpit");
				}
			}
		}
		
		/// <summary>
		/// Enumeration lists the three allowed values, but the setter accepts any string. The value
		/// chosen here is referenced by descriptions of other fields, though none of the shown
		/// fields name vyznam_totoznost in their conditions.
		/// </summary>
		[FieldAttribute(
			Label = "význam bloku totožnost na LPZ dle výčtového typu",
			Description = "",
			Enumeration = new string[]{"Nemenit","Novy","Opravny"},
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:vyznam_totoznost",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "vyznam_totoznost")]
		[DataMember(Name = "vyznam_totoznost")]
		public string vyznam_totoznost
		{
			get { return _vyznam_totoznost; }
			set
			{
				// For strings, != compares contents, so assigning an equal string raises no
				// notification. Null and "" are treated as different values.
				if (value != _vyznam_totoznost) {
					_vyznam_totoznost = value;
					NotifyPropertyChanged(@"vyznam_totoznost");
				}
			}
		}
		
		/// <summary>
		/// Its value controls the descriptions of zdaum, zodhad, zmumob, zmumcob, zmumst and
		/// znalez, which become required when it is "Novy" or "Opravny".
		/// </summary>
		[FieldAttribute(
			Label = "význam bloku prohlidka na LPZ dle výčtového typu",
			Description = "",
			Enumeration = new string[]{"Nemenit","Novy","Opravny"},
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:vyznam_prohlidka",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "vyznam_prohlidka")]
		[DataMember(Name = "vyznam_prohlidka")]
		public string vyznam_prohlidka
		{
			get { return _vyznam_prohlidka; }
			set
			{
				if (value != _vyznam_prohlidka) {
					_vyznam_prohlidka = value;
					NotifyPropertyChanged(@"vyznam_prohlidka");
				}
			}
		}
		
		/// <summary>
		/// When this is "Novy" or "Opravny", the nrzpit element becomes required according to its
		/// description.
		/// </summary>
		[FieldAttribute(
			Label = "význam bloku pitva na LPZ dle výčtového typ",
			Description = "",
			Enumeration = new string[]{"Nemenit","Novy","Opravny"},
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:vyznam_pitva",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "vyznam_pitva")]
		[DataMember(Name = "vyznam_pitva")]
		public string vyznam_pitva
		{
			get { return _vyznam_pitva; }
			set
			{
				if (value != _vyznam_pitva) {
					_vyznam_pitva = value;
					NotifyPropertyChanged(@"vyznam_pitva");
				}
			}
		}
		
		/// <summary>
		/// Pattern structure: 8 digits, dash, 2 digits, then a digit 0–1, any digit, a digit 0–3
		/// and any digit, dash, 6 digits, dash, one letter or digit. For example,
		/// "12345678-991231-000001-a" matches, while "12345678-992231-000001-a" fails because its
		/// fifth digit group position holds 2 where only 0 or 1 is allowed.
		/// </summary>
		[FieldAttribute(
			Label = "jednoznačný identifikátor hlášení, formát musí odpovídat metodice",
			Description = "",
			Pattern = @"^([0-9]{8}-[0-9]{2}[01][0-9][0-3][0-9]-[0-9]{6}-[0-9a-zA-Z])$",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:jbi",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "jbi")]
		[DataMember(Name = "jbi")]
		public string jbi
		{
			get { return _jbi; }
			set
			{
				if (value != _jbi) {
					_jbi = value;
					NotifyPropertyChanged(@"jbi");
				}
			}
		}
		
		/// <summary>
		/// The pattern accepts exactly three digits with an optional leading minus: "111" and
		/// "-111" match, "11" and "1111" do not.
		/// </summary>
		[FieldAttribute(
			Label = "zdravotní pojišťovna",
			Description = "",
			Pattern = @"^(-?[0-9]{3})$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zzdrpoj",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "zzdrpoj")]
		[DataMember(Name = "zzdrpoj")]
		public string zzdrpoj
		{
			get { return _zzdrpoj; }
			set
			{
				if (value != _zzdrpoj) {
					_zzdrpoj = value;
					NotifyPropertyChanged(@"zzdrpoj");
					// The second notification tells listeners bound to zzdrpoj_RefResolver that
					// the value they derive from zzdrpoj has changed too.
					NotifyPropertyChanged(@"zzdrpoj_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// The DataAnnotations MaxLength(10) repeats the FieldAttribute limit so that
		/// DataAnnotations-based validation also enforces it. MinLength 1 exists only in
		/// FieldAttribute.
		/// </summary>
		[FieldAttribute(
			Label = "číslo pojištěnce",
			Description = "",
			MinLength = 1,
			MaxLength = 10,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zcispoj",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(10)]
		[XmlAttribute(AttributeName = "zcispoj")]
		[DataMember(Name = "zcispoj")]
		public string zcispoj
		{
			get { return _zcispoj; }
			set
			{
				if (value != _zcispoj) {
					_zcispoj = value;
					NotifyPropertyChanged(@"zcispoj");
				}
			}
		}
		
		/// <summary>
		/// Coded as the string "1" or "2", matched by ^([1-2])$. A value of 1 makes zdanar and
		/// zpohlav required according to their descriptions.
		/// </summary>
		[FieldAttribute(
			Label = "mrtvě narozené dítě",
			Description = "pokyny: 1= ano, 2= ne",
			Pattern = @"^([1-2])$",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmrtvnar",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "zmrtvnar")]
		[DataMember(Name = "zmrtvnar")]
		public string zmrtvnar
		{
			get { return _zmrtvnar; }
			set
			{
				if (value != _zmrtvnar) {
					_zmrtvnar = value;
					NotifyPropertyChanged(@"zmrtvnar");
					NotifyPropertyChanged(@"zmrtvnar_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// A value of 1 makes zstari and zpohlav required according to their descriptions. A value
		/// of 2 makes zjmeno, zprijm and zrodcis required.
		/// </summary>
		[FieldAttribute(
			Label = "osoba neznámé totožnosti",
			Description = "pokyny: 1= ano, 2= ne",
			Pattern = @"^([1-2])$",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztotoz",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "ztotoz")]
		[DataMember(Name = "ztotoz")]
		public string ztotoz
		{
			get { return _ztotoz; }
			set
			{
				if (value != _ztotoz) {
					_ztotoz = value;
					NotifyPropertyChanged(@"ztotoz");
					NotifyPropertyChanged(@"ztotoz_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Optional is true because the requirement depends on ztotoz, a condition a per-field flag
		/// cannot express. The 100-character limit is declared in both attributes.
		/// </summary>
		[FieldAttribute(
			Label = "jméno",
			Description = "podmínky: povinné, pokud ztotoz = 2",
			MinLength = 1,
			MaxLength = 100,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjmeno",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(100)]
		[XmlAttribute(AttributeName = "zjmeno")]
		[DataMember(Name = "zjmeno")]
		public string zjmeno
		{
			get { return _zjmeno; }
			set
			{
				if (value != _zjmeno) {
					_zjmeno = value;
					NotifyPropertyChanged(@"zjmeno");
				}
			}
		}
		
		[FieldAttribute(
			Label = "příjmení",
			Description = "podmínky: povinné, pokud ztotoz = 2",
			MinLength = 1,
			MaxLength = 100,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprijm",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(100)]
		[XmlAttribute(AttributeName = "zprijm")]
		[DataMember(Name = "zprijm")]
		public string zprijm
		{
			get { return _zprijm; }
			set
			{
				if (value != _zprijm) {
					_zprijm = value;
					NotifyPropertyChanged(@"zprijm");
				}
			}
		}
		
		/// <summary>
		/// The length limit here is 30, shorter than the 100 allowed for zjmeno and zprijm.
		/// </summary>
		[FieldAttribute(
			Label = "rodné příjmení",
			Description = "",
			MinLength = 1,
			MaxLength = 30,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodprjm",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(30)]
		[XmlAttribute(AttributeName = "zrodprjm")]
		[DataMember(Name = "zrodprjm")]
		public string zrodprjm
		{
			get { return _zrodprjm; }
			set
			{
				if (value != _zrodprjm) {
					_zrodprjm = value;
					NotifyPropertyChanged(@"zrodprjm");
				}
			}
		}
		
		/// <summary>
		/// A nullable date with only a DataMember mapping and no XmlAttribute, unlike the string
		/// fields. A null value means the date is absent. Its description makes it required when
		/// zmrtvnar is 1.
		/// </summary>
		[FieldAttribute(
			Label = "datum narození",
			Description = "podmínky: povinné, pokud zmrtvnar = 1",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdanar",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name = "zdanar")]
		public AtomicTypes.Date? zdanar
		{
			get { return _zdanar; }
			set
			{
				// The lifted != on a nullable struct treats null-to-null as equal, so clearing an
				// empty field raises nothing. Null compared with any date counts as a change.
				if (value != _zdanar) {
					_zdanar = value;
					NotifyPropertyChanged(@"zdanar");
				}
			}
		}
		
		/// <summary>
		/// TotalDigits 3 bounds the number to at most three digits (0–999). The stored BigInteger
		/// 52 carries no leading zero, so the "052" form in the description is not held in this
		/// value.
		/// </summary>
		[FieldAttribute(
			Label = "stáří u osob neznámé totožnosti",
			Description = "pokyny: není číslo; např. věk 52 let se zapíše 052 podmínky: povinné, pokud ztotoz = 1",
			TotalDigits = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zstari",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name = "zstari")]
		public BigInteger? zstari
		{
			get { return _zstari; }
			set
			{
				// Same lifted comparison as the date fields: null against null raises nothing.
				if (value != _zstari) {
					_zstari = value;
					NotifyPropertyChanged(@"zstari");
				}
			}
		}
		
		/// <summary>
		/// The pattern allows only 9 or 10 consecutive digits with no separator. For example,
		/// "8001011234" matches, but "800101/1234" fails because of the slash.
		/// </summary>
		[FieldAttribute(
			Label = "rodné číslo",
			Description = "poznámky: 1. kontrola správnosti 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBET.htm\">Struktura rodného čísla - NZIS</a> podmínky: povinné, pokud ztotoz = 2",
			Pattern = @"^([0-9]{9,10})$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodcis",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "zrodcis")]
		[DataMember(Name = "zrodcis")]
		public string zrodcis
		{
			get { return _zrodcis; }
			set
			{
				if (value != _zrodcis) {
					_zrodcis = value;
					NotifyPropertyChanged(@"zrodcis");
				}
			}
		}
		
		/// <summary>
		/// The pattern allows a single digit from 1 to 3. According to the description, it is
		/// required when ztotoz is 1 or zmrtvnar is 1.
		/// </summary>
		[FieldAttribute(
			Label = "pohlaví",
			Description = "pokyny: 1= muž, 2= žena, 3=nezjištěno podmínky: povinné, pokud ztotoz = 1 nebo zmrtvnar = 1",
			Pattern = @"^([1-3])$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zpohlav",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "zpohlav")]
		[DataMember(Name = "zpohlav")]
		public string zpohlav
		{
			get { return _zpohlav; }
			set
			{
				if (value != _zpohlav) {
					_zpohlav = value;
					NotifyPropertyChanged(@"zpohlav");
					NotifyPropertyChanged(@"zpohlav_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// A nullable BigInteger that carries a textual Pattern, so the ^([1-3])$ check applies to
		/// its string form. A value of 2 makes zjineobc required according to that field's
		/// description.
		/// </summary>
		[FieldAttribute(
			Label = "občanství",
			Description = "pokyny: 1= ČR, 2=jiné, 3= nezjištěno",
			Pattern = @"^([1-3])$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zobcan",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name = "zobcan")]
		public BigInteger? zobcan
		{
			get { return _zobcan; }
			set
			{
				if (value != _zobcan) {
					_zobcan = value;
					NotifyPropertyChanged(@"zobcan");
				}
			}
		}
		
		/// <summary>
		/// Limited to 1–3 characters. Changing it also notifies zjineobc_RefResolver.
		/// </summary>
		[FieldAttribute(
			Label = "jiné než ČR občanství",
			Description = "podmínky: povinné, pokud zobcan = 2",
			MinLength = 1,
			MaxLength = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjineobc",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(3)]
		[XmlAttribute(AttributeName = "zjineobc")]
		[DataMember(Name = "zjineobc")]
		public string zjineobc
		{
			get { return _zjineobc; }
			set
			{
				if (value != _zjineobc) {
					_zjineobc = value;
					NotifyPropertyChanged(@"zjineobc");
					NotifyPropertyChanged(@"zjineobc_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Required according to its description when vyznam_prohlidka is "Novy" or "Opravny". Null
		/// means no date.
		/// </summary>
		[FieldAttribute(
			Label = "datum úmrtí",
			Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdaum",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name = "zdaum")]
		public AtomicTypes.Date? zdaum
		{
			get { return _zdaum; }
			set
			{
				if (value != _zdaum) {
					_zdaum = value;
					NotifyPropertyChanged(@"zdaum");
				}
			}
		}
		
		/// <summary>
		/// Only a length of 1–4 characters is declared, with no pattern, so "1430" fits and so
		/// would any other string of up to four characters.
		/// </summary>
		[FieldAttribute(
			Label = "čas úmrtí",
			Description = "pokyny: čtyřmístný údaj ve tvaru HHMM",
			MinLength = 1,
			MaxLength = 4,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zcasum",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(4)]
		[XmlAttribute(AttributeName = "zcasum")]
		[DataMember(Name = "zcasum")]
		public string zcasum
		{
			get { return _zcasum; }
			set
			{
				if (value != _zcasum) {
					_zcasum = value;
					NotifyPropertyChanged(@"zcasum");
				}
			}
		}
		
		/// <summary>
		/// Coded as "1" or "2". Besides its own name, it also notifies zodhad_RefResolver.
		/// </summary>
		[FieldAttribute(
			Label = "datum úmrtí na základě odhadu",
			Description = "pokyny: 1= ano, 2= ne podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			Pattern = @"^([1-2])$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zodhad",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[XmlAttribute(AttributeName = "zodhad")]
		[DataMember(Name = "zodhad")]
		public string zodhad
		{
			get { return _zodhad; }
			set
			{
				if (value != _zodhad) {
					_zodhad = value;
					NotifyPropertyChanged(@"zodhad");
					NotifyPropertyChanged(@"zodhad_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// Limited to 6 characters. It is paired with a zmumob_RefResolver notification, as are the
		/// other municipality codes zmnarob and zmbydob.
		/// </summary>
		[FieldAttribute(
			Label = "místo úmrtí - obec",
			Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			MinLength = 1,
			MaxLength = 6,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumob",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "zmumob")]
		[DataMember(Name = "zmumob")]
		public string zmumob
		{
			get { return _zmumob; }
			set
			{
				if (value != _zmumob) {
					_zmumob = value;
					NotifyPropertyChanged(@"zmumob");
					NotifyPropertyChanged(@"zmumob_RefResolver");
				}
			}
		}
		
		[FieldAttribute(
			Label = "místo úmrtí - číslo popisné, evidenční.",
			Description = "",
			MinLength = 1,
			MaxLength = 10,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumcp",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(10)]
		[XmlAttribute(AttributeName = "zmumcp")]
		[DataMember(Name = "zmumcp")]
		public string zmumcp
		{
			get { return _zmumcp; }
			set
			{
				if (value != _zmumcp) {
					_zmumcp = value;
					NotifyPropertyChanged(@"zmumcp");
				}
			}
		}
		
		/// <summary>
		/// Unlike zmumob and zmumst, this district field raises no _RefResolver notification.
		/// </summary>
		[FieldAttribute(
			Label = "místo úmrtí - okres",
			Description = "",
			MinLength = 1,
			MaxLength = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumokr",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(3)]
		[XmlAttribute(AttributeName = "zmumokr")]
		[DataMember(Name = "zmumokr")]
		public string zmumokr
		{
			get { return _zmumokr; }
			set
			{
				if (value != _zmumokr) {
					_zmumokr = value;
					NotifyPropertyChanged(@"zmumokr");
				}
			}
		}
		
		[FieldAttribute(
			Label = "místo úmrtí - část obce, ulice, k.ú.",
			Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			MinLength = 1,
			MaxLength = 30,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumcob",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(30)]
		[XmlAttribute(AttributeName = "zmumcob")]
		[DataMember(Name = "zmumcob")]
		public string zmumcob
		{
			get { return _zmumcob; }
			set
			{
				if (value != _zmumcob) {
					_zmumcob = value;
					NotifyPropertyChanged(@"zmumcob");
				}
			}
		}
		
		/// <summary>
		/// Limited to 3 characters. Also notifies zmumst_RefResolver, as zmnarst does for the
		/// birthplace state.
		/// </summary>
		[FieldAttribute(
			Label = "místo úmrtí - stát",
			Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			MinLength = 1,
			MaxLength = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumst",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(3)]
		[XmlAttribute(AttributeName = "zmumst")]
		[DataMember(Name = "zmumst")]
		public string zmumst
		{
			get { return _zmumst; }
			set
			{
				if (value != _zmumst) {
					_zmumst = value;
					NotifyPropertyChanged(@"zmumst");
					NotifyPropertyChanged(@"zmumst_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// A nullable number whose Pattern restricts its text to "1" or "2". Its description makes
		/// it required when vyznam_prohlidka is "Novy" or "Opravny".
		/// </summary>
		[FieldAttribute(
			Label = "místo úmrtí / nálezu",
			Description = "pokyny : 1= úmrtí, 2= nálezu podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"",
			Pattern = @"^([1-2])$",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znalez",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[DataMember(Name = "znalez")]
		public BigInteger? znalez
		{
			get { return _znalez; }
			set
			{
				if (value != _znalez) {
					_znalez = value;
					NotifyPropertyChanged(@"znalez");
				}
			}
		}
		
		/// <summary>
		/// Together with zmnarokr and zmnarst, this forms the place of birth. Only the municipality
		/// and state fields raise _RefResolver notifications.
		/// </summary>
		[FieldAttribute(
			Label = "místo narození - obec",
			Description = "",
			MinLength = 1,
			MaxLength = 6,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarob",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "zmnarob")]
		[DataMember(Name = "zmnarob")]
		public string zmnarob
		{
			get { return _zmnarob; }
			set
			{
				if (value != _zmnarob) {
					_zmnarob = value;
					NotifyPropertyChanged(@"zmnarob");
					NotifyPropertyChanged(@"zmnarob_RefResolver");
				}
			}
		}
		
		[FieldAttribute(
			Label = "místo narození - okres",
			Description = "",
			MinLength = 1,
			MaxLength = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarokr",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(3)]
		[XmlAttribute(AttributeName = "zmnarokr")]
		[DataMember(Name = "zmnarokr")]
		public string zmnarokr
		{
			get { return _zmnarokr; }
			set
			{
				if (value != _zmnarokr) {
					_zmnarokr = value;
					NotifyPropertyChanged(@"zmnarokr");
				}
			}
		}
		
		/// <summary>
		/// Limited to 3 characters. Changing it also raises zmnarst_RefResolver.
		/// </summary>
		[FieldAttribute(
			Label = "místo narození - stát",
			Description = "",
			MinLength = 1,
			MaxLength = 3,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarst",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(3)]
		[XmlAttribute(AttributeName = "zmnarst")]
		[DataMember(Name = "zmnarst")]
		public string zmnarst
		{
			get { return _zmnarst; }
			set
			{
				if (value != _zmnarst) {
					_zmnarst = value;
					NotifyPropertyChanged(@"zmnarst");
					NotifyPropertyChanged(@"zmnarst_RefResolver");
				}
			}
		}
		
		/// <summary>
		/// The longest of the address fields, at 1–50 characters. It raises only its own
		/// notification.
		/// </summary>
		[FieldAttribute(
			Label = "místo pobytu - ulice",
			Description = "",
			MinLength = 1,
			MaxLength = 50,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydul",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(50)]
		[XmlAttribute(AttributeName = "zmbydul")]
		[DataMember(Name = "zmbydul")]
		public string zmbydul
		{
			get { return _zmbydul; }
			set
			{
				if (value != _zmbydul) {
					_zmbydul = value;
					NotifyPropertyChanged(@"zmbydul");
				}
			}
		}
		
		[FieldAttribute(
			Label = "místo pobytu - číslo popisné, evidenční",
			Description = "",
			MinLength = 1,
			MaxLength = 10,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydcp",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(10)]
		[XmlAttribute(AttributeName = "zmbydcp")]
		[DataMember(Name = "zmbydcp")]
		public string zmbydcp
		{
			get { return _zmbydcp; }
			set
			{
				if (value != _zmbydcp) {
					_zmbydcp = value;
					NotifyPropertyChanged(@"zmbydcp");
				}
			}
		}
		
		/// <summary>
		/// The last property. Like the other municipality codes, it raises zmbydob_RefResolver
		/// after its own notification, in the same order.
		/// </summary>
		[FieldAttribute(
			Label = "místo pobytu - obec",
			Description = "",
			MinLength = 1,
			MaxLength = 6,
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydob",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
		)]
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "zmbydob")]
		[DataMember(Name = "zmbydob")]
		public string zmbydob
		{
			get { return _zmbydob; }
			set
			{
				if (value != _zmbydob) {
					_zmbydob = value;
					NotifyPropertyChanged(@"zmbydob");
					NotifyPropertyChanged(@"zmbydob_RefResolver");
				}
			}
		}
		#endregion 
	}
}
