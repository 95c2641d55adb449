/*
 * Declares part of lclppolVetaType: a block of record fields exposed as properties over private
 * backing fields, plus a ToString that flattens the record into one comma-separated line. Each
 * property carries XML, data-contract and field-validation metadata, and its setter raises a
 * change notification only when the new value differs from the stored one. String fields map to
 * XML attributes with declared length limits. The three Date? fields and two BigInteger? fields
 * carry only Field and DataMember metadata. The setters store values as given, with no length or
 * range checks; the limits exist only in the attributes. ToString reads these properties together
 * with the class's other fields, such as prepfak and klic, so its output reflects the whole
 * record.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Numerics;
using System.ComponentModel.DataAnnotations;

namespace Dasta4.Nclp {
	public partial class lclppolVetaType : INativeSerializable, IValidatable, IVersioned<lclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Optional string serialized as the XML attribute klicmat. The limit of 8 is stated twice,
		/// in the Field metadata (with MinLength 1) and in the MaxLength annotation, so both must
		/// change together. A null value produces no attribute, since XmlSerializer writes nothing
		/// for a null string attribute.
		/// </summary>
		[XmlAttribute(AttributeName="klicmat")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:klicmat", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="klicmat")]
		[DataMember( Name="klicmat")]
		[MaxLength( 8)]
		public string klicmat {
			get {
				return _klicmat;
			}
			set {
				// Strings compare by value here, so assigning an equal string, even a different
				// instance, does nothing. Assigning null when the field is already null also
				// raises nothing.
				if( value != _klicmat ) {
					_klicmat = value;
					// Notification runs after the field is updated, so a handler reading klicmat
					// sees the new value. The name passed must match the property name exactly, or
					// listeners are told about a property that does not exist.
					NotifyPropertyChanged("klicmat");
				}
			} // set
		} // klicmat

		/// <summary>
		/// Same pattern as klicmat: an optional attribute with 1 to 8 characters in its metadata,
		/// and a notification only on a real change.
		/// </summary>
		[XmlAttribute(AttributeName="kliconp")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:kliconp", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="kliconp")]
		[DataMember( Name="kliconp")]
		[MaxLength( 8)]
		public string kliconp {
			get {
				return _kliconp;
			}
			set {
				if( value != _kliconp ) {
					_kliconp = value;
					NotifyPropertyChanged("kliconp");
				}
			} // set
		} // kliconp

		/// <summary>
		/// Carries no XmlAttribute and no length limits, unlike the string fields around it. Null
		/// means no date is stored.
		/// </summary>
		[Field(Optional=true, NodeUri="lclppolVetaType:plati_od", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="plati_od")]
		[DataMember( Name="plati_od")]
		public Date? plati_od {
			get {
				return _plati_od;
			}
			set {
				// Whether an assignment counts as a change depends on how Date defines inequality.
				// The notification is skipped whenever that comparison reports no difference.
				if( value != _plati_od ) {
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			} // set
		} // plati_od

		/// <summary>
		/// Optional date handled exactly like plati_od.
		/// </summary>
		[Field(Optional=true, NodeUri="lclppolVetaType:plati_do", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="plati_do")]
		[DataMember( Name="plati_do")]
		public Date? plati_do {
			get {
				return _plati_do;
			}
			set {
				if( value != _plati_do ) {
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			} // set
		} // plati_do

		/// <summary>
		/// Third optional date. Like the other two, ToString turns it into text by string
		/// concatenation.
		/// </summary>
		[Field(Optional=true, NodeUri="lclppolVetaType:dat_zmen", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="dat_zmen")]
		[DataMember( Name="dat_zmen")]
		public Date? dat_zmen {
			get {
				return _dat_zmen;
			}
			set {
				if( value != _dat_zmen ) {
					_dat_zmen = value;
					NotifyPropertyChanged("dat_zmen");
				}
			} // set
		} // dat_zmen

		/// <summary>
		/// Required integer whose metadata allows 1 through 4 inclusive, for example 2. BigInteger?
		/// lets it stay null until set. The setter accepts any value, including 0 or 5, because the
		/// range exists only in the Field attribute.
		/// </summary>
		[Field(MinInclusive=1, MaxInclusive=4, Required=true, Optional=false, NodeUri="lclppolVetaType:stav", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="stav")]
		[DataMember( Name="stav")]
		public BigInteger? stav {
			get {
				return _stav;
			}
			set {
				// Lifted comparison on BigInteger?: going from 3 to 3 or from null to null counts
				// as unchanged and raises nothing. Going from null to 3, or from 3 to 4, notifies.
				if( value != _stav ) {
					_stav = value;
					NotifyPropertyChanged("stav");
				}
			} // set
		} // stav

		/// <summary>
		/// Required like stav, but its metadata gives the narrower range 1 through 3. The setter
		/// again stores any value it receives.
		/// </summary>
		[Field(MinInclusive=1, MaxInclusive=3, Required=true, Optional=false, NodeUri="lclppolVetaType:aktual", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="aktual")]
		[DataMember( Name="aktual")]
		public BigInteger? aktual {
			get {
				return _aktual;
			}
			set {
				if( value != _aktual ) {
					_aktual = value;
					NotifyPropertyChanged("aktual");
				}
			} // set
		} // aktual

		/// <summary>
		/// Optional attribute limited to 75 characters in both the Field metadata and the MaxLength
		/// annotation.
		/// </summary>
		[XmlAttribute(AttributeName="info")]
		[Field(MinLength=1, MaxLength=75, Optional=true, NodeUri="lclppolVetaType:info", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="info")]
		[DataMember( Name="info")]
		[MaxLength( 75)]
		public string info {
			get {
				return _info;
			}
			set {
				if( value != _info ) {
					_info = value;
					NotifyPropertyChanged("info");
				}
			} // set
		} // info

		/// <summary>
		/// Optional attribute limited to 5 characters.
		/// </summary>
		[XmlAttribute(AttributeName="resjako")]
		[Field(MinLength=1, MaxLength=5, Optional=true, NodeUri="lclppolVetaType:resjako", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="resjako")]
		[DataMember( Name="resjako")]
		[MaxLength( 5)]
		public string resjako {
			get {
				return _resjako;
			}
			set {
				if( value != _resjako ) {
					_resjako = value;
					NotifyPropertyChanged("resjako");
				}
			} // set
		} // resjako

		/// <summary>
		/// Single-character field: MinLength and MaxLength are both 1, so any non-null value the
		/// metadata accepts is exactly one character long.
		/// </summary>
		[XmlAttribute(AttributeName="druhotna")]
		[Field(MinLength=1, MaxLength=1, Optional=true, NodeUri="lclppolVetaType:druhotna", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="druhotna")]
		[DataMember( Name="druhotna")]
		[MaxLength( 1)]
		public string druhotna {
			get {
				return _druhotna;
			}
			set {
				if( value != _druhotna ) {
					_druhotna = value;
					NotifyPropertyChanged("druhotna");
				}
			} // set
		} // druhotna

		/// <summary>
		/// Optional attribute, 1 to 8 characters.
		/// </summary>
		[XmlAttribute(AttributeName="neaktduv")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:neaktduv", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="neaktduv")]
		[DataMember( Name="neaktduv")]
		[MaxLength( 8)]
		public string neaktduv {
			get {
				return _neaktduv;
			}
			set {
				if( value != _neaktduv ) {
					_neaktduv = value;
					NotifyPropertyChanged("neaktduv");
				}
			} // set
		} // neaktduv

		/// <summary>
		/// skup1 through skup4 are four parallel optional attributes, each limited to 1 to 8
		/// characters. Each one notifies under its own name.
		/// </summary>
		[XmlAttribute(AttributeName="skup1")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:skup1", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="skup1")]
		[DataMember( Name="skup1")]
		[MaxLength( 8)]
		public string skup1 {
			get {
				return _skup1;
			}
			set {
				if( value != _skup1 ) {
					_skup1 = value;
					NotifyPropertyChanged("skup1");
				}
			} // set
		} // skup1

		/// <summary>
		/// Same limits and behaviour as skup1.
		/// </summary>
		[XmlAttribute(AttributeName="skup2")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:skup2", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="skup2")]
		[DataMember( Name="skup2")]
		[MaxLength( 8)]
		public string skup2 {
			get {
				return _skup2;
			}
			set {
				if( value != _skup2 ) {
					_skup2 = value;
					NotifyPropertyChanged("skup2");
				}
			} // set
		} // skup2

		/// <summary>
		/// Same limits and behaviour as skup1.
		/// </summary>
		[XmlAttribute(AttributeName="skup3")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:skup3", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="skup3")]
		[DataMember( Name="skup3")]
		[MaxLength( 8)]
		public string skup3 {
			get {
				return _skup3;
			}
			set {
				if( value != _skup3 ) {
					_skup3 = value;
					NotifyPropertyChanged("skup3");
				}
			} // set
		} // skup3

		/// <summary>
		/// Last of the four skup fields, also limited to 8 characters.
		/// </summary>
		[XmlAttribute(AttributeName="skup4")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:skup4", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="skup4")]
		[DataMember( Name="skup4")]
		[MaxLength( 8)]
		public string skup4 {
			get {
				return _skup4;
			}
			set {
				if( value != _skup4 ) {
					_skup4 = value;
					NotifyPropertyChanged("skup4");
				}
			} // set
		} // skup4

		/// <summary>
		/// Optional attribute with a 10-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="atc")]
		[Field(MinLength=1, MaxLength=10, Optional=true, NodeUri="lclppolVetaType:atc", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="atc")]
		[DataMember( Name="atc")]
		[MaxLength( 10)]
		public string atc {
			get {
				return _atc;
			}
			set {
				if( value != _atc ) {
					_atc = value;
					NotifyPropertyChanged("atc");
				}
			} // set
		} // atc

		/// <summary>
		/// Optional attribute with a 32-character limit, the same as npuprep.
		/// </summary>
		[XmlAttribute(AttributeName="agens")]
		[Field(MinLength=1, MaxLength=32, Optional=true, NodeUri="lclppolVetaType:agens", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="agens")]
		[DataMember( Name="agens")]
		[MaxLength( 32)]
		public string agens {
			get {
				return _agens;
			}
			set {
				if( value != _agens ) {
					_agens = value;
					NotifyPropertyChanged("agens");
				}
			} // set
		} // agens

		/// <summary>
		/// Optional attribute limited to 5 characters, like resjako.
		/// </summary>
		[XmlAttribute(AttributeName="nahr_pol")]
		[Field(MinLength=1, MaxLength=5, Optional=true, NodeUri="lclppolVetaType:nahr_pol", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="nahr_pol")]
		[DataMember( Name="nahr_pol")]
		[MaxLength( 5)]
		public string nahr_pol {
			get {
				return _nahr_pol;
			}
			set {
				if( value != _nahr_pol ) {
					_nahr_pol = value;
					NotifyPropertyChanged("nahr_pol");
				}
			} // set
		} // nahr_pol

		/// <summary>
		/// Allows up to 120 characters, the largest limit in this block, shared only with npuvazba.
		/// </summary>
		[XmlAttribute(AttributeName="nazeven")]
		[Field(MinLength=1, MaxLength=120, Optional=true, NodeUri="lclppolVetaType:nazeven", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="nazeven")]
		[DataMember( Name="nazeven")]
		[MaxLength( 120)]
		public string nazeven {
			get {
				return _nazeven;
			}
			set {
				if( value != _nazeven ) {
					_nazeven = value;
					NotifyPropertyChanged("nazeven");
				}
			} // set
		} // nazeven

		/// <summary>
		/// Also capped at 120 characters.
		/// </summary>
		[XmlAttribute(AttributeName="npuvazba")]
		[Field(MinLength=1, MaxLength=120, Optional=true, NodeUri="lclppolVetaType:npuvazba", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npuvazba")]
		[DataMember( Name="npuvazba")]
		[MaxLength( 120)]
		public string npuvazba {
			get {
				return _npuvazba;
			}
			set {
				if( value != _npuvazba ) {
					_npuvazba = value;
					NotifyPropertyChanged("npuvazba");
				}
			} // set
		} // npuvazba

		/// <summary>
		/// The npu-prefixed fields that follow use different limits. npusyst, npucomp and npukop
		/// allow 65 characters, and each is followed by a k-suffixed field allowing 8. This one
		/// allows 8.
		/// </summary>
		[XmlAttribute(AttributeName="npucode")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npucode", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npucode")]
		[DataMember( Name="npucode")]
		[MaxLength( 8)]
		public string npucode {
			get {
				return _npucode;
			}
			set {
				if( value != _npucode ) {
					_npucode = value;
					NotifyPropertyChanged("npucode");
				}
			} // set
		} // npucode

		/// <summary>
		/// 65-character limit. The next property, npusystk, allows 8.
		/// </summary>
		[XmlAttribute(AttributeName="npusyst")]
		[Field(MinLength=1, MaxLength=65, Optional=true, NodeUri="lclppolVetaType:npusyst", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npusyst")]
		[DataMember( Name="npusyst")]
		[MaxLength( 65)]
		public string npusyst {
			get {
				return _npusyst;
			}
			set {
				if( value != _npusyst ) {
					_npusyst = value;
					NotifyPropertyChanged("npusyst");
				}
			} // set
		} // npusyst

		/// <summary>
		/// 8-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="npusystk")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npusystk", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npusystk")]
		[DataMember( Name="npusystk")]
		[MaxLength( 8)]
		public string npusystk {
			get {
				return _npusystk;
			}
			set {
				if( value != _npusystk ) {
					_npusystk = value;
					NotifyPropertyChanged("npusystk");
				}
			} // set
		} // npusystk

		/// <summary>
		/// 65-character limit. The next property, npucompk, allows 8.
		/// </summary>
		[XmlAttribute(AttributeName="npucomp")]
		[Field(MinLength=1, MaxLength=65, Optional=true, NodeUri="lclppolVetaType:npucomp", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npucomp")]
		[DataMember( Name="npucomp")]
		[MaxLength( 65)]
		public string npucomp {
			get {
				return _npucomp;
			}
			set {
				if( value != _npucomp ) {
					_npucomp = value;
					NotifyPropertyChanged("npucomp");
				}
			} // set
		} // npucomp

		/// <summary>
		/// 8-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="npucompk")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npucompk", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npucompk")]
		[DataMember( Name="npucompk")]
		[MaxLength( 8)]
		public string npucompk {
			get {
				return _npucompk;
			}
			set {
				if( value != _npucompk ) {
					_npucompk = value;
					NotifyPropertyChanged("npucompk");
				}
			} // set
		} // npucompk

		/// <summary>
		/// 65-character limit. The next property, npukopk, allows 8.
		/// </summary>
		[XmlAttribute(AttributeName="npukop")]
		[Field(MinLength=1, MaxLength=65, Optional=true, NodeUri="lclppolVetaType:npukop", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npukop")]
		[DataMember( Name="npukop")]
		[MaxLength( 65)]
		public string npukop {
			get {
				return _npukop;
			}
			set {
				if( value != _npukop ) {
					_npukop = value;
					NotifyPropertyChanged("npukop");
				}
			} // set
		} // npukop

		/// <summary>
		/// 8-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="npukopk")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npukopk", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npukopk")]
		[DataMember( Name="npukopk")]
		[MaxLength( 8)]
		public string npukopk {
			get {
				return _npukopk;
			}
			set {
				if( value != _npukopk ) {
					_npukopk = value;
					NotifyPropertyChanged("npukopk");
				}
			} // set
		} // npukopk

		/// <summary>
		/// Allows up to 100 characters, the only npu field with this limit.
		/// </summary>
		[XmlAttribute(AttributeName="npusdef")]
		[Field(MinLength=1, MaxLength=100, Optional=true, NodeUri="lclppolVetaType:npusdef", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npusdef")]
		[DataMember( Name="npusdef")]
		[MaxLength( 100)]
		public string npusdef {
			get {
				return _npusdef;
			}
			set {
				if( value != _npusdef ) {
					_npusdef = value;
					NotifyPropertyChanged("npusdef");
				}
			} // set
		} // npusdef

		/// <summary>
		/// 8-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="npukv")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npukv", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npukv")]
		[DataMember( Name="npukv")]
		[MaxLength( 8)]
		public string npukv {
			get {
				return _npukv;
			}
			set {
				if( value != _npukv ) {
					_npukv = value;
					NotifyPropertyChanged("npukv");
				}
			} // set
		} // npukv

		/// <summary>
		/// 32-character limit, matching agens.
		/// </summary>
		[XmlAttribute(AttributeName="npuprep")]
		[Field(MinLength=1, MaxLength=32, Optional=true, NodeUri="lclppolVetaType:npuprep", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npuprep")]
		[DataMember( Name="npuprep")]
		[MaxLength( 32)]
		public string npuprep {
			get {
				return _npuprep;
			}
			set {
				if( value != _npuprep ) {
					_npuprep = value;
					NotifyPropertyChanged("npuprep");
				}
			} // set
		} // npuprep

		/// <summary>
		/// 8-character limit.
		/// </summary>
		[XmlAttribute(AttributeName="npuprepj")]
		[Field(MinLength=1, MaxLength=8, Optional=true, NodeUri="lclppolVetaType:npuprepj", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npuprepj")]
		[DataMember( Name="npuprepj")]
		[MaxLength( 8)]
		public string npuprepj {
			get {
				return _npuprepj;
			}
			set {
				if( value != _npuprepj ) {
					_npuprepj = value;
					NotifyPropertyChanged("npuprepj");
				}
			} // set
		} // npuprepj

		/// <summary>
		/// Last attribute in the block, limited to 16 characters. It is also the last value
		/// ToString appends.
		/// </summary>
		[XmlAttribute(AttributeName="npuprepf")]
		[Field(MinLength=1, MaxLength=16, Optional=true, NodeUri="lclppolVetaType:npuprepf", XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd", Label="npuprepf")]
		[DataMember( Name="npuprepf")]
		[MaxLength( 16)]
		public string npuprepf {
			get {
				return _npuprepf;
			}
			set {
				if( value != _npuprepf ) {
					_npuprepf = value;
					NotifyPropertyChanged("npuprepf");
				}
			} // set
		} // npuprepf

		/// <summary>
		/// The back-reference to the owning node is stored in _parent. XmlIgnore keeps it out of XML
		/// output, which prevents the parent from being written inside its child, even though an
		/// element name is declared. NotMapped keeps it out of the persistence mapping. It is still
		/// marked Required for field validation and is still a DataMember.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="lclppolVetaType:__Parent")]
		[DataMember( Name="__Parent")]
		public object __Parent { get { return _parent; } set { _parent = value; } } // __Parent
		/// <summary>
		/// Written only through __Parent. Unlike the other setters, that one raises no change
		/// notification, so listeners are not told when the owning node changes.
		/// </summary>
		private object _parent;
		/// <summary>
		/// Builds a one-line summary of the record. Every field is turned into a string, empty
		/// results are dropped, and the rest are joined with a comma and a space.
		/// </summary>
		public override string ToString() {
			// The array order fixes the output order. Null strings become "" through ??. The "" +
			// value form turns a null nullable into "" and any other value into its ToString text.
			// Example: with klicmat "A1", stav 2 and every other field null, the array holds "A1"
			// and "2" among empty entries.
			string[] vrn = { prepfak ?? "", klic ?? "", kodlok ?? "", kodskp ?? "", klicsyst ?? "", kodsyst ?? "", nsyst ?? "", "" + indsps, klickomp ?? "", kodkomp ?? "", nkomp ?? "", klicdrvl ?? "", koddrvl ?? "", ndrvl ?? "", klicproc ?? "", kodproc ?? "", nproc ?? "", "" + indspp, klicjedn ?? "", njedn ?? "", klicjl ?? "", njl ?? "", nazev ?? "", nazevlp1 ?? "", gesce ?? "", vznik ?? "", typdial ?? "", formrm ?? "", formh ?? "", dseobj ?? "", "" + md, "" + min, "" + max, "" + mh, mtv1 ?? "", mtv2 ?? "", mtv3 ?? "", mtv4 ?? "", skala ?? "", skalast ?? "", algzpr ?? "", katnal ?? "", poradi ?? "", klicmat ?? "", kliconp ?? "", "" + plati_od, "" + plati_do, "" + dat_zmen, "" + stav, "" + aktual, info ?? "", resjako ?? "", druhotna ?? "", neaktduv ?? "", skup1 ?? "", skup2 ?? "", skup3 ?? "", skup4 ?? "", atc ?? "", agens ?? "", nahr_pol ?? "", nazeven ?? "", npuvazba ?? "", npucode ?? "", npusyst ?? "", npusystk ?? "", npucomp ?? "", npucompk ?? "", npukop ?? "", npukopk ?? "", npusdef ?? "", npukv ?? "", npuprep ?? "", npuprepj ?? "", npuprepf ?? "" };
			// Only exact empty strings are filtered out, so a whitespace value such as " "
			// survives and still gets separators around it. Duplicate values are kept. For the
			// example above, the result is "A1, 2".
			return LinqUtil.Join( from o in vrn
				where o != ""
					select o, ", " );
		} // ToString
	} // class lclppolVetaType
} // namespace Dasta4.Nclp
