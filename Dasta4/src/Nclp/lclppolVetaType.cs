/*
 * Holds one record of the LCLPPOL VETA element as a flat set of attribute values, writes it to XML
 * and reads it back. Serialize writes every field as an attribute of the current element in a
 * fixed order, and SerializeAsElement wraps those attributes in its own lclppolVetaType element.
 * Deserialize builds an instance through the default constructor, copies each attribute that is
 * present into the matching member, then skips any element content so the reader ends up past the
 * element. Integer, decimal and date members are converted to and from text with XmlConvertAtomic,
 * while string members carry the attribute text unchanged. NotifyPropertyChanged passes change
 * notices to event subscribers and to TreeExtensions.NotifyListener.
 */
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Dasta4.Nclp
{
	#region LCLPPOL Complex Type Definitions
	///<summary>
	///<para>/LCLPPOL/VETA element starts here</para>
	///</summary>
	[DataContract(Namespace="", Name="lclppolVetaType")]
	[Field(NodeUri = "lclppolVetaType", XsdFile="C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd")]
	public partial class lclppolVetaType : INativeSerializable, IValidatable, IVersioned<lclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Always runs InitDefaults. Deserialize creates instances through this constructor, so any
		/// defaults set there are in place first and are overwritten only by attributes that appear
		/// in the XML.
		/// </summary>
		public lclppolVetaType() { InitDefaults(); }
		/// <summary>
		/// Passing false skips InitDefaults, so every field keeps its CLR default: null for the
		/// strings and for the nullable numbers and dates.
		/// </summary>
		public lclppolVetaType(bool initDefaults) { if (initDefaults)InitDefaults(); }
		/// <summary>
		/// Empty here. Because it is virtual and called from the constructor, a derived override
		/// runs before the derived constructor body has run.
		/// </summary>
		public virtual void InitDefaults() {}
		#pragma warning disable
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// String fields keep the attribute text exactly as read, with no trimming or conversion. A
		/// field stays null when its attribute is absent and the constructor set no default.
		/// </summary>
		protected string _prepfak;
		protected string _klic;
		protected string _kodlok;
		protected string _kodskp;
		protected string _klicsyst;
		protected string _kodsyst;
		protected string _nsyst;
		/// <summary>
		/// BigInteger? accepts integers of any size without overflow. Null means no value was read
		/// or set.
		/// </summary>
		protected BigInteger? _indsps;
		protected string _klickomp;
		protected string _kodkomp;
		protected string _nkomp;
		protected string _klicdrvl;
		protected string _koddrvl;
		protected string _ndrvl;
		protected string _klicproc;
		protected string _kodproc;
		protected string _nproc;
		protected BigInteger? _indspp;
		protected string _klicjedn;
		protected string _njedn;
		protected string _klicjl;
		protected string _njl;
		protected string _nazev;
		protected string _nazevlp1;
		protected string _gesce;
		protected string _vznik;
		protected string _typdial;
		protected string _formrm;
		protected string _formh;
		protected string _dseobj;
		/// <summary>
		/// md, min, max and mh use decimal?, which keeps the decimal digits of the XML text exactly
		/// instead of rounding them to binary floating point.
		/// </summary>
		protected decimal? _md;
		protected decimal? _min;
		protected decimal? _max;
		protected decimal? _mh;
		protected string _mtv1;
		protected string _mtv2;
		protected string _mtv3;
		protected string _mtv4;
		protected string _skala;
		protected string _skalast;
		protected string _algzpr;
		protected string _katnal;
		protected string _poradi;
		protected string _klicmat;
		protected string _kliconp;
		/// <summary>
		/// The three date fields use Date?, converted through XmlConvertAtomic in both Serialize
		/// and Deserialize.
		/// </summary>
		protected Date? _plati_od;
		protected Date? _plati_do;
		protected Date? _dat_zmen;
		/// <summary>
		/// stav and aktual are integers of unbounded size, read and written the same way as indsps
		/// and indspp.
		/// </summary>
		protected BigInteger? _stav;
		protected BigInteger? _aktual;
		protected string _info;
		protected string _resjako;
		protected string _druhotna;
		protected string _neaktduv;
		protected string _skup1;
		protected string _skup2;
		protected string _skup3;
		protected string _skup4;
		protected string _atc;
		protected string _agens;
		protected string _nahr_pol;
		protected string _nazeven;
		protected string _npuvazba;
		protected string _npucode;
		protected string _npusyst;
		protected string _npusystk;
		protected string _npucomp;
		protected string _npucompk;
		protected string _npukop;
		protected string _npukopk;
		protected string _npusdef;
		protected string _npukv;
		protected string _npuprep;
		protected string _npuprepj;
		protected string _npuprepf;
		#pragma warning restore

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Raised by NotifyPropertyChanged. It stays null while nobody has subscribed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName makes the compiler pass the calling member's name when no argument is
		/// given. For example, a call from inside a property named nazev sends "nazev". An
		/// exception from a handler is caught and written to Trace, so it does not reach the
		/// caller. In a multicast event, the handlers after the one that threw are not called.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				// Without this check, raising an event that has no subscribers would throw
				// NullReferenceException, which the catch would then log on every change.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception x) {
				// Only the exception text goes to Trace. The notice is not retried.
				Trace.WriteLine(x.ToString());
			}
			// This call sits outside the try, so it runs even when a subscriber threw. Any
			// exception it raises goes up to the caller.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region INativeSerializable Members
		///<summary> 
		///<para> Serializes element lclppolVetaType with attributes into provided XmlWriter. </para>
		///</summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Serialize writes attributes only and never opens or closes an element, so the caller
			// must have a start element open on xw. The attributes come out in the order of these
			// calls, all in the empty namespace.
			xw.WriteAttribute(this.prepfak, "prepfak", "");
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.kodlok, "kodlok", "");
			xw.WriteAttribute(this.kodskp, "kodskp", "");
			xw.WriteAttribute(this.klicsyst, "klicsyst", "");
			xw.WriteAttribute(this.kodsyst, "kodsyst", "");
			xw.WriteAttribute(this.nsyst, "nsyst", "");
			// Integer and date values are turned into text by XmlConvertAtomic.ToString before
			// writing, so the same text rules apply here as in Deserialize.
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.indsps), "indsps", "");
			xw.WriteAttribute(this.klickomp, "klickomp", "");
			xw.WriteAttribute(this.kodkomp, "kodkomp", "");
			xw.WriteAttribute(this.nkomp, "nkomp", "");
			xw.WriteAttribute(this.klicdrvl, "klicdrvl", "");
			xw.WriteAttribute(this.koddrvl, "koddrvl", "");
			xw.WriteAttribute(this.ndrvl, "ndrvl", "");
			xw.WriteAttribute(this.klicproc, "klicproc", "");
			xw.WriteAttribute(this.kodproc, "kodproc", "");
			xw.WriteAttribute(this.nproc, "nproc", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.indspp), "indspp", "");
			xw.WriteAttribute(this.klicjedn, "klicjedn", "");
			xw.WriteAttribute(this.njedn, "njedn", "");
			xw.WriteAttribute(this.klicjl, "klicjl", "");
			xw.WriteAttribute(this.njl, "njl", "");
			xw.WriteAttribute(this.nazev, "nazev", "");
			xw.WriteAttribute(this.nazevlp1, "nazevlp1", "");
			xw.WriteAttribute(this.gesce, "gesce", "");
			xw.WriteAttribute(this.vznik, "vznik", "");
			xw.WriteAttribute(this.typdial, "typdial", "");
			xw.WriteAttribute(this.formrm, "formrm", "");
			xw.WriteAttribute(this.formh, "formh", "");
			xw.WriteAttribute(this.dseobj, "dseobj", "");
			// The four decimal values go straight to a WriteAttribute overload that takes a
			// decimal, without a ToString step here.
			xw.WriteAttribute(this.md, "md", "");
			xw.WriteAttribute(this.min, "min", "");
			xw.WriteAttribute(this.max, "max", "");
			xw.WriteAttribute(this.mh, "mh", "");
			xw.WriteAttribute(this.mtv1, "mtv1", "");
			xw.WriteAttribute(this.mtv2, "mtv2", "");
			xw.WriteAttribute(this.mtv3, "mtv3", "");
			xw.WriteAttribute(this.mtv4, "mtv4", "");
			xw.WriteAttribute(this.skala, "skala", "");
			xw.WriteAttribute(this.skalast, "skalast", "");
			xw.WriteAttribute(this.algzpr, "algzpr", "");
			xw.WriteAttribute(this.katnal, "katnal", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(this.klicmat, "klicmat", "");
			xw.WriteAttribute(this.kliconp, "kliconp", "");
			// plati_od, plati_do and dat_zmen become text through the same
			// XmlConvertAtomic.ToString used for the integer fields.
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_zmen), "dat_zmen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.stav), "stav", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.aktual), "aktual", "");
			xw.WriteAttribute(this.info, "info", "");
			xw.WriteAttribute(this.resjako, "resjako", "");
			xw.WriteAttribute(this.druhotna, "druhotna", "");
			xw.WriteAttribute(this.neaktduv, "neaktduv", "");
			xw.WriteAttribute(this.skup1, "skup1", "");
			xw.WriteAttribute(this.skup2, "skup2", "");
			xw.WriteAttribute(this.skup3, "skup3", "");
			xw.WriteAttribute(this.skup4, "skup4", "");
			xw.WriteAttribute(this.atc, "atc", "");
			xw.WriteAttribute(this.agens, "agens", "");
			xw.WriteAttribute(this.nahr_pol, "nahr_pol", "");
			xw.WriteAttribute(this.nazeven, "nazeven", "");
			xw.WriteAttribute(this.npuvazba, "npuvazba", "");
			xw.WriteAttribute(this.npucode, "npucode", "");
			xw.WriteAttribute(this.npusyst, "npusyst", "");
			xw.WriteAttribute(this.npusystk, "npusystk", "");
			xw.WriteAttribute(this.npucomp, "npucomp", "");
			xw.WriteAttribute(this.npucompk, "npucompk", "");
			xw.WriteAttribute(this.npukop, "npukop", "");
			xw.WriteAttribute(this.npukopk, "npukopk", "");
			xw.WriteAttribute(this.npusdef, "npusdef", "");
			xw.WriteAttribute(this.npukv, "npukv", "");
			xw.WriteAttribute(this.npuprep, "npuprep", "");
			xw.WriteAttribute(this.npuprepj, "npuprepj", "");
			// npuprepf is the last attribute written. The same name is also the last one read in
			// Deserialize.
			xw.WriteAttribute(this.npuprepf, "npuprepf", "");
		}
		/// <summary>
		/// Opens an element named lclppolVetaType in the empty namespace, writes the attributes
		/// through Serialize, then closes it, producing something like &lt;lclppolVetaType
		/// klic="..." nazev="..."/&gt;. The name matches the default Deserialize and CanDeserialize
		/// are used with.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("lclppolVetaType", ""); Serialize(xw); xw.WriteEndElement(); }
		///<summary>
		///<para> Parses given XmlReader to extract instance of lclppolVetaType element. </para>
		///</summary>
		public static lclppolVetaType Deserialize(XmlReaderEx xr) {
			// Uses the default constructor, so InitDefaults runs before any attribute is applied.
			lclppolVetaType o = new lclppolVetaType();
			// MoveToAttribute returns false when the attribute is missing, and the field then
			// keeps its default. When it is present, the assignment runs inside xr.Try, which
			// receives the schema file path and a number along with the action.
			if (xr.MoveToAttribute("prepfak", "")) xr.Try(() => { o.prepfak = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 17);
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => { o.klic = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 18);
			if (xr.MoveToAttribute("kodlok", "")) xr.Try(() => { o.kodlok = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 19);
			if (xr.MoveToAttribute("kodskp", "")) xr.Try(() => { o.kodskp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 20);
			if (xr.MoveToAttribute("klicsyst", "")) xr.Try(() => { o.klicsyst = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 21);
			if (xr.MoveToAttribute("kodsyst", "")) xr.Try(() => { o.kodsyst = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 22);
			if (xr.MoveToAttribute("nsyst", "")) xr.Try(() => { o.nsyst = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 23);
			// The text is converted inside the Try action, so a conversion failure goes to xr.Try
			// instead of being thrown from the parse directly.
			if (xr.MoveToAttribute("indsps", "")) xr.Try(() => { o.indsps = XmlConvertAtomic.ToBigIntegerNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 24);
			if (xr.MoveToAttribute("klickomp", "")) xr.Try(() => { o.klickomp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 25);
			if (xr.MoveToAttribute("kodkomp", "")) xr.Try(() => { o.kodkomp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 26);
			if (xr.MoveToAttribute("nkomp", "")) xr.Try(() => { o.nkomp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 27);
			if (xr.MoveToAttribute("klicdrvl", "")) xr.Try(() => { o.klicdrvl = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 28);
			if (xr.MoveToAttribute("koddrvl", "")) xr.Try(() => { o.koddrvl = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 29);
			if (xr.MoveToAttribute("ndrvl", "")) xr.Try(() => { o.ndrvl = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 30);
			if (xr.MoveToAttribute("klicproc", "")) xr.Try(() => { o.klicproc = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 31);
			if (xr.MoveToAttribute("kodproc", "")) xr.Try(() => { o.kodproc = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 32);
			if (xr.MoveToAttribute("nproc", "")) xr.Try(() => { o.nproc = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 33);
			if (xr.MoveToAttribute("indspp", "")) xr.Try(() => { o.indspp = XmlConvertAtomic.ToBigIntegerNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 34);
			if (xr.MoveToAttribute("klicjedn", "")) xr.Try(() => { o.klicjedn = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 35);
			if (xr.MoveToAttribute("njedn", "")) xr.Try(() => { o.njedn = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 36);
			if (xr.MoveToAttribute("klicjl", "")) xr.Try(() => { o.klicjl = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 37);
			if (xr.MoveToAttribute("njl", "")) xr.Try(() => { o.njl = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 38);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => { o.nazev = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 39);
			if (xr.MoveToAttribute("nazevlp1", "")) xr.Try(() => { o.nazevlp1 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 40);
			if (xr.MoveToAttribute("gesce", "")) xr.Try(() => { o.gesce = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 42);
			if (xr.MoveToAttribute("vznik", "")) xr.Try(() => { o.vznik = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 43);
			if (xr.MoveToAttribute("typdial", "")) xr.Try(() => { o.typdial = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 44);
			if (xr.MoveToAttribute("formrm", "")) xr.Try(() => { o.formrm = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 45);
			if (xr.MoveToAttribute("formh", "")) xr.Try(() => { o.formh = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 46);
			if (xr.MoveToAttribute("dseobj", "")) xr.Try(() => { o.dseobj = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 47);
			// Decimal attributes are parsed by ToDecimalNullable inside the same kind of Try
			// action.
			if (xr.MoveToAttribute("md", "")) xr.Try(() => { o.md = XmlConvertAtomic.ToDecimalNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 48);
			if (xr.MoveToAttribute("min", "")) xr.Try(() => { o.min = XmlConvertAtomic.ToDecimalNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 49);
			if (xr.MoveToAttribute("max", "")) xr.Try(() => { o.max = XmlConvertAtomic.ToDecimalNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 50);
			if (xr.MoveToAttribute("mh", "")) xr.Try(() => { o.mh = XmlConvertAtomic.ToDecimalNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 51);
			if (xr.MoveToAttribute("mtv1", "")) xr.Try(() => { o.mtv1 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 52);
			if (xr.MoveToAttribute("mtv2", "")) xr.Try(() => { o.mtv2 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 53);
			if (xr.MoveToAttribute("mtv3", "")) xr.Try(() => { o.mtv3 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 54);
			if (xr.MoveToAttribute("mtv4", "")) xr.Try(() => { o.mtv4 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 55);
			if (xr.MoveToAttribute("skala", "")) xr.Try(() => { o.skala = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 56);
			if (xr.MoveToAttribute("skalast", "")) xr.Try(() => { o.skalast = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 57);
			if (xr.MoveToAttribute("algzpr", "")) xr.Try(() => { o.algzpr = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 58);
			if (xr.MoveToAttribute("katnal", "")) xr.Try(() => { o.katnal = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 59);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => { o.poradi = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 60);
			if (xr.MoveToAttribute("klicmat", "")) xr.Try(() => { o.klicmat = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 61);
			if (xr.MoveToAttribute("kliconp", "")) xr.Try(() => { o.kliconp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 62);
			// Date attributes are parsed by ToDateNullable, the counterpart of the ToString call
			// used when writing.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => { o.plati_od = XmlConvertAtomic.ToDateNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 63);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => { o.plati_do = XmlConvertAtomic.ToDateNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 64);
			if (xr.MoveToAttribute("dat_zmen", "")) xr.Try(() => { o.dat_zmen = XmlConvertAtomic.ToDateNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 65);
			// stav and aktual are parsed the same way as indsps and indspp.
			if (xr.MoveToAttribute("stav", "")) xr.Try(() => { o.stav = XmlConvertAtomic.ToBigIntegerNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 66);
			if (xr.MoveToAttribute("aktual", "")) xr.Try(() => { o.aktual = XmlConvertAtomic.ToBigIntegerNullable(xr.Value); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 67);
			if (xr.MoveToAttribute("info", "")) xr.Try(() => { o.info = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 69);
			if (xr.MoveToAttribute("resjako", "")) xr.Try(() => { o.resjako = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 70);
			if (xr.MoveToAttribute("druhotna", "")) xr.Try(() => { o.druhotna = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 71);
			if (xr.MoveToAttribute("neaktduv", "")) xr.Try(() => { o.neaktduv = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 72);
			if (xr.MoveToAttribute("skup1", "")) xr.Try(() => { o.skup1 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 73);
			if (xr.MoveToAttribute("skup2", "")) xr.Try(() => { o.skup2 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 74);
			if (xr.MoveToAttribute("skup3", "")) xr.Try(() => { o.skup3 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 75);
			if (xr.MoveToAttribute("skup4", "")) xr.Try(() => { o.skup4 = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 76);
			if (xr.MoveToAttribute("atc", "")) xr.Try(() => { o.atc = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 77);
			if (xr.MoveToAttribute("agens", "")) xr.Try(() => { o.agens = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 78);
			if (xr.MoveToAttribute("nahr_pol", "")) xr.Try(() => { o.nahr_pol = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 79);
			if (xr.MoveToAttribute("nazeven", "")) xr.Try(() => { o.nazeven = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 80);
			if (xr.MoveToAttribute("npuvazba", "")) xr.Try(() => { o.npuvazba = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 81);
			if (xr.MoveToAttribute("npucode", "")) xr.Try(() => { o.npucode = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 82);
			if (xr.MoveToAttribute("npusyst", "")) xr.Try(() => { o.npusyst = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 83);
			if (xr.MoveToAttribute("npusystk", "")) xr.Try(() => { o.npusystk = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 84);
			if (xr.MoveToAttribute("npucomp", "")) xr.Try(() => { o.npucomp = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 85);
			if (xr.MoveToAttribute("npucompk", "")) xr.Try(() => { o.npucompk = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 86);
			if (xr.MoveToAttribute("npukop", "")) xr.Try(() => { o.npukop = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 87);
			if (xr.MoveToAttribute("npukopk", "")) xr.Try(() => { o.npukopk = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 88);
			if (xr.MoveToAttribute("npusdef", "")) xr.Try(() => { o.npusdef = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 89);
			if (xr.MoveToAttribute("npukv", "")) xr.Try(() => { o.npukv = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 90);
			if (xr.MoveToAttribute("npuprep", "")) xr.Try(() => { o.npuprep = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 91);
			if (xr.MoveToAttribute("npuprepj", "")) xr.Try(() => { o.npuprepj = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 92);
			// After the last attribute is checked, the reader may still be sitting on an attribute
			// node.
			if (xr.MoveToAttribute("npuprepf", "")) xr.Try(() => { o.npuprepf = ((xr.Value)); }, "C:\\git\\ezprava\\DastaParser\\data\\lclppol.xsd", 93);
			// Moves the reader from whichever attribute it last visited back to the element node.
			// Without this, IsEmptyElement and Depth below would describe an attribute, not the
			// element.
			xr.MoveToElement();
			// A self-closing element such as <lclppolVetaType klic="1"/> has no content and no end
			// tag, so only the else branch runs for it.
			if (!xr.IsEmptyElement) {
			// The matching end tag sits at the same depth as the start tag, which is what ends the
			// skip loop.
			int parentDepth = xr.Depth;
			// Called once for either form of the element, before the content is read.
			xr.ObjectParsingStart(o);
			// Moves past the start tag to the first child node, or straight to the end tag when
			// the element holds nothing, as in <lclppolVetaType></lclppolVetaType>.
			xr.Read();
			// When the next node is already the end tag, the loop is skipped.
			if (xr.NodeType != XmlNodeType.EndElement) {
			// Reads and discards every node until the end tag at parentDepth is reached, so any
			// child content is ignored. For example, with the element at depth 2 and a text child
			// at depth 3, the first Read lands on the text and this Read lands on the end tag at
			// depth 2, ending the loop. The loop also stops if Read returns false at the end of
			// input.
			while (xr.Read() && xr.Depth != parentDepth) {

			}
			}	} else xr.ObjectParsingStart(o); xr.Read();
			// The Read just before this line follows the whole if/else, so it runs in both cases.
			// It steps past the end tag or past the self-closing element, and ObjectParsingEnd
			// then closes the ObjectParsingStart call made in either branch.
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// equal the arguments. The comparison is ordinal and case-sensitive, so an end tag with
		/// the same name, or an attribute node, returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion
		BlockType accessRules;
		object tag;
	}
	#endregion
}
