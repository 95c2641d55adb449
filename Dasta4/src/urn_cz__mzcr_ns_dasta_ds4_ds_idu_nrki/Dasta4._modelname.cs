/*
 * Models one attribute-only XML complex type with 19 optional values (14 BigInteger?, 3 decimal?,
 * 2 enumerated strings), where null stands for an absent attribute. Deserialize builds a blank
 * instance and assigns each attribute through the property setters, Serialize writes them back,
 * and the Validate methods check each non-null value against its schema facets, recording failures
 * with ctx.AddViolation and going on to the next check. GetActions compares two instances and
 * produces per-field update actions, and ProcessDocumentAction applies one such action by
 * attribute name. CopyTo, Clone and ToNode copy or project the same values, and setters raise
 * change notification only on a real change, so parsing, action replay and copying all notify
 * listeners. TRACE is defined before any other token, as C# requires, so the Trace.WriteLine call
 * in NotifyPropertyChanged is compiled in.
 */
#define TRACE
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	/// <summary>
	/// The schema type name and namespace are given explicitly here and again in DataContract, so
	/// renaming the C# class changes neither the XML name nor the data-contract name.
	/// </summary>
	[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataContract(Name = "ttvidiagType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	public class ttvidiagType : INativeSerializable , IValidatable, IVersioned<ttvidiagType>, ICloneable , IProcessActions, ITree {
		/// <summary>
		/// Runs InitDefaults, which is virtual: an override in a derived class runs here before the
		/// derived constructor's own body, so it must not rely on fields that body sets.
		/// Deserialize and Clone both use this constructor.
		/// </summary>
		public ttvidiagType() {
			InitDefaults();
		}
		
		/// InitDefaults has its role to initialize the variables with default values. Constructor
		/// automatically calls this method. InitDefaults has the different signature so that it is 
		/// not automatically inherited and must be explicitly called in the derived constructor.
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Passing false skips InitDefaults entirely; GetActions uses this to get a blank baseline,
		/// so values that an override would set still show up as differences.
		/// </summary>
		public ttvidiagType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		#region PropertyChangedNotification
		
		/// <summary>
		/// Raised by NotifyPropertyChanged with the property name; in this class its only callers
		/// are the change-checking setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An exception from any PropertyChanged subscriber is caught and written to the trace
		/// output, so a faulty handler cannot abort a setter that has already stored its new value;
		/// NotifyListener is then called with the same event args whether or not the handlers
		/// failed.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
				try {
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e) {
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		
		#region Serialization/Deserialization
		
		/// <summary>
		/// Writes only attributes and never a start or end element, so the caller must already have
		/// the element open; SerializeAsElement does that. BigInteger? values go through
		/// XmlConvertAtomic.ToString, while the strings and decimals are handed to other
		/// WriteAttribute overloads directly.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(postiz_tepen), "postiz_tepen", "");
			XmlUtil.WriteAttribute(xw, postiz_kmene, "postiz_kmene", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vada_tr), "vada_tr", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(gradient_tr), "gradient_tr", "");
			XmlUtil.WriteAttribute(xw, tva, "tva", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tva_mereno), "tva_mereno", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(regur_tr5), "regur_tr5", "");
			XmlUtil.WriteAttribute(xw, eroa, "eroa", "");
			XmlUtil.WriteAttribute(xw, vena_contracta, "vena_contracta", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(regur_mi), "regur_mi", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(gradient_mi), "gradient_mi", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(regur_ao), "regur_ao", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(fac_pk), "fac_pk", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tapse), "tapse", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(diast_pk_ad), "diast_pk_ad", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(diast_pk_plax), "diast_pk_plax", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(prstenec_tr), "prstenec_tr", "");
			XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(syst_pa), "syst_pa", "");
			XmlUtil.WriteAttribute(xw, syst_pa_mereno, "syst_pa_mereno", "");
		}
		/// <summary>
		/// Wraps Serialize in an element with the type's own name and namespace; a parent that
		/// needs a different element name must write its own start element and call Serialize.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("ttvidiagType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after the
		/// element's end, so a caller looping over siblings need not advance it again. Unexpected
		/// attributes and content are recorded with AddException and reading goes on, and each
		/// attribute value is parsed inside xr.Try.
		/// </summary>
		public static ttvidiagType Deserialize(XmlReaderEx xr) {
			#region Unexpected attributes handling
			// The first pass over all attributes only looks for unknown ones; values are read in
			// the second pass below. Keys are namespace + ':' + local name, so this type's
			// unqualified attributes appear as ':postiz_tepen' and so on, and the same local name
			// in any namespace counts as unexpected.
			if (xr.MoveToFirstAttribute()) {
				var expectedAttrs = new HashSet<string> { ":postiz_tepen", ":postiz_kmene", ":vada_tr", ":gradient_tr", ":tva", ":tva_mereno", ":regur_tr5", ":eroa", ":vena_contracta", ":regur_mi", ":gradient_mi", ":regur_ao", ":fac_pk", ":tapse", ":diast_pk_ad", ":diast_pk_plax", ":prstenec_tr", ":syst_pa", ":syst_pa_mereno" };
				do {
					// Namespace declarations and schema-instance attributes such as xsi:type are
					// always allowed; anything else must be in the expected set. For example, an
					// attribute tva_x with no namespace builds the key ':tva_x' and is reported.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1145 });
					}
				} while (xr.MoveToNextAttribute());
			}
			#endregion
			
			// Built with the defaulting constructor, so any values InitDefaults sets stay in place
			// for attributes that are missing from the XML.
			var o = new ttvidiagType();
			// Each attribute is looked up by name with an empty namespace, and when it is absent
			// the property keeps its null. Integer fields go through TypeParser.ParseBigInteger,
			// and the schema location of the attribute is passed to xr.Try along with every parse.
			if (xr.MoveToAttribute("postiz_tepen", "")) xr.Try(() => {o.postiz_tepen = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1146);
			// Taken verbatim with no trimming or enumeration check, so a value such as '2' is
			// stored here and only ValidatePostiz_kmene flags it.
			if (xr.MoveToAttribute("postiz_kmene", "")) xr.Try(() => {o.postiz_kmene = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1151);
			if (xr.MoveToAttribute("vada_tr", "")) xr.Try(() => {o.vada_tr = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1156);
			if (xr.MoveToAttribute("gradient_tr", "")) xr.Try(() => {o.gradient_tr = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1161);
			// XmlConvert.ToDecimal uses invariant XML number syntax: '1.5' is accepted, while
			// '1,5' or an exponent form such as '1e2' throws inside Try. The parsed decimal keeps
			// its written scale, so '1.50' stays 1.50, which matters for the digit count in
			// ValidateTva.
			if (xr.MoveToAttribute("tva", "")) xr.Try(() => {o.tva = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1166);
			if (xr.MoveToAttribute("tva_mereno", "")) xr.Try(() => {o.tva_mereno = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1171);
			if (xr.MoveToAttribute("regur_tr5", "")) xr.Try(() => {o.regur_tr5 = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1176);
			if (xr.MoveToAttribute("eroa", "")) xr.Try(() => {o.eroa = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1181);
			if (xr.MoveToAttribute("vena_contracta", "")) xr.Try(() => {o.vena_contracta = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1186);
			if (xr.MoveToAttribute("regur_mi", "")) xr.Try(() => {o.regur_mi = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1191);
			if (xr.MoveToAttribute("gradient_mi", "")) xr.Try(() => {o.gradient_mi = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1196);
			if (xr.MoveToAttribute("regur_ao", "")) xr.Try(() => {o.regur_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1201);
			if (xr.MoveToAttribute("fac_pk", "")) xr.Try(() => {o.fac_pk = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1206);
			if (xr.MoveToAttribute("tapse", "")) xr.Try(() => {o.tapse = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1211);
			if (xr.MoveToAttribute("diast_pk_ad", "")) xr.Try(() => {o.diast_pk_ad = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1216);
			if (xr.MoveToAttribute("diast_pk_plax", "")) xr.Try(() => {o.diast_pk_plax = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1221);
			if (xr.MoveToAttribute("prstenec_tr", "")) xr.Try(() => {o.prstenec_tr = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1226);
			if (xr.MoveToAttribute("syst_pa", "")) xr.Try(() => {o.syst_pa = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1231);
			if (xr.MoveToAttribute("syst_pa_mereno", "")) xr.Try(() => {o.syst_pa_mereno = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1236);
			// MoveToAttribute left the reader on an attribute node, where IsEmptyElement and Depth
			// would not describe the element, so this step must come before both checks below.
			xr.MoveToElement(); //Moves the reader back to the element node.
			// This type has no child content. For a non-empty element the reader reads once;
			// anything other than the end tag, as in <ttvidiagType><x/></ttvidiagType>, is
			// reported once and then skipped, children included, until a node at the starting
			// depth, the closing tag, is reached.
			if (!xr.IsEmptyElement)  {
				int initDepth = xr.Depth;
				// ObjectParsingStart is signalled in both branches before the reader leaves the
				// element, and ObjectParsingEnd comes after, so each returned object gets one
				// start call and one end call.
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1145 });
					/* Skip over unexpected nodes:
					 * Note: This has the elements inside unexpected parent also ignored, which might not be the best approach. */
					while (xr.Read() && xr.Depth != initDepth) ;
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			// For an empty element this steps past the self-closing tag; otherwise the reader sits
			// on the end tag and this steps past it. Either way the reader ends on the node after
			// the element.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Only tests the position and reads nothing: true only when the reader is on an element
		/// start, not an end tag, whose namespace and local name match exactly and
		/// case-sensitively. The name is a parameter, so a parent can pass whatever element name it
		/// uses.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion

		#region Validation

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			#pragma warning disable CS0219
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePostiz_tepen(ctx, path);
			ValidatePostiz_kmene(ctx, path);
			ValidateVada_tr(ctx, path);
			ValidateGradient_tr(ctx, path);
			ValidateTva(ctx, path);
			ValidateTva_mereno(ctx, path);
			ValidateRegur_tr5(ctx, path);
			ValidateEroa(ctx, path);
			ValidateVena_contracta(ctx, path);
			ValidateRegur_mi(ctx, path);
			ValidateGradient_mi(ctx, path);
			ValidateRegur_ao(ctx, path);
			ValidateFac_pk(ctx, path);
			ValidateTapse(ctx, path);
			ValidateDiast_pk_ad(ctx, path);
			ValidateDiast_pk_plax(ctx, path);
			ValidatePrstenec_tr(ctx, path);
			ValidateSyst_pa(ctx, path);
			ValidateSyst_pa_mereno(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			#pragma warning restore CS0219
		}
	
		/// <summary>
		/// Null means the attribute is absent and is never a violation. TotalDigits counts the
		/// digit characters left once every non-digit is removed from ToString, so a minus sign is
		/// ignored: -12 gives 2 and passes, while 123 gives 3 and is reported with that count and
		/// the value.
		/// </summary>
		public void ValidatePostiz_tepen(ValidationContext ctx, string path = null)
		{
			if (postiz_tepen != null) {
				
				if (Regex.Replace(postiz_tepen.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@postiz_tepen]", "TotalDigits", "2", Regex.Replace(postiz_tepen.ToString(), "\\D", string.Empty).Length, postiz_tepen) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1146 });
					
			}
		} // ValidatePostiz_tepen		
		/// <summary>
		/// Allowed values are exactly '0' and '1', compared as ordinal, case-sensitive strings, so
		/// ' 1' or '01' is a violation. Null passes, since the check runs only for a present value.
		/// </summary>
		public void ValidatePostiz_kmene(ValidationContext ctx, string path = null)
		{
			if (postiz_kmene != null) {
				string[] enumerationPostiz_kmene = new [] {"0","1"};
				if (!enumerationPostiz_kmene.Contains(postiz_kmene ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@postiz_kmene]", "Enumeration", "new []{\"0\", \"1\"}", postiz_kmene, postiz_kmene) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1151 });
			}
		} // ValidatePostiz_kmene		
		/// <summary>
		/// Same two-digit rule as postiz_tepen: 99 and -99 pass, 100 fails.
		/// </summary>
		public void ValidateVada_tr(ValidationContext ctx, string path = null)
		{
			if (vada_tr != null) {
				
				if (Regex.Replace(vada_tr.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vada_tr]", "TotalDigits", "2", Regex.Replace(vada_tr.ToString(), "\\D", string.Empty).Length, vada_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1156 });
					
			}
		} // ValidateVada_tr		
		/// <summary>
		/// Inclusive range 0 to 999, with each bound checked separately, so an out-of-range value
		/// yields exactly one violation: -1 reports MinInclusive, 1000 reports MaxInclusive, and 0
		/// and 999 pass. BigInteger? is compared with the int limits through lifted operators.
		/// </summary>
		public void ValidateGradient_tr(ValidationContext ctx, string path = null)
		{
			if (gradient_tr != null) {
				if (gradient_tr < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@gradient_tr]", "MinInclusive", "0", gradient_tr, gradient_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1161 });
				}
				if (gradient_tr > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@gradient_tr]", "MaxInclusive", "999", gradient_tr, gradient_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1161 });
				}
			}
		} // ValidateGradient_tr		
		/// <summary>
		/// Four independent checks, so one value can produce several violations. Digits are counted
		/// from ToString, including any trailing zeros the decimal kept: 12.34 gives 4 and passes,
		/// while 12.345 gives 5, and so does 12.340 even though its value equals 12.34. The bounds
		/// are exclusive: 99.99 passes, and 100 and -100 fail.
		/// </summary>
		public void ValidateTva(ValidationContext ctx, string path = null)
		{
			if (tva != null) {
				
				if (Regex.Replace(tva.ToString(), "\\D", string.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@tva]", "TotalDigits", "4", Regex.Replace(tva.ToString(), "\\D", string.Empty).Length, tva) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1166 });
					
				if (tva.GetFractionalDigits() > 2) ctx.AddViolation(new SchemaViolation(path + "[@tva]", "FractionDigits", "2", tva.GetFractionalDigits(), tva) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1166 });
				
				if (!(tva < 100)) ctx.AddViolation(new SchemaViolation(path + "[@tva]", "MaxExclusive", "100", tva, tva) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1166 });
				if (!(tva > -100)) ctx.AddViolation(new SchemaViolation(path + "[@tva]", "MinExclusive", "-100", tva, tva) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1166 });
			}
		} // ValidateTva		
		/// <summary>
		/// Two-digit rule on a coded integer: 10 passes, 100 fails.
		/// </summary>
		public void ValidateTva_mereno(ValidationContext ctx, string path = null)
		{
			if (tva_mereno != null) {
				
				if (Regex.Replace(tva_mereno.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@tva_mereno]", "TotalDigits", "2", Regex.Replace(tva_mereno.ToString(), "\\D", string.Empty).Length, tva_mereno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1171 });
					
			}
		} // ValidateTva_mereno		
		/// <summary>
		/// Two-digit rule: 99 passes, 100 fails.
		/// </summary>
		public void ValidateRegur_tr5(ValidationContext ctx, string path = null)
		{
			if (regur_tr5 != null) {
				
				if (Regex.Replace(regur_tr5.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@regur_tr5]", "TotalDigits", "2", Regex.Replace(regur_tr5.ToString(), "\\D", string.Empty).Length, regur_tr5) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1176 });
					
			}
		} // ValidateRegur_tr5		
		/// <summary>
		/// Same digit, scale and exclusive-range checks as tva; 0.5 passes, while 100.00 fails both
		/// TotalDigits, with 5 digits, and MaxExclusive.
		/// </summary>
		public void ValidateEroa(ValidationContext ctx, string path = null)
		{
			if (eroa != null) {
				
				if (Regex.Replace(eroa.ToString(), "\\D", string.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@eroa]", "TotalDigits", "4", Regex.Replace(eroa.ToString(), "\\D", string.Empty).Length, eroa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1181 });
					
				if (eroa.GetFractionalDigits() > 2) ctx.AddViolation(new SchemaViolation(path + "[@eroa]", "FractionDigits", "2", eroa.GetFractionalDigits(), eroa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1181 });
				
				if (!(eroa < 100)) ctx.AddViolation(new SchemaViolation(path + "[@eroa]", "MaxExclusive", "100", eroa, eroa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1181 });
				if (!(eroa > -100)) ctx.AddViolation(new SchemaViolation(path + "[@eroa]", "MinExclusive", "-100", eroa, eroa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1181 });
			}
		} // ValidateEroa		
		/// <summary>
		/// Same checks as tva; -99.99 passes, while -100 fails MinExclusive though its three digits
		/// are within the limit.
		/// </summary>
		public void ValidateVena_contracta(ValidationContext ctx, string path = null)
		{
			if (vena_contracta != null) {
				
				if (Regex.Replace(vena_contracta.ToString(), "\\D", string.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@vena_contracta]", "TotalDigits", "4", Regex.Replace(vena_contracta.ToString(), "\\D", string.Empty).Length, vena_contracta) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1186 });
					
				if (vena_contracta.GetFractionalDigits() > 2) ctx.AddViolation(new SchemaViolation(path + "[@vena_contracta]", "FractionDigits", "2", vena_contracta.GetFractionalDigits(), vena_contracta) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1186 });
				
				if (!(vena_contracta < 100)) ctx.AddViolation(new SchemaViolation(path + "[@vena_contracta]", "MaxExclusive", "100", vena_contracta, vena_contracta) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1186 });
				if (!(vena_contracta > -100)) ctx.AddViolation(new SchemaViolation(path + "[@vena_contracta]", "MinExclusive", "-100", vena_contracta, vena_contracta) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1186 });
			}
		} // ValidateVena_contracta		
		/// <summary>
		/// Two-digit rule: 99 passes, 100 fails.
		/// </summary>
		public void ValidateRegur_mi(ValidationContext ctx, string path = null)
		{
			if (regur_mi != null) {
				
				if (Regex.Replace(regur_mi.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@regur_mi]", "TotalDigits", "2", Regex.Replace(regur_mi.ToString(), "\\D", string.Empty).Length, regur_mi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1191 });
					
			}
		} // ValidateRegur_mi		
		/// <summary>
		/// Inclusive range 0 to 999, as for gradient_tr; 1000 reports only MaxInclusive.
		/// </summary>
		public void ValidateGradient_mi(ValidationContext ctx, string path = null)
		{
			if (gradient_mi != null) {
				if (gradient_mi < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@gradient_mi]", "MinInclusive", "0", gradient_mi, gradient_mi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1196 });
				}
				if (gradient_mi > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@gradient_mi]", "MaxInclusive", "999", gradient_mi, gradient_mi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1196 });
				}
			}
		} // ValidateGradient_mi		
		/// <summary>
		/// Two-digit rule: 99 passes, 100 fails.
		/// </summary>
		public void ValidateRegur_ao(ValidationContext ctx, string path = null)
		{
			if (regur_ao != null) {
				
				if (Regex.Replace(regur_ao.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@regur_ao]", "TotalDigits", "2", Regex.Replace(regur_ao.ToString(), "\\D", string.Empty).Length, regur_ao) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1201 });
					
			}
		} // ValidateRegur_ao		
		/// <summary>
		/// Unlike the other integer ranges the upper bound is 100: 100 passes, 101 reports
		/// MaxInclusive, and -1 reports MinInclusive.
		/// </summary>
		public void ValidateFac_pk(ValidationContext ctx, string path = null)
		{
			if (fac_pk != null) {
				if (fac_pk < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@fac_pk]", "MinInclusive", "0", fac_pk, fac_pk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1206 });
				}
				if (fac_pk > 100) {
					ctx.AddViolation(new SchemaViolation(path + "[@fac_pk]", "MaxInclusive", "100", fac_pk, fac_pk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1206 });
				}
			}
		} // ValidateFac_pk		
		/// <summary>
		/// Inclusive range 0 to 999; a null value skips both checks.
		/// </summary>
		public void ValidateTapse(ValidationContext ctx, string path = null)
		{
			if (tapse != null) {
				if (tapse < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@tapse]", "MinInclusive", "0", tapse, tapse) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1211 });
				}
				if (tapse > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@tapse]", "MaxInclusive", "999", tapse, tapse) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1211 });
				}
			}
		} // ValidateTapse		
		/// <summary>
		/// Inclusive range 0 to 999, one violation at most per value.
		/// </summary>
		public void ValidateDiast_pk_ad(ValidationContext ctx, string path = null)
		{
			if (diast_pk_ad != null) {
				if (diast_pk_ad < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@diast_pk_ad]", "MinInclusive", "0", diast_pk_ad, diast_pk_ad) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1216 });
				}
				if (diast_pk_ad > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@diast_pk_ad]", "MaxInclusive", "999", diast_pk_ad, diast_pk_ad) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1216 });
				}
			}
		} // ValidateDiast_pk_ad		
		/// <summary>
		/// Inclusive range 0 to 999, one violation at most per value.
		/// </summary>
		public void ValidateDiast_pk_plax(ValidationContext ctx, string path = null)
		{
			if (diast_pk_plax != null) {
				if (diast_pk_plax < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@diast_pk_plax]", "MinInclusive", "0", diast_pk_plax, diast_pk_plax) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1221 });
				}
				if (diast_pk_plax > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@diast_pk_plax]", "MaxInclusive", "999", diast_pk_plax, diast_pk_plax) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1221 });
				}
			}
		} // ValidateDiast_pk_plax		
		/// <summary>
		/// Inclusive range 0 to 999, one violation at most per value.
		/// </summary>
		public void ValidatePrstenec_tr(ValidationContext ctx, string path = null)
		{
			if (prstenec_tr != null) {
				if (prstenec_tr < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@prstenec_tr]", "MinInclusive", "0", prstenec_tr, prstenec_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1226 });
				}
				if (prstenec_tr > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@prstenec_tr]", "MaxInclusive", "999", prstenec_tr, prstenec_tr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1226 });
				}
			}
		} // ValidatePrstenec_tr		
		/// <summary>
		/// Inclusive range 0 to 999; 999 passes, 1000 reports MaxInclusive.
		/// </summary>
		public void ValidateSyst_pa(ValidationContext ctx, string path = null)
		{
			if (syst_pa != null) {
				if (syst_pa < 0) {
					ctx.AddViolation(new SchemaViolation(path + "[@syst_pa]", "MinInclusive", "0", syst_pa, syst_pa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1231 });
				}
				if (syst_pa > 999) {
					ctx.AddViolation(new SchemaViolation(path + "[@syst_pa]", "MaxInclusive", "999", syst_pa, syst_pa) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1231 });
				}
			}
		} // ValidateSyst_pa		
		/// <summary>
		/// Allowed values are exactly '1' and '2', so '0', which is valid for postiz_kmene, is a
		/// violation here.
		/// </summary>
		public void ValidateSyst_pa_mereno(ValidationContext ctx, string path = null)
		{
			if (syst_pa_mereno != null) {
				string[] enumerationSyst_pa_mereno = new [] {"1","2"};
				if (!enumerationSyst_pa_mereno.Contains(syst_pa_mereno ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@syst_pa_mereno]", "Enumeration", "new []{\"1\", \"2\"}", syst_pa_mereno, syst_pa_mereno) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1236 });
			}
		} // ValidateSyst_pa_mereno		

		#endregion
		#region Blocks

		/// <summary>
		/// Not written by Serialize, not copied by CopyToAtomic and not compared by GetActions; it
		/// is also excluded from XmlSerializer and marked NotMapped.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public https___ezprava_net_xsd.BlockType Block { get; set; }

		#endregion
		#region AccessControl

		/// <summary>
		/// Created lazily on the first read of AccessControl, so the getter never returns null
		/// while the field stays null until then. Like Block, it is left out of Serialize,
		/// CopyToAtomic and GetActions.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
		/// <summary>
		/// A separate lazily created instance under the same rules; reading one of the two
		/// properties never creates or touches the other.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
		#endregion
		
		#region IProcessActions implementation

		/// <summary>
		/// Assigns the property named by action.Path from action.Value._choice_0, choosing
		/// IntegerValue, DecimalValue or StringValue to match the property type. Dispatch goes by
		/// first character, then by a fixed-length prefix, then by the full path; a null path
		/// counts as empty, paths shorter than two characters match nothing, and an unknown path is
		/// ignored without error. Assignments go through the setters, so a real change raises
		/// notification. A new attribute must be added under the right letter and prefix, or it
		/// will be skipped silently.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			//hash on first character, so the if statements execute less string comparisons:
			switch (path.Length < 2 ? '\0' : path[0]) { 
				// Splits on the first seven characters: 'postiz_tepen' and 'postiz_kmene' share
				// 'postiz_', while 'prstenec_tr' yields 'prstene' and is handled in the default
				// branch.
				case 'p':
					switch (path.Length < 7 ? "": path.Substring(0, 7)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "postiz_":
							switch (path) {
								case "postiz_tepen":
									postiz_tepen = action.Value._choice_0.IntegerValue; break;
								case "postiz_kmene":
									postiz_kmene = action.Value._choice_0.StringValue; break;
							} //switch on fully unprefixed paths
							break;
						break;
						default:
							switch (path) {
								case "prstenec_tr":
									prstenec_tr = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
							break;
						break;
					} //switch of first path.Length (7) characters
				break;
				// Only two paths start with 'v', so the full path is matched directly.
				case 'v':
					switch (path) {
						case "vada_tr":
							vada_tr = action.Value._choice_0.IntegerValue; break;
						case "vena_contracta":
							vena_contracta = action.Value._choice_0.DecimalValue; break;
					} //switch on fully unprefixed paths
				break;
				case 'g':
					// 'gradient_' is exactly nine characters; a shorter path such as 'gradient'
					// gets an empty prefix and matches nothing.
					switch (path.Length < 9 ? "": path.Substring(0, 9)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "gradient_":
							switch (path) {
								case "gradient_tr":
									gradient_tr = action.Value._choice_0.IntegerValue; break;
								case "gradient_mi":
									gradient_mi = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
						break;
					} //switch of first path.Length (9) characters
				break;
				case 't':
					// 'tva' and 'tva_mereno' share the three-character prefix 'tva', while 'tapse'
					// yields 'tap' and goes to the default branch. A two-character path such as
					// 'tv' passes the first-character guard but gets an empty prefix.
					switch (path.Length < 3 ? "": path.Substring(0, 3)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "tva":
							switch (path) {
								case "tva":
									tva = action.Value._choice_0.DecimalValue; break;
								case "tva_mereno":
									tva_mereno = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
							break;
						break;
						default:
							switch (path) {
								case "tapse":
									tapse = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
							break;
						break;
					} //switch of first path.Length (3) characters
				break;
				case 'r':
					// All three regurgitation paths share 'regur_'; there is no default branch, so
					// any other path starting with 'r' is ignored.
					switch (path.Length < 6 ? "": path.Substring(0, 6)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "regur_":
							switch (path) {
								case "regur_tr5":
									regur_tr5 = action.Value._choice_0.IntegerValue; break;
								case "regur_mi":
									regur_mi = action.Value._choice_0.IntegerValue; break;
								case "regur_ao":
									regur_ao = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
							break;
						break;
					} //switch of first path.Length (6) characters
				break;
				// Only 'eroa' starts with 'e', and it is the one decimal matched by a single-case
				// switch.
				case 'e':
					switch (path) {
						case "eroa":
							eroa = action.Value._choice_0.DecimalValue; break;
					} //switch on fully unprefixed paths
				break;
				// Only 'fac_pk' starts with 'f'; it is assigned from IntegerValue.
				case 'f':
					switch (path) {
						case "fac_pk":
							fac_pk = action.Value._choice_0.IntegerValue; break;
					} //switch on fully unprefixed paths
				break;
				// 'diast_pk_' is nine characters and is shared by both diast paths; any other 'd'
				// path is ignored.
				case 'd':
					switch (path.Length < 9 ? "": path.Substring(0, 9)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "diast_pk_":
							switch (path) {
								case "diast_pk_ad":
									diast_pk_ad = action.Value._choice_0.IntegerValue; break;
								case "diast_pk_plax":
									diast_pk_plax = action.Value._choice_0.IntegerValue; break;
							} //switch on fully unprefixed paths
						break;
					} //switch of first path.Length (9) characters
				break;
				case 's':
					// The prefix is the whole of 'syst_pa', so 'syst_pa' and 'syst_pa_mereno' both
					// reach the inner switch, while 'syst_p' is shorter than seven and matches
					// nothing.
					switch (path.Length < 7 ? "": path.Substring(0, 7)) { //don't subtring if the path is shorter than the prefix to compare since ArgumentOutOfRangeException is thrown then
						case "syst_pa":
							switch (path) {
								case "syst_pa":
									syst_pa = action.Value._choice_0.IntegerValue; break;
								case "syst_pa_mereno":
									syst_pa_mereno = action.Value._choice_0.StringValue; break;
							} //switch on fully unprefixed paths
						break;
					} //switch of first path.Length (7) characters
				break;
			}
		}
		
		/// <summary>
		/// Non-generic entry point: the cast throws InvalidCastException for an object of another
		/// type, while null casts to null and takes the creation path below.
		/// </summary>
		public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ttvidiagType)newVersion);
		}
		/// <summary>
		/// Compares this instance as the old version with newVersion and returns one update per
		/// field whose value differs, in field order, each with the attribute name and both values;
		/// the list is empty when nothing changed.
		/// </summary>
		public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ttvidiagType newVersion) {
			var res = new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new: a create action comes first, then this
			// object is compared against a blank instance built without InitDefaults, giving one
			// update per non-null field. For example, with only tva = 1.5 and syst_pa = 30 set,
			// the result is a create action followed by updates for tva and syst_pa.
			if (newVersion == null) {
				oldVersion = new ttvidiagType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(res, this);
				res.AddRange(oldVersion.GetActions(ctx, newVersion));
				return res;
			}
			// Nullable BigInteger and string comparisons go by value, and null versus 0 or null
			// versus an empty string counts as a change.
			if (oldVersion.postiz_tepen != newVersion.postiz_tepen) UtilIVersioned.AddUpdate(res, "postiz_tepen", oldVersion.postiz_tepen, newVersion.postiz_tepen);
			if (oldVersion.postiz_kmene != newVersion.postiz_kmene) UtilIVersioned.AddUpdate(res, "postiz_kmene", oldVersion.postiz_kmene, newVersion.postiz_kmene);
			if (oldVersion.vada_tr != newVersion.vada_tr) UtilIVersioned.AddUpdate(res, "vada_tr", oldVersion.vada_tr, newVersion.vada_tr);
			if (oldVersion.gradient_tr != newVersion.gradient_tr) UtilIVersioned.AddUpdate(res, "gradient_tr", oldVersion.gradient_tr, newVersion.gradient_tr);
			// (x ?? 0) alone would treat null and 0 as equal, so the HasValue comparison is added
			// to report that case. Decimal equality ignores scale, so 1.5 against 1.50 produces no
			// update even though their ToString forms differ.
			if ((oldVersion.tva ?? 0) != (newVersion.tva ?? 0) || oldVersion.tva.HasValue != newVersion.tva.HasValue) UtilIVersioned.AddUpdate(res, "tva", oldVersion.tva, newVersion.tva);
			if (oldVersion.tva_mereno != newVersion.tva_mereno) UtilIVersioned.AddUpdate(res, "tva_mereno", oldVersion.tva_mereno, newVersion.tva_mereno);
			if (oldVersion.regur_tr5 != newVersion.regur_tr5) UtilIVersioned.AddUpdate(res, "regur_tr5", oldVersion.regur_tr5, newVersion.regur_tr5);
			if ((oldVersion.eroa ?? 0) != (newVersion.eroa ?? 0) || oldVersion.eroa.HasValue != newVersion.eroa.HasValue) UtilIVersioned.AddUpdate(res, "eroa", oldVersion.eroa, newVersion.eroa);
			if ((oldVersion.vena_contracta ?? 0) != (newVersion.vena_contracta ?? 0) || oldVersion.vena_contracta.HasValue != newVersion.vena_contracta.HasValue) UtilIVersioned.AddUpdate(res, "vena_contracta", oldVersion.vena_contracta, newVersion.vena_contracta);
			if (oldVersion.regur_mi != newVersion.regur_mi) UtilIVersioned.AddUpdate(res, "regur_mi", oldVersion.regur_mi, newVersion.regur_mi);
			if (oldVersion.gradient_mi != newVersion.gradient_mi) UtilIVersioned.AddUpdate(res, "gradient_mi", oldVersion.gradient_mi, newVersion.gradient_mi);
			if (oldVersion.regur_ao != newVersion.regur_ao) UtilIVersioned.AddUpdate(res, "regur_ao", oldVersion.regur_ao, newVersion.regur_ao);
			if (oldVersion.fac_pk != newVersion.fac_pk) UtilIVersioned.AddUpdate(res, "fac_pk", oldVersion.fac_pk, newVersion.fac_pk);
			if (oldVersion.tapse != newVersion.tapse) UtilIVersioned.AddUpdate(res, "tapse", oldVersion.tapse, newVersion.tapse);
			if (oldVersion.diast_pk_ad != newVersion.diast_pk_ad) UtilIVersioned.AddUpdate(res, "diast_pk_ad", oldVersion.diast_pk_ad, newVersion.diast_pk_ad);
			if (oldVersion.diast_pk_plax != newVersion.diast_pk_plax) UtilIVersioned.AddUpdate(res, "diast_pk_plax", oldVersion.diast_pk_plax, newVersion.diast_pk_plax);
			if (oldVersion.prstenec_tr != newVersion.prstenec_tr) UtilIVersioned.AddUpdate(res, "prstenec_tr", oldVersion.prstenec_tr, newVersion.prstenec_tr);
			if (oldVersion.syst_pa != newVersion.syst_pa) UtilIVersioned.AddUpdate(res, "syst_pa", oldVersion.syst_pa, newVersion.syst_pa);
			if (oldVersion.syst_pa_mereno != newVersion.syst_pa_mereno) UtilIVersioned.AddUpdate(res, "syst_pa_mereno", oldVersion.syst_pa_mereno, newVersion.syst_pa_mereno);
			return res;
		}
		#endregion
		#region Fields declaration

		#region postiz_tepen

		/// <summary>
		/// Backing field, where null means an absent attribute to every method of this class. It is
		/// protected, so a derived class can assign it directly, and doing so skips the
		/// notification in the setter.
		/// </summary>
		protected BigInteger? _postiz_tepen = null;
		/// <summary>
		/// The TotalDigits limit in the Field metadata is repeated as a literal in
		/// ValidatePostiz_tepen, which does not read this metadata, so a change has to be made in
		/// both places.
		/// </summary>
		[DataMember(Name = @"postiz_tepen")]
		[Field(Label = @"postiz_tepen", Description = @"Počet postižených koronárních tepen, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:postiz_tepen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? postiz_tepen {
			get { return _postiz_tepen; }
			// Stores and notifies only when the value differs under lifted !=, so assigning the
			// current value, or null to a field that is already null, raises nothing.
			set {
				if (value != _postiz_tepen) {
					_postiz_tepen = value;
					NotifyPropertyChanged("postiz_tepen");
				}	
			}
		} // postiz_tepen
		#endregion

		#region postiz_kmene

		/// <summary>
		/// Held as raw text rather than a number, so only the exact strings accepted by
		/// ValidatePostiz_kmene are valid.
		/// </summary>
		protected string _postiz_kmene = null;
		[DataMember(Name = @"postiz_kmene")]
		[Field(Label = @"postiz_kmene", Description = @"Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new [] { "0","1" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:postiz_kmene", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[XmlAttribute(AttributeName = "postiz_kmene")]
		public string postiz_kmene {
			get { return _postiz_kmene; }
			set {
				// String != compares by ordinal value, so assigning an equal string held in a
				// different instance raises no notification.
				if (value != _postiz_kmene) {
					_postiz_kmene = value;
					NotifyPropertyChanged("postiz_kmene");
				}	
			}
		} // postiz_kmene
		#endregion

		#region vada_tr

		protected BigInteger? _vada_tr = null;
		[DataMember(Name = @"vada_tr")]
		[Field(Label = @"vada_tr", Description = @"Trikuspidální vada, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:vada_tr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? vada_tr {
			get { return _vada_tr; }
			set {
				if (value != _vada_tr) {
					_vada_tr = value;
					NotifyPropertyChanged("vada_tr");
				}	
			}
		} // vada_tr
		#endregion

		#region gradient_tr

		/// <summary>
		/// The Field metadata range 0 to 999 matches the literals in ValidateGradient_tr; keep the
		/// two in step.
		/// </summary>
		protected BigInteger? _gradient_tr = null;
		[DataMember(Name = @"gradient_tr")]
		[Field(Label = @"gradient_tr", Description = @"Střední gradient na trikuspidální chlopni [mmHg] (pouze pro typ výkony 6)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:gradient_tr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? gradient_tr {
			get { return _gradient_tr; }
			set {
				if (value != _gradient_tr) {
					_gradient_tr = value;
					NotifyPropertyChanged("gradient_tr");
				}	
			}
		} // gradient_tr
		#endregion

		#region tva

		/// <summary>
		/// Decimal backing field; the decimal keeps the scale it was parsed or assigned with, and
		/// the TotalDigits check counts that scale.
		/// </summary>
		protected decimal? _tva = null;
		[DataMember(Name = @"tva")]
		[Field(Label = @"tva", Description = @"TVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 6)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:tva", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? tva {
			get { return _tva; }
			set {
				// Decimal != ignores scale, so changing 1.5 to 1.50 neither stores the new scale
				// nor notifies, and the old scale remains.
				if (value != _tva) {
					_tva = value;
					NotifyPropertyChanged("tva");
				}	
			}
		} // tva
		#endregion

		#region tva_mereno

		protected BigInteger? _tva_mereno = null;
		[DataMember(Name = @"tva_mereno")]
		[Field(Label = @"tva_mereno", Description = @"TVA měřeno metodou, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:tva_mereno", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? tva_mereno {
			get { return _tva_mereno; }
			set {
				if (value != _tva_mereno) {
					_tva_mereno = value;
					NotifyPropertyChanged("tva_mereno");
				}	
			}
		} // tva_mereno
		#endregion

		#region regur_tr5

		protected BigInteger? _regur_tr5 = null;
		[DataMember(Name = @"regur_tr5")]
		[Field(Label = @"regur_tr5", Description = @"Závažnost trikuspidální regurgitace (5), dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:regur_tr5", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? regur_tr5 {
			get { return _regur_tr5; }
			set {
				if (value != _regur_tr5) {
					_regur_tr5 = value;
					NotifyPropertyChanged("regur_tr5");
				}	
			}
		} // regur_tr5
		#endregion

		#region eroa

		/// <summary>
		/// Holds the scale as parsed, so the same TotalDigits behaviour as tva applies.
		/// </summary>
		protected decimal? _eroa = null;
		[DataMember(Name = @"eroa")]
		[Field(Label = @"eroa", Description = @"EROA [cm2] (pouze pro výkony typu 5 a 6)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:eroa", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? eroa {
			get { return _eroa; }
			set {
				if (value != _eroa) {
					_eroa = value;
					NotifyPropertyChanged("eroa");
				}	
			}
		} // eroa
		#endregion

		#region vena_contracta

		/// <summary>
		/// Holds the scale as parsed, so the same TotalDigits behaviour as tva applies.
		/// </summary>
		protected decimal? _vena_contracta = null;
		[DataMember(Name = @"vena_contracta")]
		[Field(Label = @"vena_contracta", Description = @"Vena contracta [mm] (pouze pro výkony typu 5 a 6)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:vena_contracta", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? vena_contracta {
			get { return _vena_contracta; }
			set {
				if (value != _vena_contracta) {
					_vena_contracta = value;
					NotifyPropertyChanged("vena_contracta");
				}	
			}
		} // vena_contracta
		#endregion

		#region regur_mi

		protected BigInteger? _regur_mi = null;
		[DataMember(Name = @"regur_mi")]
		[Field(Label = @"regur_mi", Description = @"Závažnost mitrální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:regur_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? regur_mi {
			get { return _regur_mi; }
			set {
				if (value != _regur_mi) {
					_regur_mi = value;
					NotifyPropertyChanged("regur_mi");
				}	
			}
		} // regur_mi
		#endregion

		#region gradient_mi

		protected BigInteger? _gradient_mi = null;
		[DataMember(Name = @"gradient_mi")]
		[Field(Label = @"gradient_mi", Description = @"Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:gradient_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? gradient_mi {
			get { return _gradient_mi; }
			set {
				if (value != _gradient_mi) {
					_gradient_mi = value;
					NotifyPropertyChanged("gradient_mi");
				}	
			}
		} // gradient_mi
		#endregion

		#region regur_ao

		protected BigInteger? _regur_ao = null;
		[DataMember(Name = @"regur_ao")]
		[Field(Label = @"regur_ao", Description = @"Závažnost aortální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:regur_ao", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? regur_ao {
			get { return _regur_ao; }
			set {
				if (value != _regur_ao) {
					_regur_ao = value;
					NotifyPropertyChanged("regur_ao");
				}	
			}
		} // regur_ao
		#endregion

		#region fac_pk

		/// <summary>
		/// The metadata range 0 to 100 matches the literals in ValidateFac_pk, the only integer
		/// field here whose upper bound is not 999.
		/// </summary>
		protected BigInteger? _fac_pk = null;
		[DataMember(Name = @"fac_pk")]
		[Field(Label = @"fac_pk", Description = @"FAC PK [%]", MinInclusive = 0, MaxInclusive = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:fac_pk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? fac_pk {
			get { return _fac_pk; }
			set {
				if (value != _fac_pk) {
					_fac_pk = value;
					NotifyPropertyChanged("fac_pk");
				}	
			}
		} // fac_pk
		#endregion

		#region tapse

		protected BigInteger? _tapse = null;
		[DataMember(Name = @"tapse")]
		[Field(Label = @"tapse", Description = @"TAPSE (mm)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:tapse", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? tapse {
			get { return _tapse; }
			set {
				if (value != _tapse) {
					_tapse = value;
					NotifyPropertyChanged("tapse");
				}	
			}
		} // tapse
		#endregion

		#region diast_pk_ad

		protected BigInteger? _diast_pk_ad = null;
		[DataMember(Name = @"diast_pk_ad")]
		[Field(Label = @"diast_pk_ad", Description = @"Diastolický rozměr PK v 4AD [mm]", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:diast_pk_ad", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? diast_pk_ad {
			get { return _diast_pk_ad; }
			set {
				if (value != _diast_pk_ad) {
					_diast_pk_ad = value;
					NotifyPropertyChanged("diast_pk_ad");
				}	
			}
		} // diast_pk_ad
		#endregion

		#region diast_pk_plax

		protected BigInteger? _diast_pk_plax = null;
		[DataMember(Name = @"diast_pk_plax")]
		[Field(Label = @"diast_pk_plax", Description = @"Diastolický rozměr PK v PLAX [mm]", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:diast_pk_plax", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? diast_pk_plax {
			get { return _diast_pk_plax; }
			set {
				if (value != _diast_pk_plax) {
					_diast_pk_plax = value;
					NotifyPropertyChanged("diast_pk_plax");
				}	
			}
		} // diast_pk_plax
		#endregion

		#region prstenec_tr

		protected BigInteger? _prstenec_tr = null;
		[DataMember(Name = @"prstenec_tr")]
		[Field(Label = @"prstenec_tr", Description = @"Rozměr trikuspidálního prstence [mm]", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:prstenec_tr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? prstenec_tr {
			get { return _prstenec_tr; }
			set {
				if (value != _prstenec_tr) {
					_prstenec_tr = value;
					NotifyPropertyChanged("prstenec_tr");
				}	
			}
		} // prstenec_tr
		#endregion

		#region syst_pa

		protected BigInteger? _syst_pa = null;
		[DataMember(Name = @"syst_pa")]
		[Field(Label = @"syst_pa", Description = @"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:syst_pa", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? syst_pa {
			get { return _syst_pa; }
			set {
				if (value != _syst_pa) {
					_syst_pa = value;
					NotifyPropertyChanged("syst_pa");
				}	
			}
		} // syst_pa
		#endregion

		#region syst_pa_mereno

		/// <summary>
		/// Raw text, valid only as '1' or '2' according to ValidateSyst_pa_mereno.
		/// </summary>
		protected string _syst_pa_mereno = null;
		[DataMember(Name = @"syst_pa_mereno")]
		[Field(Label = @"syst_pa_mereno", Description = @"Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie) (pouze pro typ výkony 5 a 6)", Enumeration = new [] { "1","2" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:syst_pa_mereno", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		[XmlAttribute(AttributeName = "syst_pa_mereno")]
		public string syst_pa_mereno {
			get { return _syst_pa_mereno; }
			set {
				if (value != _syst_pa_mereno) {
					_syst_pa_mereno = value;
					NotifyPropertyChanged("syst_pa_mereno");
				}	
			}
		} // syst_pa_mereno
		#endregion

		#region __Parent

		/// <summary>
		/// Object-typed link excluded from XmlSerializer and marked NotMapped; nothing in this
		/// class reads or writes it, and CopyToAtomic does not copy it.
		/// </summary>
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvidiagType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[DataMember(Name = @"__Parent")]
		public object __Parent { get; set; }

		#endregion

		#region IVersioned<ttvidiagType>, ICloneable implementation
		/// <summary>
		/// Copies into dest once per MappingContext: if dest is already in ctx.DestInstances the
		/// method returns it untouched, which stops repeated or cyclic copies into the same target.
		/// Otherwise the field values are copied first and ctx.AfterCopy then gets the source and
		/// the destination.
		/// </summary>
		public ttvidiagType CopyTo(ttvidiagType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) {
				return dest;
			}
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a new instance and a fresh context, so dest is never already registered. The copied
		/// values are BigInteger, decimal and string, all immutable, so the clone shares no mutable
		/// state with this object through them; Block, the access-control objects and __Parent are
		/// not copied.
		/// </summary>
		public object Clone() {
			return CopyTo(new ttvidiagType(), new MappingContext());
		}

		/// <summary>
		/// Assigns each field through the destination's setters, so dest raises notification for
		/// each value that differs; nulls are copied too and clear dest's fields.
		/// </summary>
		public ttvidiagType CopyToAtomic(ttvidiagType dest) {
			dest.postiz_tepen = this.postiz_tepen;
			dest.postiz_kmene = this.postiz_kmene;
			dest.vada_tr = this.vada_tr;
			dest.gradient_tr = this.gradient_tr;
			dest.tva = this.tva;
			dest.tva_mereno = this.tva_mereno;
			dest.regur_tr5 = this.regur_tr5;
			dest.eroa = this.eroa;
			dest.vena_contracta = this.vena_contracta;
			dest.regur_mi = this.regur_mi;
			dest.gradient_mi = this.gradient_mi;
			dest.regur_ao = this.regur_ao;
			dest.fac_pk = this.fac_pk;
			dest.tapse = this.tapse;
			dest.diast_pk_ad = this.diast_pk_ad;
			dest.diast_pk_plax = this.diast_pk_plax;
			dest.prstenec_tr = this.prstenec_tr;
			dest.syst_pa = this.syst_pa;
			dest.syst_pa_mereno = this.syst_pa_mereno;
			return dest;
		}
		#endregion

		#endregion

		/// <summary>
		/// Takes the field values in declaration order without names, so the output alone does not
		/// say which field a value came from. Null and empty strings both become '' and are dropped
		/// before Join, and the decimals and integers are formatted with the current culture.
		/// </summary>
		public override string ToString() {
			string[] elements = new string[] { postiz_tepen+"",postiz_kmene+"",vada_tr+"",gradient_tr+"",tva+"",tva_mereno+"",regur_tr5+"",eroa+"",vena_contracta+"",regur_mi+"",gradient_mi+"",regur_ao+"",fac_pk+"",tapse+"",diast_pk_ad+"",diast_pk_plax+"",prstenec_tr+"",syst_pa+"",syst_pa_mereno+""};
			return elements.Where(o => o != "").Join(", ");
		}
		#region Schema tree

		/// <summary>
		/// Builds a display tree: one child per non-null field with name, label, description, text
		/// and raw value, and MinOccurs 0 and MaxOccurs 1 because every field is optional. A
		/// MappingContextBase is created when no context is given, and a new root named after the
		/// type when _n is null.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() {
				Name = "ttvidiagType",
			};
			obvaRel.Xsd.Node existingNode;
			// If this instance was already mapped in the same context, the existing node's
			// children are attached to _n instead of being rebuilt, so an object reached twice is
			// not expanded twice.
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n; //We suppose we don't need to do anything else as the original node added in ctx should already be populated.
			}
			// Registered before any child is added, so a later lookup of this object in the same
			// context finds this node.
			ctx.AddNode(this, _n);
			if (postiz_tepen != null) _n.Add(new obvaRel.Xsd.Node() { Name = "postiz_tepen", Label="postiz_tepen", Description="Počet postižených koronárních tepen, dle číselníku", Value=postiz_tepen+"", ValueObj = postiz_tepen, MinOccurs = 0, MaxOccurs = 1 });
			if (postiz_kmene != null) _n.Add(new obvaRel.Xsd.Node() { Name = "postiz_kmene", Label="postiz_kmene", Description="Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Value=postiz_kmene+"", ValueObj = postiz_kmene, MinOccurs = 0, MaxOccurs = 1 });
			if (vada_tr != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vada_tr", Label="vada_tr", Description="Trikuspidální vada, dle číselníku", Value=vada_tr+"", ValueObj = vada_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (gradient_tr != null) _n.Add(new obvaRel.Xsd.Node() { Name = "gradient_tr", Label="gradient_tr", Description="Střední gradient na trikuspidální chlopni [mmHg] (pouze pro typ výkony 6)", Value=gradient_tr+"", ValueObj = gradient_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (tva != null) _n.Add(new obvaRel.Xsd.Node() { Name = "tva", Label="tva", Description="TVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 6)", Value=tva+"", ValueObj = tva, MinOccurs = 0, MaxOccurs = 1 });
			if (tva_mereno != null) _n.Add(new obvaRel.Xsd.Node() { Name = "tva_mereno", Label="tva_mereno", Description="TVA měřeno metodou, dle číselníku", Value=tva_mereno+"", ValueObj = tva_mereno, MinOccurs = 0, MaxOccurs = 1 });
			if (regur_tr5 != null) _n.Add(new obvaRel.Xsd.Node() { Name = "regur_tr5", Label="regur_tr5", Description="Závažnost trikuspidální regurgitace (5), dle číselníku", Value=regur_tr5+"", ValueObj = regur_tr5, MinOccurs = 0, MaxOccurs = 1 });
			if (eroa != null) _n.Add(new obvaRel.Xsd.Node() { Name = "eroa", Label="eroa", Description="EROA [cm2] (pouze pro výkony typu 5 a 6)", Value=eroa+"", ValueObj = eroa, MinOccurs = 0, MaxOccurs = 1 });
			if (vena_contracta != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vena_contracta", Label="vena_contracta", Description="Vena contracta [mm] (pouze pro výkony typu 5 a 6)", Value=vena_contracta+"", ValueObj = vena_contracta, MinOccurs = 0, MaxOccurs = 1 });
			if (regur_mi != null) _n.Add(new obvaRel.Xsd.Node() { Name = "regur_mi", Label="regur_mi", Description="Závažnost mitrální regurgitace, dle číselníku", Value=regur_mi+"", ValueObj = regur_mi, MinOccurs = 0, MaxOccurs = 1 });
			if (gradient_mi != null) _n.Add(new obvaRel.Xsd.Node() { Name = "gradient_mi", Label="gradient_mi", Description="Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", Value=gradient_mi+"", ValueObj = gradient_mi, MinOccurs = 0, MaxOccurs = 1 });
			if (regur_ao != null) _n.Add(new obvaRel.Xsd.Node() { Name = "regur_ao", Label="regur_ao", Description="Závažnost aortální regurgitace, dle číselníku", Value=regur_ao+"", ValueObj = regur_ao, MinOccurs = 0, MaxOccurs = 1 });
			if (fac_pk != null) _n.Add(new obvaRel.Xsd.Node() { Name = "fac_pk", Label="fac_pk", Description="FAC PK [%]", Value=fac_pk+"", ValueObj = fac_pk, MinOccurs = 0, MaxOccurs = 1 });
			if (tapse != null) _n.Add(new obvaRel.Xsd.Node() { Name = "tapse", Label="tapse", Description="TAPSE (mm)", Value=tapse+"", ValueObj = tapse, MinOccurs = 0, MaxOccurs = 1 });
			if (diast_pk_ad != null) _n.Add(new obvaRel.Xsd.Node() { Name = "diast_pk_ad", Label="diast_pk_ad", Description="Diastolický rozměr PK v 4AD [mm]", Value=diast_pk_ad+"", ValueObj = diast_pk_ad, MinOccurs = 0, MaxOccurs = 1 });
			if (diast_pk_plax != null) _n.Add(new obvaRel.Xsd.Node() { Name = "diast_pk_plax", Label="diast_pk_plax", Description="Diastolický rozměr PK v PLAX [mm]", Value=diast_pk_plax+"", ValueObj = diast_pk_plax, MinOccurs = 0, MaxOccurs = 1 });
			if (prstenec_tr != null) _n.Add(new obvaRel.Xsd.Node() { Name = "prstenec_tr", Label="prstenec_tr", Description="Rozměr trikuspidálního prstence [mm]", Value=prstenec_tr+"", ValueObj = prstenec_tr, MinOccurs = 0, MaxOccurs = 1 });
			if (syst_pa != null) _n.Add(new obvaRel.Xsd.Node() { Name = "syst_pa", Label="syst_pa", Description="Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", Value=syst_pa+"", ValueObj = syst_pa, MinOccurs = 0, MaxOccurs = 1 });
			if (syst_pa_mereno != null) _n.Add(new obvaRel.Xsd.Node() { Name = "syst_pa_mereno", Label="syst_pa_mereno", Description="Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie) (pouze pro typ výkony 5 a 6)", Value=syst_pa_mereno+"", ValueObj = syst_pa_mereno, MinOccurs = 0, MaxOccurs = 1 });
			// The root's ValueObj is this object, while each child's ValueObj is the raw field
			// value itself.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
