/*
 * Holds one block of optional clinical fields and moves it between XML, schema validation, change
 * actions, copies and a display tree. The block is a list of code-list items (predrytmus) plus
 * eight scalar attributes. Deserialize reads the attributes first and then the repeated predrytmus
 * child elements, and Serialize writes them back in the same attributes-then-elements order. Each
 * of the nine data property setters raises PropertyChanged only when the new value differs from
 * the stored one. GetActions compares two instances field by field to produce update actions, and
 * ProcessDocumentAction applies such actions by matching the action's path text against the field
 * names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;
using System.Numerics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	/// <summary>
	/// Typ pro blok v ds_idu uvádění základních klinických a UZ informací ke kodu výkonu USLKAZ1
	/// Informace o typu výkonu obsažený v kódu
	/// </summary>
	[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType")]
	[DataContract(Name="gendiagType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	public class gendiagType : INativeSerializable, IValidatable, IVersioned<gendiagType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing field of AccessControl; it stays null until the getter is first read, which then
		/// allocates it.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Backing field of AccessControlPrev, lazily allocated the same way as _AccessControl.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing field of the predrytmus list; assign through the property so item parents and
		/// the ListChanged handler get wired. The parameterless constructor fills it with an empty
		/// list, while the bool constructor leaves it null.
		/// </summary>
		protected BindingList<polozkaCiselnikuType> _predrytmus;
		protected string _predrytmus_jine;
		/// <summary>
		/// Null means the value was neither read from XML nor set; the Validate methods skip null
		/// numeric fields entirely.
		/// </summary>
		protected BigInteger? _dyssynchronie;
		protected string _dyssynchronie_jine;
		/// <summary>
		/// Kept as text, so validation checks only its length (1 to 100 characters) and never its
		/// numeric content.
		/// </summary>
		protected string _qrs_interval;
		protected string _echo_srdce;
		protected BigInteger? _ls_rozmer;
		protected BigInteger? _ef;
		protected BigInteger? _ed_rozmer;

		/// <summary>
		/// Assigns the list through the setter, so the ListChanged handler is attached before
		/// InitDefaults or a deserializer touches the collection.
		/// </summary>
		public gendiagType() {
			this.predrytmus = new BindingList<polozkaCiselnikuType>();
			this.InitDefaults();
		}

		/// <param name="initDefaults">True pokud se mají nastavit defaultní hodnoty</param>
		public gendiagType(bool initDefaults) {
			// Unlike the parameterless constructor, this one never creates the predrytmus list, so
			// an instance made with false has predrytmus equal to null; GetActions relies on this
			// to build a blank baseline.
			if (initDefaults) this.InitDefaults();
		}

		/// <summary>
		/// Inicializuje instanci tak, aby začínala od svých defaultních hodnot.
		/// </summary>
		public virtual void InitDefaults() {
		}



		/// <summary>
		/// Událost je volána, pokud se změní hodnota jedné z vlastností této třídy.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Vyvolá událost PropertyChanged s danými argumenty
		/// </summary>
		/// <param name="propertyName">Název změněné vlastnosti</param>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// Exceptions thrown by subscribers are caught and written to the trace, so one failing
			// handler does not propagate out of a property setter.
			try {
				if (null != PropertyChanged) {
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			// Runs outside the try block, so the listener is notified even when a PropertyChanged
			// handler threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Perzistuje tuto instanci pomocí zadaného <see cref="XmlWriter">nativního zapisovače</see>.
		/// </summary>
		/// <param name="xw">Zapisovač</param>
		public virtual void Serialize(XmlWriter xw) {
			// zápis jednoduchých atributů
			XmlUtil.WriteAttribute(xw, predrytmus_jine, "predrytmus_jine", "");
			// Nullable integers are turned into text by XmlConvertAtomic before being written, so
			// numeric and string attributes go through the same WriteAttribute call.
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dyssynchronie), "dyssynchronie", "");
			XmlUtil.WriteAttribute(xw, dyssynchronie_jine, "dyssynchronie_jine", "");
			XmlUtil.WriteAttribute(xw, qrs_interval, "qrs_interval", "");
			XmlUtil.WriteAttribute(xw, echo_srdce, "echo_srdce", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ls_rozmer), "ls_rozmer", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ef), "ef", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ed_rozmer), "ed_rozmer", "");

			// zápis elementů predrytmus
			if (null != predrytmus) {
				// Child elements come after all attributes because XmlWriter accepts attributes
				// only before any content is written to the current element.
				foreach (INativeSerializable o in this.predrytmus)
					XmlUtil.WriteSerializableElement(xw, o, "predrytmus", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			}
		}

		/// <summary>
		/// Perzistuje tuto instanci pomocí zadaného <see cref="XmlWriter">nativního zapisovače</see>.
		///
		/// Volaná metoda <see cref="Serialize(XmlWriter)">Serialize</see> již provádí
		/// start a konec elementu typu <tt>ds-gen-diag:gendiagType</tt> v jeho namespace
		/// <tt>urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki</tt>.
		/// </summary>
		/// <param name="xw">Zapisovač</param>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the attributes and children from Serialize in one start and end tag, using the
			// local name gendiagType in this block's namespace.
			xw.WriteStartElement("gendiagType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
			xw.WriteEndElement();
		}



		/// <summary>
		/// Načítá instanci ze zadané <see cref="XmlReaderEx">nativní čtečky</see>.
		/// </summary>
		/// <param name="xr">Čtečka</param>
		public static gendiagType Deserialize(XmlReaderEx xr)  {
            // Uses the parameterless constructor, so predrytmus is an empty list even when the XML
            // element is empty and the child loop below never runs.
            gendiagType o = new gendiagType();
			// parsování atributů pokud nějaké existují
			if (xr.MoveToFirstAttribute()) {
			// Keys have the form namespace:localName; these attributes are unqualified, so the
			// namespace part is empty and each key starts with a colon. Example: an unprefixed ef
			// attribute yields ":ef" and matches, while an ef attribute in some other namespace
			// yields that namespace plus ":ef" and is reported.
			HashSet<string> expectedAtts = new HashSet<string>(){":predrytmus_jine", ":dyssynchronie", ":dyssynchronie_jine", ":qrs_interval", ":echo_srdce", ":ls_rozmer", ":ef", ":ed_rozmer"};
			do {
				// Namespace declarations and XML Schema instance attributes are skipped; any other
				// unknown attribute is recorded through AddException instead of being thrown, so
				// parsing goes on.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2182});
			} while(xr.MoveToNextAttribute());
			} // END /* pokud existují atributy */

			// deserializace jednoduchého atributu predrytmus_jine
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("predrytmus_jine", "")) xr.Try(()=>{
			// Each attribute read runs inside xr.Try together with the schema location that
			// defines it; an attribute missing from the XML simply leaves the property at its
			// default.
			o.predrytmus_jine = xr.ReadContentAsString();;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2190);

			// deserializace jednoduchého atributu dyssynchronie
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("dyssynchronie", "")) xr.Try(()=>{
			// The attribute text is turned into a BigInteger by TypeParser; range and digit-count
			// rules are checked later by Validate, not here.
			o.dyssynchronie = TypeParser.ParseBigInteger(xr.ReadContentAsString());;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2195);

			// deserializace jednoduchého atributu dyssynchronie_jine
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("dyssynchronie_jine", "")) xr.Try(()=>{
			o.dyssynchronie_jine = xr.ReadContentAsString();;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2200);

			// deserializace jednoduchého atributu qrs_interval
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("qrs_interval", "")) xr.Try(()=>{
			o.qrs_interval = xr.ReadContentAsString();;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2205);

			// deserializace jednoduchého atributu echo_srdce
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("echo_srdce", "")) xr.Try(()=>{
			o.echo_srdce = xr.ReadContentAsString();;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2210);

			// deserializace jednoduchého atributu ls_rozmer
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("ls_rozmer", "")) xr.Try(()=>{
			o.ls_rozmer = TypeParser.ParseBigInteger(xr.ReadContentAsString());;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2215);

			// deserializace jednoduchého atributu ef
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("ef", "")) xr.Try(()=>{
			o.ef = TypeParser.ParseBigInteger(xr.ReadContentAsString());;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2220);

			// deserializace jednoduchého atributu ed_rozmer
			// atribut je globálně nepovinný a jednoduchého typu
			if (xr.MoveToAttribute("ed_rozmer", "")) xr.Try(()=>{
			o.ed_rozmer = TypeParser.ParseBigInteger(xr.ReadContentAsString());;
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2225);
			// Returns the reader from the last visited attribute to the element node, which must
			// happen before IsEmptyElement and Depth are read below.
			xr.MoveToElement();

			// pokud element není prázdný, existuje něco uvnitř
			if (!xr.IsEmptyElement) {
			// Remembers the depth of the start tag; the end tag of the same element has this depth
			// too, which the error-recovery loop below uses to find it.
			int currentDepth = xr.Depth;
			// ObjectParsingStart is called in both branches, so every parsed instance is announced
			// to the reader before ObjectParsingEnd.
			xr.ObjectParsingStart(o);
			// Moves from the start tag onto its first child node, where the predrytmus loop
			// begins.
			xr.Read();

			// deserializace opakovaných elementů predrytmus
			BindingList<polozkaCiselnikuType> _predrytmus = new BindingList<polozkaCiselnikuType>();
			// Consumes consecutive predrytmus elements and stops at the first node that is not
			// one; each nested Deserialize leaves the reader after its own element.
			while (polozkaCiselnikuType.CanDeserialize(xr, "predrytmus", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
			_predrytmus.Add(polozkaCiselnikuType.Deserialize(xr));
			}
			// Assigned through the setter so that every parsed item gets this instance as its
			// __Parent.
			o.predrytmus = _predrytmus;

			// pokud jsme neskončili na značce konce prvku, jde o chybu
			if (!(xr.NodeType == XmlNodeType.EndElement)) {
			// After the children the reader should sit on this element's end tag; anything else is
			// recorded, then the reader skips forward until the depth returns to the start tag's
			// depth. Example: a child element named other, not predrytmus, ends the loop, is
			// reported, and is skipped up to the end tag.
			xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2182});
			while (xr.Read() && (xr.Depth != currentDepth));
			}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element in the empty case, so the
			// caller's reader is left on the following node.
			xr.Read();

			// deklarace konce parsování a vrácení výsledku
			xr.ObjectParsingEnd(o);
			// ObjectParsingEnd has been called just before, so the instance is fully populated
			// when returned.
			return o;
		}

		/// <summary>
		/// Vrací true v případě, že na aktuální značce <see cref="XmlReader"/>-u je prvek s daným jménem a
		/// v daném jménném prostoru.
		/// </summary>
		/// <param name="xr">Čtečka</param>
		/// <param name="localName">Očekávaný local name</param>
		/// <param name="ns">Očekávaný namespace</param>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only an element start node, so a matching name on an end tag, text node or
			// attribute returns false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}




		/// <summary>
		/// Validuje tento uzel XML
		/// </summary>
		/// <param name="ctx">Validační kontext <see cref="ValidationContext "/></param>
		/// <param name="path">Cesta pro lepší popis, může být <tt>null</tt></param>
		/// <param name="anonymous">Předává se do funkcí <tt>OnBefore/AfterValidate</tt></param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// When a derived type calls this with calledFromDerived set, it runs the before and
			// final context hooks itself, so they are not raised twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// Violations are added in this order: the child list first, then each attribute in
			// declaration order.
			this.ValidatePredrytmus(ctx, path);
			this.ValidatePredrytmus_jine(ctx, path);
			this.ValidateDyssynchronie(ctx, path);
			this.ValidateDyssynchronie_jine(ctx, path);
			this.ValidateQrs_interval(ctx, path);
			this.ValidateEcho_srdce(ctx, path);
			this.ValidateLs_rozmer(ctx, path);
			this.ValidateEf(ctx, path);
			this.ValidateEd_rozmer(ctx, path);

			// The final context hook runs only after all field checks have added their violations.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


        /// <summary>
        /// Validuje element <see cref="predrytmus"/> a jeho potomky typu <see cref="polozkaCiselnikuType"/>.
        /// </summary>
        public void ValidatePredrytmus(ValidationContext ctx, string path = null) {
            // A null or empty list adds no violations, since the element is optional.
            if (null != this.predrytmus && this.predrytmus.Count() > 0) {
                int position = 0;
                foreach (IValidatable o in this.predrytmus) {
                    // Builds a 1-based XPath-like step while passing the 0-based position as
                    // index. Example: path "root" and the second item give
                    // "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predrytmus[2]" with index 1; a
                    // null path gives no prefix.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predrytmus[" + (position + 1) + "]", false, false, position);
                    position++;
                }
            }
        }
        /// <summary>
        /// A null value means the attribute is absent and passes; a present value must be 1 to 100
        /// characters long, so an empty string reports MinLength.
        /// </summary>
        public void ValidatePredrytmus_jine(ValidationContext ctx, string path = null) {
            if (predrytmus_jine != null) {
                if (predrytmus_jine.Length < 1) ctx.AddViolation(
                    new SchemaViolation(path + "[@predrytmus_jine]", "MinLength", "1", predrytmus_jine.Length, predrytmus_jine){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2190
                    }
                );
                if (predrytmus_jine.Length > 100) ctx.AddViolation(
                    new SchemaViolation(path + "[@predrytmus_jine]", "MaxLength", "100", predrytmus_jine.Length, predrytmus_jine){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2190
                    }
                );

            }

        }
        /// <summary>
        /// TotalDigits counts only decimal digits after stripping every non-digit, so a minus sign
        /// does not count. Example: -12 leaves "12" and passes, while 100 leaves "100" and reports
        /// a violation with actual length 3.
        /// </summary>
        public void ValidateDyssynchronie(ValidationContext ctx, string path = null) {
            if (dyssynchronie.HasValue) {
                if (Regex.Replace(dyssynchronie.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(
                    new SchemaViolation(path + "[@dyssynchronie]", "TotalDigits", "2", Regex.Replace(dyssynchronie.ToString(), @"\D", string.Empty).Length, dyssynchronie){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2195
                    }
                );

            }

        }
        /// <summary>
        /// Same rule as predrytmus_jine: null passes, otherwise the length must lie between 1 and
        /// 100.
        /// </summary>
        public void ValidateDyssynchronie_jine(ValidationContext ctx, string path = null) {
            if (dyssynchronie_jine != null) {
                if (dyssynchronie_jine.Length < 1) ctx.AddViolation(
                    new SchemaViolation(path + "[@dyssynchronie_jine]", "MinLength", "1", dyssynchronie_jine.Length, dyssynchronie_jine){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2200
                    }
                );
                if (dyssynchronie_jine.Length > 100) ctx.AddViolation(
                    new SchemaViolation(path + "[@dyssynchronie_jine]", "MaxLength", "100", dyssynchronie_jine.Length, dyssynchronie_jine){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2200
                    }
                );

            }

        }
        /// <summary>
        /// Only the string length is checked here, so any text of 1 to 100 characters passes even
        /// if it is not a number.
        /// </summary>
        public void ValidateQrs_interval(ValidationContext ctx, string path = null) {
            if (qrs_interval != null) {
                if (qrs_interval.Length < 1) ctx.AddViolation(
                    new SchemaViolation(path + "[@qrs_interval]", "MinLength", "1", qrs_interval.Length, qrs_interval){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2205
                    }
                );
                if (qrs_interval.Length > 100) ctx.AddViolation(
                    new SchemaViolation(path + "[@qrs_interval]", "MaxLength", "100", qrs_interval.Length, qrs_interval){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2205
                    }
                );

            }

        }
        /// <summary>
        /// Accepts exactly the strings "0" and "1"; values such as "01", " 1" or "true" report an
        /// Enumeration violation.
        /// </summary>
        public void ValidateEcho_srdce(ValidationContext ctx, string path = null) {
            if (echo_srdce != null) {
                string[] __echo_srdceValues = new [] { "0", "1" };
                if (!__echo_srdceValues.Contains(echo_srdce??"")) ctx.AddViolation(
                    new SchemaViolation(path + "[@echo_srdce]", "Enumeration", "new []{\"0\", \"1\"}", echo_srdce, echo_srdce){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2210
                    }
                );

            }

        }
        /// <summary>
        /// Inclusive range 0 to 100 on the lifted nullable comparisons; example: 101 reports
        /// MaxInclusive and -1 reports MinInclusive, and one value can never trigger both.
        /// </summary>
        public void ValidateLs_rozmer(ValidationContext ctx, string path = null) {
            if (ls_rozmer.HasValue) {
                if (!(ls_rozmer    >= 0)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ls_rozmer]", "MinInclusive", "0", ls_rozmer, ls_rozmer){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2215
                    }
                );
                if (!(ls_rozmer <= 100)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ls_rozmer]", "MaxInclusive", "100", ls_rozmer, ls_rozmer){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2215
                    }
                );

            }

        }
        /// <summary>
        /// Same inclusive 0 to 100 range as ls_rozmer, checked only when a value is present.
        /// </summary>
        public void ValidateEf(ValidationContext ctx, string path = null) {
            if (ef.HasValue) {
                if (!(ef    >= 0)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ef]", "MinInclusive", "0", ef, ef){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2220
                    }
                );
                if (!(ef <= 100)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ef]", "MaxInclusive", "100", ef, ef){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2220
                    }
                );

            }

        }
        /// <summary>
        /// Same inclusive 0 to 100 range as ls_rozmer and ef.
        /// </summary>
        public void ValidateEd_rozmer(ValidationContext ctx, string path = null) {
            if (ed_rozmer.HasValue) {
                if (!(ed_rozmer    >= 0)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ed_rozmer]", "MinInclusive", "0", ed_rozmer, ed_rozmer){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2225
                    }
                );
                if (!(ed_rozmer <= 100)) ctx.AddViolation(
                    new SchemaViolation(path + "[@ed_rozmer]", "MaxInclusive", "100", ed_rozmer, ed_rozmer){
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                        XsdLineNr = 2225
                    }
                );

            }

        }

        /// <summary>
        /// Excluded from XML serialization and from mapping, so it never appears in Serialize or
        /// ToNode output.
        /// </summary>
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public https___ezprava_net_xsd.BlockType Block { get; set; }

    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public https___ezprava_net_xsd.AccessControl AccessControl {
      // Never returns null: the first read allocates an empty AccessControl and later reads return
      // that same instance.
      get { return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl()); }
    }


    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public https___ezprava_net_xsd.AccessControl AccessControlPrev {
      // Lazily allocated on first read, like AccessControl, and kept as a separate object.
      get { return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
    }



		/// <summary>
		/// Dispatches on action.Path by comparing characters one by one; a path that matches no
		/// field name leaves the instance unchanged.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty text, which fails every length test below, so such an
			// action is ignored.
			var path = action.Path ?? "";

			// gendiagType
			if (path.Length >= 10 && path[0]=='p' && path[1]=='r' && path[2]=='e' && path[3]=='d' && path[4]=='r' && path[5]=='y' && path[6]=='t' && path[7]=='m' && path[8]=='u' && path[9]=='s')
			{

				// gendiagType/predrytmus
				if (path.Length == 10) {
					// For the list, insert appends the action's values, update finds the item
					// whose kod as text equals action.Key and applies the child blocks to it, and
					// delete removes the item found by that key.
					if (action.ActionKind == "insert") this.predrytmus.AddRange(action.GetValues<polozkaCiselnikuType>());
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.predrytmus.GetValue(action.Key, x => x.kod+""));
					else if (action.ActionKind == "delete") {
						// Items are looked up by kod converted to text, the same key GetActions
						// uses when it builds collection updates.
						var valueToDelete = this.predrytmus.GetValue(action.Key, x => x.kod+"");
						this.predrytmus.Remove(valueToDelete);
					}
				}

				// gendiagType/predrytmus_jine
				else if (path.Length == 15 && path[10]=='_' && path[11]=='j' && path[12]=='i' && path[13]=='n' && path[14]=='e') {
					// The predrytmus prefix branch also covers predrytmus_jine: length 15 with the
					// suffix "_jine" selects the string attribute instead of the list.
					this.predrytmus_jine = action.Value._choice_0.StringValue;
				}

				}

			// gendiagType/dyssynchronie
			else if (path.Length >= 13 && path[0]=='d' && path[1]=='y' && path[2]=='s' && path[3]=='s' && path[4]=='y' && path[5]=='n' && path[6]=='c' && path[7]=='h' && path[8]=='r' && path[9]=='o' && path[10]=='n' && path[11]=='i' && path[12]=='e')
			{

				// An exact length of 13 means the numeric dyssynchronie field itself, while length
				// 18 with "_jine" selects the text field.
				if (path.Length == 13) {
					// Numeric fields take IntegerValue from the first choice of the action's
					// value, while text fields take StringValue.
					this.dyssynchronie = action.Value._choice_0.IntegerValue;
				} else if (path.Length == 18 && path[13]=='_' && path[14]=='j' && path[15]=='i' && path[16]=='n' && path[17]=='e') {
					this.dyssynchronie_jine = action.Value._choice_0.StringValue;
				}

				}

			// gendiagType/qrs_interval
			else if (path.Length == 12 && path[0]=='q' && path[1]=='r' && path[2]=='s' && path[3]=='_' && path[4]=='i' && path[5]=='n' && path[6]=='t' && path[7]=='e' && path[8]=='r' && path[9]=='v' && path[10]=='a' && path[11]=='l')
			{

					// Needs the exact 12-character name; longer paths starting with qrs_interval
					// are ignored.
					this.qrs_interval = action.Value._choice_0.StringValue;
				}

			// gendiagType/e*
			else if (path.Length >= 1 && path[0]=='e')
			{

				// gendiagType/echo_srdce
				if (path.Length == 10 && path[1]=='c' && path[2]=='h' && path[3]=='o' && path[4]=='_' && path[5]=='s' && path[6]=='r' && path[7]=='d' && path[8]=='c' && path[9]=='e') {
					// Paths starting with e are told apart by length: 10 for echo_srdce, 2 for ef
					// and 9 for ed_rozmer, each with its remaining characters checked.
					this.echo_srdce = action.Value._choice_0.StringValue;
				}

				// gendiagType/ef
				else if (path.Length == 2 && path[1]=='f') {
					// Example: the path "ef" has length 2 with 'f' in its second position, so the
					// integer value is assigned to ef.
					this.ef = action.Value._choice_0.IntegerValue;
				}

				// gendiagType/ed_rozmer
				else if (path.Length == 9 && path[1]=='d' && path[2]=='_' && path[3]=='r' && path[4]=='o' && path[5]=='z' && path[6]=='m' && path[7]=='e' && path[8]=='r') {
					// Length 9 starting with "ed_" selects ed_rozmer; ls_rozmer also has length 9
					// but starts with 'l' and is handled by the next branch.
					this.ed_rozmer = action.Value._choice_0.IntegerValue;
				}

				}

			// gendiagType/ls_rozmer
			else if (path.Length == 9 && path[0]=='l' && path[1]=='s' && path[2]=='_' && path[3]=='r' && path[4]=='o' && path[5]=='z' && path[6]=='m' && path[7]=='e' && path[8]=='r')
			{

					// Assigned through the setter, so PropertyChanged fires only if the value
					// actually changes.
					this.ls_rozmer = action.Value._choice_0.IntegerValue;
				}

			}

		/// <summary>
		/// The object overload casts its argument, so passing a different type throws
		/// InvalidCastException while null still reaches the creation branch.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (gendiagType)newVersion); }
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, gendiagType  newVersion) {
			List<https___ezprava_net_xsd.DocumentAction> result = new List<https___ezprava_net_xsd.DocumentAction>();
			var thiz = this;
			// A null newVersion means this instance is new: a create action is emitted, then a
			// blank instance is compared with this one so that each set field becomes an update.
			if (newVersion == null) {
				// The bool constructor leaves predrytmus null in the blank baseline, so the
				// collection comparison sees no old items.
				thiz = new gendiagType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(thiz.GetActions(ctx, newVersion));
				return result;
			}

			// List items are matched between versions by kod converted to text, the same key
			// ProcessDocumentAction uses for update and delete.
			result.AddObjectCollectionUpdate(ctx, "predrytmus", thiz.predrytmus, newVersion.predrytmus, x => x.kod+"");
			// Strings compare by value and nullable BigIntegers compare by value with null
			// distinct from any number, so changing from null to 0 produces an update.
			if (thiz.predrytmus_jine != newVersion.predrytmus_jine) result.AddUpdate("predrytmus_jine", thiz.predrytmus_jine, newVersion.predrytmus_jine);
			if (thiz.dyssynchronie != newVersion.dyssynchronie) result.AddUpdate("dyssynchronie", thiz.dyssynchronie, newVersion.dyssynchronie);
			if (thiz.dyssynchronie_jine != newVersion.dyssynchronie_jine) result.AddUpdate("dyssynchronie_jine", thiz.dyssynchronie_jine, newVersion.dyssynchronie_jine);
			if (thiz.qrs_interval != newVersion.qrs_interval) result.AddUpdate("qrs_interval", thiz.qrs_interval, newVersion.qrs_interval);
			if (thiz.echo_srdce != newVersion.echo_srdce) result.AddUpdate("echo_srdce", thiz.echo_srdce, newVersion.echo_srdce);
			if (thiz.ls_rozmer != newVersion.ls_rozmer) result.AddUpdate("ls_rozmer", thiz.ls_rozmer, newVersion.ls_rozmer);
			if (thiz.ef != newVersion.ef) result.AddUpdate("ef", thiz.ef, newVersion.ef);
			if (thiz.ed_rozmer != newVersion.ed_rozmer) result.AddUpdate("ed_rozmer", thiz.ed_rozmer, newVersion.ed_rozmer);
			return result;
		}

		/// <summary>
		/// Srdeční rytmus před implantací dle číselníku
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="predrytmus")]
		[FieldAttribute(Label="predrytmus", Description="Srdeční rytmus před implantací dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:predrytmus", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="predrytmus")]
		public BindingList<polozkaCiselnikuType> predrytmus {
			// Returns the current list, which may be null for an instance created with the bool
			// constructor.
			get { return this._predrytmus; }
			set {
				// Reference comparison: assigning the same list object again does nothing and
				// raises no event.
				if (value != this._predrytmus) {
					this._predrytmus = value;
					if (value != null) {
						// Existing items of the new list get this instance as parent before any
						// change notification is raised.
						foreach (polozkaCiselnikuType item in value) item.__Parent = this;
						// The handler is attached to the newly assigned list; later adds into it
						// set the added item's parent and tell the listener without raising
						// PropertyChanged.
						this.predrytmus.ListChanged += (sender, e) => {
							// Only ItemAdded sets a parent; removals, moves and resets just notify
							// the listener.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("predrytmus"));
						};
					}
					// Raised for any reference change, including assigning null.
					this.NotifyPropertyChanged("predrytmus");
				}
			}
		}

		/// <summary>
		/// Upřesnění srdečního rytmu (pouze pro typ výkonu 7)
		/// </summary>
		[FieldAttribute(Label="predrytmus_jine", Description="Upřesnění srdečního rytmu (pouze pro typ výkonu 7) ", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:predrytmus_jine", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="predrytmus_jine")]
		[DataMember(Name="predrytmus_jine")]
		public string predrytmus_jine {
			get { return this._predrytmus_jine; }
			set {
				// Skipping equal values keeps repeated assignments, such as those in CopyToAtomic,
				// from raising PropertyChanged.
				if (value != this._predrytmus_jine) {
					this._predrytmus_jine = value;
					this.NotifyPropertyChanged("predrytmus_jine");
				}
			}
		}

		/// <summary>
		/// Známky komorové dyssynchronie, dle číselníku
		/// </summary>
		[FieldAttribute(Label="dyssynchronie", Description="Známky komorové dyssynchronie, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:dyssynchronie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="dyssynchronie")]
		public BigInteger? dyssynchronie {
			get { return this._dyssynchronie; }
			set {
				// Lifted nullable comparison: null to null is no change, while null to 0 raises
				// the event.
				if (value != this._dyssynchronie) {
					this._dyssynchronie = value;
					this.NotifyPropertyChanged("dyssynchronie");
				}
			}
		}

		/// <summary>
		/// Upřesnění dyssynchronie (pouze pro typ výkonu 7)
		/// </summary>
		[FieldAttribute(Label="dyssynchronie_jine", Description="Upřesnění dyssynchronie (pouze pro typ výkonu 7) ", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:dyssynchronie_jine", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		[DataMember(Name="dyssynchronie_jine")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="dyssynchronie_jine")]
		public string dyssynchronie_jine {
			get { return this._dyssynchronie_jine; }
			set {
				if (value != this._dyssynchronie_jine) {
					this._dyssynchronie_jine = value;
					this.NotifyPropertyChanged("dyssynchronie_jine");
				}
			}
		}

		/// <summary>
		/// Interval QRS při indikaci [ms] (pouze pro typ výkonu 7)
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		[FieldAttribute(Label="qrs_interval", Description="Interval QRS při indikaci [ms] (pouze pro typ výkonu 7) ", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:qrs_interval", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="qrs_interval")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="qrs_interval")]
		public string qrs_interval {
			get { return this._qrs_interval; }
			set {
				if (value != this._qrs_interval) {
					this._qrs_interval = value;
					this.NotifyPropertyChanged("qrs_interval");
				}
			}
		}

		/// <summary>
		/// ECHO srdce provedeno (ano/ne) (pouze pro typ výkonu 7)
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName="echo_srdce")]
		[DataMember(Name="echo_srdce")]
		[FieldAttribute(Label="echo_srdce", Description="ECHO srdce provedeno (ano/ne) (pouze pro typ výkonu 7) ", Enumeration=new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:echo_srdce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public string echo_srdce {
			get { return this._echo_srdce; }
			set {
				if (value != this._echo_srdce) {
					this._echo_srdce = value;
					this.NotifyPropertyChanged("echo_srdce");
				}
			}
		}

		/// <summary>
		/// LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)
		/// </summary>
		[DataMember(Name="ls_rozmer")]
		[FieldAttribute(Label="ls_rozmer", Description="LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)", MinInclusive=0d, MaxInclusive=100d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:ls_rozmer", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? ls_rozmer {
			get { return this._ls_rozmer; }
			set {
				if (value != this._ls_rozmer) {
					this._ls_rozmer = value;
					this.NotifyPropertyChanged("ls_rozmer");
				}
			}
		}

		/// <summary>
		/// Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)
		/// </summary>
		[DataMember(Name="ef")]
		[FieldAttribute(Label="ef", Description="Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", MinInclusive=0d, MaxInclusive=100d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:ef", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? ef {
			get { return this._ef; }
			set {
				if (value != this._ef) {
					this._ef = value;
					this.NotifyPropertyChanged("ef");
				}
			}
		}

		/// <summary>
		/// Enddiastolický rozměr LK (mm) (pouze pro typ výkonu 7)
		/// </summary>
		[FieldAttribute(Label="ed_rozmer", Description="Enddiastolický rozměr LK (mm) (pouze pro typ výkonu 7) ", MinInclusive=0d, MaxInclusive=100d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:ed_rozmer", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name="ed_rozmer")]
		public BigInteger? ed_rozmer {
			get { return this._ed_rozmer; }
			set {
				if (value != this._ed_rozmer) {
					this._ed_rozmer = value;
					this.NotifyPropertyChanged("ed_rozmer");
				}
			}
		}

		/// <summary>
		/// Nadřazený objekt této instance
		/// </summary>
		[XmlIgnore()]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:gendiagType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[DataMember(Name="__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Kopíruje tuto instanci do cílové instance
		/// </summary>
		public gendiagType CopyTo(gendiagType dest, MappingContext ctx)  {
			// If dest is already registered in the context it is returned as it stands, which
			// stops copying from looping on circular references.
			if (!ctx.DestInstances.Add(dest)) /* if this is some circular reference chain */ return dest;

			// Scalar fields are copied first through the setters, so dest raises PropertyChanged
			// for each value that differs.
			CopyToAtomic(dest);

			// The list is replaced only when the source has items; with a null or empty source
			// dest keeps its own list. Each item is copied into the instance supplied by
			// ctx.GetInstance for that source item.
			if (this.predrytmus != null && this.predrytmus.Any()) dest.predrytmus = this.predrytmus.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();

			// Lets the context run its after-copy step once this instance and its list are done.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Vytvoří kopii této instance
		/// </summary>
		public object Clone() {
			// Uses a fresh mapping context for each clone, and the new instance starts with the
			// empty list from the parameterless constructor, which stays in place when the source
			// list is empty.
			return this.CopyTo(new gendiagType(), new MappingContext());
		}

		/// <summary>
		/// Kopíruje jednoduché položky
		/// </summary>
		public gendiagType CopyToAtomic(gendiagType dest) {
			// Copies the eight scalar fields only; the predrytmus list is left to CopyTo.
			dest.predrytmus_jine = this.predrytmus_jine;
			dest.dyssynchronie = this.dyssynchronie;
			dest.dyssynchronie_jine = this.dyssynchronie_jine;
			dest.qrs_interval = this.qrs_interval;
			dest.echo_srdce = this.echo_srdce;
			dest.ls_rozmer = this.ls_rozmer;
			dest.ef = this.ef;
			dest.ed_rozmer = this.ed_rozmer;
			return dest;
		}

		/// <summary>
		/// Override to string
		/// </summary>
		public override string ToString() {
			// Builds the field texts in declaration order and drops empty ones. Example: ef 40 and
			// echo_srdce "1" with everything else null and an empty list give "1, 40".
			List<string> sList = new [] { this?.predrytmus == null ? "" : this.predrytmus.Select(o => o+"").Join(", "), this?.predrytmus_jine+"", this?.dyssynchronie+"", this?.dyssynchronie_jine+"", this?.qrs_interval+"", this?.echo_srdce+"", this?.ls_rozmer+"", this?.ef+"", this?.ed_rozmer+""}.Where(o => o != "").ToList();
			return sList.Join(", ");
		}

		/// <summary>
		/// Builds a display tree: one child node for each non-null scalar, then one for each list
		/// item, with this instance as the root's ValueObj.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Without a context a fresh one is created, so cycle detection covers only this call
			// and its descendants.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node(){ Name = "gendiagType" };

			// check of cyclic reference and create XML output
			Node existingNode;
			// If this instance already has a node in the context, its children are copied into _n
			// and nothing is rebuilt, which stops infinite recursion on cycles.
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				// Registration happens before any child is built, so a child that refers back to
				// this instance finds the existing node.
				return _n;
			} else ctx.AddNode(this, _n);

			// Null fields get no node, so the tree shows only fields that hold a value.
			if (this.predrytmus_jine != null) _n.Add(new Node(){Name = "predrytmus_jine", Label = "predrytmus_jine", Description="Upřesnění srdečního rytmu (pouze pro typ výkonu 7)", Value=this.predrytmus_jine+"", ValueObj=this.predrytmus_jine, MinOccurs=0, MaxOccurs=1});
			if (this.dyssynchronie != null) _n.Add(new Node(){Name = "dyssynchronie", Label = "dyssynchronie", Description="Známky komorové dyssynchronie, dle číselníku", Value=this.dyssynchronie+"", ValueObj=this.dyssynchronie, MinOccurs=0, MaxOccurs=1});
			if (this.dyssynchronie_jine != null) _n.Add(new Node(){Name = "dyssynchronie_jine", Label = "dyssynchronie_jine", Description="Upřesnění dyssynchronie (pouze pro typ výkonu 7)", Value=this.dyssynchronie_jine+"", ValueObj=this.dyssynchronie_jine, MinOccurs=0, MaxOccurs=1});
			if (this.qrs_interval != null) _n.Add(new Node(){Name = "qrs_interval", Label = "qrs_interval", Description="Interval QRS při indikaci [ms] (pouze pro typ výkonu 7)", Value=this.qrs_interval+"", ValueObj=this.qrs_interval, MinOccurs=0, MaxOccurs=1});
			if (this.echo_srdce != null) _n.Add(new Node(){Name = "echo_srdce", Label = "echo_srdce", Description="ECHO srdce provedeno (ano/ne) (pouze pro typ výkonu 7)", Value=this.echo_srdce+"", ValueObj=this.echo_srdce, MinOccurs=0, MaxOccurs=1});
			if (this.ls_rozmer != null) _n.Add(new Node(){Name = "ls_rozmer", Label = "ls_rozmer", Description="LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)", Value=this.ls_rozmer+"", ValueObj=this.ls_rozmer, MinOccurs=0, MaxOccurs=1});
			if (this.ef != null) _n.Add(new Node(){Name = "ef", Label = "ef", Description="Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", Value=this.ef+"", ValueObj=this.ef, MinOccurs=0, MaxOccurs=1});
			if (this.ed_rozmer != null) _n.Add(new Node(){Name = "ed_rozmer", Label = "ed_rozmer", Description="Enddiastolický rozměr LK (mm) (pouze pro typ výkonu 7)", Value=this.ed_rozmer+"", ValueObj=this.ed_rozmer, MinOccurs=0, MaxOccurs=1});
			// List items are added after all scalar nodes, whatever the declaration order of the
			// fields.
			if (this.predrytmus != null) {
				int index = 0;
				// OfType skips items that are null or not ITree, and index counts only the items
				// that are included.
				foreach (ITree child in this.predrytmus.OfType<ITree>()) {
					// Each item fills its own pre-labelled node and receives the shared context,
					// so cycles through items are detected too.
					_n.Add(child.ToNode(new Node(){Name = "predrytmus", Label = "predrytmus", Description="Srdeční rytmus před implantací dle číselníku", ValueObj=child, Index=index, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
					index++;
				}
			}
			// ValueObj is set on the root node last, after all children were added.
			_n.ValueObj = this;

			return _n;
		}
	}
}
