/*
 * Holds one dgType record as forty-five XML attributes and converts it between objects and XML.
 * Serialize writes the attributes with an empty namespace, SerializeAsElement wraps them in a
 * dgType element, and Deserialize reads the same attribute set back, reporting unknown attributes
 * and any element content through the reader instead of throwing. Validate runs one check per
 * attribute in declaration order between two context hooks, and NotifyPropertyChanged raises
 * change events both to direct subscribers and to the tree listener. Default construction fills
 * dg_stan, and Deserialize starts from such an instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor
{

	public partial class dgType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dgType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		#region Inner class fields
		/// <summary>
		/// Storage for the attributes, protected so derived types can reach it. String fields start
		/// null and the Nullable date and integer fields start without a value, so an attribute
		/// that was never set differs from any real value, including an empty string.
		/// </summary>
		protected string _idzz;
		protected string _hzz;
		protected string _hodd;
		protected string _htyp;
		/// <summary>
		/// Nullable dates, written through XmlConvertAtomic.ToString and read back through
		/// XmlConvertAtomic.DateParse.
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _hdatum;
		protected string _rodcis;
		protected string _jmeno;
		protected string _prijmeni;
		protected string _pohlavi;
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_nar;
		protected string _obec;
		protected string _cizinec;
		protected string _bezdomovec;
		protected string _zeme;
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_dg;
		protected string _lateralita;
		/// <summary>
		/// The only field of a complex type. InitDefaults sets it, so it is null only after
		/// dgType(false) or after null is assigned; Serialize checks for that case.
		/// </summary>
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType _dg_stan;
		protected string _dg_nov_slovne;
		protected string _dg_nov;
		protected string _topo;
		protected string _morfo_slovne;
		protected string _morfo_metoda;
		protected string _morfo;
		protected string _grade;
		protected string _t;
		protected string _n;
		protected string _m;
		protected string _ptnmy;
		protected string _pt;
		protected string _pn;
		/// <summary>
		/// BigInteger rather than int, so integer attribute values beyond the int range still parse
		/// through IntegerParse without overflowing the field.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _pvu;
		protected System.Nullable<System.Numerics.BigInteger> _ppu;
		protected string _psu;
		protected string _pm;
		protected string _metastaze;
		protected string _trofoblast;
		protected string _serove_markery;
		protected string _p16;
		protected string _stadium;
		protected string _rozsah;
		protected string _lekar;
		protected string _pozn;
		protected string _specificke_stadium;
		protected string _lecba_novotvaru;
		protected string _odpoved;
        #endregion

		#region Class constructors
		/// <summary>
		/// Runs InitDefaults, so dg_stan holds a fresh instance. Deserialize uses this constructor,
		/// which means dg_stan is non-null even when the attribute is absent.
		/// </summary>
		public dgType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults and leaves every field at its default, dg_stan
		/// included. Serialize then omits the dg_stan attribute instead of calling
		/// SerializeToString on null.
		/// </summary>
		public dgType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		#endregion

		#region Factory methods
        /// <summary>
        /// Virtual and called from the constructors, so an override in a derived type runs before
        /// that type's own constructor body has run.
        /// </summary>
        public virtual void InitDefaults()
        { this.dg_stan = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType(); }
		#endregion

		#region INotifyPropertyChanged
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills propertyName with the calling member's name when the argument is
		/// left out. The tree listener call sits outside the try, so it runs even after a
		/// subscriber throws.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Handler exceptions are caught and written to Trace, so a failing subscriber cannot
			// stop a property setter. They are logged, not rethrown.
			try
			{
				if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (System.Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener (this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialization
        /// <summary>
        /// Writes attributes only, in field declaration order, on an element the caller has already
        /// opened. Nullable dates and integers are first turned into strings with
        /// XmlConvertAtomic.ToString. The other values go to WriteAttribute as they are, with an
        /// empty namespace.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, idzz, @"idzz", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, hzz, @"hzz", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, hodd, @"hodd", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, htyp, @"htyp", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(hdatum), @"hdatum", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rodcis, @"rodcis", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, jmeno, @"jmeno", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, prijmeni, @"prijmeni", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, pohlavi, @"pohlavi", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_nar), @"dat_nar", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obec, @"obec", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cizinec, @"cizinec", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, bezdomovec, @"bezdomovec", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, zeme, @"zeme", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_dg), @"dat_dg", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, lateralita, @"lateralita", @"");
            // The only guarded attribute: SerializeToString is an instance call, so a null dg_stan
            // would throw here instead of being written.
            if (dg_stan != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, dg_stan.SerializeToString(), @"dg_stan", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, dg_nov_slovne, @"dg_nov_slovne", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, dg_nov, @"dg_nov", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, topo, @"topo", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, morfo_slovne, @"morfo_slovne", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, morfo_metoda, @"morfo_metoda", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, morfo, @"morfo", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, grade, @"grade", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, t, @"t", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, n, @"n", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, m, @"m", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ptnmy, @"ptnmy", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, pt, @"pt", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, pn, @"pn", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(pvu), @"pvu", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ppu), @"ppu", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, psu, @"psu", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, pm, @"pm", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, metastaze, @"metastaze", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, trofoblast, @"trofoblast", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, serove_markery, @"serove_markery", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, p16, @"p16", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, stadium, @"stadium", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, rozsah, @"rozsah", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, lekar, @"lekar", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, pozn, @"pozn", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, specificke_stadium, @"specificke_stadium", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, lecba_novotvaru, @"lecba_novotvaru", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, odpoved, @"odpoved", @"");
        }

		/// <summary>
		/// Opens the element with a fixed name and namespace, so the type name is written even when
		/// a parent schema would use a different element name. Because Serialize writes no
		/// children, the element carries only attributes.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("dgType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the dgType start element. It returns a new object and leaves the
		/// reader past the element's end, or past the empty element itself. Problems go to
		/// xr.AddException and xr.Try, so parsing continues and returns a partly filled object.
		/// </summary>
		public static dgType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            #region DeserializationCode
            System.Collections.Generic.HashSet<string> availableAttributes;
            obvaRel.Xsd.UnexpectedAttributeException unexpectedAttribute;
            int subDepth;
            obvaRel.Xsd.UnexpectedNodeException unexpectedNode;

            // First pass over every attribute, used only to report names outside the known set;
            // the values are read in the second pass below.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace, colon, local name. Unqualified attributes have an empty
                // namespace, so idzz becomes ":idzz". An attribute with a namespace, say "urn:a",
                // gives "urn:a:idzz" and is reported even though its local name matches.
                availableAttributes = new System.Collections.Generic.HashSet<string>() {
                    ":idzz", ":hzz", ":hodd", ":htyp", ":hdatum", ":rodcis", ":jmeno", ":prijmeni", ":pohlavi", ":dat_nar", ":obec", ":cizinec", ":bezdomovec", ":zeme", ":dat_dg", ":lateralita", ":dg_stan", ":dg_nov_slovne", ":dg_nov", ":topo", ":morfo_slovne", ":morfo_metoda", ":morfo", ":grade", ":t", ":n", ":m", ":ptnmy", ":pt", ":pn", ":pvu", ":ppu", ":psu", ":pm", ":metastaze", ":trofoblast", ":serove_markery", ":p16", ":stadium", ":rozsah", ":lekar", ":pozn", ":specificke_stadium", ":lecba_novotvaru", ":odpoved"
                };
                do
                {
                    // Namespace declarations and xsi attributes such as schema location or type
                    // are skipped. Any other unknown attribute, for example foo="1" giving ":foo",
                    // adds an UnexpectedAttributeException and parsing goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !availableAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(unexpectedAttribute = new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 14 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            // Created after the scan and before any value is read. A present dg_stan attribute
            // replaces the default instance set by the constructor.
            dgType o = new dgType();
            #region Attributes
            // Each attribute is looked up by name with an empty namespace, so only unqualified
            // attributes are read. A missing one leaves the field at its constructed value. Each
            // read runs inside xr.Try, so one malformed value does not stop the rest.
            if (xr.MoveToAttribute("idzz", "")) xr.Try(() =>
            o.idzz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 15);
            if (xr.MoveToAttribute("hzz", "")) xr.Try(() =>
            o.hzz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 20);
            if (xr.MoveToAttribute("hodd", "")) xr.Try(() =>
            o.hodd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 26);
            if (xr.MoveToAttribute("htyp", "")) xr.Try(() =>
            o.htyp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 32);
            // ReadContentAsAtomicString feeds DateParse for the three date attributes. Only the
            // string reads above use ReadContentAsString directly.
            if (xr.MoveToAttribute("hdatum", "")) xr.Try(() =>
            o.hdatum = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.DateParse(xr.ReadContentAsAtomicString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 37);
            if (xr.MoveToAttribute("rodcis", "")) xr.Try(() =>
            o.rodcis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 42);
            if (xr.MoveToAttribute("jmeno", "")) xr.Try(() =>
            o.jmeno = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 47);
            if (xr.MoveToAttribute("prijmeni", "")) xr.Try(() =>
            o.prijmeni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 52);
            if (xr.MoveToAttribute("pohlavi", "")) xr.Try(() =>
            o.pohlavi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 57);
            if (xr.MoveToAttribute("dat_nar", "")) xr.Try(() =>
            o.dat_nar = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.DateParse(xr.ReadContentAsAtomicString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 63);
            if (xr.MoveToAttribute("obec", "")) xr.Try(() =>
            o.obec = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 68);
            if (xr.MoveToAttribute("cizinec", "")) xr.Try(() =>
            o.cizinec = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 74);
            if (xr.MoveToAttribute("bezdomovec", "")) xr.Try(() =>
            o.bezdomovec = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 80);
            if (xr.MoveToAttribute("zeme", "")) xr.Try(() =>
            o.zeme = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 86);
            if (xr.MoveToAttribute("dat_dg", "")) xr.Try(() =>
            o.dat_dg = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.DateParse(xr.ReadContentAsAtomicString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 92);
            if (xr.MoveToAttribute("lateralita", "")) xr.Try(() =>
            o.lateralita = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 97);
            // The attribute text is handed to the dgstanType string parser together with the
            // reader; the middle argument is passed as null.
            if (xr.MoveToAttribute("dg_stan", "")) xr.Try(() =>
            o.dg_stan = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType.DeserializeFromString(xr.ReadContentAsString(), null, xr), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 103);
            if (xr.MoveToAttribute("dg_nov_slovne", "")) xr.Try(() =>
            o.dg_nov_slovne = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 108);
            if (xr.MoveToAttribute("dg_nov", "")) xr.Try(() =>
            o.dg_nov = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 113);
            if (xr.MoveToAttribute("topo", "")) xr.Try(() =>
            o.topo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 119);
            if (xr.MoveToAttribute("morfo_slovne", "")) xr.Try(() =>
            o.morfo_slovne = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 125);
            if (xr.MoveToAttribute("morfo_metoda", "")) xr.Try(() =>
            o.morfo_metoda = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 130);
            if (xr.MoveToAttribute("morfo", "")) xr.Try(() =>
            o.morfo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 135);
            if (xr.MoveToAttribute("grade", "")) xr.Try(() =>
            o.grade = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 141);
            if (xr.MoveToAttribute("t", "")) xr.Try(() =>
            o.t = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 147);
            if (xr.MoveToAttribute("n", "")) xr.Try(() =>
            o.n = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 152);
            if (xr.MoveToAttribute("m", "")) xr.Try(() =>
            o.m = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 157);
            if (xr.MoveToAttribute("ptnmy", "")) xr.Try(() =>
            o.ptnmy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 162);
            if (xr.MoveToAttribute("pt", "")) xr.Try(() =>
            o.pt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 167);
            if (xr.MoveToAttribute("pn", "")) xr.Try(() =>
            o.pn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 172);
            // pvu and ppu go through IntegerParse into the BigInteger fields.
            if (xr.MoveToAttribute("pvu", "")) xr.Try(() =>
            o.pvu = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.IntegerParse(xr.ReadContentAsAtomicString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 177);
            if (xr.MoveToAttribute("ppu", "")) xr.Try(() =>
            o.ppu = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.IntegerParse(xr.ReadContentAsAtomicString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 182);
            if (xr.MoveToAttribute("psu", "")) xr.Try(() =>
            o.psu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 187);
            if (xr.MoveToAttribute("pm", "")) xr.Try(() =>
            o.pm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 193);
            if (xr.MoveToAttribute("metastaze", "")) xr.Try(() =>
            o.metastaze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 198);
            if (xr.MoveToAttribute("trofoblast", "")) xr.Try(() =>
            o.trofoblast = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 204);
            if (xr.MoveToAttribute("serove_markery", "")) xr.Try(() =>
            o.serove_markery = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 210);
            if (xr.MoveToAttribute("p16", "")) xr.Try(() =>
            o.p16 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 216);
            if (xr.MoveToAttribute("stadium", "")) xr.Try(() =>
            o.stadium = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 222);
            if (xr.MoveToAttribute("rozsah", "")) xr.Try(() =>
            o.rozsah = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 228);
            if (xr.MoveToAttribute("lekar", "")) xr.Try(() =>
            o.lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 234);
            if (xr.MoveToAttribute("pozn", "")) xr.Try(() =>
            o.pozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 240);
            if (xr.MoveToAttribute("specificke_stadium", "")) xr.Try(() =>
            o.specificke_stadium = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 245);
            if (xr.MoveToAttribute("lecba_novotvaru", "")) xr.Try(() =>
            o.lecba_novotvaru = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 251);
            if (xr.MoveToAttribute("odpoved", "")) xr.Try(() =>
            o.odpoved = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", 256);
            #endregion

            // Moves the reader from the last attribute back to the element node, because
            // IsEmptyElement and Depth refer to that element.
            xr.MoveToElement();
            // dgType takes no content. Example: for the depth-d start of <dgType><x/></dgType>,
            // Read lands on x at depth d+1, which is not an EndElement, so one
            // UnexpectedNodeException is added. The loop then reads until the end tag back at
            // depth d, or until the input ends.
            if (!xr.IsEmptyElement)
            {
                subDepth = xr.Depth;
                // ObjectParsingStart runs in both branches, before the content is read in the
                // non-empty case.
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(unexpectedNode = new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 14 });
                    while (xr.Read() && xr.Depth != subDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on the following node. ObjectParsingEnd is only called after that.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
            #endregion
        }
        /// <summary>
        /// Pure check of the current node with no reader movement: it is true only for an element
        /// whose namespace and local name both match exactly, so callers can test before calling
        /// Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
		#endregion

		#region Validation
        /// <summary>
        /// The same path goes to every attribute check, while anonymous reaches only the two
        /// context calls. With calledFromDerived true, both OnBeforeValidate and ctx.Validate are
        /// skipped, so a derived type can run these checks inside its own single before and after
        /// pair.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
        {
            // OnBeforeValidate runs before any attribute check and ctx.Validate after all of them,
            // so the context sees this object open and close once around the per-attribute
            // results.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateIdzz(ctx, path);
            this.ValidateHzz(ctx, path);
            this.ValidateHodd(ctx, path);
            this.ValidateHtyp(ctx, path);
            this.ValidateHdatum(ctx, path);
            this.ValidateRodcis(ctx, path);
            this.ValidateJmeno(ctx, path);
            this.ValidatePrijmeni(ctx, path);
            this.ValidatePohlavi(ctx, path);
            this.ValidateDat_nar(ctx, path);
            this.ValidateObec(ctx, path);
            this.ValidateCizinec(ctx, path);
            this.ValidateBezdomovec(ctx, path);
            this.ValidateZeme(ctx, path);
            this.ValidateDat_dg(ctx, path);
            this.ValidateLateralita(ctx, path);
            this.ValidateDg_stan(ctx, path);
            this.ValidateDg_nov_slovne(ctx, path);
            this.ValidateDg_nov(ctx, path);
            this.ValidateTopo(ctx, path);
            this.ValidateMorfo_slovne(ctx, path);
            this.ValidateMorfo_metoda(ctx, path);
            this.ValidateMorfo(ctx, path);
            this.ValidateGrade(ctx, path);
            this.ValidateT(ctx, path);
            this.ValidateN(ctx, path);
            this.ValidateM(ctx, path);
            this.ValidatePtnmy(ctx, path);
            this.ValidatePt(ctx, path);
            this.ValidatePn(ctx, path);
            this.ValidatePvu(ctx, path);
            this.ValidatePpu(ctx, path);
            this.ValidatePsu(ctx, path);
            this.ValidatePm(ctx, path);
            this.ValidateMetastaze(ctx, path);
            this.ValidateTrofoblast(ctx, path);
            this.ValidateSerove_markery(ctx, path);
            this.ValidateP16(ctx, path);
            this.ValidateStadium(ctx, path);
            this.ValidateRozsah(ctx, path);
            this.ValidateLekar(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateSpecificke_stadium(ctx, path);
            this.ValidateLecba_novotvaru(ctx, path);
            this.ValidateOdpoved(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
		#endregion


		
		#region Inner class fields

        /// <summary>
        /// Private, unlike the protected attribute fields, and absent from the attribute set, so
        /// Serialize and Deserialize never write or read them.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        /// <summary>
        /// Typed as object, so the parent reference here carries no particular node type.
        /// </summary>
        private System.Object _Parent;

		#endregion

    }

}
