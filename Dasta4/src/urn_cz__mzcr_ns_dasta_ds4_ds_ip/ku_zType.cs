/*
 * Maps one XML element in the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace to an object with ten
 * string attributes and a fixed sequence of optional child elements, some of them repeating, and
 * writes it back. Deserialize reads attributes first, then children in one fixed order, recording
 * problems on the reader instead of throwing. Serialize writes the same attributes and the same
 * element order, so the two stay symmetric. Validate walks every member in that order, between
 * context calls that bracket the object. Property setters report changes through
 * NotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using urn_cz__mzcr_ns_dasta_ds4_ds_type;
	public partial class ku_zType :
			INativeSerializable, IValidatable, IVersioned<ku_zType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		private const string LokalniPolozky = "Lokální položky";
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Any exception thrown by a PropertyChanged handler is caught and traced, so
		/// NotifyListener below still runs for every change even when a subscriber fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;
		protected iidType _iid;
		protected string _nazev;
		protected jazyk_dokType _jazyk_dok;
		protected dat_xxType _dat_prov;
		protected dat_xxType _dat_real_od;
		protected dat_xxType _dat_real_do;
		protected dat_xxType _dat_vydani;
		protected dat_xxType _dat_poz;
		protected pracovisteType _z_pracoviste;
		protected pracovnikType _z_pracovnik;
		protected pracovisteType _p_pracoviste;
		protected pracovnikType _p_pracovnik;
		protected BindingList<sdilejiciType> _sdilejici;
		protected zpoType _zpo;
		protected pv_kuType _pv_ku;
		protected studieType _studie;
		protected garant_datType _garant_dat;
		protected BindingList<dgzType> _dg_poz;
		protected leType _lek_poz;
		protected uType _urg_poz;
		protected legVykType _leg_vyk;
		protected textType _text;
		protected textType _text_zaver;
		protected textType _text_pp;
		protected BindingList<dgzType> _dg_vys;
		protected leType _le_vys;
		#region 5. choice
		protected __choiceType_0 __choice_0;
		#endregion
		protected BindingList<auzkuType> _auzku;
		protected AnyType _kuzAny;
		protected string _typku;
		protected string _typkuspeclok;
		protected string _fazespec;
		protected string _idku;
		protected string _idsub;
		protected string _idkulok;
		protected string _urgentni;
		protected string _urg_info;
		protected string _duvernost;
		protected string _duverne;
		private BlockType _block;
		private object _blockState;

		/// <summary>
		/// Creates all four lists empty, so Serialize and callers see empty collections instead of
		/// null, then applies the defaults.
		/// </summary>
		public ku_zType() {
			sdilejici = new BindingList<sdilejiciType>();
			dg_poz = new BindingList<dgzType>();
			dg_vys = new BindingList<dgzType>();
			auzku = new BindingList<auzkuType>();
			InitDefaults();
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one leaves all four lists null, and it sets
		/// defaults only when asked to. Serialize tolerates the null lists, but other code that
		/// iterates them must check for null first.
		/// </summary>
		public ku_zType(bool initDefaults) {
			if (initDefaults) {
				InitDefaults();
			}
		}

		/// <summary>
		/// Called from the constructor, so an override runs before a derived constructor's body. It
		/// gives dat_prov, dat_vydani, p_pracoviste and text non-null values, and text also gets
		/// its own defaults.
		/// </summary>
		public virtual void InitDefaults() {
			dat_prov = new dat_xxType();
			dat_vydani = new dat_xxType();
			p_pracoviste = new pracovisteType();
			text = new textType();
			text.InitDefaults();
		}

		#region INativeSerializable Members
		/// <summary>
		/// Writes only the attributes and children, not the enclosing element. XmlWriter needs
		/// every attribute before any child content, so the attribute block must stay first. The
		/// element order must match the order Deserialize expects, or a round trip records
		/// unexpected nodes.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// Attributes
			xw.WriteAttribute(typku, "typku", "");
			xw.WriteAttribute(typkuspeclok, "typkuspeclok", "");
			xw.WriteAttribute(fazespec, "fazespec", "");
			xw.WriteAttribute(idku, "idku", "");
			xw.WriteAttribute(idsub, "idsub", "");
			xw.WriteAttribute(idkulok, "idkulok", "");
			xw.WriteAttribute(urgentni, "urgentni", "");
			xw.WriteAttribute(urg_info, "urg_info", "");
			xw.WriteAttribute(duvernost, "duvernost", "");
			xw.WriteAttribute(duverne, "duverne", "");
			// Elements
			xw.WriteSerializableElement(iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(nazev, "nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(jazyk_dok, "jazyk_dok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_prov, "dat_prov", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_real_od, "dat_real_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_real_do, "dat_real_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_vydani, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_poz, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(z_pracovnik, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// A list left null by the bool constructor is skipped. An empty list writes nothing,
			// and each item becomes its own repeated sdilejici element.
			if (sdilejici != null) {
				foreach (INativeSerializable _ITEM in sdilejici) {
					xw.WriteSerializableElement(_ITEM, "sdilejici", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			xw.WriteSerializableElement(zpo, "zpo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(pv_ku, "pv_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(studie, "studie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(garant_dat, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (dg_poz != null) {
				foreach (INativeSerializable _ITEM in dg_poz) {
					xw.WriteSerializableElement(_ITEM, "dg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			xw.WriteSerializableElement(lek_poz, "lek_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(urg_poz, "urg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(leg_vyk, "leg_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(text_zaver, "text_zaver", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(text_pp, "text_pp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if (dg_vys != null) {
				foreach (INativeSerializable _ITEM in dg_vys) {
					xw.WriteSerializableElement(_ITEM, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			xw.WriteSerializableElement(le_vys, "le_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			#region 5. choice
			// The choice member is written with no element name or namespace of its own here,
			// unlike every other member.
			xw.WriteOpaqueSerializableElement(_choice_0);
			#endregion
			if (auzku != null) {
				foreach (INativeSerializable _ITEM in auzku) {
					xw.WriteSerializableElement(_ITEM, "auzku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			xw.WriteSerializableElement(kuzAny, "kuzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Wraps the output of Serialize in a ku_zType start and end element for use where no outer
		/// element name is supplied.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ku_zType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start tag of the element. It returns with the reader moved
		/// past that element's end, or past the element itself when it is empty.
		/// </summary>
		public static ku_zType Deserialize(XmlReaderEx xr) {
			// The parameterless constructor runs InitDefaults, so dat_prov, dat_vydani,
			// p_pracoviste and text are non-null even when their elements are missing from the
			// input.
			var o = new ku_zType();
			#region Attributes
			// Checks every attribute before any is read, so an unknown one is recorded but does
			// not stop parsing.
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus colon plus local name. An attribute with no namespace,
				// such as typku, gives the key ":typku".
				var attrs = new HashSet<string> { ":typku", ":typkuspeclok", ":fazespec", ":idku", ":idsub", ":idkulok", ":urgentni", ":urg_info", ":duvernost", ":duverne" };
				do {
					// Namespace declarations and XML Schema instance attributes are always
					// allowed. For example, an unqualified attribute foo gives ":foo", which is
					// not in the set, so an UnexpectedAttributeException is added.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1647 });
				} while (xr.MoveToNextAttribute());
			}
			// Each known attribute is read inside Try with its schema location, so a read failure
			// is tied to that attribute rather than ending the whole parse.
			if (xr.MoveToAttribute("typku", "")) xr.Try(() => {
				o.typku = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1690);
			if (xr.MoveToAttribute("typkuspeclok", "")) xr.Try(() => {
				o.typkuspeclok = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1691);
			if (xr.MoveToAttribute("fazespec", "")) xr.Try(() => {
				o.fazespec = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1692);
			if (xr.MoveToAttribute("idku", "")) xr.Try(() => {
				o.idku = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1704);
			if (xr.MoveToAttribute("idsub", "")) xr.Try(() => {
				o.idsub = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1705);
			if (xr.MoveToAttribute("idkulok", "")) xr.Try(() => {
				o.idkulok = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1706);
			if (xr.MoveToAttribute("urgentni", "")) xr.Try(() => {
				o.urgentni = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1707);
			if (xr.MoveToAttribute("urg_info", "")) xr.Try(() => {
				o.urg_info = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1716);
			if (xr.MoveToAttribute("duvernost", "")) xr.Try(() => {
				o.duvernost = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1717);
			if (xr.MoveToAttribute("duverne", "")) xr.Try(() => {
				o.duverne = xr.ReadContentAsString();
			}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1726);
			// Returns the reader from the last attribute to the element node, which the
			// IsEmptyElement and Depth checks below need.
			xr.MoveToElement();
			#endregion
			if (!xr.IsEmptyElement) {
				// The depth of this element's own tags. It is used below to skip to this element's
				// end tag after an unexpected child.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child. Each member check below consumes its element only
				// when the name matches at the current position, so elements out of schema order
				// are left for the final check.
				xr.Read();
				#region Elements
				if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
				// nazev is read as plain text rather than through a type's Deserialize. SkipNill
				// decides whether its content is read at all.
				if (xr.IsElement("nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => { o.nazev = (string)(xr.ReadElement()); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1650);
				if (jazyk_dokType.CanDeserialize(xr, "jazyk_dok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.jazyk_dok = jazyk_dokType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_prov", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_prov = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_real_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_real_od = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_real_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_real_do = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_vydani", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vydani = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_poz = dat_xxType.Deserialize(xr);
				if (pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.z_pracoviste = pracovisteType.Deserialize(xr);
				if (pracovnikType.CanDeserialize(xr, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.z_pracovnik = pracovnikType.Deserialize(xr);
				if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracoviste = pracovisteType.Deserialize(xr);
				if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracovnik = pracovnikType.Deserialize(xr);
				{
					// Consumes consecutive sdilejici elements. If none are present, the field
					// becomes a new empty list, replacing the one the constructor made.
					var array = new BindingList<sdilejiciType>();
					while (sdilejiciType.CanDeserialize(xr, "sdilejici", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						array.Add(sdilejiciType.Deserialize(xr));
					o.sdilejici = array;
				}
				if (zpoType.CanDeserialize(xr, "zpo", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.zpo = zpoType.Deserialize(xr);
				if (pv_kuType.CanDeserialize(xr, "pv_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_ku = pv_kuType.Deserialize(xr);
				if (studieType.CanDeserialize(xr, "studie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.studie = studieType.Deserialize(xr);
				if (garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.garant_dat = garant_datType.Deserialize(xr);
				{
					var array = new BindingList<dgzType>();
					while (dgzType.CanDeserialize(xr, "dg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						array.Add(dgzType.Deserialize(xr));
					o.dg_poz = array;
				}
				if (leType.CanDeserialize(xr, "lek_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lek_poz = leType.Deserialize(xr);
				if (uType.CanDeserialize(xr, "urg_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.urg_poz = uType.Deserialize(xr);
				if (legVykType.CanDeserialize(xr, "leg_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.leg_vyk = legVykType.Deserialize(xr);
				if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text = textType.Deserialize(xr);
				if (textType.CanDeserialize(xr, "text_zaver", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text_zaver = textType.Deserialize(xr);
				if (textType.CanDeserialize(xr, "text_pp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text_pp = textType.Deserialize(xr);
				{
					var array = new BindingList<dgzType>();
					while (dgzType.CanDeserialize(xr, "dg_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						array.Add(dgzType.Deserialize(xr));
					o.dg_vys = array;
				}
				if (leType.CanDeserialize(xr, "le_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.le_vys = leType.Deserialize(xr);
				#region 5. choice
				// The choice decides for itself which element it accepts, so no name or namespace
				// is passed.
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
				#endregion
				{
					var array = new BindingList<auzkuType>();
					while (auzkuType.CanDeserialize(xr, "auzku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						array.Add(auzkuType.Deserialize(xr));
					o.auzku = array;
				}
				if (AnyType.CanDeserialize(xr, "kuzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.kuzAny = AnyType.Deserialize(xr);
				// Any child not consumed above, such as an iid placed after nazev, leaves the
				// reader on an element. That is recorded once, and the rest of the content is
				// skipped until the reader returns to depth d, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1647 });
					while (xr.Read() && xr.Depth != d);
				}
				#endregion
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's next check sees
			// the following sibling. ObjectParsingStart and ObjectParsingEnd are called once each
			// on both paths.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Matches only an element node with the exact local name and namespace. An end tag or text
		/// node with the same name returns false, which ends the repeated-list loops.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region IVersioned<ku_zType> Members
		/// <summary>
		/// The order is elements in schema order, then the choice and the trailing members, then
		/// attributes, so reported problems follow document order.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived type's Validate passes true, so the before hook and the final ctx.Validate
			// run once, for the derived object only, instead of once per level.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateIid(ctx, path);
			ValidateNazev(ctx, path);
			ValidateJazyk_dok(ctx, path);
			ValidateDat_prov(ctx, path);
			ValidateDat_real_od(ctx, path);
			ValidateDat_real_do(ctx, path);
			ValidateDat_vydani(ctx, path);
			ValidateDat_poz(ctx, path);
			ValidateZ_pracoviste(ctx, path);
			ValidateZ_pracovnik(ctx, path);
			ValidateP_pracoviste(ctx, path);
			ValidateP_pracovnik(ctx, path);
			ValidateSdilejici(ctx, path);
			ValidateZpo(ctx, path);
			ValidatePv_ku(ctx, path);
			ValidateStudie(ctx, path);
			ValidateGarant_dat(ctx, path);
			ValidateDg_poz(ctx, path);
			ValidateLek_poz(ctx, path);
			ValidateUrg_poz(ctx, path);
			ValidateLeg_vyk(ctx, path);
			ValidateText(ctx, path);
			ValidateText_zaver(ctx, path);
			ValidateText_pp(ctx, path);
			ValidateDg_vys(ctx, path);
			ValidateLe_vys(ctx, path);
			Validate_choice_0(ctx, path);
			ValidateAuzku(ctx, path);
			ValidateKuzAny(ctx, path);
			ValidateTypku(ctx, path);
			ValidateTypkuspeclok(ctx, path);
			ValidateFazespec(ctx, path);
			ValidateIdku(ctx, path);
			ValidateIdsub(ctx, path);
			ValidateIdkulok(ctx, path);
			ValidateUrgentni(ctx, path);
			ValidateUrg_info(ctx, path);
			ValidateDuvernost(ctx, path);
			ValidateDuverne(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		#region iid
		/// <summary>
		/// A null iid is skipped, so this method reports nothing when the element is absent.
		/// </summary>
		public void ValidateIid(ValidationContext ctx, string path = null) {
			if (iid != null) {
				// Child paths join with "/" and a Q{namespace}name step. For example, path "a"
				// gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", and a null path gives just the
				// step. The child is validated as not anonymous.
				iid.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false);
			}
		}
		#endregion
		#endregion
	}
}
