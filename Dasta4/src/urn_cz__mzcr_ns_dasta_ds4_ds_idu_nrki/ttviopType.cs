/*
 * Holds one ttviopType record of the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki namespace, with
 * seventeen optional values written as XML attributes plus four lists and one optional
 * fluoroskopie child written as elements, and moves it between XML, validation, a node tree,
 * copies and change actions. Deserialize reads the attributes, then the child elements in the same
 * fixed order that Serialize writes them, and reports unexpected attributes and nodes to the
 * reader with AddException instead of throwing. Validate checks each value against its schema
 * facets and reports SchemaViolations to a ValidationContext. GetActions diffs two versions into
 * DocumentActions, and ProcessDocumentAction applies one such action back by its property name.
 * The data property setters raise change notifications only when the value really changes, and the
 * list and fluoroskopie setters stamp __Parent on the objects they hold.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using System;
	using System.Text.RegularExpressions;
	using System.ComponentModel;
	using System.Xml;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Collections.Generic;
	using System.Linq;
	using System.Numerics;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;


	/// <summary>
	/// The DataContract and FieldAttribute metadata name the schema type, and the class-level
	/// NodeUri is the prefix of the NodeUri on every property below. One class carries all the
	/// interfaces, so the serialization, validation, versioning, action and tree code all read and
	/// write the same backing fields.
	/// </summary>
	[FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name="ttviopType")]
	public class ttviopType : INativeSerializable, IValidatable, IVersioned<ttviopType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// These are the backing lists for the repeating child elements. The default constructor
		/// fills them with empty lists. The ttviopType(bool) constructor leaves them null, and
		/// GetActions uses that state as its blank baseline when it diffs a new object.
		/// </summary>
		protected System.ComponentModel.BindingList<polozkaCiselnikuType > _ttvi_pristup;
		protected System.ComponentModel.BindingList<polozkaCiselnikuType > _ttvi_pristup_s;
		protected fluoroskopieType _fluoroskopie;
		protected System.ComponentModel.BindingList<polozkaKlipType > _klip_typ;
		protected System.ComponentModel.BindingList<polozkaCiselnikuType > _soubezne_mitr;
		/// <summary>
		/// These are the backing fields for the attribute values, where null means the attribute is
		/// absent. Validate, ToNode and ToString skip absent values.
		/// </summary>
		protected BigInteger? _typ_katetrizace;
		protected string _ttvi_implantat;
		protected BigInteger? _typ_nahrady;
		protected BigInteger? _ttvi_vel;
		protected string _ttvi_nahrada_upr;
		protected string _ttvi_druha_chlop;
		protected string _ttvi_balon;
		protected BigInteger? _ttvi_balon_vel;
		protected BigInteger? _system;
		protected BigInteger? _klip_pocet;
		protected string _embolizace;
		protected BigInteger? _gradient_final_tr;
		/// <summary>
		/// This is the only decimal-valued field. It is parsed with XmlConvert.ToDecimal and
		/// checked for both total digits and fraction digits, while the BigInteger? fields get at
		/// most one digit-count or range rule each.
		/// </summary>
		protected decimal? _tva_final_tr;
		protected BigInteger? _tva_final_metoda;
		protected BigInteger? _regur_final_tr5;
		protected BigInteger? _uzaviraci_tech;
		protected BigInteger? _uzavirani_mitr;

		/// <summary>
		/// The fields are assigned directly rather than through the list properties, so no
		/// __Parent-stamping ListChanged handler is attached to these starting lists. That handler
		/// is attached only when a list is assigned through its property, as Deserialize does.
		/// </summary>
		public ttviopType() {
			_ttvi_pristup = new System.ComponentModel.BindingList<polozkaCiselnikuType >();
			_ttvi_pristup_s = new System.ComponentModel.BindingList<polozkaCiselnikuType >();
			_klip_typ = new System.ComponentModel.BindingList<polozkaKlipType >();
			_soubezne_mitr = new System.ComponentModel.BindingList<polozkaCiselnikuType >();
			// InitDefaults runs after the lists exist, so an override may put items into them.
			InitDefaults();
		}

		
		/// <summary>
		/// This constructor leaves all four lists null and calls InitDefaults only on request.
		/// GetActions uses new ttviopType(false) as the blank previous version when it diffs a
		/// newly created object against nothing.
		/// </summary>
		public ttviopType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// The hook is empty here and virtual, so a derived type can preset values. Both
		/// constructors call it, the bool constructor only when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults() {
		}


		// Implementation of System.ComponentModel.INotifyPropertyChanged

		private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_event;
		/// <summary>
		/// The custom accessors keep handler registration lock-free. Each accessor reads the
		/// current delegate, builds a combined delegate and publishes it with
		/// Interlocked.CompareExchange. It retries whenever another thread changed the field
		/// between the read and the exchange, so a subscription made at the same moment on another
		/// thread is not overwritten.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			add {
				System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_event;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_event, combined, newHandler);
				} while (handler != (object)newHandler);
			}
			// This is the same compare-and-swap loop as add, but it uses Delegate.Remove. Removing
			// a handler that was never added returns the same delegate, so without contention the
			// loop ends on its first pass.
			remove {
				System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_event;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler removed = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_event, removed, newHandler);
				} while (handler != (object)newHandler);
			}
		}

		/// <summary>
		/// Volá událost <see cref="PropertyChanged"/>
		/// </summary>
		/// <param name="propertyName"></param>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// An exception thrown by a PropertyChanged handler is caught and written to the trace.
			// It therefore neither aborts the setter that called this method nor skips the tree
			// listener notification that follows the try block.
			try {
				if (PropertyChanged_event != null) {
					PropertyChanged_event(this, new PropertyChangedEventArgs(propertyName));
				}
			} 
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			((ITree) this).NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// This method writes only the attributes and child elements, so the caller must already
		/// have opened the element, as SerializeAsElement does. All seventeen attributes go first,
		/// because XmlWriter accepts attributes only before any content of the element. The child
		/// elements follow in the order ttvi_pristup, ttvi_pristup_s, fluoroskopie, klip_typ,
		/// soubezne_mitr, which must match the order in which Deserialize consumes them.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
				// BigInteger? values are turned into text by XmlConvertAtomic.ToString, while
				// string values reach WriteAttribute as they are. The empty namespace matches the
				// empty namespace in which Deserialize looks the attributes up.
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(typ_katetrizace), "typ_katetrizace", "");
				XmlUtil.WriteAttribute(xw, ttvi_implantat, "ttvi_implantat", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(typ_nahrady), "typ_nahrady", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ttvi_vel), "ttvi_vel", "");
				XmlUtil.WriteAttribute(xw, ttvi_nahrada_upr, "ttvi_nahrada_upr", "");
				XmlUtil.WriteAttribute(xw, ttvi_druha_chlop, "ttvi_druha_chlop", "");
				XmlUtil.WriteAttribute(xw, ttvi_balon, "ttvi_balon", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ttvi_balon_vel), "ttvi_balon_vel", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(system), "system", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(klip_pocet), "klip_pocet", "");
				XmlUtil.WriteAttribute(xw, embolizace, "embolizace", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(gradient_final_tr), "gradient_final_tr", "");
				// tva_final_tr is handed over as decimal? directly instead of being converted to
				// text first like the integer values.
				XmlUtil.WriteAttribute(xw, tva_final_tr, "tva_final_tr", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(tva_final_metoda), "tva_final_metoda", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(regur_final_tr5), "regur_final_tr5", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(uzaviraci_tech), "uzaviraci_tech", "");
				XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(uzavirani_mitr), "uzavirani_mitr", "");
				// Each list item becomes its own element named after the list, so a list of three
				// codes produces three sibling ttvi_pristup elements. A null list writes nothing.
				if (ttvi_pristup != null) {
					foreach (var p in ttvi_pristup) {
						INativeSerializable p_ser = (INativeSerializable)p;
						XmlUtil.WriteSerializableElement(xw, p_ser, "ttvi_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
					}
				}
				if (ttvi_pristup_s != null) {
					foreach (var p in ttvi_pristup_s) {
						INativeSerializable p_ser = (INativeSerializable)p;
						XmlUtil.WriteSerializableElement(xw, p_ser, "ttvi_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
					}
				}
				// The single optional child sits between ttvi_pristup_s and klip_typ in the
				// element sequence, the same position where Deserialize tries to read it.
				XmlUtil.WriteSerializableElement(xw, fluoroskopie, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
				if (klip_typ != null) {
					foreach (var p in klip_typ) {
						INativeSerializable p_ser = p;
						XmlUtil.WriteSerializableElement(xw, p_ser, "klip_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
					}
				}
				if (soubezne_mitr != null) {
					foreach (var p in soubezne_mitr) {
						INativeSerializable p_ser = p;
						XmlUtil.WriteSerializableElement(xw, p_ser, "soubezne_mitr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
					}
				}
		}

		/// <summary>
		/// This wraps Serialize in a ttviopType element of the record's namespace, producing one
		/// complete element that Deserialize can read back.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
				xw.WriteStartElement("ttviopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
				this.Serialize(xw);
				xw.WriteEndElement();
		}

		/// <summary>
		/// The reader is expected on the ttviopType start element and is left on the node after the
		/// element's end. The method checks the attribute names, then reads the known attributes,
		/// then reads the child elements group by group. ObjectParsingStart and ObjectParsingEnd
		/// bracket the object for the reader on both the empty-element path and the content path.
		/// </summary>
		public static ttviopType Deserialize(XmlReaderEx xr) {
			// All attributes are checked before any value is read, so every unknown one is
			// reported even when the known ones parse fine.
			if (xr.MoveToFirstAttribute()) {
				// Each key is the namespace URI, a colon, then the local name. The attributes of
				// this type have no namespace, so every key starts with a bare colon; for example,
				// an unqualified system attribute gives ":system".
				HashSet<string> expectedAttributes = new HashSet<string>() {
					":typ_katetrizace",
					":ttvi_implantat",
					":typ_nahrady",
					":ttvi_vel",
					":ttvi_nahrada_upr",
					":ttvi_druha_chlop",
					":ttvi_balon",
					":ttvi_balon_vel",
					":system",
					":klip_pocet",
					":embolizace",
					":gradient_final_tr",
					":tva_final_tr",
					":tva_final_metoda",
					":regur_final_tr5",
					":uzaviraci_tech",
					":uzavirani_mitr",
				};
				do { 
					// Namespace declarations and XML Schema instance attributes may appear on any
					// element and are skipped. Any other unlisted attribute, including a known
					// name in a non-empty namespace, is recorded as an
					// UnexpectedAttributeException and reading continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							xr.AddException(new UnexpectedAttributeException(xr) {
								XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
								XsdLineNr = 1499});
					}
				} while (xr.MoveToNextAttribute());
			}
			// A fully constructed object is used so that an empty element still yields empty,
			// non-null lists.
			ttviopType o = new ttviopType();
			// Each attribute is looked up by name in the empty namespace, and a missing one leaves
			// the property null. The parse runs inside xr.Try together with the schema location,
			// so a bad value such as "abc" is passed to the reader's error handling with that
			// location attached instead of being handled here.
			if (xr.MoveToAttribute("typ_katetrizace", "")) xr.Try(() => o.typ_katetrizace = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1527);
			if (xr.MoveToAttribute("ttvi_implantat", "")) xr.Try(() => o.ttvi_implantat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1532);
			if (xr.MoveToAttribute("typ_nahrady", "")) xr.Try(() => o.typ_nahrady = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1537);
			if (xr.MoveToAttribute("ttvi_vel", "")) xr.Try(() => o.ttvi_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1542);
			if (xr.MoveToAttribute("ttvi_nahrada_upr", "")) xr.Try(() => o.ttvi_nahrada_upr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1547);
			if (xr.MoveToAttribute("ttvi_druha_chlop", "")) xr.Try(() => o.ttvi_druha_chlop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1552);
			if (xr.MoveToAttribute("ttvi_balon", "")) xr.Try(() => o.ttvi_balon = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1557);
			if (xr.MoveToAttribute("ttvi_balon_vel", "")) xr.Try(() => o.ttvi_balon_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1562);
			if (xr.MoveToAttribute("system", "")) xr.Try(() => o.system = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1567);
			if (xr.MoveToAttribute("klip_pocet", "")) xr.Try(() => o.klip_pocet = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1572);
			if (xr.MoveToAttribute("embolizace", "")) xr.Try(() => o.embolizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1577);
			if (xr.MoveToAttribute("gradient_final_tr", "")) xr.Try(() => o.gradient_final_tr = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1582);
			// The decimal attribute uses XmlConvert.ToDecimal, which reads the XML lexical form
			// with a dot separator whatever the current culture is. For example, "1.25" becomes
			// 1.25m, while "1,25" fails inside xr.Try.
			if (xr.MoveToAttribute("tva_final_tr", "")) xr.Try(() => o.tva_final_tr = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1587);
			if (xr.MoveToAttribute("tva_final_metoda", "")) xr.Try(() => o.tva_final_metoda = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1592);
			if (xr.MoveToAttribute("regur_final_tr5", "")) xr.Try(() => o.regur_final_tr5 = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1597);
			if (xr.MoveToAttribute("uzaviraci_tech", "")) xr.Try(() => o.uzaviraci_tech = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1602);
			if (xr.MoveToAttribute("uzavirani_mitr", "")) xr.Try(() => o.uzavirani_mitr = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1607);
			// This returns the reader from the attribute axis to the element itself, because
			// IsEmptyElement and the Read calls below depend on that position.
			xr.MoveToElement();
			// For an empty element such as <ttviopType .../> there are no children, so only the
			// bracketing calls and the final Read run.
			if (!xr.IsEmptyElement) {
				// This is the element's own depth. The recovery loop below reads until the reader
				// is back at this depth, which is where the element's end tag sits.
				int d1 = xr.Depth;
				xr.ObjectParsingStart(o);
				// This steps from the start tag to the first child node.
				xr.Read();
				{
					// Each group loops while the current node is a matching element, so repeated
					// elements with one name are collected in document order. The groups run in
					// schema order, so an element that arrives after a later group has started is
					// left unmatched for the end check.
					BindingList<polozkaCiselnikuType> l = new BindingList<polozkaCiselnikuType>();
					while(polozkaCiselnikuType.CanDeserialize(xr, "ttvi_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
						l.Add(polozkaCiselnikuType.Deserialize(xr));
					}
					// The list is assigned through the property, so its items get __Parent and the
					// ListChanged handler is attached. A group with no elements still replaces the
					// constructor's list with a new empty one.
					o.ttvi_pristup = l;
				}
				{
					BindingList<polozkaCiselnikuType> l = new BindingList<polozkaCiselnikuType>();
					while(polozkaCiselnikuType.CanDeserialize(xr, "ttvi_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
						l.Add(polozkaCiselnikuType.Deserialize(xr));
					}
					o.ttvi_pristup_s = l;
				}
				// At most one fluoroskopie is read, and a second one would be left for the end
				// check below.
				if (fluoroskopieType.CanDeserialize(xr, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) o.fluoroskopie = fluoroskopieType.Deserialize(xr);
				{
					BindingList<polozkaKlipType> l = new BindingList<polozkaKlipType>();
					while(polozkaKlipType.CanDeserialize(xr, "klip_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
						l.Add(polozkaKlipType.Deserialize(xr));
					}
					o.klip_typ = l;
				}
				{
					BindingList<polozkaCiselnikuType> l = new BindingList<polozkaCiselnikuType>();
					while(polozkaCiselnikuType.CanDeserialize(xr, "soubezne_mitr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
						l.Add(polozkaCiselnikuType.Deserialize(xr));
					}
					o.soubezne_mitr = l;
				}
				// Anything other than the end tag here was not consumed by any group, for example
				// a ttvi_pristup that appears after klip_typ, or an unknown element. It is
				// recorded as an UnexpectedNodeException and the rest of the content is skipped,
				// so the object keeps only what was read before the stray node.
				if (!(xr.NodeType == XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
						XsdLineNr = 1499});
					while(xr.Read() && xr.Depth != d1);
				}
			}
			else xr.ObjectParsingStart(o);
			// This moves past the end tag, or past the empty element, so the caller resumes at the
			// following sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// A parent calls this to decide whether the current node starts such an element. The node
		/// must be an element with the given local name and namespace URI, so text, whitespace or
		/// end tags return false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Children are validated first and the attributes after them, each under the given path.
		/// When calledFromDerived is true, the OnBeforeValidate hook and the final ctx.Validate
		/// hook are skipped, so a derived type that calls this base method does not raise them
		/// twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateTtvi_pristup(ctx, path);
			ValidateTtvi_pristup_s(ctx, path);
			ValidateFluoroskopie(ctx, path);
			ValidateKlip_typ(ctx, path);
			ValidateSoubezne_mitr(ctx, path);
			ValidateTyp_katetrizace(ctx, path);
			ValidateTtvi_implantat(ctx, path);
			ValidateTyp_nahrady(ctx, path);
			ValidateTtvi_vel(ctx, path);
			ValidateTtvi_nahrada_upr(ctx, path);
			ValidateTtvi_druha_chlop(ctx, path);
			ValidateTtvi_balon(ctx, path);
			ValidateTtvi_balon_vel(ctx, path);
			ValidateSystem(ctx, path);
			ValidateKlip_pocet(ctx, path);
			ValidateEmbolizace(ctx, path);
			ValidateGradient_final_tr(ctx, path);
			ValidateTva_final_tr(ctx, path);
			ValidateTva_final_metoda(ctx, path);
			ValidateRegur_final_tr5(ctx, path);
			ValidateUzaviraci_tech(ctx, path);
			ValidateUzavirani_mitr(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
	
		/// <summary>
		/// Each item is validated under an indexed path, as a non-anonymous, non-derived call. The
		/// bracket number is 1-based while index is 0-based: with path "/r", the second item is
		/// validated at "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ttvi_pristup[2]" with index 1. A
		/// null path produces no leading slash.
		/// </summary>
		public void ValidateTtvi_pristup(ValidationContext ctx, string path = null) {
			if (ttvi_pristup != null && ttvi_pristup.Count() > 0) {
				int j1 = 0;
				foreach (IValidatable p1 in ttvi_pristup) {
					p1.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ttvi_pristup" + "[" + (j1 + 1) + "]", false, false, index: j1);
					j1++;
				}
			}
		}

		/// <summary>
		/// This follows the same indexed-path pattern as ValidateTtvi_pristup, for the
		/// ttvi_pristup_s list.
		/// </summary>
		public void ValidateTtvi_pristup_s(ValidationContext ctx, string path = null) {
			if (ttvi_pristup_s != null && ttvi_pristup_s.Count() > 0) {
				int j1 = 0;
				foreach (IValidatable p1 in ttvi_pristup_s) {
					p1.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ttvi_pristup_s" + "[" + (j1 + 1) + "]", false, false, index: j1);
					j1++;
				}
			}
		}
	
		/// <summary>
		/// The single child gets an unindexed path and index 0. A null child counts as absent and
		/// produces no violation.
		/// </summary>
		public void ValidateFluoroskopie(ValidationContext ctx, string path = null) {
			if (fluoroskopie != null) { 
				fluoroskopie.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}fluoroskopie", false, false, index: 0);
			}
		}

		/// <summary>
		/// This follows the same indexed-path pattern for klip_typ items, each of which is reached
		/// through IValidatable.
		/// </summary>
		public void ValidateKlip_typ(ValidationContext ctx, string path = null) {
			if (klip_typ != null && klip_typ.Count() > 0) {
				int j1 = 0;
				foreach (IValidatable p1 in klip_typ) {
					p1.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klip_typ" + "[" + (j1 + 1) + "]", false, false, index: j1);
					j1++;
				}
			}
		}

		/// <summary>
		/// This follows the same indexed-path pattern for the soubezne_mitr list.
		/// </summary>
		public void ValidateSoubezne_mitr(ValidationContext ctx, string path = null) {
			if (soubezne_mitr != null && soubezne_mitr.Count() > 0) {
				int j1 = 0;
				foreach (IValidatable p1 in soubezne_mitr) {
					p1.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}soubezne_mitr" + "[" + (j1 + 1) + "]", false, false, index: j1);
					j1++;
				}
			}
		}
	
		/// <summary>
		/// TotalDigits is counted on the decimal text with every non-digit removed, so a minus sign
		/// does not count. For example, -12 gives "12", two digits, and passes, while 100 gives
		/// three digits and is reported with the count found and the value. A null value skips the
		/// check.
		/// </summary>
		public void ValidateTyp_katetrizace(ValidationContext ctx, string path = null) {
			if (typ_katetrizace.HasValue) {
				if (Regex.Replace(typ_katetrizace.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@typ_katetrizace]", "TotalDigits", "2", Regex.Replace(typ_katetrizace.ToString(), @"\D", String.Empty).Length, typ_katetrizace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1527 });
			}
		}
	
		/// <summary>
		/// Null means the attribute is absent and is not checked. An empty string fails MinLength 1
		/// and a 31-character string fails MaxLength 30, where length is counted in UTF-16 code
		/// units.
		/// </summary>
		public void ValidateTtvi_implantat(ValidationContext ctx, string path = null) {
			if (ttvi_implantat != null) {
				if (ttvi_implantat.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_implantat]", "MinLength", "1", ttvi_implantat.Length, ttvi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1532 });
				if (ttvi_implantat.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_implantat]", "MaxLength", "30", ttvi_implantat.Length, ttvi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1532 });
			}
		}
	
		/// <summary>
		/// This uses the same two-digit rule as typ_katetrizace, so 99 passes and 100 is reported.
		/// </summary>
		public void ValidateTyp_nahrady(ValidationContext ctx, string path = null) {
			if (typ_nahrady.HasValue) {
				if (Regex.Replace(typ_nahrady.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@typ_nahrady]", "TotalDigits", "2", Regex.Replace(typ_nahrady.ToString(), @"\D", String.Empty).Length, typ_nahrady) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1537 });
			}
		}
	
		/// <summary>
		/// The range 0 to 50 is inclusive: 0 and 50 pass, while 51 or -1 each raise exactly one
		/// violation, since no value can break both bounds.
		/// </summary>
		public void ValidateTtvi_vel(ValidationContext ctx, string path = null) {
			if (ttvi_vel.HasValue) {
				if (!(ttvi_vel >= new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_vel]", "MinInclusive", "0", ttvi_vel, ttvi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1542 });
				if (!(ttvi_vel <= new BigInteger(50))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_vel]", "MaxInclusive", "50", ttvi_vel, ttvi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1542 });
			}
		}
	
		/// <summary>
		/// Only the exact strings "1" and "2" pass. The comparison is ordinal, so "01" or " 1" with
		/// a space are reported, and the allowed set is recorded in the violation as text.
		/// </summary>
		public void ValidateTtvi_nahrada_upr(ValidationContext ctx, string path = null) {
			if (ttvi_nahrada_upr != null) {
				if (!(new string[]{"1", "2"}.Contains(ttvi_nahrada_upr ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_nahrada_upr]", "Enumeration", "new []{\"1\", \"2\"}", ttvi_nahrada_upr, ttvi_nahrada_upr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1547 });
			}
		}
	
		/// <summary>
		/// Only "0" or "1" pass, compared as exact strings.
		/// </summary>
		public void ValidateTtvi_druha_chlop(ValidationContext ctx, string path = null) {
			if (ttvi_druha_chlop != null) {
				if (!(new string[]{"0", "1"}.Contains(ttvi_druha_chlop ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_druha_chlop]", "Enumeration", "new []{\"0\", \"1\"}", ttvi_druha_chlop, ttvi_druha_chlop) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1552 });
			}
		}
	
		/// <summary>
		/// Only "1", "2" or "3" pass, compared as exact strings, and an empty string is reported.
		/// </summary>
		public void ValidateTtvi_balon(ValidationContext ctx, string path = null) {
			if (ttvi_balon != null) {
				if (!(new string[]{"1", "2", "3"}.Contains(ttvi_balon ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_balon]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", ttvi_balon, ttvi_balon) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1557 });
			}
		}
	
		/// <summary>
		/// This uses the same inclusive 0 to 50 range as ttvi_vel, with at most one violation per
		/// value.
		/// </summary>
		public void ValidateTtvi_balon_vel(ValidationContext ctx, string path = null) {
			if (ttvi_balon_vel.HasValue) {
				if (!(ttvi_balon_vel >= new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_balon_vel]", "MinInclusive", "0", ttvi_balon_vel, ttvi_balon_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1562 });
				if (!(ttvi_balon_vel <= new BigInteger(50))) ctx.AddViolation(new SchemaViolation(path + "[@ttvi_balon_vel]", "MaxInclusive", "50", ttvi_balon_vel, ttvi_balon_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1562 });
			}
		}
	
		/// <summary>
		/// This uses the two-digit limit counted as for typ_katetrizace, so -5 counts as one digit
		/// and passes.
		/// </summary>
		public void ValidateSystem(ValidationContext ctx, string path = null) {
			if (system.HasValue) {
				if (Regex.Replace(system.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@system]", "TotalDigits", "2", Regex.Replace(system.ToString(), @"\D", String.Empty).Length, system) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1567 });
			}
		}
	
		/// <summary>
		/// klip_pocet must lie in 0 to 10 inclusive, so 11 raises MaxInclusive. No check here
		/// compares it with the number of items in klip_typ.
		/// </summary>
		public void ValidateKlip_pocet(ValidationContext ctx, string path = null) {
			if (klip_pocet.HasValue) {
				if (!(klip_pocet >= new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path + "[@klip_pocet]", "MinInclusive", "0", klip_pocet, klip_pocet) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1572 });
				if (!(klip_pocet <= new BigInteger(10))) ctx.AddViolation(new SchemaViolation(path + "[@klip_pocet]", "MaxInclusive", "10", klip_pocet, klip_pocet) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1572 });
			}
		}
	
		/// <summary>
		/// Only "0" or "1" pass, compared as exact strings.
		/// </summary>
		public void ValidateEmbolizace(ValidationContext ctx, string path = null) {
			if (embolizace != null) {
				if (!(new string[]{"0", "1"}.Contains(embolizace ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@embolizace]", "Enumeration", "new []{\"0\", \"1\"}", embolizace, embolizace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1577 });
			}
		}
	
		/// <summary>
		/// The range is 0 to 999 inclusive, so 1000 raises MaxInclusive.
		/// </summary>
		public void ValidateGradient_final_tr(ValidationContext ctx, string path = null) {
			if (gradient_final_tr.HasValue) {
				if (!(gradient_final_tr >= new BigInteger(0))) ctx.AddViolation(new SchemaViolation(path + "[@gradient_final_tr]", "MinInclusive", "0", gradient_final_tr, gradient_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1582 });
				if (!(gradient_final_tr <= new BigInteger(999))) ctx.AddViolation(new SchemaViolation(path + "[@gradient_final_tr]", "MaxInclusive", "999", gradient_final_tr, gradient_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1582 });
			}
		}
	
		/// <summary>
		/// Four facets apply to one decimal. Digits are counted on ToString with the separator
		/// removed: 12.34m gives "1234", four digits, and passes, while 12.345m gives five and
		/// fails TotalDigits; its fractional digits are also checked against 2 by
		/// TypeUtil.GetFractionalDigits. A leading zero counts, so 0.5m gives "05", and trailing
		/// zeros count, so 1.50m gives three. Both bounds are exclusive: 100 and -100 fail, and
		/// 99.99 passes.
		/// </summary>
		public void ValidateTva_final_tr(ValidationContext ctx, string path = null) {
			if (tva_final_tr.HasValue) {
				if (Regex.Replace(tva_final_tr.ToString(), @"\D", String.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@tva_final_tr]", "TotalDigits", "4", Regex.Replace(tva_final_tr.ToString(), @"\D", String.Empty).Length, tva_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1587 });
				if (TypeUtil.GetFractionalDigits(tva_final_tr) > 2) ctx.AddViolation(new SchemaViolation(path + "[@tva_final_tr]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(tva_final_tr), tva_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1587 });
				if (!(tva_final_tr < 100)) ctx.AddViolation(new SchemaViolation(path + "[@tva_final_tr]", "MaxExclusive", "100", tva_final_tr, tva_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1587 });
				if (!(tva_final_tr > -100)) ctx.AddViolation(new SchemaViolation(path + "[@tva_final_tr]", "MinExclusive", "-100", tva_final_tr, tva_final_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1587 });
			}
		}
	
		/// <summary>
		/// This uses the same two-digit rule as typ_katetrizace.
		/// </summary>
		public void ValidateTva_final_metoda(ValidationContext ctx, string path = null) {
			if (tva_final_metoda.HasValue) {
				if (Regex.Replace(tva_final_metoda.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@tva_final_metoda]", "TotalDigits", "2", Regex.Replace(tva_final_metoda.ToString(), @"\D", String.Empty).Length, tva_final_metoda) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1592 });
			}
		}
	
		/// <summary>
		/// This uses the same two-digit rule, counted with the sign removed.
		/// </summary>
		public void ValidateRegur_final_tr5(ValidationContext ctx, string path = null) {
			if (regur_final_tr5.HasValue) {
				if (Regex.Replace(regur_final_tr5.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@regur_final_tr5]", "TotalDigits", "2", Regex.Replace(regur_final_tr5.ToString(), @"\D", String.Empty).Length, regur_final_tr5) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1597 });
			}
		}
	
		/// <summary>
		/// This uses the same two-digit rule as the other code-list values.
		/// </summary>
		public void ValidateUzaviraci_tech(ValidationContext ctx, string path = null) {
			if (uzaviraci_tech.HasValue) {
				if (Regex.Replace(uzaviraci_tech.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@uzaviraci_tech]", "TotalDigits", "2", Regex.Replace(uzaviraci_tech.ToString(), @"\D", String.Empty).Length, uzaviraci_tech) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1602 });
			}
		}
	
		/// <summary>
		/// This uses the same two-digit rule; 100 or more digits-wise is reported with the actual
		/// digit count.
		/// </summary>
		public void ValidateUzavirani_mitr(ValidationContext ctx, string path = null) {
			if (uzavirani_mitr.HasValue) {
				if (Regex.Replace(uzavirani_mitr.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@uzavirani_mitr]", "TotalDigits", "2", Regex.Replace(uzavirani_mitr.ToString(), @"\D", String.Empty).Length, uzavirani_mitr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1607 });
			}
		}
	
		// Implementation of IProcessActions

		private https___ezprava_net_xsd.BlockType blockType;

		/// <summary>
		/// Block is kept out of the XML and persistence by XmlIgnore and NotMapped. It is plain get
		/// and set storage with no change notification.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public https___ezprava_net_xsd.BlockType Block  { get { return blockType; } set { blockType = value; } }


		private https___ezprava_net_xsd.AccessControl _AccessControl;

		/// <summary>
		/// The AccessControl object is created on first read and kept, so callers never get null
		/// and repeated reads return the same instance. There is no setter.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
			}
		}

		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// This is created lazily in the same way as AccessControl and is likewise never null when
		/// read.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// This applies one DocumentAction by matching action.Path, a bare property name, character
		/// by character through a tree of shared prefixes. A null path is treated as empty and,
		/// like any unknown path, matches nothing and is ignored without error. Scalar paths assign
		/// the carried value whatever ActionKind says. List paths react to insert, update or delete
		/// and ignore any other kind, while fluoroskopie throws on an unknown kind. Every
		/// assignment goes through a property setter, so change notifications fire.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			string line = action.Path ?? "";
			// Paths that start with 't' split further on the second character into "ttvi_...",
			// "typ_..." and "tva_final_...".
			if (line.Length >= 1 && line[0] == 't') {
				if (line.Length >= 5 && line[1] == 't' && line[2] == 'v' && line[3] == 'i' && line[4] == '_') {
					// Both list names share the "ttvi_pristup" prefix, and length then decides: a
					// path of length 12 is ttvi_pristup, and a path of length 14 ending in "_s" is
					// ttvi_pristup_s.
					if (line.Length >= 12 && line[5] == 'p' && line[6] == 'r' && line[7] == 'i' && line[8] == 's' && line[9] == 't' && line[10] == 'u' && line[11] == 'p') {
						if (line.Length == 12) {
							// insert appends every value carried by the action. Items are keyed by
							// "" + kod, the same selector GetActions passes when producing these
							// actions, so the two must stay in step; a null kod becomes the empty
							// key.
							if (action.ActionKind == "insert") { 
								ttvi_pristup.AddRange(action.GetValues<polozkaCiselnikuType >());
							}
							else if (action.ActionKind == "update") {
								// Updates apply the child blocks of the action to the item of this
								// list found by the action's key.
								UtilIVersioned.ApplyChanges<polozkaCiselnikuType >(action.ChildBlocks, ttvi_pristup.GetValue(action.Key, x => "" + x.kod));
							}
							else if (action.ActionKind == "delete") {
								// The item is looked up first and then removed by reference. When
								// the list was assigned through its property, the removal's
								// ListChanged event is forwarded to the tree listener.
								var val = ttvi_pristup.GetValue(action.Key, x => "" + x.kod);
								ttvi_pristup.Remove(val);
							}
						}
						else if (line.Length == 14 && line[12] == '_' && line[13] == 's') {
							// The secondary list gets the same insert, update and delete handling,
							// keyed by kod as text.
							if (action.ActionKind == "insert") { 
								ttvi_pristup_s.AddRange(action.GetValues<polozkaCiselnikuType >());
							}
							else if (action.ActionKind == "update") {
								UtilIVersioned.ApplyChanges<polozkaCiselnikuType >(action.ChildBlocks, ttvi_pristup_s.GetValue(action.Key, x => "" + x.kod));
							}
							else if (action.ActionKind == "delete") {
								var val = ttvi_pristup_s.GetValue(action.Key, x => "" + x.kod);
								ttvi_pristup_s.Remove(val);
							}
						}
					}
					else if (line.Length == 14 && line[5] == 'i' && line[6] == 'm' && line[7] == 'p' && line[8] == 'l' && line[9] == 'a' && line[10] == 'n' && line[11] == 't' && line[12] == 'a' && line[13] == 't') {
						// This is a scalar string attribute, so the new text is taken from the
						// action's value choice as StringValue.
						ttvi_implantat = action.Value._choice_0.StringValue; 
					}
					else if (line.Length == 8 && line[5] == 'v' && line[6] == 'e' && line[7] == 'l') {
						// Integer attributes take IntegerValue from the same value choice.
						ttvi_vel = action.Value._choice_0.IntegerValue; 
					}
					else if (line.Length == 16 && line[5] == 'n' && line[6] == 'a' && line[7] == 'h' && line[8] == 'r' && line[9] == 'a' && line[10] == 'd' && line[11] == 'a' && line[12] == '_' && line[13] == 'u' && line[14] == 'p' && line[15] == 'r') {
						ttvi_nahrada_upr = action.Value._choice_0.StringValue; 
					}
					else if (line.Length == 16 && line[5] == 'd' && line[6] == 'r' && line[7] == 'u' && line[8] == 'h' && line[9] == 'a' && line[10] == '_' && line[11] == 'c' && line[12] == 'h' && line[13] == 'l' && line[14] == 'o' && line[15] == 'p') {
						ttvi_druha_chlop = action.Value._choice_0.StringValue; 
					}
					else if (line.Length >= 10 && line[5] == 'b' && line[6] == 'a' && line[7] == 'l' && line[8] == 'o' && line[9] == 'n') {
						if (line.Length == 10) {
							ttvi_balon = action.Value._choice_0.StringValue; 
						}
						else if (line.Length == 14 && line[10] == '_' && line[11] == 'v' && line[12] == 'e' && line[13] == 'l') {
							ttvi_balon_vel = action.Value._choice_0.IntegerValue; 
						}
					}
				}
				else if (line.Length >= 4 && line[1] == 'y' && line[2] == 'p' && line[3] == '_') {
					if (line.Length == 15 && line[4] == 'k' && line[5] == 'a' && line[6] == 't' && line[7] == 'e' && line[8] == 't' && line[9] == 'r' && line[10] == 'i' && line[11] == 'z' && line[12] == 'a' && line[13] == 'c' && line[14] == 'e') {
						typ_katetrizace = action.Value._choice_0.IntegerValue; 
					}
					else if (line.Length == 11 && line[4] == 'n' && line[5] == 'a' && line[6] == 'h' && line[7] == 'r' && line[8] == 'a' && line[9] == 'd' && line[10] == 'y') {
						typ_nahrady = action.Value._choice_0.IntegerValue; 
					}
				}
				else if (line.Length >= 10 && line[1] == 'v' && line[2] == 'a' && line[3] == '_' && line[4] == 'f' && line[5] == 'i' && line[6] == 'n' && line[7] == 'a' && line[8] == 'l' && line[9] == '_') {
					if (line.Length == 12 && line[10] == 't' && line[11] == 'r') {
						tva_final_tr = action.Value._choice_0.DecimalValue; 
					}
					else if (line.Length == 16 && line[10] == 'm' && line[11] == 'e' && line[12] == 't' && line[13] == 'o' && line[14] == 'd' && line[15] == 'a') {
						tva_final_metoda = action.Value._choice_0.IntegerValue; 
					}
				}
			}
			else if (line.Length == 12 && line[0] == 'f' && line[1] == 'l' && line[2] == 'u' && line[3] == 'o' && line[4] == 'r' && line[5] == 'o' && line[6] == 's' && line[7] == 'k' && line[8] == 'o' && line[9] == 'p' && line[10] == 'i' && line[11] == 'e') {
				if (action.ActionKind == "delete") fluoroskopie = null; else if (action.ActionKind == "set") fluoroskopie = action.GetValue<fluoroskopieType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<fluoroskopieType>(action.ChildBlocks, fluoroskopie); else throw new System.Exception("Invalid action kind: " + action.ActionKind); 
			}
			else if (line.Length >= 5 && line[0] == 'k' && line[1] == 'l' && line[2] == 'i' && line[3] == 'p' && line[4] == '_') {
				// "klip_typ" and "klip_pocet" share this prefix and differ in length, 8 and 10.
				if (line.Length == 8 && line[5] == 't' && line[6] == 'y' && line[7] == 'p') {
					// klip_typ handles only insert and delete, so an update action for this path
					// does nothing.
					if (action.ActionKind == "insert") { 
						klip_typ.AddRange(action.GetValues<polozkaKlipType >());
					}
					else if (action.ActionKind == "delete") {
						// klip_typ items have no key, so delete takes the removed item from
						// action.PrevValue and looks for the list item against which GetActions
						// finds no differences. Single requires exactly one such item, so zero
						// matches or two identical items make it throw InvalidOperationException.
						var val = (polozkaKlipType)action.PrevValue._choice_0.AnyValue[0];
						var preVal = klip_typ.Single(o => !o.GetActions(new ActionsContext(), val).Any());
						klip_typ.Remove(preVal);
					}
				}
				else if (line.Length == 10 && line[5] == 'p' && line[6] == 'o' && line[7] == 'c' && line[8] == 'e' && line[9] == 't') {
					klip_pocet = action.Value._choice_0.IntegerValue; 
				}
			}
			else if (line.Length >= 1 && line[0] == 's') {
				if (line.Length == 13 && line[1] == 'o' && line[2] == 'u' && line[3] == 'b' && line[4] == 'e' && line[5] == 'z' && line[6] == 'n' && line[7] == 'e' && line[8] == '_' && line[9] == 'm' && line[10] == 'i' && line[11] == 't' && line[12] == 'r') {
					if (action.ActionKind == "insert") { 
						soubezne_mitr.AddRange(action.GetValues<polozkaCiselnikuType >());
					}
					else if (action.ActionKind == "update") {
						UtilIVersioned.ApplyChanges<polozkaCiselnikuType >(action.ChildBlocks, soubezne_mitr.GetValue(action.Key, x => "" + x.kod));
					}
					else if (action.ActionKind == "delete") {
						var val = soubezne_mitr.GetValue(action.Key, x => "" + x.kod);
						soubezne_mitr.Remove(val);
					}
				}
				else if (line.Length == 6 && line[1] == 'y' && line[2] == 's' && line[3] == 't' && line[4] == 'e' && line[5] == 'm') {
					system = action.Value._choice_0.IntegerValue; 
				}
			}
			else if (line.Length == 10 && line[0] == 'e' && line[1] == 'm' && line[2] == 'b' && line[3] == 'o' && line[4] == 'l' && line[5] == 'i' && line[6] == 'z' && line[7] == 'a' && line[8] == 'c' && line[9] == 'e') {
				// This assigns the string value whatever the action kind is, so a delete sets the
				// property to whatever the action carries.
				embolizace = action.Value._choice_0.StringValue; 
			}
			else if (line.Length == 17 && line[0] == 'g' && line[1] == 'r' && line[2] == 'a' && line[3] == 'd' && line[4] == 'i' && line[5] == 'e' && line[6] == 'n' && line[7] == 't' && line[8] == '_' && line[9] == 'f' && line[10] == 'i' && line[11] == 'n' && line[12] == 'a' && line[13] == 'l' && line[14] == '_' && line[15] == 't' && line[16] == 'r') {
				// This assigns the integer value from the action's value choice.
				gradient_final_tr = action.Value._choice_0.IntegerValue; 
			}
			else if (line.Length == 15 && line[0] == 'r' && line[1] == 'e' && line[2] == 'g' && line[3] == 'u' && line[4] == 'r' && line[5] == '_' && line[6] == 'f' && line[7] == 'i' && line[8] == 'n' && line[9] == 'a' && line[10] == 'l' && line[11] == '_' && line[12] == 't' && line[13] == 'r' && line[14] == '5') {
				regur_final_tr5 = action.Value._choice_0.IntegerValue; 
			}
			else if (line.Length >= 7 && line[0] == 'u' && line[1] == 'z' && line[2] == 'a' && line[3] == 'v' && line[4] == 'i' && line[5] == 'r' && line[6] == 'a') {
				if (line.Length == 14 && line[7] == 'c' && line[8] == 'i' && line[9] == '_' && line[10] == 't' && line[11] == 'e' && line[12] == 'c' && line[13] == 'h') {
					uzaviraci_tech = action.Value._choice_0.IntegerValue; 
				}
				else if (line.Length == 14 && line[7] == 'n' && line[8] == 'i' && line[9] == '_' && line[10] == 'm' && line[11] == 'i' && line[12] == 't' && line[13] == 'r') {
					uzavirani_mitr = action.Value._choice_0.IntegerValue; 
				}
			}
		}

		/// <summary>
		/// This is the untyped entry point. The argument is cast, so any object that is not a
		/// ttviopType throws InvalidCastException, while null passes through and takes the creation
		/// path.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ttviopType)newVersion);
		}

		/// <summary>
		/// This diffs this object, as the previous version, against newVersion and returns the
		/// actions that turn one into the other. ProcessDocumentAction can apply them, because both
		/// use the same property names.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ttviopType newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> res = new List<https___ezprava_net_xsd.DocumentAction>();
			ttviopType prevValue = this;
			// With no new version, the object itself counts as new. A create action for it is
			// followed by a diff from a blank ttviopType(false), whose values are all null, so
			// every value this object holds shows up as a change. For example, an object with only
			// system = 3 yields the create action, an update for system from null to 3, and
			// whatever the collection helpers emit for its lists.
			if (newVersion == null) {
				prevValue = new ttviopType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(prevValue.GetActions(ctx, newVersion));
				return res;
			}
		
			// List diffs match items by kod rendered as text, the same key ProcessDocumentAction
			// looks up. klip_typ is passed without a key selector.
			res.AddObjectCollectionUpdate(ctx, "ttvi_pristup", prevValue.ttvi_pristup, newVersion.ttvi_pristup, x => "" + x.kod);
			res.AddObjectCollectionUpdate(ctx, "ttvi_pristup_s", prevValue.ttvi_pristup_s, newVersion.ttvi_pristup_s, x => "" + x.kod);
			// The fluoroskopie diff is skipped only when both sides are null.
			if (prevValue.fluoroskopie != null || newVersion.fluoroskopie != null)
				res.AddObjectUpdate(ctx, "fluoroskopie", prevValue.fluoroskopie, newVersion.fluoroskopie);
			res.AddObjectCollectionUpdate(ctx, "klip_typ", prevValue.klip_typ, newVersion.klip_typ);
			res.AddObjectCollectionUpdate(ctx, "soubezne_mitr", prevValue.soubezne_mitr, newVersion.soubezne_mitr, x => "" + x.kod);
			// Scalars are compared with lifted !=, so null against a value counts as a change and
			// two nulls do not.
			if (prevValue.typ_katetrizace != newVersion.typ_katetrizace) res.AddUpdate("typ_katetrizace", prevValue.typ_katetrizace, newVersion.typ_katetrizace);
			// String != compares content, so two equal texts held in different instances produce
			// no action.
			if (prevValue.ttvi_implantat != newVersion.ttvi_implantat) 
				res.AddUpdate("ttvi_implantat", prevValue.ttvi_implantat, newVersion.ttvi_implantat);
			if (prevValue.typ_nahrady != newVersion.typ_nahrady) res.AddUpdate("typ_nahrady", prevValue.typ_nahrady, newVersion.typ_nahrady);
			if (prevValue.ttvi_vel != newVersion.ttvi_vel) res.AddUpdate("ttvi_vel", prevValue.ttvi_vel, newVersion.ttvi_vel);
			if (prevValue.ttvi_nahrada_upr != newVersion.ttvi_nahrada_upr) 
				res.AddUpdate("ttvi_nahrada_upr", prevValue.ttvi_nahrada_upr, newVersion.ttvi_nahrada_upr);
			if (prevValue.ttvi_druha_chlop != newVersion.ttvi_druha_chlop) 
				res.AddUpdate("ttvi_druha_chlop", prevValue.ttvi_druha_chlop, newVersion.ttvi_druha_chlop);
			if (prevValue.ttvi_balon != newVersion.ttvi_balon) 
				res.AddUpdate("ttvi_balon", prevValue.ttvi_balon, newVersion.ttvi_balon);
			if (prevValue.ttvi_balon_vel != newVersion.ttvi_balon_vel) res.AddUpdate("ttvi_balon_vel", prevValue.ttvi_balon_vel, newVersion.ttvi_balon_vel);
			if (prevValue.system != newVersion.system) res.AddUpdate("system", prevValue.system, newVersion.system);
			if (prevValue.klip_pocet != newVersion.klip_pocet) res.AddUpdate("klip_pocet", prevValue.klip_pocet, newVersion.klip_pocet);
			if (prevValue.embolizace != newVersion.embolizace) 
				res.AddUpdate("embolizace", prevValue.embolizace, newVersion.embolizace);
			if (prevValue.gradient_final_tr != newVersion.gradient_final_tr) res.AddUpdate("gradient_final_tr", prevValue.gradient_final_tr, newVersion.gradient_final_tr);
			// Decimal equality ignores scale, so going from 1.0m to 1.00m produces no action even
			// though the two values render differently.
			if (prevValue.tva_final_tr != newVersion.tva_final_tr) res.AddUpdate("tva_final_tr", prevValue.tva_final_tr, newVersion.tva_final_tr);
			if (prevValue.tva_final_metoda != newVersion.tva_final_metoda) res.AddUpdate("tva_final_metoda", prevValue.tva_final_metoda, newVersion.tva_final_metoda);
			if (prevValue.regur_final_tr5 != newVersion.regur_final_tr5) res.AddUpdate("regur_final_tr5", prevValue.regur_final_tr5, newVersion.regur_final_tr5);
			if (prevValue.uzaviraci_tech != newVersion.uzaviraci_tech) res.AddUpdate("uzaviraci_tech", prevValue.uzaviraci_tech, newVersion.uzaviraci_tech);
			if (prevValue.uzavirani_mitr != newVersion.uzavirani_mitr) res.AddUpdate("uzavirani_mitr", prevValue.uzavirani_mitr, newVersion.uzavirani_mitr);
			return res;
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_pristup")]
		[System.Xml.Serialization.XmlElement(ElementName="ttvi_pristup")]
		[FieldAttribute(Label="ttvi_pristup", Description="Přístupové místo 1 (Tr), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_pristup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public System.ComponentModel.BindingList<polozkaCiselnikuType > ttvi_pristup
		{
			get {
				return _ttvi_pristup;
			}
		
			set {
				// This is a reference check, so assigning the same list instance again does
				// nothing and raises no notification.
				if (value == _ttvi_pristup) return;
				_ttvi_pristup = value;
				if (value != null) {
					// Every item already in the new list is claimed by this object. Items added
					// later get __Parent from the ListChanged handler, which also forwards every
					// list change, not only additions, to the tree listener under the property
					// name.
					foreach (var item in value) item.__Parent = this;
					// A null item added to the list gets no parent, because the lookup at
					// e.NewIndex is guarded.
					ttvi_pristup.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && ttvi_pristup[e.NewIndex] != null) ttvi_pristup[e.NewIndex].__Parent = this; this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ttvi_pristup")); };
				}
				// The notification is raised also when the list is set to null, in which case no
				// handler is attached.
				NotifyPropertyChanged("ttvi_pristup");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_pristup_s")]
		[System.Xml.Serialization.XmlElement(ElementName="ttvi_pristup_s")]
		[FieldAttribute(Label="ttvi_pristup_s", Description="Přístupové místo 2 sekundární (Tr), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_pristup_s", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public System.ComponentModel.BindingList<polozkaCiselnikuType > ttvi_pristup_s
		{
			get {
				return _ttvi_pristup_s;
			}
		
			set {
				// This uses the same ownership handling as ttvi_pristup: current items are claimed
				// and a handler stamps items added later.
				if (value == _ttvi_pristup_s) return;
				_ttvi_pristup_s = value;
				if (value != null) {
					foreach (var item in value) item.__Parent = this;
					ttvi_pristup_s.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && ttvi_pristup_s[e.NewIndex] != null) ttvi_pristup_s[e.NewIndex].__Parent = this; this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ttvi_pristup_s")); };
				}
				NotifyPropertyChanged("ttvi_pristup_s");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="fluoroskopie")]
		[System.Xml.Serialization.XmlElement(ElementName="fluoroskopie")]
		[FieldAttribute(Label="fluoroskopie", Description="Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:fluoroskopie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public fluoroskopieType fluoroskopie
		{
			get {
				return _fluoroskopie;
			}
		
			set {
				// Reassigning the same child instance is ignored by reference comparison.
				if (value == _fluoroskopie) return;
				_fluoroskopie = value;
				// The new child is claimed through __Parent, while setting null just clears the
				// reference and still notifies.
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("fluoroskopie");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="klip_typ")]
		[System.Xml.Serialization.XmlElement(ElementName="klip_typ")]
		[FieldAttribute(Label="klip_typ", Description="Typ klipů, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:klip_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public System.ComponentModel.BindingList<polozkaKlipType > klip_typ
		{
			get {
				return _klip_typ;
			}
		
			set {
				// This uses the same ownership handling as the other lists, for polozkaKlipType
				// items.
				if (value == _klip_typ) return;
				_klip_typ = value;
				if (value != null) {
					foreach (var item in value) item.__Parent = this;
					klip_typ.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && klip_typ[e.NewIndex] != null) klip_typ[e.NewIndex].__Parent = this; this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("klip_typ")); };
				}
				NotifyPropertyChanged("klip_typ");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="soubezne_mitr")]
		[System.Xml.Serialization.XmlElement(ElementName="soubezne_mitr")]
		[FieldAttribute(Label="soubezne_mitr", Description="Souběžné postupy tmvr, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:soubezne_mitr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public System.ComponentModel.BindingList<polozkaCiselnikuType > soubezne_mitr
		{
			get {
				return _soubezne_mitr;
			}
		
			set {
				// This uses the same ownership handling as ttvi_pristup, for the soubezne_mitr
				// list.
				if (value == _soubezne_mitr) return;
				_soubezne_mitr = value;
				if (value != null) {
					foreach (var item in value) item.__Parent = this;
					soubezne_mitr.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && soubezne_mitr[e.NewIndex] != null) soubezne_mitr[e.NewIndex].__Parent = this; this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("soubezne_mitr")); };
				}
				NotifyPropertyChanged("soubezne_mitr");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="typ_katetrizace")]
		[FieldAttribute(Label="typ_katetrizace", Description="Typ katetrizačního výkonu, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:typ_katetrizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? typ_katetrizace
		{
			get {
				return _typ_katetrizace;
			}
		
			set {
				// Lifted equality on BigInteger? means that a value equal to the current one, or
				// null over null, skips the notification.
				if (value == _typ_katetrizace) return;
				_typ_katetrizace = value;
				NotifyPropertyChanged("typ_katetrizace");
			}
		}
		[System.Xml.Serialization.XmlAttribute(AttributeName="ttvi_implantat")]
		[System.ComponentModel.DataAnnotations.MaxLength(30)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_implantat")]
		[FieldAttribute(Label="ttvi_implantat", Description="Typ implantátu (protézy/prstence) Tr, dle číselniku ", MinLength=1, MaxLength=30, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string ttvi_implantat
		{
			get {
				return _ttvi_implantat;
			}
		
			set {
				// Strings are compared by content, so reassigning equal text raises nothing.
				if (value == _ttvi_implantat) return;
				_ttvi_implantat = value;
				NotifyPropertyChanged("ttvi_implantat");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="typ_nahrady")]
		[FieldAttribute(Label="typ_nahrady", Description="Typ použité náhrady Mi, Tr, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:typ_nahrady", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? typ_nahrady
		{
			get {
				return _typ_nahrady;
			}
		
			set {
				if (value == _typ_nahrady) return;
				_typ_nahrady = value;
				NotifyPropertyChanged("typ_nahrady");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_vel")]
		[FieldAttribute(Label="ttvi_vel", Description="Velikost použité trikuspidální náhrady [mm] (pouze pro výkon 6) ", MinInclusive=0, MaxInclusive=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? ttvi_vel
		{
			get {
				return _ttvi_vel;
			}
		
			set {
				// Setting 30 when 30 is stored raises nothing, and out-of-range values are stored
				// as given and reported only by Validate.
				if (value == _ttvi_vel) return;
				_ttvi_vel = value;
				NotifyPropertyChanged("ttvi_vel");
			}
		}
		[System.Xml.Serialization.XmlAttribute(AttributeName="ttvi_nahrada_upr")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_nahrada_upr")]
		[FieldAttribute(Label="ttvi_nahrada_upr", Description="Upřesnění náhrady (hodnoty: 1 - Ortotopická 2 - Heterotopická) (pouze pro výkon 6) ", Enumeration= new string[]{ "1","2",}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_nahrada_upr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string ttvi_nahrada_upr
		{
			get {
				return _ttvi_nahrada_upr;
			}
		
			set {
				if (value == _ttvi_nahrada_upr) return;
				_ttvi_nahrada_upr = value;
				NotifyPropertyChanged("ttvi_nahrada_upr");
			}
		}
		[System.Xml.Serialization.XmlAttribute(AttributeName="ttvi_druha_chlop")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_druha_chlop")]
		[FieldAttribute(Label="ttvi_druha_chlop", Description="Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", Enumeration= new string[]{ "0","1",}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_druha_chlop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string ttvi_druha_chlop
		{
			get {
				return _ttvi_druha_chlop;
			}
		
			set {
				if (value == _ttvi_druha_chlop) return;
				_ttvi_druha_chlop = value;
				NotifyPropertyChanged("ttvi_druha_chlop");
			}
		}
		[System.Xml.Serialization.XmlAttribute(AttributeName="ttvi_balon")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_balon")]
		[FieldAttribute(Label="ttvi_balon", Description="Balonková dilatace trikuspidálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro výkon 6)", Enumeration= new string[]{ "1","2","3",}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_balon", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string ttvi_balon
		{
			get {
				return _ttvi_balon;
			}
		
			set {
				// Values outside "1" to "3" are stored as given, because only Validate reports
				// them.
				if (value == _ttvi_balon) return;
				_ttvi_balon = value;
				NotifyPropertyChanged("ttvi_balon");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_balon_vel")]
		[FieldAttribute(Label="ttvi_balon_vel", Description="Průměr největšího balonku při balonkové dilataci Tr ústí [mm] (pouze pro výkon 6) ", MinInclusive=0, MaxInclusive=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:ttvi_balon_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? ttvi_balon_vel
		{
			get {
				return _ttvi_balon_vel;
			}
		
			set {
				if (value == _ttvi_balon_vel) return;
				_ttvi_balon_vel = value;
				NotifyPropertyChanged("ttvi_balon_vel");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="system")]
		[FieldAttribute(Label="system", Description="Použitý systém dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:system", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? system
		{
			get {
				return _system;
			}
		
			set {
				if (value == _system) return;
				_system = value;
				NotifyPropertyChanged("system");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="klip_pocet")]
		[FieldAttribute(Label="klip_pocet", Description="Počet klipů (pouze pro typ výkonů 5 a 6)", MinInclusive=0, MaxInclusive=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:klip_pocet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? klip_pocet
		{
			get {
				return _klip_pocet;
			}
		
			set {
				// Any BigInteger is accepted here, and the 0 to 10 range is enforced only by
				// ValidateKlip_pocet.
				if (value == _klip_pocet) return;
				_klip_pocet = value;
				NotifyPropertyChanged("klip_pocet");
			}
		}
		[System.Xml.Serialization.XmlAttribute(AttributeName="embolizace")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="embolizace")]
		[FieldAttribute(Label="embolizace", Description="Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", Enumeration= new string[]{ "0","1",}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:embolizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string embolizace
		{
			get {
				return _embolizace;
			}
		
			set {
				if (value == _embolizace) return;
				_embolizace = value;
				NotifyPropertyChanged("embolizace");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="gradient_final_tr")]
		[FieldAttribute(Label="gradient_final_tr", Description="Finální střední gradient na trikuspidální chlopni [mmHg] (pouze pro výkon 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:gradient_final_tr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? gradient_final_tr
		{
			get {
				return _gradient_final_tr;
			}
		
			set {
				if (value == _gradient_final_tr) return;
				_gradient_final_tr = value;
				NotifyPropertyChanged("gradient_final_tr");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="tva_final_tr")]
		[FieldAttribute(Label="tva_final_tr", Description="Výsledná plocha trikuspidálního ústí (TVA) [cm2] (pouze pro výkon 6)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:tva_final_tr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? tva_final_tr
		{
			get {
				return _tva_final_tr;
			}
		
			set {
				// Decimal equality ignores trailing zeros, so changing 1.5m to 1.50m counts as no
				// change and the stored value keeps its old scale.
				if (value == _tva_final_tr) return;
				_tva_final_tr = value;
				NotifyPropertyChanged("tva_final_tr");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="tva_final_metoda")]
		[FieldAttribute(Label="tva_final_metoda", Description="Výsledná plocha Mi ústí (TVA) - Měřeno pomocí, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:tva_final_metoda", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? tva_final_metoda
		{
			get {
				return _tva_final_metoda;
			}
		
			set {
				if (value == _tva_final_metoda) return;
				_tva_final_metoda = value;
				NotifyPropertyChanged("tva_final_metoda");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="regur_final_tr5")]
		[FieldAttribute(Label="regur_final_tr5", Description="Závažnost výsledné trikuspidální regurgitace (5) dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:regur_final_tr5", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? regur_final_tr5
		{
			get {
				return _regur_final_tr5;
			}
		
			set {
				if (value == _regur_final_tr5) return;
				_regur_final_tr5 = value;
				NotifyPropertyChanged("regur_final_tr5");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="uzaviraci_tech")]
		[FieldAttribute(Label="uzaviraci_tech", Description="Vaskulární uzavírací technika, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:uzaviraci_tech", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? uzaviraci_tech
		{
			get {
				return _uzaviraci_tech;
			}
		
			set {
				if (value == _uzaviraci_tech) return;
				_uzaviraci_tech = value;
				NotifyPropertyChanged("uzaviraci_tech");
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="uzavirani_mitr")]
		[FieldAttribute(Label="uzavirani_mitr", Description="Typ zařízení pro uzavírání cév, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:uzavirani_mitr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? uzavirani_mitr
		{
			get {
				return _uzavirani_mitr;
			}
		
			set {
				if (value == _uzavirani_mitr) return;
				_uzavirani_mitr = value;
				NotifyPropertyChanged("uzavirani_mitr");
			}
		}
		/// <summary>
		/// Object to which this object belongs
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttviopType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public Object __Parent { get; set; }
		/// <summary>
		/// This deep-copies into dest and uses ctx to keep object identity across the graph. If
		/// dest was already registered in ctx.DestInstances, it is returned unchanged, which ends
		/// cycles and repeated copies. Scalars are copied first, then each child is copied into the
		/// instance ctx.GetInstance supplies for it, and ctx.AfterCopy runs last.
		/// </summary>
		public ttviopType CopyTo(ttviopType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// A list is replaced only when the source list has items, so a null or empty source
			// leaves dest's own list untouched. fluoroskopie, by contrast, is set to null when the
			// source has none.
			if (ttvi_pristup != null && ttvi_pristup.Any()) dest.ttvi_pristup = new BindingList<polozkaCiselnikuType >(ttvi_pristup.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType >(o), ctx)).ToList());
			if (ttvi_pristup_s != null && ttvi_pristup_s.Any()) dest.ttvi_pristup_s = new BindingList<polozkaCiselnikuType >(ttvi_pristup_s.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType >(o), ctx)).ToList());
			if (fluoroskopie != null) dest.fluoroskopie = fluoroskopie.CopyTo(ctx.GetInstance<fluoroskopieType>(fluoroskopie), ctx);
			else dest.fluoroskopie = null;
			if (klip_typ != null && klip_typ.Any()) dest.klip_typ = new BindingList<polozkaKlipType >(klip_typ.Select(o => o.CopyTo(ctx.GetInstance<polozkaKlipType >(o), ctx)).ToList());
			if (soubezne_mitr != null && soubezne_mitr.Any()) dest.soubezne_mitr = new BindingList<polozkaCiselnikuType >(soubezne_mitr.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType >(o), ctx)).ToList());
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// This copies into a fresh object with a fresh context, so no instance is shared with
		/// earlier copies. Callers cast the result back to ttviopType.
		/// </summary>
		public Object Clone() {
			return CopyTo(new ttviopType(), new MappingContext());
		}
		/// <summary>
		/// This copies the seventeen attribute values only, leaving the lists and fluoroskopie
		/// alone. It goes through dest's setters, so dest raises a change notification for each
		/// value that differs.
		/// </summary>
		public ttviopType CopyToAtomic(ttviopType dest) {
			dest.typ_katetrizace = typ_katetrizace;
			dest.ttvi_implantat = ttvi_implantat;
			dest.typ_nahrady = typ_nahrady;
			dest.ttvi_vel = ttvi_vel;
			dest.ttvi_nahrada_upr = ttvi_nahrada_upr;
			dest.ttvi_druha_chlop = ttvi_druha_chlop;
			dest.ttvi_balon = ttvi_balon;
			dest.ttvi_balon_vel = ttvi_balon_vel;
			dest.system = system;
			dest.klip_pocet = klip_pocet;
			dest.embolizace = embolizace;
			dest.gradient_final_tr = gradient_final_tr;
			dest.tva_final_tr = tva_final_tr;
			dest.tva_final_metoda = tva_final_metoda;
			dest.regur_final_tr5 = regur_final_tr5;
			dest.uzaviraci_tech = uzaviraci_tech;
			dest.uzavirani_mitr = uzavirani_mitr;
			return dest;
		}

		/// <summary>
		/// This joins the list parts, the child and the attribute values with ", " and drops every
		/// part that comes out empty. A null nullable renders as an empty string and null strings
		/// are mapped to one. For example, with only typ_katetrizace = 3 and ttvi_balon = "2" set
		/// and the list parts empty, the result is "3, 2". Property names are not included.
		/// </summary>
		public override string ToString() {
			return new string[] { 
				ttvi_pristup == null ? "" : ttvi_pristup.Select(o => "" + o).Join(", "),
				ttvi_pristup_s == null ? "" : ttvi_pristup_s.Select(o => "" + o).Join(", "),
				"" + fluoroskopie,
				klip_typ == null ? "" : klip_typ.Select(o => "" + o).Join(", "),
				soubezne_mitr == null ? "" : soubezne_mitr.Select(o => "" + o).Join(", "),
				typ_katetrizace.ToString(),
				ttvi_implantat ?? "",
				typ_nahrady.ToString(),
				ttvi_vel.ToString(),
				ttvi_nahrada_upr ?? "",
				ttvi_druha_chlop ?? "",
				ttvi_balon ?? "",
				ttvi_balon_vel.ToString(),
				system.ToString(),
				klip_pocet.ToString(),
				embolizace ?? "",
				gradient_final_tr.ToString(),
				tva_final_tr.ToString(),
				tva_final_metoda.ToString(),
				regur_final_tr5.ToString(),
				uzaviraci_tech.ToString(),
				uzavirani_mitr.ToString(),
				}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// This builds an obvaRel.Xsd.Node tree for this object, using ctx to map each object to
		/// one node. Attribute values become leaf children only when set. List items and
		/// fluoroskopie then become nested nodes built by their own ToNode.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// When no context is passed, a new MappingContextBase is used for this call only, so
			// separate calls do not share object-to-node mappings.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ttviopType" };
			obvaRel.Xsd.Node n7;
			// If the object is already mapped, as with a shared or cyclic reference, the children
			// of the existing node are copied into _n and the walk stops, so the object is not
			// walked twice.
			if (ctx.TryGetNode(this, out n7)) {
				_n.AddChildrenFromTypeNode(n7);
				return _n;
			}
			// The object is registered before its children are walked, so a child that refers back
			// to it takes the branch above instead of recursing without end.
			ctx.AddNode(this, _n);
			// Each set attribute becomes a leaf with its text in Value and the raw object in
			// ValueObj. MinOccurs 0 and MaxOccurs 1 mark it as optional and single.
			if (typ_katetrizace != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "typ_katetrizace", Label = "typ_katetrizace", Description = "Typ katetrizačního výkonu, dle číselníku", Value = typ_katetrizace.ToString(), ValueObj = typ_katetrizace, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_implantat != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_implantat", Label = "ttvi_implantat", Description = "Typ implantátu (protézy/prstence) Tr, dle číselniku", Value = ttvi_implantat ?? "", ValueObj = ttvi_implantat, MinOccurs = 0, MaxOccurs = 1 });
			if (typ_nahrady != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "typ_nahrady", Label = "typ_nahrady", Description = "Typ použité náhrady Mi, Tr, dle číselníku", Value = typ_nahrady.ToString(), ValueObj = typ_nahrady, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_vel != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_vel", Label = "ttvi_vel", Description = "Velikost použité trikuspidální náhrady [mm] (pouze pro výkon 6)", Value = ttvi_vel.ToString(), ValueObj = ttvi_vel, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_nahrada_upr != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_nahrada_upr", Label = "ttvi_nahrada_upr", Description = "Upřesnění náhrady (hodnoty: 1 - Ortotopická 2 - Heterotopická) (pouze pro výkon 6)", Value = ttvi_nahrada_upr ?? "", ValueObj = ttvi_nahrada_upr, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_druha_chlop != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_druha_chlop", Label = "ttvi_druha_chlop", Description = "Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", Value = ttvi_druha_chlop ?? "", ValueObj = ttvi_druha_chlop, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_balon != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_balon", Label = "ttvi_balon", Description = "Balonková dilatace trikuspidálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro výkon 6)", Value = ttvi_balon ?? "", ValueObj = ttvi_balon, MinOccurs = 0, MaxOccurs = 1 });
			if (ttvi_balon_vel != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "ttvi_balon_vel", Label = "ttvi_balon_vel", Description = "Průměr největšího balonku při balonkové dilataci Tr ústí [mm] (pouze pro výkon 6)", Value = ttvi_balon_vel.ToString(), ValueObj = ttvi_balon_vel, MinOccurs = 0, MaxOccurs = 1 });
			if (system != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "system", Label = "system", Description = "Použitý systém dle číselníku", Value = system.ToString(), ValueObj = system, MinOccurs = 0, MaxOccurs = 1 });
			if (klip_pocet != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "klip_pocet", Label = "klip_pocet", Description = "Počet klipů (pouze pro typ výkonů 5 a 6)", Value = klip_pocet.ToString(), ValueObj = klip_pocet, MinOccurs = 0, MaxOccurs = 1 });
			if (embolizace != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "embolizace", Label = "embolizace", Description = "Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", Value = embolizace ?? "", ValueObj = embolizace, MinOccurs = 0, MaxOccurs = 1 });
			if (gradient_final_tr != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "gradient_final_tr", Label = "gradient_final_tr", Description = "Finální střední gradient na trikuspidální chlopni [mmHg] (pouze pro výkon 6)", Value = gradient_final_tr.ToString(), ValueObj = gradient_final_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (tva_final_tr != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "tva_final_tr", Label = "tva_final_tr", Description = "Výsledná plocha trikuspidálního ústí (TVA) [cm2] (pouze pro výkon 6)", Value = tva_final_tr.ToString(), ValueObj = tva_final_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (tva_final_metoda != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "tva_final_metoda", Label = "tva_final_metoda", Description = "Výsledná plocha Mi ústí (TVA) - Měřeno pomocí, dle číselníku", Value = tva_final_metoda.ToString(), ValueObj = tva_final_metoda, MinOccurs = 0, MaxOccurs = 1 });
			if (regur_final_tr5 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "regur_final_tr5", Label = "regur_final_tr5", Description = "Závažnost výsledné trikuspidální regurgitace (5) dle číselníku", Value = regur_final_tr5.ToString(), ValueObj = regur_final_tr5, MinOccurs = 0, MaxOccurs = 1 });
			if (uzaviraci_tech != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "uzaviraci_tech", Label = "uzaviraci_tech", Description = "Vaskulární uzavírací technika, dle číselníku", Value = uzaviraci_tech.ToString(), ValueObj = uzaviraci_tech, MinOccurs = 0, MaxOccurs = 1 });
			if (uzavirani_mitr != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "uzavirani_mitr", Label = "uzavirani_mitr", Description = "Typ zařízení pro uzavírání cév, dle číselníku", Value = uzavirani_mitr.ToString(), ValueObj = uzavirani_mitr, MinOccurs = 0, MaxOccurs = 1 });
			// Items are filtered by OfType<ITree>, which drops null entries and anything that does
			// not implement ITree. Index counts only the items kept, starting at 0, and MaxOccurs
			// int.MaxValue marks the element as unbounded.
			if (ttvi_pristup != null) { 
				int x1 = 0;
				foreach (var v8 in ttvi_pristup.OfType<ITree>()) {
					var n9 = v8;
					_n.Add(n9.ToNode(new obvaRel.Xsd.Node() { Name = "ttvi_pristup", Label = "ttvi_pristup", Description = "Přístupové místo 1 (Tr), dle číselníku", ValueObj = n9, Index = x1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					x1++;
				}
			}
			if (ttvi_pristup_s != null) { 
				int x1 = 0;
				foreach (var v8 in ttvi_pristup_s.OfType<ITree>()) {
					var n9 = v8;
					_n.Add(n9.ToNode(new obvaRel.Xsd.Node() { Name = "ttvi_pristup_s", Label = "ttvi_pristup_s", Description = "Přístupové místo 2 sekundární (Tr), dle číselníku", ValueObj = n9, Index = x1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					x1++;
				}
			}
			// fluoroskopie is cast to ITree to reach its ToNode, and its node is marked as
			// optional and single.
			if (fluoroskopie != null)
				_n.Add((fluoroskopie as obvaRel.Xsd.ITree).ToNode(new obvaRel.Xsd.Node() { Name = "fluoroskopie", Label = "fluoroskopie", Description = "Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", ValueObj = fluoroskopie, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (klip_typ != null) { 
				int x1 = 0;
				foreach (var v8 in klip_typ.OfType<ITree>()) {
					var n9 = v8;
					_n.Add(n9.ToNode(new obvaRel.Xsd.Node() { Name = "klip_typ", Label = "klip_typ", Description = "Typ klipů, dle číselníku", ValueObj = n9, Index = x1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					x1++;
				}
			}
			if (soubezne_mitr != null) { 
				int x1 = 0;
				foreach (var v8 in soubezne_mitr.OfType<ITree>()) {
					var n9 = v8;
					_n.Add(n9.ToNode(new obvaRel.Xsd.Node() { Name = "soubezne_mitr", Label = "soubezne_mitr", Description = "Souběžné postupy tmvr, dle číselníku", ValueObj = n9, Index = x1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					x1++;
				}
			}
			// The node points back to this object only after all children are added, and the same
			// _n is returned to the caller.
			_n.ValueObj = this; 
			return _n;
		}
	}
}
