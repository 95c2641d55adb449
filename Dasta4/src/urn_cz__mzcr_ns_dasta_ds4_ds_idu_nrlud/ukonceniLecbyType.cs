/*
 * Holds one record made of six attribute values and two kinds of child element, and converts it
 * between XML, lists of change actions, a display node tree and deep copies. Serialize writes the
 * attributes and then the child elements, and Deserialize reads them back in the same order; parse
 * problems are recorded on the reader instead of being thrown. Validate checks presence and length
 * rules and reports them as violations in a ValidationContext. GetActions turns the difference
 * between two instances into DocumentAction entries, and ProcessDocumentAction applies one entry
 * by its path. The setters of the eight data properties raise change notification only when the
 * value changes, and they set __Parent on child objects so the tree stays linked.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
{
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.IO;
	using System.Runtime.CompilerServices;
	using dotazn = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;  using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;


	/// <summary>
	/// Společná část hlášení o ukončení léčby pro ostatní i substituční léčbu.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Description = "Společná část hlášení o ukončení léčby pro ostatní i substituční léčbu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]  
	[DataContract(Name = "ukonceniLecbyType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
	public class ukonceniLecbyType : INativeSerializable, IValidatable, IVersioned<ukonceniLecbyType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Gives the required child an empty instance so a new record already has the element that
		/// ValidateHodn_zdrav_zivo_soc_fung demands. It does not touch the collection.
		/// </summary>
		public virtual void InitDefaults() 
		{
			hodn_zdrav_zivo_soc_fung = new dotazn.hodnoceniZdraviZivotaSocFungovaniType();
		}

		#region Fields

		#region dotaznik_uzivani
		/// <summary>
		/// Backing list for the repeated child element. The property setter wires this list so that
		/// items added later get __Parent and trigger listener notification.
		/// </summary>
		protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.dotaznikUzivaniType> _dotaznik_uzivani;
		#endregion dotaznik_uzivani
		#region hodn_zdrav_zivo_soc_fung
		protected hodnoceniZdraviZivotaSocFungovaniType _hodn_zdrav_zivo_soc_fung;
		#endregion hodn_zdrav_zivo_soc_fung
		#region duvod_ukon_kod
		protected string _duvod_ukon_kod;
		#endregion duvod_ukon_kod
		#region jiny_duvod
		protected string _jiny_duvod;
		#endregion jiny_duvod
		#region datum_ukonceni
		/// <summary>
		/// Nullable, so an unset date can be told apart from a real one; Validate reports null as
		/// Required.
		/// </summary>
		protected System.Nullable<Date> _datum_ukonceni;
		#endregion datum_ukonceni
		#region inje_apli_hodn_v_souc_kod
		protected string _inje_apli_hodn_v_souc_kod;
		#endregion inje_apli_hodn_v_souc_kod
		#region spol_strik_hodn_v_souc_kod
		protected string _spol_strik_hodn_v_souc_kod;
		#endregion spol_strik_hodn_v_souc_kod
		#region poznamka
		protected string _poznamka;
		#endregion poznamka
		#endregion //Fields
		#region Constructors

		/// <summary>
		/// Creates an empty collection and then runs InitDefaults, so a default instance has no
		/// null members that Serialize or CopyTo must step around.
		/// </summary>
		public ukonceniLecbyType()
		{
			dotaznik_uzivani = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.dotaznikUzivaniType>();
			InitDefaults();
		}


		/// <summary>
		/// With false, every field stays null, including the collection. GetActions relies on this
		/// to get a truly blank baseline. With true, only the required child is created; the
		/// collection stays null.
		/// </summary>
		public ukonceniLecbyType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		#endregion //Constructors
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills in the calling property's name when no name is passed. The
		/// setters here pass it explicitly anyway.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{		
			// A handler that throws is only traced, so one faulty subscriber cannot abort a
			// property set halfway.
			try
			{
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// Runs outside the try block, so the listener is notified even when a PropertyChanged
			// handler failed.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion //INotifyPropertyChanged
		#region Serialization

		/// <summary>
		/// Writes only the content of the current element. The caller must already have opened the
		/// element, as SerializeAsElement does. Attributes must go out before any child element,
		/// because an XmlWriter cannot add attributes once element content has started.
		/// </summary>
		virtual public void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute(duvod_ukon_kod, "duvod_ukon_kod", "");
			xw.WriteAttribute(jiny_duvod, "jiny_duvod", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(datum_ukonceni), "datum_ukonceni", "");
			xw.WriteAttribute(inje_apli_hodn_v_souc_kod, "inje_apli_hodn_v_souc_kod", "");
			xw.WriteAttribute(spol_strik_hodn_v_souc_kod, "spol_strik_hodn_v_souc_kod", "");
			xw.WriteAttribute(poznamka, "poznamka", "");

			// Each list item becomes its own sibling element with the same name. Deserialize reads
			// that sequence back with a CanDeserialize loop, so the two methods must keep this
			// element order.
			if (dotaznik_uzivani != null) foreach(dotazn.dotaznikUzivaniType o in dotaznik_uzivani) xw.WriteSerializableElement(o, "dotaznik_uzivani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
			xw.WriteSerializableElement(hodn_zdrav_zivo_soc_fung, "hodn_zdrav_zivo_soc_fung", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
		}

		/// <summary>
		/// Serialize the current object so that it is valid within XSD.
		/// </summary>
		virtual public void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Opens an element named after the type itself and fills it through Serialize.
			xw.WriteStartElement("ukonceniLecbyType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
			Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// Deserialization from a XML reader which is antecedent to/inside an element that will hold the data
		/// If no elements other than those constituting the data structure are expected, then the 'skipUnexpectedCompleteElements' parameter is false
		/// </summary>
		/// <returns>
		/// The deserialized object.
		/// </returns>

		static public dotazn.ukonceniLecbyType Deserialize(XmlReaderEx xr)
		{
			// First pass over the attributes only reports unknown ones. Namespace declarations and
			// xsi attributes are let through. Unqualified attributes have an empty namespace, so
			// the key built for duvod_ukon_kod is ":duvod_ukon_kod", which is why the allowed set
			// uses a leading colon.
			if (xr.MoveToFirstAttribute())
			{
				var allowed = new HashSet<string>{":duvod_ukon_kod", ":jiny_duvod", ":datum_ukonceni", ":inje_apli_hodn_v_souc_kod", ":spol_strik_hodn_v_souc_kod", ":poznamka"};

				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 260});
				}
				while (xr.MoveToNextAttribute());
			}

			// The default constructor runs InitDefaults. If the XML lacks the required child, the
			// blank child created there stays in place rather than null.
			var o = new ukonceniLecbyType();

			// Each read goes through xr.Try with a schema line, so a bad value, such as an
			// unparsable date on the next lines, is recorded against that line while parsing
			// continues.
			if (xr.MoveToAttribute("duvod_ukon_kod", ""))  xr.Try(() => o.duvod_ukon_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 268);
			if (xr.MoveToAttribute("jiny_duvod", ""))  xr.Try(() => o.jiny_duvod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 274);
			if (xr.MoveToAttribute("datum_ukonceni", ""))  xr.Try(() => o.datum_ukonceni = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 279);
			if (xr.MoveToAttribute("inje_apli_hodn_v_souc_kod", ""))  xr.Try(() => o.inje_apli_hodn_v_souc_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 284);
			if (xr.MoveToAttribute("spol_strik_hodn_v_souc_kod", ""))  xr.Try(() => o.spol_strik_hodn_v_souc_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 290);
			if (xr.MoveToAttribute("poznamka", ""))  xr.Try(() => o.poznamka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 296);
			// Returns the reader from the last attribute to the element node. IsEmptyElement and
			// Depth below are only meaningful on the element itself.
			xr.MoveToElement();

			// A self-closing element has no children and no end tag, so it skips the child loop
			// and keeps the collection and child built by the constructor.
			if (!xr.IsEmptyElement)
			{
				// Remembers the element's own depth so recovery can skip forward to its matching
				// end tag.
				int lvl = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child node.
				xr.Read();

				var dotaznik_uzivaniL = new BindingList<dotazn.dotaznikUzivaniType>();

				// Consumes consecutive matching elements. The loop stops at the first node that
				// differs, so dotaznik_uzivani elements placed after hodn_zdrav_zivo_soc_fung are
				// not collected here.
				while (dotazn.dotaznikUzivaniType.CanDeserialize(xr, "dotaznik_uzivani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud"))
				{
					dotaznik_uzivaniL.Add(dotazn.dotaznikUzivaniType.Deserialize(xr));
				}
				// Assigning through the property replaces the constructor's list and attaches
				// parent links and change hooks to the new one.
				o.dotaznik_uzivani = dotaznik_uzivaniL;

				if (dotazn.hodnoceniZdraviZivotaSocFungovaniType.CanDeserialize(xr, "hodn_zdrav_zivo_soc_fung", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")) o.hodn_zdrav_zivo_soc_fung = dotazn.hodnoceniZdraviZivotaSocFungovaniType.Deserialize(xr);

				// Anything other than the end tag at this point is unexpected content. It is
				// reported once, and then the reader skips until it comes back to the starting
				// depth, which is this element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 260});  
					while (xr.Read() && xr.Depth != lvl);
				}
			}
			else
				xr.ObjectParsingStart(o);
				 
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// Matches only an element start node with the exact local name and namespace, so
		/// whitespace, comments and end tags all return false.
		/// </summary>
		static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion //Serialization
		#region IValidatable
		
		/// <summary>
		/// calledFromDerived skips the before and after hooks, so a subclass that calls this base
		/// method does not run them twice. The index parameter is not used in this method.
		/// </summary>
		virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The before hook runs ahead of every member check, and ctx.Validate runs after all of
			// them.
			if (! calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDotaznik_uzivani(ctx, path);
			ValidateHodn_zdrav_zivo_soc_fung(ctx, path);
			ValidateDuvod_ukon_kod(ctx, path);
			ValidateJiny_duvod(ctx, path);
			ValidateDatum_ukonceni(ctx, path);
			ValidateInje_apli_hodn_v_souc_kod(ctx, path);
			ValidateSpol_strik_hodn_v_souc_kod(ctx, path);
			ValidatePoznamka(ctx, path);
			if (! calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		#region dotaznik_uzivani

		/// <summary>
		/// dotaznik_uzivani Validation rule
		/// </summary>
		public void ValidateDotaznik_uzivani(ValidationContext ctx, string path = null)
		{
			// A null or empty collection produces no violations, because the element may occur
			// zero times.
			if (dotaznik_uzivani != null && dotaznik_uzivani.Count() > 0)
			{
				int iP = 0;
				foreach (var o in dotaznik_uzivani)
				{
					// Builds the path from the parent path plus an index that starts at one. For
					// example, path "/r" and the second item give
					// "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}dotaznik_uzivani[2]", while the
					// index argument passed along is 1.
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}dotaznik_uzivani[" + ((iP) +1) + "]", false, false, iP); 
					iP = iP + 1;
				}
			}
		}
		#endregion dotaznik_uzivani
		#region hodn_zdrav_zivo_soc_fung

		/// <summary>
		/// hodn_zdrav_zivo_soc_fung Validation rule
		/// </summary>
		public void ValidateHodn_zdrav_zivo_soc_fung(ValidationContext ctx, string path = null)
		{
			// A present child validates itself under its own path. A null child is reported as
			// Required. In that violation a null path is concatenated as an empty string, so the
			// violation path begins with "/".
			if (hodn_zdrav_zivo_soc_fung != null)
				hodn_zdrav_zivo_soc_fung.Validate(ctx, ((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hodn_zdrav_zivo_soc_fung"), false, false, 0); 
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud}hodn_zdrav_zivo_soc_fung", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 266});
				 
		}
		#endregion hodn_zdrav_zivo_soc_fung

		#region duvod_ukon_kod

		/// <summary>
		/// duvod_ukon_kod Validation rule
		/// </summary>
		public void ValidateDuvod_ukon_kod(ValidationContext ctx, string path = null)
		{
			// Required code from 1 to 10 characters. An empty string breaks MinLength, and an
			// 11-character value breaks MaxLength with the actual length 11. Null is a separate
			// Required violation.
			if (duvod_ukon_kod != null)
			{
				if (duvod_ukon_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@duvod_ukon_kod]", "MinLength", "1", duvod_ukon_kod.Length, duvod_ukon_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 268});
				if (duvod_ukon_kod.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@duvod_ukon_kod]", "MaxLength", "10", duvod_ukon_kod.Length, duvod_ukon_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 268});

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@duvod_ukon_kod]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 268});
				 
		}
		#endregion duvod_ukon_kod

		#region jiny_duvod

		/// <summary>
		/// jiny_duvod Validation rule
		/// </summary>
		public void ValidateJiny_duvod(ValidationContext ctx, string path = null)
		{
			// Optional: null is accepted, but a present value must have 1 to 50 characters, so an
			// empty string is still a violation.
			if (jiny_duvod != null)
			{
				if (jiny_duvod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@jiny_duvod]", "MinLength", "1", jiny_duvod.Length, jiny_duvod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 274});
				if (jiny_duvod.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@jiny_duvod]", "MaxLength", "50", jiny_duvod.Length, jiny_duvod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 274});

			}
		}
		#endregion jiny_duvod

		#region datum_ukonceni

		/// <summary>
		/// datum_ukonceni Validation rule
		/// </summary>
		public void ValidateDatum_ukonceni(ValidationContext ctx, string path = null)
		{
			// Only the presence of the date is checked; any non-null Date passes.
			if (datum_ukonceni != null)
			{

			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@datum_ukonceni]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 279});
				 
		}
		#endregion datum_ukonceni

		#region inje_apli_hodn_v_souc_kod

		/// <summary>
		/// inje_apli_hodn_v_souc_kod Validation rule
		/// </summary>
		public void ValidateInje_apli_hodn_v_souc_kod(ValidationContext ctx, string path = null)
		{
			// Optional code: only a non-null value is length-checked, against the range 1 to 10.
			if (inje_apli_hodn_v_souc_kod != null)
			{
				if (inje_apli_hodn_v_souc_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@inje_apli_hodn_v_souc_kod]", "MinLength", "1", inje_apli_hodn_v_souc_kod.Length, inje_apli_hodn_v_souc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 284});
				if (inje_apli_hodn_v_souc_kod.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@inje_apli_hodn_v_souc_kod]", "MaxLength", "10", inje_apli_hodn_v_souc_kod.Length, inje_apli_hodn_v_souc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 284});

			}
		}
		#endregion inje_apli_hodn_v_souc_kod

		#region spol_strik_hodn_v_souc_kod

		/// <summary>
		/// spol_strik_hodn_v_souc_kod Validation rule
		/// </summary>
		public void ValidateSpol_strik_hodn_v_souc_kod(ValidationContext ctx, string path = null)
		{
			// Same rule as the previous code: checked only when present, 1 to 10 characters.
			if (spol_strik_hodn_v_souc_kod != null)
			{
				if (spol_strik_hodn_v_souc_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@spol_strik_hodn_v_souc_kod]", "MinLength", "1", spol_strik_hodn_v_souc_kod.Length, spol_strik_hodn_v_souc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 290});
				if (spol_strik_hodn_v_souc_kod.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@spol_strik_hodn_v_souc_kod]", "MaxLength", "10", spol_strik_hodn_v_souc_kod.Length, spol_strik_hodn_v_souc_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 290});

			}
		}
		#endregion spol_strik_hodn_v_souc_kod

		#region poznamka

		/// <summary>
		/// poznamka Validation rule
		/// </summary>
		public void ValidatePoznamka(ValidationContext ctx, string path = null)
		{
			// Optional free text from 1 to 500 characters when present; a 501-character note gives
			// a MaxLength violation.
			if (poznamka != null)
			{
				if (poznamka.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poznamka]", "MinLength", "1", poznamka.Length, poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 296});
				if (poznamka.Length > 500) ctx.AddViolation(new SchemaViolation(path + "[@poznamka]", "MaxLength", "500", poznamka.Length, poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 296});

			}
		}
		#endregion poznamka

		#endregion //IValidatable		
		#region Properties

		/// <summary>
		/// Block and the two access-control properties are excluded from XML and from mapping, so
		/// Serialize and CopyTo do not carry them.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {get; set;}

		[XmlIgnore]
		[NotMapped]
		AccessControl _AccessControl;
		/// <summary>
		/// Created lazily on first read, so this property never returns null. Reading it is enough
		/// to allocate an instance.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		[XmlIgnore]
		[NotMapped]
		AccessControl _AccessControlPrev;
		/// <summary>
		/// Created lazily in the same way as AccessControl, as a separate instance.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Applies one recorded change to this object, selected by action.Path. A null path becomes
		/// "", which, like any path not listed, matches no case, so the action is silently ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
		case "dotaznik_uzivani":
			// Insert appends the carried items. Each addition raises ListChanged, and the handler
			// from the collection setter sets the new item's __Parent.
			if (action.ActionKind == "insert")
			{
				dotaznik_uzivani.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.dotaznikUzivaniType>());
			}
			else
			if (action.ActionKind == "delete")
			{
				// Delete locates the item by content, not by reference. It takes the first
				// previous value and looks for the item whose GetActions against it yields no
				// differences. Single throws unless exactly one item matches, so duplicates or a
				// missing item abort the delete.
				var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.dotaznikUzivaniType) action.PrevValue._choice_0.AnyValue[0];
				var o = dotaznik_uzivani.Single(delegate(dotaznikUzivaniType item) {return item.GetActions(new ActionsContext(), val).Count == 0;} );
				dotaznik_uzivani.Remove(o);
			}
			break;
		// Delete clears the child and set replaces it. Any other action kind except update throws,
		// unlike the scalar paths, which ignore ActionKind entirely.
		case "hodn_zdrav_zivo_soc_fung":
			switch (action.ActionKind)
			{
				case "delete": hodn_zdrav_zivo_soc_fung = null; break;
				case "set": hodn_zdrav_zivo_soc_fung = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType>(); break;
				// For update, UtilIVersioned.ApplyChanges applies the child blocks to the value
				// held in hodn_zdrav_zivo_soc_fung.
				case "update": UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hodnoceniZdraviZivotaSocFungovaniType>(action.ChildBlocks, hodn_zdrav_zivo_soc_fung); break;
				default: throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			break;
		case "duvod_ukon_kod":
			// Scalar paths assign through the property setters, so listeners are notified only
			// when the value really changes.
			duvod_ukon_kod = action.Value._choice_0.StringValue;
			break;
		case "jiny_duvod":
			jiny_duvod = action.Value._choice_0.StringValue;
			break;
		case "datum_ukonceni":
			// Reads .Value from the carried date and assigns it to the nullable property.
			datum_ukonceni = action.Value._choice_0.DateValue.Value;
			break;
		case "inje_apli_hodn_v_souc_kod":
			inje_apli_hodn_v_souc_kod = action.Value._choice_0.StringValue;
			break;
		case "spol_strik_hodn_v_souc_kod":
			spol_strik_hodn_v_souc_kod = action.Value._choice_0.StringValue;
			break;
		case "poznamka":
			poznamka = action.Value._choice_0.StringValue;
			break;
			}
		}
		#endregion //Properties

		#region IVersioned
		
		/// <summary>
		/// Non-generic entry point. A non-null argument of another type fails the cast with
		/// InvalidCastException; null passes through and takes the creation path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (ukonceniLecbyType) newVersion); }
		
		/// <summary>
		/// Compares this instance, the old version, with newVersion and returns one action per
		/// differing member, in the fixed order collection, child, then attributes.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ukonceniLecbyType newVersion)
		{
			var arr = new List<DocumentAction>();

			var v1 = this;

			// With no new version, the result describes creating this object. It contains a create
			// action followed by the diff from a blank instance to this one, so every non-null
			// member shows up as an update.
			if (newVersion == null)
			{
				// Built with false so the collection and child are null. Setting the child to null
				// again keeps the blank baseline clear of defaults.
				var empty = new ukonceniLecbyType(false);
				empty.hodn_zdrav_zivo_soc_fung = null;
				newVersion = this;
				arr.AddCreateAction(this);
				arr.AddRange(empty.GetActions(ctx, newVersion));
				return arr;
			}

			// collection 'dotaznik_uzivani'
			arr.AddObjectCollectionUpdate(ctx, "dotaznik_uzivani", v1.dotaznik_uzivani, newVersion.dotaznik_uzivani);

			// object 'hodn_zdrav_zivo_soc_fung'
			if (v1.hodn_zdrav_zivo_soc_fung != null || newVersion.hodn_zdrav_zivo_soc_fung != null) arr.AddObjectUpdate(ctx, "hodn_zdrav_zivo_soc_fung", v1.hodn_zdrav_zivo_soc_fung, newVersion.hodn_zdrav_zivo_soc_fung);
			// String != compares content, so equal text in different string instances produces no
			// action.
			if (v1.duvod_ukon_kod != newVersion.duvod_ukon_kod) arr.AddUpdate("duvod_ukon_kod", v1.duvod_ukon_kod, newVersion.duvod_ukon_kod);
			if (v1.jiny_duvod != newVersion.jiny_duvod) arr.AddUpdate("jiny_duvod", v1.jiny_duvod, newVersion.jiny_duvod);
			// Null-aware comparison: an action is produced when exactly one side is null, or when
			// both are set and their values differ. Two nulls produce nothing.
			if (((v1.datum_ukonceni == null) != (newVersion.datum_ukonceni == null)) || (v1.datum_ukonceni != null && (v1.datum_ukonceni.Value != newVersion.datum_ukonceni.Value))) arr.AddUpdate("datum_ukonceni", v1.datum_ukonceni, newVersion.datum_ukonceni);
			if (v1.inje_apli_hodn_v_souc_kod != newVersion.inje_apli_hodn_v_souc_kod) arr.AddUpdate("inje_apli_hodn_v_souc_kod", v1.inje_apli_hodn_v_souc_kod, newVersion.inje_apli_hodn_v_souc_kod);
			if (v1.spol_strik_hodn_v_souc_kod != newVersion.spol_strik_hodn_v_souc_kod) arr.AddUpdate("spol_strik_hodn_v_souc_kod", v1.spol_strik_hodn_v_souc_kod, newVersion.spol_strik_hodn_v_souc_kod);
			if (v1.poznamka != newVersion.poznamka) arr.AddUpdate("poznamka", v1.poznamka, newVersion.poznamka);

			return arr;
		}
		#endregion //IVersioned

		#region Restrictions
		// dotaznik_uzivani<dotaznikUzivaniType>
		[System.Xml.Serialization.XmlElement(ElementName = "dotaznik_uzivani")]
	[obvaRel.Util.FieldAttribute(Label = "dotaznik_uzivani", Description = null, MinOccurs = 0, MaxOccurs = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:dotaznik_uzivani", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
	[DataMember(Name = "dotaznik_uzivani")] 
	public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.dotaznikUzivaniType> dotaznik_uzivani
	{
		// Returns the live list; callers that add to it go through the ListChanged hook rather
		// than this setter.
		get
		{
			return _dotaznik_uzivani;
		}
		set
		{
			// Reference comparison, so assigning the same list again does nothing, while a
			// different list with equal contents is treated as a change.
			if (value != _dotaznik_uzivani)
			{
				_dotaznik_uzivani = value;
				if (value != null)
				{
					// Items already in the new list get their parent here; later additions are
					// handled by the ListChanged handler below.
					foreach (var o in value) o.__Parent = this;
					// The handler reads the list through the property, so it indexes whatever list
					// is current when the event fires. It sets __Parent on non-null added items
					// and reports every kind of list change to the listener.
					dotaznik_uzivani.ListChanged += delegate(object sender, ListChangedEventArgs e)
					{ if (e.ListChangedType == ListChangedType.ItemAdded && dotaznik_uzivani[e.NewIndex] != null) {dotaznik_uzivani[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("dotaznik_uzivani"));};
				}
				NotifyPropertyChanged("dotaznik_uzivani");
			}
		}
	}

		#endregion //Restrictions

		#region Restrictions
		
		[obvaRel.Util.FieldAttribute(Label = "hodn_zdrav_zivo_soc_fung", Description = null, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:hodn_zdrav_zivo_soc_fung", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		[DataMember(Name = "hodn_zdrav_zivo_soc_fung")]
		[XmlElement(ElementName = "hodn_zdrav_zivo_soc_fung")]
		public dotazn.hodnoceniZdraviZivotaSocFungovaniType hodn_zdrav_zivo_soc_fung
		{
			get 
			{ 
				return _hodn_zdrav_zivo_soc_fung; 
			}
			set 
			{ 
				// Reference comparison. When the child object changes, it is re-parented to this
				// record and listeners are notified; assigning null notifies without touching the
				// old child.
				if (value != _hodn_zdrav_zivo_soc_fung) 
				{ 
					_hodn_zdrav_zivo_soc_fung = value; 
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("hodn_zdrav_zivo_soc_fung"); 
				} 
			}
		}

		
		[DataMember(Name = "duvod_ukon_kod")]
		[obvaRel.Util.FieldAttribute(Label = "duvod_ukon_kod", Description = "Důvody ukončení, odkaz do číselníku DuvodUkonceniLecbyUzivateleDrog ", MinLength = 1, MaxLength = 10, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:duvod_ukon_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		[XmlAttribute(AttributeName = "duvod_ukon_kod")]
		public string duvod_ukon_kod
		{
			get 
			{ 
				return _duvod_ukon_kod; 
			}
			set 
			{ 
				if (value != _duvod_ukon_kod) 
				{ 
					_duvod_ukon_kod = value; 
					NotifyPropertyChanged("duvod_ukon_kod"); 
				} 
			}
		}

		
		
		[XmlAttribute(AttributeName = "jiny_duvod")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name = "jiny_duvod")]
		[obvaRel.Util.FieldAttribute(Label = "jiny_duvod", Description = "Jiný důvod ukončení.", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:jiny_duvod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		public string jiny_duvod
		{
			get 
			{ 
				return _jiny_duvod; 
			}
			set 
			{ 
				if (value != _jiny_duvod) 
				{ 
					_jiny_duvod = value; 
					NotifyPropertyChanged("jiny_duvod"); 
				} 
			}
		}

		
		[DataMember(Name = "datum_ukonceni")]
		[obvaRel.Util.FieldAttribute(Label = "datum_ukonceni", Description = "Datum ukončení léčby.", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:datum_ukonceni", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		public System.Nullable<Date> datum_ukonceni
		{
			get 
			{ 
				return _datum_ukonceni; 
			}
			set 
			{ 
				// Notifies only on a real change: null to value, value to null, or one date to a
				// different one. For example, setting null over null does nothing.
				if ((value == null) != (_datum_ukonceni == null) || (value != null && value.Value != _datum_ukonceni.Value))
				{ 
					_datum_ukonceni = value; 
					NotifyPropertyChanged("datum_ukonceni"); 
				} 
			}
		}

		
		
		[XmlAttribute(AttributeName = "inje_apli_hodn_v_souc_kod")]
		[obvaRel.Util.FieldAttribute(Label = "inje_apli_hodn_v_souc_kod", Description = "Injekční aplikace v současnosti – poslední měsíc, odkaz do číselníku InjekcniAplikace ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:inje_apli_hodn_v_souc_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		[DataMember(Name = "inje_apli_hodn_v_souc_kod")]
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		public string inje_apli_hodn_v_souc_kod
		{
			get 
			{ 
				return _inje_apli_hodn_v_souc_kod; 
			}
			set 
			{ 
				if (value != _inje_apli_hodn_v_souc_kod) 
				{ 
					_inje_apli_hodn_v_souc_kod = value; 
					NotifyPropertyChanged("inje_apli_hodn_v_souc_kod"); 
				} 
			}
		}

		
		[System.ComponentModel.DataAnnotations.MaxLength(10)]
		[obvaRel.Util.FieldAttribute(Label = "spol_strik_hodn_v_souc_kod", Description = "Užívání společných stříkaček/jehel v posledním měsíci, odkaz do číselníku SpolecneStrikacky ", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:spol_strik_hodn_v_souc_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		[DataMember(Name = "spol_strik_hodn_v_souc_kod")]
		[XmlAttribute(AttributeName = "spol_strik_hodn_v_souc_kod")]
		public string spol_strik_hodn_v_souc_kod
		{
			get 
			{ 
				return _spol_strik_hodn_v_souc_kod; 
			}
			set 
			{ 
				if (value != _spol_strik_hodn_v_souc_kod) 
				{ 
					_spol_strik_hodn_v_souc_kod = value; 
					NotifyPropertyChanged("spol_strik_hodn_v_souc_kod"); 
				} 
			}
		}

		
		[System.ComponentModel.DataAnnotations.MaxLength(500)]
		[DataMember(Name = "poznamka")]
		[XmlAttribute(AttributeName = "poznamka")]
		[obvaRel.Util.FieldAttribute(Label = "poznamka", Description = "Poznámka.", MinLength = 1, MaxLength = 500, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:poznamka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")] 
		public string poznamka
		{
			get 
			{ 
				return _poznamka; 
			}
			set 
			{ 
				if (value != _poznamka) 
				{ 
					_poznamka = value; 
					NotifyPropertyChanged("poznamka"); 
				} 
			}
		}



		/// <summary>
		/// Back-reference set by the owning object's setters. XmlIgnore keeps it out of XML, so it
		/// is not serialized.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:ukonceniLecbyType:__Parent")]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }
		#endregion //Restrictions

		#region ICloneable members

		/// <summary>
		/// Deep-copies this record into dest. ctx tracks destinations already filled, so a dest
		/// that has been copied before is returned unchanged, which prevents endless recursion on
		/// shared or cyclic references.
		/// </summary>
		public ukonceniLecbyType CopyTo(ukonceniLecbyType dest, MappingContext ctx)
		{
			if (! ctx.DestInstances.Add(dest)) return dest;

			// Copies the scalar attributes first. Strings are immutable and the date is a value
			// type, so sharing them is fine.
			CopyToAtomic(dest);

			// The collection is rebuilt only when the source has items. For a null or empty
			// source, dest keeps whatever list it had. Each child is copied into the instance
			// ctx.GetInstance returns for it.
			if (dotaznik_uzivani != null && dotaznik_uzivani.Any())
				dest.dotaznik_uzivani = new BindingList<dotazn.dotaznikUzivaniType>(dotaznik_uzivani.Select( o => o.CopyTo(ctx.GetInstance<dotazn.dotaznikUzivaniType>(o), ctx)).ToList());
			// The child is always overwritten, including with null, so a dest built by the default
			// constructor loses its blank child when the source has none.
			if (hodn_zdrav_zivo_soc_fung != null)
				dest.hodn_zdrav_zivo_soc_fung = hodn_zdrav_zivo_soc_fung.CopyTo(ctx.GetInstance<dotazn.hodnoceniZdraviZivotaSocFungovaniType>(hodn_zdrav_zivo_soc_fung), ctx);
			else
				dest.hodn_zdrav_zivo_soc_fung = null;

			// Lets the mapping context run its after-copy step once the whole object is filled.
			ctx.AfterCopy(this, dest);

			return dest; 
		}
	
		/// <summary>
		/// Copies into a freshly built instance with a new context, so no state is shared with
		/// earlier copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new ukonceniLecbyType(), new MappingContext());
		} 

		/// <summary>
		/// Copies only the six attribute values, through the setters, so dest raises change
		/// notification for each one that differs.
		/// </summary>
		public ukonceniLecbyType CopyToAtomic(ukonceniLecbyType dest)
		{
			dest.duvod_ukon_kod = duvod_ukon_kod;
			dest.jiny_duvod = jiny_duvod;
			dest.datum_ukonceni = datum_ukonceni;
			dest.inje_apli_hodn_v_souc_kod = inje_apli_hodn_v_souc_kod;
			dest.spol_strik_hodn_v_souc_kod = spol_strik_hodn_v_souc_kod;
			dest.poznamka = poznamka;

			return dest;
		}
		#endregion //ICloneable members


		/// <summary>
		/// Joins the string forms of the members in declaration order, dropping empty parts. For
		/// example, duvod_ukon_kod "3", poznamka "x", no items, and a child whose text is empty
		/// give "3, x".
		/// </summary>
		public override string ToString()
		{
			return 
				(new string[]{dotaznik_uzivani == null ? "" : dotaznik_uzivani.Select( o => "" + o).Join(", "), "" + hodn_zdrav_zivo_soc_fung, (duvod_ukon_kod == null ? "" : "" + duvod_ukon_kod), (jiny_duvod == null ? "" : "" + jiny_duvod), "" + datum_ukonceni, (inje_apli_hodn_v_souc_kod == null ? "" : "" + inje_apli_hodn_v_souc_kod), (spol_strik_hodn_v_souc_kod == null ? "" : "" + spol_strik_hodn_v_souc_kod), (poznamka == null ? "" : "" + poznamka)}.Where(o => o != "").Join( ", "))
			;
		}

		#region ITree members

		/// <summary>
		/// Builds or fills a display node for this object, with ctx mapping objects to nodes
		/// already built. If this object was mapped before, the existing node's children are copied
		/// in instead of walking the object again.
		/// </summary>
		virtual public Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node(){Name = "ukonceniLecbyType"};

			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			// Registers the node before adding children, so a reference back to this object from
			// below finds it and does not recurse.
			ctx.AddNode(this, _n);
			
			// Required attributes are always added, even when null, and then show an empty value;
			// the optional ones below are added only when set.
			_n.Add(new Node(){Name = "duvod_ukon_kod", Label = "duvod_ukon_kod", Description = "Důvody ukončení, odkaz do číselníku DuvodUkonceniLecbyUzivateleDrog", Value = (duvod_ukon_kod == null ? "" : "" + duvod_ukon_kod), ValueObj = duvod_ukon_kod, MinOccurs =  1, MaxOccurs =  1}); 
			if (jiny_duvod != null)
				_n.Add(new Node(){Name = "jiny_duvod", Label = "jiny_duvod", Description = "Jiný důvod ukončení.", Value = (jiny_duvod == null ? "" : "" + jiny_duvod), ValueObj = jiny_duvod, MinOccurs =  0, MaxOccurs =  1}); 
			_n.Add(new Node(){Name = "datum_ukonceni", Label = "datum_ukonceni", Description = "Datum ukončení léčby.", Value = "" + datum_ukonceni, ValueObj = datum_ukonceni, MinOccurs =  1, MaxOccurs =  1}); 
			if (inje_apli_hodn_v_souc_kod != null)
				_n.Add(new Node(){Name = "inje_apli_hodn_v_souc_kod", Label = "inje_apli_hodn_v_souc_kod", Description = "Injekční aplikace v současnosti – poslední měsíc, odkaz do číselníku InjekcniAplikace", Value = (inje_apli_hodn_v_souc_kod == null ? "" : "" + inje_apli_hodn_v_souc_kod), ValueObj = inje_apli_hodn_v_souc_kod, MinOccurs =  0, MaxOccurs =  1}); 
			if (spol_strik_hodn_v_souc_kod != null)
				_n.Add(new Node(){Name = "spol_strik_hodn_v_souc_kod", Label = "spol_strik_hodn_v_souc_kod", Description = "Užívání společných stříkaček/jehel v posledním měsíci, odkaz do číselníku SpolecneStrikacky", Value = (spol_strik_hodn_v_souc_kod == null ? "" : "" + spol_strik_hodn_v_souc_kod), ValueObj = spol_strik_hodn_v_souc_kod, MinOccurs =  0, MaxOccurs =  1}); 
			if (poznamka != null)
				_n.Add(new Node(){Name = "poznamka", Label = "poznamka", Description = "Poznámka.", Value = (poznamka == null ? "" : "" + poznamka), ValueObj = poznamka, MinOccurs =  0, MaxOccurs =  1}); 
	 
			// Only items implementing ITree are turned into nodes, and the Index of each node
			// starts at 0.
			if (dotaznik_uzivani != null)
			{
				int iP = 0;
				foreach(var o in dotaznik_uzivani.OfType<ITree>()) { _n.Add(o.ToNode(new Node(){Name = "dotaznik_uzivani", Label = "dotaznik_uzivani", ValueObj = o, Index = iP, MinOccurs =  0, MaxOccurs =  5}, ctx)); iP = iP + 1; }				
			}		
			if (hodn_zdrav_zivo_soc_fung != null) _n.Add(hodn_zdrav_zivo_soc_fung.ToNode(new Node(){Name = "hodn_zdrav_zivo_soc_fung", Label = "hodn_zdrav_zivo_soc_fung", ValueObj = hodn_zdrav_zivo_soc_fung, MinOccurs =  1, MaxOccurs =  1}, ctx));	

			// Marks the finished node with this object as its value, for callers that map nodes
			// back to objects.
			_n.ValueObj = this;
			return _n;
		}

		#endregion //ITree members
	}
}
