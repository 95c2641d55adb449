/*
 * Holds one record of fifteen optional post-procedure values (whole numbers, two decimals, a date
 * and a string code), all carried as XML attributes on an element that has no child content.
 * Deserialize reads the attributes from an XmlReaderEx and Serialize writes them back, while
 * Validate checks each non-null value against digit, enumeration and range facets and records
 * violations in a ValidationContext instead of throwing. GetActions compares two instances field
 * by field and emits update actions under the field names, and ProcessDocumentAction applies such
 * actions back through the same names. Every property setter raises PropertyChanged only when the
 * value actually changes, so copying, deserializing and applying actions all produce change
 * notifications. CopyTo, Clone and ToNode reuse a mapping context so an instance reached twice in
 * one operation is handled once.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Xml;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Numerics;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	
	
	///<summary>
	///Hodnoty zadané po výkonu
	///</summary>
	[DataContract(Name=@"tavipoopType", Namespace=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public class tavipoopType : INativeSerializable, IValidatable, IVersioned<tavipoopType>, IVersioned, IProcessActions , ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so Deserialize, Clone and any
		/// caller using it get whatever defaults an override sets before fields are assigned.
		/// </summary>
		public tavipoopType() {
			InitDefaults();
		}
	
		/// <summary>
		/// Passing false skips InitDefaults and leaves every field null; GetActions relies on this
		/// to build an empty baseline to compare against.
		/// </summary>
		public tavipoopType(bool initDefaults) {
			if (initDefaults)
			{
				InitDefaults();
			}
		}
	
		/// <summary>
		/// Sets nothing here, so every field starts as null; being virtual, an override in a
		/// derived type runs from these constructors before the derived constructor body.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// The attribute targets the event's backing delegate field, so the subscriber list is left
		/// out of serialization that honours NonSerialized.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills the property name from the calling setter, so the po_ef setter
		/// reports "po_ef" without passing it.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]String propertyName="") {
			// Subscriber exceptions are caught and only traced, so a failing handler cannot abort
			// the setter that called this; the new value is already stored by then.
			try {
				// Copying the delegate to a local keeps the null check and the call on the same
				// instance even if handlers are removed in between.
				PropertyChangedEventHandler handler = PropertyChanged;
				if (handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				// The exception text goes to Trace listeners only; the caller never learns a
				// handler failed.
				Trace.WriteLine(ex.ToString());
				// Silent fail, ale int consoli bychom meli dat vedet
			}
			// NotifyListener sits outside the try block, so it runs whether or not a handler was
			// attached or threw, and anything it throws reaches the setter's caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
	
		///<summary>Serializes itself into XmlWriter</summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			// Writes attributes only, with no start or end tag, so the caller must have an element
			// open and nothing written into it yet; SerializeAsElement arranges this. Non-string
			// values go through XmlConvertAtomic first, while the string and the two decimals are
			// handed to WriteAttribute as they are. All attributes use the empty namespace,
			// matching the keys Deserialize accepts.
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_rytmus), "po_rytmus", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_qrs_komplex), "po_qrs_komplex", "");
			xw.WriteAttribute(po_echokardio, "po_echokardio", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(echo_d), "echo_d", "");
			xw.WriteAttribute(po_ava, "po_ava", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_lvao), "po_lvao", "");
			xw.WriteAttribute(po_vmax, "po_vmax", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_regur_centralni), "po_regur_centralni", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_regur_periproteza), "po_regur_periproteza", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_regur_mi), "po_regur_mi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_regur_tr), "po_regur_tr", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_ef), "po_ef", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_diast_lv), "po_diast_lv", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_syst_pa), "po_syst_pa", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(po_perikard_vypotek), "po_perikard_vypotek", "");
		}
	
		///<summary>Serializes itself as element</summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			// The element name and namespace are fixed here; Deserialize does not check them, so
			// callers test with CanDeserialize first.
			xw.WriteStartElement("tavipoopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			// Attributes can only be written before any element content, so Serialize must come
			// directly after WriteStartElement.
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		///<summary>Deserializes itself from XmlReader. Call this when the reader is already on this element</summary>
		public static tavipoopType Deserialize(XmlReaderEx xr)
		{
			// Nepotrebujeme si vytvaret obecnejsi reader, aby fungovaly unit testy. Nase namespace prefixy jsou totiz reprezentovany
			// XML namespaces, ne XML prefixy. Takze se chovaji konzistentne ve vsech readerech.
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace URI plus ":" plus local name; the expected attributes are
				// unqualified, so their namespace is empty and po_ef becomes ":po_ef". An
				// attribute named po_ef but placed in some namespace would build a different key
				// and be reported.
				var allowedNames = new HashSet<string> { ":po_rytmus", ":po_qrs_komplex", ":po_echokardio", ":echo_d", ":po_ava", ":po_lvao", ":po_vmax", ":po_regur_centralni", ":po_regur_periproteza", ":po_regur_mi", ":po_regur_tr", ":po_ef", ":po_diast_lv", ":po_syst_pa", ":po_perikard_vypotek" };
				// A do/while is used because MoveToFirstAttribute has already put the reader on
				// the first attribute, which must be checked too.
				do
				{
					// Namespace declarations and XML Schema instance attributes such as xsi:type
					// are skipped; any other unknown attribute is recorded through AddException
					// rather than thrown, so reading goes on and the known attributes are still
					// taken.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1672 });
				} while (xr.MoveToNextAttribute());
			}
			
			// Built with the defaulting constructor, so an attribute absent from the XML keeps its
			// default, which here is null.
			var o = new tavipoopType();
			// Deserialize attributes
			if (xr.MoveToAttribute("po_rytmus", ""))
				xr.Try(() => o.po_rytmus = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1673);
			// Each attribute is fetched by name, so their order in the XML does not matter. Each
			// parse runs inside xr.Try together with the schema location for the attribute, and a
			// missing attribute leaves the property untouched.
			if (xr.MoveToAttribute("po_qrs_komplex", ""))
				xr.Try(() => o.po_qrs_komplex = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1678);
			// po_echokardio is stored as the raw string, so a value outside "0" and "1" is
			// accepted here and only flagged later by ValidatePo_echokardio.
			if (xr.MoveToAttribute("po_echokardio", ""))
				xr.Try(() => o.po_echokardio = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1683);
			// echo_d is parsed by Date.Parse from the attribute text.
			if (xr.MoveToAttribute("echo_d", ""))
				xr.Try(() => o.echo_d = (Date?)Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1688);
			// XmlConvert.ToDecimal reads the XML Schema decimal form, which is culture-invariant
			// and uses '.' as separator, so "1.25" becomes 1.25m whatever the machine's culture.
			if (xr.MoveToAttribute("po_ava", ""))
				xr.Try(() => o.po_ava = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1693);
			// Integer attributes are parsed into BigInteger, so very long digit strings still load
			// and are caught only by the range and digit checks in Validate.
			if (xr.MoveToAttribute("po_lvao", ""))
				xr.Try(() => o.po_lvao = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1698);
			if (xr.MoveToAttribute("po_vmax", ""))
				xr.Try(() => o.po_vmax = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1703);
			if (xr.MoveToAttribute("po_regur_centralni", ""))
				xr.Try(() => o.po_regur_centralni = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1708);
			if (xr.MoveToAttribute("po_regur_periproteza", ""))
				xr.Try(() => o.po_regur_periproteza = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1713);
			if (xr.MoveToAttribute("po_regur_mi", ""))
				xr.Try(() => o.po_regur_mi = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1718);
			if (xr.MoveToAttribute("po_regur_tr", ""))
				xr.Try(() => o.po_regur_tr = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1723);
			if (xr.MoveToAttribute("po_ef", ""))
				xr.Try(() => o.po_ef = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1728);
			if (xr.MoveToAttribute("po_diast_lv", ""))
				xr.Try(() => o.po_diast_lv = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1733);
			if (xr.MoveToAttribute("po_syst_pa", ""))
				xr.Try(() => o.po_syst_pa = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1738);
			if (xr.MoveToAttribute("po_perikard_vypotek", ""))
				xr.Try(() => o.po_perikard_vypotek = (BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1743);
			// Returns the reader from the last attribute to the element itself, so IsEmptyElement
			// and Depth below describe the element and not an attribute.
			xr.MoveToElement();
	
			// Deserialize elements, only when the current node is not self-closed
			if (!xr.IsEmptyElement)
			{
				// The element's own depth marks where its end tag sits; the skip loop stops when
				// the reader gets back to this depth.
				int colDepth = xr.Depth;
				// ObjectParsingStart is called in both branches, before the final Read, so start
				// and end always pair up for each object.
				xr.ObjectParsingStart(o);
				// The type allows no child content, so after one Read the reader should already be
				// on this element's end tag.
				xr.Read(); // Move to first child
				// Anything other than the end tag is reported once as unexpected and then
				// everything up to the end tag is skipped, so one stray child does not derail the
				// parent's parsing.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Only the first unexpected node is reported; nodes skipped by the loop after
					// it produce no further exceptions.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1672 });
					while (xr.Read() && xr.Depth != colDepth); // Until end of o
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closed element, so the caller's reader is
			// left on the next node; this method starts on the element and finishes after it.
			xr.Read(); // Move to the next node
			// ObjectParsingEnd runs after the reader has moved past this element.
			xr.ObjectParsingEnd(o);
			return o;
		}
	
		/// <summary>Check if current element can be deserialized as this element</summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// All three checks must hold; the NodeType test keeps an end tag with the same name
			// and namespace from matching.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
			
		///<summary>Validate itself and all nested objects</summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived=false, int? index=0) {
			// calledFromDerived lets a derived type's Validate call this one without running the
			// OnBeforeValidate and ctx.Validate hooks twice for one object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// Each field check adds violations to ctx and does not throw, so every field is
			// checked even after earlier ones fail.
			ValidatePo_rytmus(ctx, path);
			ValidatePo_qrs_komplex(ctx, path);
			ValidatePo_echokardio(ctx, path);
			ValidateEcho_d(ctx, path);
			ValidatePo_ava(ctx, path);
			ValidatePo_lvao(ctx, path);
			ValidatePo_vmax(ctx, path);
			ValidatePo_regur_centralni(ctx, path);
			ValidatePo_regur_periproteza(ctx, path);
			ValidatePo_regur_mi(ctx, path);
			ValidatePo_regur_tr(ctx, path);
			ValidatePo_ef(ctx, path);
			ValidatePo_diast_lv(ctx, path);
			ValidatePo_syst_pa(ctx, path);
			ValidatePo_perikard_vypotek(ctx, path);
			
			// The object-level ctx.Validate hook runs after all field checks, when their
			// violations are already recorded.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
	
		/// <summary>
		/// Null is skipped because every attribute is optional; only a present value can break a
		/// facet.
		/// </summary>
		public void ValidatePo_rytmus(ValidationContext ctx, string path=null) {
			if (po_rytmus != null)
			{
				// Total digits are counted by removing every non-digit from the text form, so the
				// sign is not counted: -12 gives "12", 2 digits, and passes, while 123 gives 3
				// digits and is reported with the count 3.
				if (Regex.Replace(po_rytmus.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_rytmus]", @"TotalDigits", "2", Regex.Replace(po_rytmus.ToString(), @"\D", "").Length, po_rytmus) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1673 });
			}
		}
		/// <summary>
		/// Same two-digit limit as po_rytmus, counted the same way on the text form.
		/// </summary>
		public void ValidatePo_qrs_komplex(ValidationContext ctx, string path=null) {
			if (po_qrs_komplex != null)
			{
				if (Regex.Replace(po_qrs_komplex.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_qrs_komplex]", @"TotalDigits", "2", Regex.Replace(po_qrs_komplex.ToString(), @"\D", "").Length, po_qrs_komplex) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1678 });
			}
		}
		/// <summary>
		/// Only the two exact strings "0" and "1" pass.
		/// </summary>
		public void ValidatePo_echokardio(ValidationContext ctx, string path=null) {
			if (po_echokardio != null)
			{
				var enumValues = new string[] {@"0",@"1"};
				// Comparison is exact string equality, so "01", " 1" or "true" are each reported
				// as Enumeration violations with the offending value.
				if (!enumValues.Contains(po_echokardio ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@po_echokardio]", @"Enumeration", @"new []{""0"", ""1""}", po_echokardio, po_echokardio) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1683 });
			}
		}
		/// <summary>
		/// echo_d has no facets, so any non-null date passes without a check.
		/// </summary>
		public void ValidateEcho_d(ValidationContext ctx, string path=null) {
			if (echo_d != null)
			{
			}
		}
		public void ValidatePo_ava(ValidationContext ctx, string path=null) {
			if (po_ava != null)
			{
				// The text form of a decimal keeps its stored scale, so 1.500m counts as 4 digits
				// and passes while 12.345m counts 5 and is reported; the separator is removed
				// whatever character the culture uses.
				if (Regex.Replace(po_ava.ToString(), @"\D", "").Length > 4)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ava]", @"TotalDigits", "4", Regex.Replace(po_ava.ToString(), @"\D", "").Length, po_ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1693 });
				// The count from GetFractionalDigits is compared with 2; this check runs even when
				// the TotalDigits check above already failed, so one value can produce several
				// violations.
				if (po_ava.GetFractionalDigits() > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ava]", @"FractionDigits", "2", po_ava.GetFractionalDigits(), po_ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1693 });
				// Both bounds are exclusive: 100 and -100 themselves fail, while 99.99 and -99.99
				// pass. With at most 4 digits and 2 of them fractional, 99.99 is also the largest
				// value the digit checks allow.
				if (po_ava >= 100m)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ava]", @"MaxExclusive", "100", po_ava, po_ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1693 });
				if (po_ava <= -100m)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ava]", @"MinExclusive", "-100", po_ava, po_ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1693 });
			}
		}
		/// <summary>
		/// Bounds are inclusive: 0 and 999 pass, -1 and 1000 fail. BigInteger? is compared with int
		/// through lifted operators, and null never reaches here.
		/// </summary>
		public void ValidatePo_lvao(ValidationContext ctx, string path=null) {
			if (po_lvao != null)
			{
				if (po_lvao < 0)
					ctx.AddViolation(new SchemaViolation(path + "[@po_lvao]", @"MinInclusive", "0", po_lvao, po_lvao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1698 });
				if (po_lvao > 999)
					ctx.AddViolation(new SchemaViolation(path + "[@po_lvao]", @"MaxInclusive", "999", po_lvao, po_lvao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1698 });
			}
		}
		public void ValidatePo_vmax(ValidationContext ctx, string path=null) {
			if (po_vmax != null)
			{
				// Same 4-digit count as po_ava, taken from the decimal's text form with its stored
				// scale.
				if (Regex.Replace(po_vmax.ToString(), @"\D", "").Length > 4)
					ctx.AddViolation(new SchemaViolation(path + "[@po_vmax]", @"TotalDigits", "4", Regex.Replace(po_vmax.ToString(), @"\D", "").Length, po_vmax) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1703 });
				// Same two-fraction-digit limit as po_ava.
				if (po_vmax.GetFractionalDigits() > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_vmax]", @"FractionDigits", "2", po_vmax.GetFractionalDigits(), po_vmax) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1703 });
				// Same exclusive bounds as po_ava: 100 and -100 fail, 99.99 passes.
				if (po_vmax >= 100m)
					ctx.AddViolation(new SchemaViolation(path + "[@po_vmax]", @"MaxExclusive", "100", po_vmax, po_vmax) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1703 });
				if (po_vmax <= -100m)
					ctx.AddViolation(new SchemaViolation(path + "[@po_vmax]", @"MinExclusive", "-100", po_vmax, po_vmax) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1703 });
			}
		}
		/// <summary>
		/// Same two-digit limit as po_rytmus; a negative value such as -5 counts only its digit and
		/// passes.
		/// </summary>
		public void ValidatePo_regur_centralni(ValidationContext ctx, string path=null) {
			if (po_regur_centralni != null)
			{
				if (Regex.Replace(po_regur_centralni.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_regur_centralni]", @"TotalDigits", "2", Regex.Replace(po_regur_centralni.ToString(), @"\D", "").Length, po_regur_centralni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1708 });
			}
		}
		public void ValidatePo_regur_periproteza(ValidationContext ctx, string path=null) {
			if (po_regur_periproteza != null)
			{
				if (Regex.Replace(po_regur_periproteza.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_regur_periproteza]", @"TotalDigits", "2", Regex.Replace(po_regur_periproteza.ToString(), @"\D", "").Length, po_regur_periproteza) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1713 });
			}
		}
		public void ValidatePo_regur_mi(ValidationContext ctx, string path=null) {
			if (po_regur_mi != null)
			{
				if (Regex.Replace(po_regur_mi.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_regur_mi]", @"TotalDigits", "2", Regex.Replace(po_regur_mi.ToString(), @"\D", "").Length, po_regur_mi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1718 });
			}
		}
		public void ValidatePo_regur_tr(ValidationContext ctx, string path=null) {
			if (po_regur_tr != null)
			{
				if (Regex.Replace(po_regur_tr.ToString(), @"\D", "").Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@po_regur_tr]", @"TotalDigits", "2", Regex.Replace(po_regur_tr.ToString(), @"\D", "").Length, po_regur_tr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1723 });
			}
		}
		/// <summary>
		/// Inclusive range 0 to 999, checked as for po_lvao; a value below 0 and one above 999 each
		/// give their own violation type.
		/// </summary>
		public void ValidatePo_ef(ValidationContext ctx, string path=null) {
			if (po_ef != null)
			{
				if (po_ef < 0)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ef]", @"MinInclusive", "0", po_ef, po_ef) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1728 });
				if (po_ef > 999)
					ctx.AddViolation(new SchemaViolation(path + "[@po_ef]", @"MaxInclusive", "999", po_ef, po_ef) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1728 });
			}
		}
		/// <summary>
		/// Inclusive range 0 to 999, same pattern as po_lvao.
		/// </summary>
		public void ValidatePo_diast_lv(ValidationContext ctx, string path=null) {
			if (po_diast_lv != null)
			{
				if (po_diast_lv < 0)
					ctx.AddViolation(new SchemaViolation(path + "[@po_diast_lv]", @"MinInclusive", "0", po_diast_lv, po_diast_lv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1733 });
				if (po_diast_lv > 999)
					ctx.AddViolation(new SchemaViolation(path + "[@po_diast_lv]", @"MaxInclusive", "999", po_diast_lv, po_diast_lv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1733 });
			}
		}
		/// <summary>
		/// Inclusive range 0 to 999, same pattern as po_lvao.
		/// </summary>
		public void ValidatePo_syst_pa(ValidationContext ctx, string path=null) {
			if (po_syst_pa != null)
			{
				if (po_syst_pa < 0)
					ctx.AddViolation(new SchemaViolation(path + "[@po_syst_pa]", @"MinInclusive", "0", po_syst_pa, po_syst_pa) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1738 });
				if (po_syst_pa > 999)
					ctx.AddViolation(new SchemaViolation(path + "[@po_syst_pa]", @"MaxInclusive", "999", po_syst_pa, po_syst_pa) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1738 });
			}
		}
		/// <summary>
		/// Inclusive range 0 to 999, same pattern as po_lvao.
		/// </summary>
		public void ValidatePo_perikard_vypotek(ValidationContext ctx, string path=null) {
			if (po_perikard_vypotek != null)
			{
				if (po_perikard_vypotek < 0)
					ctx.AddViolation(new SchemaViolation(path + "[@po_perikard_vypotek]", @"MinInclusive", "0", po_perikard_vypotek, po_perikard_vypotek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1743 });
				if (po_perikard_vypotek > 999)
					ctx.AddViolation(new SchemaViolation(path + "[@po_perikard_vypotek]", @"MaxInclusive", "999", po_perikard_vypotek, po_perikard_vypotek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1743 });
			}
		}

		#region Additional fields

		/// <summary>
		/// Block is left out of XML by XmlIgnore and out of the database mapping by NotMapped, and
		/// its setter raises no PropertyChanged.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get { return _Block; } set { _Block = value; } }
		BlockType _Block;
		
		/// <summary>Container for access control, created on first request</summary>
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			// Created on first read, so callers never see null; the same instance is returned on
			// later reads.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		AccessControl _AccessControl;
		
		/// <summary>Container for access control in original data, created on first request</summary>
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			// Kept as a separate instance from AccessControl, also created on first read.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		AccessControl _AccessControlPrev;
		/// <summary>Applies a document action to the addressed field</summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null Path is treated as an empty string; a path that matches no field name falls
			// through the switch and the action is silently ignored.
			switch (action.Path ?? "")
			{
				// These names must stay identical to the ones GetActions passes to AddUpdate, or
				// actions produced by one will not apply through the other. Values go through the
				// property setters, so a real change raises PropertyChanged.
				case "po_rytmus": po_rytmus = action.Value._choice_0.IntegerValue; break;
				case "po_qrs_komplex": po_qrs_komplex = action.Value._choice_0.IntegerValue; break;
				// The string field takes StringValue, the date DateValue and the two decimal
				// fields DecimalValue; every other field takes IntegerValue.
				case "po_echokardio": po_echokardio = action.Value._choice_0.StringValue; break;
				case "echo_d": echo_d = action.Value._choice_0.DateValue; break;
				case "po_ava": po_ava = action.Value._choice_0.DecimalValue; break;
				case "po_lvao": po_lvao = action.Value._choice_0.IntegerValue; break;
				case "po_vmax": po_vmax = action.Value._choice_0.DecimalValue; break;
				case "po_regur_centralni": po_regur_centralni = action.Value._choice_0.IntegerValue; break;
				case "po_regur_periproteza": po_regur_periproteza = action.Value._choice_0.IntegerValue; break;
				case "po_regur_mi": po_regur_mi = action.Value._choice_0.IntegerValue; break;
				case "po_regur_tr": po_regur_tr = action.Value._choice_0.IntegerValue; break;
				case "po_ef": po_ef = action.Value._choice_0.IntegerValue; break;
				case "po_diast_lv": po_diast_lv = action.Value._choice_0.IntegerValue; break;
				case "po_syst_pa": po_syst_pa = action.Value._choice_0.IntegerValue; break;
				case "po_perikard_vypotek": po_perikard_vypotek = action.Value._choice_0.IntegerValue; break;
			}
		}
	
		/// <summary>Get true changes my version need to be updated to newVersion</summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
		{
			// The cast throws InvalidCastException for an object of another type; a null passes
			// the cast and reaches the creation branch below.
			return GetActions(ctx, (tavipoopType)newVersion);
		}
	
		/// <summary>Get true changes my version need to be updated to newVersion</summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, tavipoopType newVersion)
		{
			var actions = new List<DocumentAction>();
			var orgVersion = this;
			// A null newVersion means this object is new: a create action is added, then an empty
			// instance built without defaults is compared with this, giving one update per
			// non-null field. If only po_ef is 55, the result is a create action followed by one
			// update of po_ef from null to 55.
			if (newVersion == null)
			{
				orgVersion = new tavipoopType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(orgVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Lifted != treats null and a value as different, so setting or clearing a field both
			// give an update with the old and new values.
			if (orgVersion.po_rytmus != newVersion.po_rytmus) actions.AddUpdate(@"po_rytmus", orgVersion.po_rytmus, newVersion.po_rytmus);
			if (orgVersion.po_qrs_komplex != newVersion.po_qrs_komplex) actions.AddUpdate(@"po_qrs_komplex", orgVersion.po_qrs_komplex, newVersion.po_qrs_komplex);
			// Strings compare by value here, so an equal copy of the same code gives no action.
			if (orgVersion.po_echokardio != newVersion.po_echokardio) actions.AddUpdate(@"po_echokardio", orgVersion.po_echokardio, newVersion.po_echokardio);
			if (orgVersion.echo_d != newVersion.echo_d) actions.AddUpdate(@"echo_d", orgVersion.echo_d, newVersion.echo_d);
			// Decimals compare by numeric value, so 1.5m and 1.50m count as equal and give no
			// action even though their stored scales differ.
			if (orgVersion.po_ava != newVersion.po_ava) actions.AddUpdate(@"po_ava", orgVersion.po_ava, newVersion.po_ava);
			if (orgVersion.po_lvao != newVersion.po_lvao) actions.AddUpdate(@"po_lvao", orgVersion.po_lvao, newVersion.po_lvao);
			if (orgVersion.po_vmax != newVersion.po_vmax) actions.AddUpdate(@"po_vmax", orgVersion.po_vmax, newVersion.po_vmax);
			if (orgVersion.po_regur_centralni != newVersion.po_regur_centralni) actions.AddUpdate(@"po_regur_centralni", orgVersion.po_regur_centralni, newVersion.po_regur_centralni);
			if (orgVersion.po_regur_periproteza != newVersion.po_regur_periproteza) actions.AddUpdate(@"po_regur_periproteza", orgVersion.po_regur_periproteza, newVersion.po_regur_periproteza);
			if (orgVersion.po_regur_mi != newVersion.po_regur_mi) actions.AddUpdate(@"po_regur_mi", orgVersion.po_regur_mi, newVersion.po_regur_mi);
			if (orgVersion.po_regur_tr != newVersion.po_regur_tr) actions.AddUpdate(@"po_regur_tr", orgVersion.po_regur_tr, newVersion.po_regur_tr);
			if (orgVersion.po_ef != newVersion.po_ef) actions.AddUpdate(@"po_ef", orgVersion.po_ef, newVersion.po_ef);
			if (orgVersion.po_diast_lv != newVersion.po_diast_lv) actions.AddUpdate(@"po_diast_lv", orgVersion.po_diast_lv, newVersion.po_diast_lv);
			if (orgVersion.po_syst_pa != newVersion.po_syst_pa) actions.AddUpdate(@"po_syst_pa", orgVersion.po_syst_pa, newVersion.po_syst_pa);
			if (orgVersion.po_perikard_vypotek != newVersion.po_perikard_vypotek) actions.AddUpdate(@"po_perikard_vypotek", orgVersion.po_perikard_vypotek, newVersion.po_perikard_vypotek);
			// Only fields that differ are listed; two equal instances give an empty list.
			return actions;
		}
		#endregion
		#region Field properties
		/// <summary>
		/// Backing fields are protected, so a derived type writing them directly bypasses the
		/// setters and raises no PropertyChanged.
		/// </summary>
		protected BigInteger? _po_rytmus;
		protected BigInteger? _po_qrs_komplex;
		protected String _po_echokardio;
		protected Date? _echo_d;
		protected Decimal? _po_ava;
		protected BigInteger? _po_lvao;
		protected Decimal? _po_vmax;
		protected BigInteger? _po_regur_centralni;
		protected BigInteger? _po_regur_periproteza;
		protected BigInteger? _po_regur_mi;
		protected BigInteger? _po_regur_tr;
		protected BigInteger? _po_ef;
		protected BigInteger? _po_diast_lv;
		protected BigInteger? _po_syst_pa;
		protected BigInteger? _po_perikard_vypotek;

		/// <summary>Rytmus EKG dle číselníku</summary>
		[Field(Label=@"po_rytmus", Description=@"Rytmus EKG dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_rytmus", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_rytmus")]
		public BigInteger? po_rytmus {
			get { return _po_rytmus; }
			// The value is stored and the notification raised only when it differs, so assigning
			// the same value twice notifies once.
			set { if (value != _po_rytmus) { _po_rytmus = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>QRS komplex dle číselníku</summary>
		[Field(Label=@"po_qrs_komplex", Description=@"QRS komplex dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_qrs_komplex", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_qrs_komplex")]
		public BigInteger? po_qrs_komplex {
			get { return _po_qrs_komplex; }
			set { if (value != _po_qrs_komplex) { _po_qrs_komplex = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Echokardiogram proveden</summary>
		[Field(Label=@"po_echokardio", Description=@"Echokardiogram proveden", Enumeration=new[] {@"0",@"1"}, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_echokardio", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_echokardio")]
		[XmlAttribute(AttributeName=@"po_echokardio")]
		public String po_echokardio {
			get { return _po_echokardio; }
			// Compared by string value, so assigning an equal string of another instance neither
			// stores it nor notifies.
			set { if (value != _po_echokardio) { _po_echokardio = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)</summary>
		[Field(Label=@"echo_d", Description=@"Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:echo_d", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"echo_d")]
		public Date? echo_d {
			get { return _echo_d; }
			set { if (value != _echo_d) { _echo_d = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)</summary>
		[Field(Label=@"po_ava", Description=@"Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_ava", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_ava")]
		public Decimal? po_ava {
			get { return _po_ava; }
			// Decimal equality ignores scale, so assigning 1.50m over a stored 1.5m keeps 1.5m and
			// raises nothing; the digit checks then see the stored form.
			set { if (value != _po_ava) { _po_ava = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Střední gradient LV/Ao [mmHg] (pouze pro typ výkonu 4)</summary>
		[Field(Label=@"po_lvao", Description=@"Střední gradient LV/Ao [mmHg] (pouze pro typ výkonu 4)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_lvao", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_lvao")]
		public BigInteger? po_lvao {
			get { return _po_lvao; }
			set { if (value != _po_lvao) { _po_lvao = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>V max Ao chlopně [m/s] (pouze pro typ výkonu 4)</summary>
		[Field(Label=@"po_vmax", Description=@"V max Ao chlopně [m/s] (pouze pro typ výkonu 4)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_vmax", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_vmax")]
		public Decimal? po_vmax {
			get { return _po_vmax; }
			set { if (value != _po_vmax) { _po_vmax = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Závažnost aortální regurgitace: Centrální, dle číselníku</summary>
		[Field(Label=@"po_regur_centralni", Description=@"Závažnost aortální regurgitace: Centrální, dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_regur_centralni", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_regur_centralni")]
		public BigInteger? po_regur_centralni {
			get { return _po_regur_centralni; }
			set { if (value != _po_regur_centralni) { _po_regur_centralni = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Závažnost aortální regurgitace: Periprotéza, dle číselníku</summary>
		[Field(Label=@"po_regur_periproteza", Description=@"Závažnost aortální regurgitace: Periprotéza, dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_regur_periproteza", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_regur_periproteza")]
		public BigInteger? po_regur_periproteza {
			get { return _po_regur_periproteza; }
			set { if (value != _po_regur_periproteza) { _po_regur_periproteza = value; NotifyPropertyChanged(); }}
		}

		/// <summary>Závažnost mitrální regurgitace, dle číselníku</summary>
		[Field(Label=@"po_regur_mi", Description=@"Závažnost mitrální regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_regur_mi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_regur_mi")]
		public BigInteger? po_regur_mi {
			get { return _po_regur_mi; }
			set { if (value != _po_regur_mi) { _po_regur_mi = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Závažnost trikuspidální regurgitace, dle číselníku</summary>
		[Field(Label=@"po_regur_tr", Description=@"Závažnost trikuspidální regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_regur_tr", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_regur_tr")]
		public BigInteger? po_regur_tr {
			get { return _po_regur_tr; }
			set { if (value != _po_regur_tr) { _po_regur_tr = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)</summary>
		[Field(Label=@"po_ef", Description=@"Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_ef", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_ef")]
		public BigInteger? po_ef {
			get { return _po_ef; }
			set { if (value != _po_ef) { _po_ef = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)</summary>
		[Field(Label=@"po_diast_lv", Description=@"Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_diast_lv", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_diast_lv")]
		public BigInteger? po_diast_lv {
			get { return _po_diast_lv; }
			set { if (value != _po_diast_lv) { _po_diast_lv = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)</summary>
		[Field(Label=@"po_syst_pa", Description=@"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_syst_pa", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_syst_pa")]
		public BigInteger? po_syst_pa {
			get { return _po_syst_pa; }
			set { if (value != _po_syst_pa) { _po_syst_pa = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Perikardiální výpotek [mm] pro pooperační stav</summary>
		[Field(Label=@"po_perikard_vypotek", Description=@"Perikardiální výpotek [mm] pro pooperační stav", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:po_perikard_vypotek", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[DataMember(Name=@"po_perikard_vypotek")]
		public BigInteger? po_perikard_vypotek {
			get { return _po_perikard_vypotek; }
			set { if (value != _po_perikard_vypotek) { _po_perikard_vypotek = value; NotifyPropertyChanged(); }}
		}
	
		/// <summary>Link to parent</summary>
		[XmlElement(ElementName=@"__Parent")]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavipoopType:__Parent")]
		[DataMember(Name=@"__Parent")]
		[NotMapped]
		public Object __Parent {
			// __Parent is stored without notification, is excluded from XML by XmlIgnore though
			// listed as a DataMember, and is neither copied by CopyToAtomic nor compared by
			// GetActions.
			get { return ____Parent; }
			set { ____Parent = value; }
		}
		Object ____Parent;
	
		#endregion

		#region INativeSerializable methods
	
		/// <summary>Deep copy of self</summary>
		public tavipoopType CopyTo(tavipoopType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set: if dest was already filled in this copy
			// operation it is returned as is, so shared or cyclic references are not copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// All fields here are value types or immutable strings, so this field-by-field
			// assignment already yields an independent copy.
			CopyToAtomic(dest);
			
			// AfterCopy runs once dest holds every field value.
			ctx.AfterCopy(this, dest);
			return dest;
		}
	
		/// <summary>Deep copy of self, uses reflection, as rare as you can</summary>
		public Object Clone()
		{
			// Each Clone starts a fresh MappingContext, so nothing visited in an earlier copy
			// affects it; the new instance runs InitDefaults before its fields are overwritten.
			return CopyTo(new tavipoopType(), new MappingContext());
		}

		/// <summary>Shallow copy of self</summary>
		public tavipoopType CopyToAtomic(tavipoopType dest)
		{
			// Assignments go through the setters, so dest raises PropertyChanged for each field
			// whose value differs from what it held.
			dest.po_rytmus = po_rytmus;	// pkt1: atomic fields
			dest.po_qrs_komplex = po_qrs_komplex;	// pkt1: atomic fields
			dest.po_echokardio = po_echokardio;	// pkt1: atomic fields
			dest.echo_d = echo_d;	// pkt1: atomic fields
			dest.po_ava = po_ava;	// pkt1: atomic fields
			dest.po_lvao = po_lvao;	// pkt1: atomic fields
			dest.po_vmax = po_vmax;	// pkt1: atomic fields
			dest.po_regur_centralni = po_regur_centralni;	// pkt1: atomic fields
			dest.po_regur_periproteza = po_regur_periproteza;	// pkt1: atomic fields
			dest.po_regur_mi = po_regur_mi;	// pkt1: atomic fields
			dest.po_regur_tr = po_regur_tr;	// pkt1: atomic fields
			dest.po_ef = po_ef;	// pkt1: atomic fields
			dest.po_diast_lv = po_diast_lv;	// pkt1: atomic fields
			dest.po_syst_pa = po_syst_pa;	// pkt1: atomic fields
			dest.po_perikard_vypotek = po_perikard_vypotek;	// pkt1: atomic fields
			return dest;
		}

		#endregion
		
		/// <summary>Print instance fields</summary>
		public override string ToString()
		{
			// ToString on a null nullable gives "" and the string falls back to "", so unset
			// fields are dropped by the Where filter; with only po_ava 1.2 and po_ef 55 set the
			// join with ", " gives "1.2, 55". Field names are not included, so positions shift
			// when fields are missing.
			return new[] { po_rytmus.ToString(), po_qrs_komplex.ToString(), po_echokardio ?? "", echo_d.ToString(), po_ava.ToString(), po_lvao.ToString(), po_vmax.ToString(), po_regur_centralni.ToString(), po_regur_periproteza.ToString(), po_regur_mi.ToString(), po_regur_tr.ToString(), po_ef.ToString(), po_diast_lv.ToString(), po_syst_pa.ToString(), po_perikard_vypotek.ToString() }.Where(o => o != "").Join(", ");
		}
	
		/// <summary>Map itself to a node</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Both arguments are optional, so ToNode() alone builds a new node with a new context.
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = @"tavipoopType" };
			
			Node existingNode;
			// If this instance was already mapped in ctx, the children of that earlier node are
			// attached to _n instead of building them again, which stops repeated or cyclic
			// references from being expanded twice.
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			// The node is registered before its children are added, so any later visit of this
			// same instance in the walk finds it through TryGetNode.
			ctx.AddNode(this, _n);
			// A null field produces no child node at all; MinOccurs 0 and MaxOccurs 1 describe
			// each value as an optional single attribute.
			if (po_rytmus != null) _n.Add(new Node() { Name = @"po_rytmus", Label = @"po_rytmus", Description = @"Rytmus EKG dle číselníku", Value = po_rytmus.ToString(), ValueObj = po_rytmus, MinOccurs = 0, MaxOccurs = 1 });
			if (po_qrs_komplex != null) _n.Add(new Node() { Name = @"po_qrs_komplex", Label = @"po_qrs_komplex", Description = @"QRS komplex dle číselníku", Value = po_qrs_komplex.ToString(), ValueObj = po_qrs_komplex, MinOccurs = 0, MaxOccurs = 1 });
			// The ?? "" never applies here because null was already excluded by the condition
			// before it.
			if (po_echokardio != null) _n.Add(new Node() { Name = @"po_echokardio", Label = @"po_echokardio", Description = @"Echokardiogram proveden", Value = po_echokardio ?? "", ValueObj = po_echokardio, MinOccurs = 0, MaxOccurs = 1 });
			if (echo_d != null) _n.Add(new Node() { Name = @"echo_d", Label = @"echo_d", Description = @"Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", Value = echo_d.ToString(), ValueObj = echo_d, MinOccurs = 0, MaxOccurs = 1 });
			if (po_ava != null) _n.Add(new Node() { Name = @"po_ava", Label = @"po_ava", Description = @"Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", Value = po_ava.ToString(), ValueObj = po_ava, MinOccurs = 0, MaxOccurs = 1 });
			if (po_lvao != null) _n.Add(new Node() { Name = @"po_lvao", Label = @"po_lvao", Description = @"Střední gradient LV/Ao [mmHg] (pouze pro typ výkonu 4)", Value = po_lvao.ToString(), ValueObj = po_lvao, MinOccurs = 0, MaxOccurs = 1 });
			if (po_vmax != null) _n.Add(new Node() { Name = @"po_vmax", Label = @"po_vmax", Description = @"V max Ao chlopně [m/s] (pouze pro typ výkonu 4)", Value = po_vmax.ToString(), ValueObj = po_vmax, MinOccurs = 0, MaxOccurs = 1 });
			if (po_regur_centralni != null) _n.Add(new Node() { Name = @"po_regur_centralni", Label = @"po_regur_centralni", Description = @"Závažnost aortální regurgitace: Centrální, dle číselníku", Value = po_regur_centralni.ToString(), ValueObj = po_regur_centralni, MinOccurs = 0, MaxOccurs = 1 });
			if (po_regur_periproteza != null) _n.Add(new Node() { Name = @"po_regur_periproteza", Label = @"po_regur_periproteza", Description = @"Závažnost aortální regurgitace: Periprotéza, dle číselníku", Value = po_regur_periproteza.ToString(), ValueObj = po_regur_periproteza, MinOccurs = 0, MaxOccurs = 1 });
			if (po_regur_mi != null) _n.Add(new Node() { Name = @"po_regur_mi", Label = @"po_regur_mi", Description = @"Závažnost mitrální regurgitace, dle číselníku", Value = po_regur_mi.ToString(), ValueObj = po_regur_mi, MinOccurs = 0, MaxOccurs = 1 });
			if (po_regur_tr != null) _n.Add(new Node() { Name = @"po_regur_tr", Label = @"po_regur_tr", Description = @"Závažnost trikuspidální regurgitace, dle číselníku", Value = po_regur_tr.ToString(), ValueObj = po_regur_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (po_ef != null) _n.Add(new Node() { Name = @"po_ef", Label = @"po_ef", Description = @"Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", Value = po_ef.ToString(), ValueObj = po_ef, MinOccurs = 0, MaxOccurs = 1 });
			if (po_diast_lv != null) _n.Add(new Node() { Name = @"po_diast_lv", Label = @"po_diast_lv", Description = @"Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", Value = po_diast_lv.ToString(), ValueObj = po_diast_lv, MinOccurs = 0, MaxOccurs = 1 });
			if (po_syst_pa != null) _n.Add(new Node() { Name = @"po_syst_pa", Label = @"po_syst_pa", Description = @"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", Value = po_syst_pa.ToString(), ValueObj = po_syst_pa, MinOccurs = 0, MaxOccurs = 1 });
			if (po_perikard_vypotek != null) _n.Add(new Node() { Name = @"po_perikard_vypotek", Label = @"po_perikard_vypotek", Description = @"Perikardiální výpotek [mm] pro pooperační stav", Value = po_perikard_vypotek.ToString(), ValueObj = po_perikard_vypotek, MinOccurs = 0, MaxOccurs = 1 });
			// ValueObj points back to this instance, so code walking the node tree can reach the
			// object it came from.
			_n.ValueObj = this; return _n;
		}
	}
}
