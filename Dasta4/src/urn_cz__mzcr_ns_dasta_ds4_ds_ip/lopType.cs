using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.IO;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// 'lopType' - 
	/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1545.
	/// XSD documentation:
	/// <fieldDoc label="*lop - požadavek na vyšetření (základní typ)" description="Požadavek na vyšetření - objednávka vyšetření."></fieldDoc>
	/// </summary>
	[Field(Label="*lop - požadavek na vyšetření (základní typ)", Description="Požadavek na vyšetření - objednávka vyšetření.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="lopType")]
	public class lopType: INativeSerializable, IValidatable, IVersioned<lopType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Event for notifying about property changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Default constructor.
		/// </summary>
		public lopType()
		{
			// Runs InitDefaults, so a new instance starts with urg = "R", the schema default.
			InitDefaults();
		}

		/// <summary>
		/// Constructor with possibility to avoid calling <see cref="InitDefaults">InitDefaults()</see> from constructor.
		/// </summary>
		public lopType(bool initDefaults)
		{
			// With initDefaults false, urg stays null. GetActions relies on this to get a blank
			// baseline in which every field counts as unset.
			if(initDefaults) InitDefaults();
		}

		/// <summary>
		/// Fills field defaults into properties.
		/// </summary>
		public virtual void InitDefaults()
		{
			// "R" is the schema default for urg. Serialize omits it, and Deserialize gets it back
			// through this call.
			urg = "R";
		}

		/// <summary>
		/// Sends event about property change.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Handler exceptions are logged and swallowed so that one failing subscriber cannot
			// abort a property setter.
			try {
				if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			// The listener is notified even when a PropertyChanged handler threw, because it runs
			// outside the try block.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Serializes current instance as XML. Result can be stored directly to the XML file.
		/// Source: XSD type 'lopType' defined at line 1545 in file 'C:/hg/dasta4/ds042604/xsd/ds_ip-4.15.02.xsd'.
		/// </summary>
		/// <param name="xw">XmlWriter.</param>
		public virtual void Serialize(XmlWriter xw)
		{
			// The value "R" is not written because it equals the schema default. Reading the file
			// back restores it through the constructor defaults, so the round trip keeps the
			// value.
			if((urg??"") != "R") XmlUtil.WriteAttribute(xw, urg, "urg", "");
			XmlUtil.WriteAttribute(xw, klic_nclp, "klic_nclp", "");
			XmlUtil.WriteAttribute(xw, systspec_klic, "systspec_klic", "");
			XmlUtil.WriteAttribute(xw, syst_sp_klic, "syst_sp_klic", "");
			XmlUtil.WriteAttribute(xw, subsp_text, "subsp_text", "");
			XmlUtil.WriteAttribute(xw, ziskmat_klic, "ziskmat_klic", "");
			XmlUtil.WriteAttribute(xw, spec_proc, "spec_proc", "");
			XmlUtil.WriteAttribute(xw, pozn_lop, "pozn_lop", "");
			XmlUtil.WriteAttribute(xw, pozn_lop_lab, "pozn_lop_lab", "");
			XmlUtil.WriteSerializableElement(xw, lopAny, "lopAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		/// <summary>
		/// Serializes current instance as XML with wrapping root tag.
		/// Source: XSD type 'lopType' defined at line 1545 in file 'C:/hg/dasta4/ds042604/xsd/ds_ip-4.15.02.xsd'.
		/// </summary>
		/// <param name="xw">XmlWriter.</param>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// This wraps the attributes and children in an element named after the type itself,
			// not after the element that uses it.
			xw.WriteStartElement("lopType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserializes instance from XML. Reader must be positioned on the element of this type.
		/// Source: XSD type 'lopType' defined at line 1545 in file 'C:/hg/dasta4/ds042604/xsd/ds_ip-4.15.02.xsd'.
		/// </summary>
		/// <param name="xr">XmlReaderEx.</param>
		public static lopType Deserialize(XmlReaderEx xr)
		{
			// Attributes are checked before the object is created so that unknown ones are
			// reported even if parsing later fails. An unknown attribute is recorded on the reader
			// and parsing continues; it does not throw.
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name. Unqualified attributes have an
				// empty namespace, so they appear as ":urg" and so on.
				HashSet<string> knownAttributes = new HashSet<string>{":urg", ":klic_nclp", ":systspec_klic", ":syst_sp_klic", ":subsp_text", ":ziskmat_klic", ":spec_proc", ":pozn_lop", ":pozn_lop_lab"};
				do {
					// Namespace declarations and xsi attributes such as xsi:type are always
					// allowed on the element.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1545});
					}
				} while(xr.MoveToNextAttribute());
			}
			// The default constructor sets urg to "R", so an element without the urg attribute
			// reads back with "R", not null.
			lopType o = new lopType();
			// Each read is wrapped in Try with its schema line. A bad value is recorded as an
			// error and the remaining attributes are still read.
			if(xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1549);
			if(xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1550);
			if(xr.MoveToAttribute("systspec_klic", "")) xr.Try(() => o.systspec_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1551);
			if(xr.MoveToAttribute("syst_sp_klic", "")) xr.Try(() => o.syst_sp_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1552);
			if(xr.MoveToAttribute("subsp_text", "")) xr.Try(() => o.subsp_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1553);
			if(xr.MoveToAttribute("ziskmat_klic", "")) xr.Try(() => o.ziskmat_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1554);
			if(xr.MoveToAttribute("spec_proc", "")) xr.Try(() => o.spec_proc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1555);
			if(xr.MoveToAttribute("pozn_lop", "")) xr.Try(() => o.pozn_lop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1556);
			if(xr.MoveToAttribute("pozn_lop_lab", "")) xr.Try(() => o.pozn_lop_lab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1557);
			// Moves the reader back from the attributes to the element itself. IsEmptyElement and
			// Depth are only meaningful there.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// This is the depth of the start tag. After unexpected content, the skip loop
				// reads until the reader is back at this depth, which is the matching end tag.
				int depth = xr.Depth;
				// ObjectParsingStart is called in both branches, so every start is paired with the
				// ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
				xr.Read();
				// The only allowed child is an optional lopAny. It is read first, and anything
				// left over before the end tag is an error.
				if(AnyType.CanDeserialize(xr, "lopAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.lopAny = AnyType.Deserialize(xr);
				// Leftover content is reported once and then skipped wholesale instead of being
				// parsed.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1545});
					while(xr.Read() && xr.Depth != depth) {
					}
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the reader ends on the node after
			// this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Checks whether reader is positioned on element with given name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three conditions are needed. Matching the name alone would also accept an end
			// tag or a same-named element in another namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Validates instance properties against XSD rules. Supports polymorphism (including anonymous types - without element).
		/// Source: XSD type 'lopType' defined at line 1545 in file 'C:/hg/dasta4/ds042604/xsd/ds_ip-4.15.02.xsd'.
		/// </summary>
		/// <param name="ctx">Destination where violations are added.</param>
		/// <param name="path">Path to instance validated. If it is <c>null</c>, just local name is used for violations
		/// (for example as \"urg\" instead of \"q0:element/q1:complextype/urg\")</param>
		/// <param name="anonymous">Indication that element is anonymous (has no element name). For example instead of element named "key"
		/// there can be element "item" with attribute xsi:type="int". Polymorphic properties and anonymous elements affects XML path to instance. For anonymous elements no node for element is added.</param>
		/// <param name="calledFromDerived">Indication that Validate was called by derived type (Validate of derived type call virtually this Validate and set this flag to <c>true</c>.</param>
		/// <param name="index">Index of element if element occurs multiple times. For first and single use <c>index = 0</c> (without node index 0). Use <c>null</c> if element occurs multiple times and it is not checked index = 0 etc.
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The before and after hooks fire only at the outermost call. A derived type that
			// calls this Validate passes calledFromDerived so they do not fire twice.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Violations are collected in the context, not thrown, so every field is checked even
			// after the first failure.
			ValidateLopAny(ctx, path);
			ValidateUrg(ctx, path);
			ValidateKlic_nclp(ctx, path);
			ValidateSystspec_klic(ctx, path);
			ValidateSyst_sp_klic(ctx, path);
			ValidateSubsp_text(ctx, path);
			ValidateZiskmat_klic(ctx, path);
			ValidateSpec_proc(ctx, path);
			ValidatePozn_lop(ctx, path);
			ValidatePozn_lop_lab(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Validation function for 'lopAny' element.
		/// <fieldDoc optional="true" label="firemní blok">
		///  pokyny: <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateLopAny(ValidationContext ctx, string path = null)
		{
			if(this._lopAny != null) {
				// The child path uses a namespace-qualified Q{ns}name step. With a null path the
				// result is just that step.
				this._lopAny.Validate(ctx, (path == null? "": path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopAny", false, false, 0);
			}
		}

		/// <summary>
		/// Validation function for 'urg' attribute.
		/// <fieldDoc label="urgentnost zpracování požadavku" default="R" optional="true" description="poznámky: 1. implicitní = R 2. viz <a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn&quot;>urg - poznámky</a>" enumeration='V = "V"'><a name="V"></a><fieldEnum label="vysoká" value="V" description=""></fieldEnum>
		///  <a name="S"></a><fieldEnum label="mimo běžný provoz, neodkladná" value="S" description=""></fieldEnum>
		///  <a name="P"></a><fieldEnum label="mimo běžný provoz, před rutinní prací" value="P" description=""></fieldEnum>
		///  <a name="R"></a><fieldEnum label="rutina (běžná práce); implicitní" value="R" description=""></fieldEnum>
		///  <a name="K"></a><fieldEnum label="mimo běžný provoz, mimo pracovní den, mimo provoz" value="K" description=""></fieldEnum>
		/// </fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateUrg(ValidationContext ctx, string path = null)
		{if(this.urg != null) {
			// A null urg is skipped because the attribute is optional. Any other value must be one
			// of the five letters, and the check is case-sensitive, so "r" fails.
			string[] allowedValues = new []{"V", "S", "P", "R", "K"};
			if(!allowedValues.Contains(this.urg??"")) ctx.AddViolation(new SchemaViolation(path + "[@urg]", "Enumeration", "new []{\"V\", \"S\", \"P\", \"R\", \"K\"}", this.urg, this.urg) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1549});
			} 
		}

		/// <summary>
		/// Validation function for 'klic_nclp' attribute.
		/// <fieldDoc label="klíč objednávané položky" required="true" optional="false" description="pokyny: 1. jen pro položky NČLP jejichž &quot;vznik&quot; = R 2. viz <a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok&quot;>klic_nclp - pokyny</a>" length="5"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateKlic_nclp(ValidationContext ctx, string path = null)
		{if(this.klic_nclp != null) {
			// The length must be exactly 5. "01234" passes, while "123" reports a Length violation
			// with actual length 3.
			if(this.klic_nclp.Length != 5) ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Length", "5", this.klic_nclp.Length, this.klic_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1550});
			} else {
			// A null klic_nclp is the only case that reports Required, because the attribute is
			// mandatory.
			ctx.AddViolation(new SchemaViolation(path + "[@klic_nclp]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1550});
			}
		}

		/// <summary>
		/// Validation function for 'systspec_klic' attribute.
		/// <fieldDoc label="systém + specifikace - klíč objednávané položky" minLength="1" optional="true" description="pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem." maxLength="16"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateSystspec_klic(ValidationContext ctx, string path = null)
		{if(this.systspec_klic != null) {
			// MinLength 1 catches the empty string. Null is skipped entirely, so an absent value
			// and "" are treated differently.
			if(this.systspec_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@systspec_klic]", "MinLength", "1", this.systspec_klic.Length, this.systspec_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1551});
			if(this.systspec_klic.Length > 16) ctx.AddViolation(new SchemaViolation(path + "[@systspec_klic]", "MaxLength", "16", this.systspec_klic.Length, this.systspec_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1551});
			} 
		}

		/// <summary>
		/// Validation function for 'syst_sp_klic' attribute.
		/// <fieldDoc label="klíč specifikace systému objednávané položky" minLength="1" optional="true" description="pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem." maxLength="8"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateSyst_sp_klic(ValidationContext ctx, string path = null)
		{if(this.syst_sp_klic != null) {
			// The limit here is 8, against 16 for systspec_klic. A 12-character key passes
			// systspec_klic but fails here.
			if(this.syst_sp_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@syst_sp_klic]", "MinLength", "1", this.syst_sp_klic.Length, this.syst_sp_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1552});
			if(this.syst_sp_klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@syst_sp_klic]", "MaxLength", "8", this.syst_sp_klic.Length, this.syst_sp_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1552});
			} 
		}

		/// <summary>
		/// Validation function for 'subsp_text' attribute.
		/// <fieldDoc label="subspecifikace doplňující specifikaci systému, upřesnění" minLength="1" optional="true" description="pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem." maxLength="55"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateSubsp_text(ValidationContext ctx, string path = null)
		{if(this.subsp_text != null) {
			if(this.subsp_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@subsp_text]", "MinLength", "1", this.subsp_text.Length, this.subsp_text) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1553});
			if(this.subsp_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@subsp_text]", "MaxLength", "55", this.subsp_text.Length, this.subsp_text) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1553});
			} 
		}

		/// <summary>
		/// Validation function for 'ziskmat_klic' attribute.
		/// <fieldDoc label="způsob získání zasílaného materiálu (vzorku) - klíč" minLength="1" optional="true" description="pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem." maxLength="8"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateZiskmat_klic(ValidationContext ctx, string path = null)
		{if(this.ziskmat_klic != null) {
			if(this.ziskmat_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ziskmat_klic]", "MinLength", "1", this.ziskmat_klic.Length, this.ziskmat_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1554});
			if(this.ziskmat_klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ziskmat_klic]", "MaxLength", "8", this.ziskmat_klic.Length, this.ziskmat_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1554});
			} 
		}

		/// <summary>
		/// Validation function for 'spec_proc' attribute.
		/// <fieldDoc label="specifikace procedury (v případě zástupné procedury) - klíč" minLength="1" optional="true" description="pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována" maxLength="8"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidateSpec_proc(ValidationContext ctx, string path = null)
		{if(this.spec_proc != null) {
			if(this.spec_proc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@spec_proc]", "MinLength", "1", this.spec_proc.Length, this.spec_proc) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1555});
			if(this.spec_proc.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@spec_proc]", "MaxLength", "8", this.spec_proc.Length, this.spec_proc) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1555});
			} 
		}

		/// <summary>
		/// Validation function for 'pozn_lop' attribute.
		/// <fieldDoc label="krátké sdělení primárního objednavatele laboratoři k tomuto bloku" minLength="1" optional="true" description="pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)" length="255"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidatePozn_lop(ValidationContext ctx, string path = null)
		{if(this.pozn_lop != null) {
			if(this.pozn_lop.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pozn_lop]", "MinLength", "1", this.pozn_lop.Length, this.pozn_lop) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1556});
			if(this.pozn_lop.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@pozn_lop]", "MaxLength", "255", this.pozn_lop.Length, this.pozn_lop) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1556});
			} 
		}

		/// <summary>
		/// Validation function for 'pozn_lop_lab' attribute.
		/// <fieldDoc label="krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku" minLength="1" optional="true" description="pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF" length="255"></fieldDoc>
		/// </summary>
		/// <param name = "ctx">Destination where violations are added.</param>
		/// <param name = "path">Path to this element XML instance. If it is <c>null</c>, just element name is used for violations.</param>
		public void ValidatePozn_lop_lab(ValidationContext ctx, string path = null)
		{if(this.pozn_lop_lab != null) {
			if(this.pozn_lop_lab.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pozn_lop_lab]", "MinLength", "1", this.pozn_lop_lab.Length, this.pozn_lop_lab) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1557});
			if(this.pozn_lop_lab.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@pozn_lop_lab]", "MaxLength", "255", this.pozn_lop_lab.Length, this.pozn_lop_lab) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1557});
			} 
		}

		#region Block
		private BlockType _Block;
		[NotMapped]
		[XmlIgnore()]
		public BlockType Block { get => _Block; set => _Block = value; }
		#endregion

		#region AccessControl
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl 
		{
			get {
				// Created lazily on first read, so this property never returns null.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		#endregion

		#region AccessControlPrev
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev 
		{
			get {
				// Also lazy, and kept separate from AccessControl, so the two never share an
				// instance.
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		#endregion

		/// <summary>
		/// <p>Applies changes given by <paramref name="action"/> - child of block(s) <c>DocumentAction</c>.</p>
		/// </summary>
		/// <param name="action">DocumentAction instance - child of DocumentBlock(s)</param>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as "" and, like any unknown path, matches no case and changes
			// nothing.
			switch(action.Path ?? "") {
				case "lopAny":
					// lopAny accepts only delete, set and update; any other kind throws. The
					// attribute cases below do not check the kind and always assign the value.
					if(action.ActionKind == "delete") lopAny = null;
					else if(action.ActionKind == "set") this.lopAny = UtilIVersioned.GetValue<AnyType>(action);
					else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.lopAny);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "urg":
					// The value comes from the first choice of the action value. If Value is null,
					// this line throws NullReferenceException.
					this.urg = action.Value._choice_0.StringValue;
					break;
				case "klic_nclp":
					this.klic_nclp = action.Value._choice_0.StringValue;
					break;
				case "systspec_klic":
					this.systspec_klic = action.Value._choice_0.StringValue;
					break;
				case "syst_sp_klic":
					this.syst_sp_klic = action.Value._choice_0.StringValue;
					break;
				case "subsp_text":
					this.subsp_text = action.Value._choice_0.StringValue;
					break;
				case "ziskmat_klic":
					this.ziskmat_klic = action.Value._choice_0.StringValue;
					break;
				case "spec_proc":
					this.spec_proc = action.Value._choice_0.StringValue;
					break;
				case "pozn_lop":
					this.pozn_lop = action.Value._choice_0.StringValue;
					break;
				case "pozn_lop_lab":
					this.pozn_lop_lab = action.Value._choice_0.StringValue;
					break;
			}
		}


		/// <summary>
		/// <p>Returns list of actions that must be applied to this instance to get <paramref name="newVersion"/> state after them. This method is called from instance that should be updated. It basically generates <c>DOCPATCH</c> instructions.</p>
		/// </summary>
		/// <param name="ctx">Source where errors during matching can be added.</param>
		/// <param name="newVersion">Instance of same type as this, that we want to match. Use <c>null</c> to collect create instructions for all properties and nested blocks of this instance.</param>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for another type. Null passes through and
			// triggers the create branch.
			return GetActions(ctx, (lopType)newVersion);
		}

		/// <summary>
		/// <p>Returns list of actions that must be applied to this instance to get <paramref name="newVersion"/> state after them. This method is called from instance that should be updated. It basically generates <c>DOCPATCH</c> instructions.</p>
		/// </summary>
		/// <param name="ctx">Source where errors during matching can be added.</param>
		/// <param name="newVersion">Instance of same type as this, that we want to match. Use <c>null</c> to collect create instructions for all properties and nested blocks of this instance.</param>
		public List<DocumentAction> GetActions(ActionsContext ctx, lopType newVersion)
		{
			var result = new List<DocumentAction>();
			var orig = this;
			// When there is no new version, this instance is diffed against a blank instance built
			// without defaults. Every non-null field, including urg "R", then yields an update
			// after the create action.
			if(newVersion == null) {
				lopType orig2 = new lopType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(orig2.GetActions(ctx, newVersion));
				return result;
			}


			// The child comparison is delegated whenever either side has lopAny, so adding,
			// removing and changing it are all covered.
			if(orig.lopAny != null || newVersion.lopAny != null) result.AddObjectUpdate<AnyType>(ctx, "lopAny", orig.lopAny, newVersion.lopAny);
			// String inequality compares values ordinally. Null and "" count as different and
			// produce an update.
			if(orig.urg != newVersion.urg) result.AddUpdate("urg", orig.urg, newVersion.urg);
			if(orig.klic_nclp != newVersion.klic_nclp) result.AddUpdate("klic_nclp", orig.klic_nclp, newVersion.klic_nclp);
			if(orig.systspec_klic != newVersion.systspec_klic) result.AddUpdate("systspec_klic", orig.systspec_klic, newVersion.systspec_klic);
			if(orig.syst_sp_klic != newVersion.syst_sp_klic) result.AddUpdate("syst_sp_klic", orig.syst_sp_klic, newVersion.syst_sp_klic);
			if(orig.subsp_text != newVersion.subsp_text) result.AddUpdate("subsp_text", orig.subsp_text, newVersion.subsp_text);
			if(orig.ziskmat_klic != newVersion.ziskmat_klic) result.AddUpdate("ziskmat_klic", orig.ziskmat_klic, newVersion.ziskmat_klic);
			if(orig.spec_proc != newVersion.spec_proc) result.AddUpdate("spec_proc", orig.spec_proc, newVersion.spec_proc);
			if(orig.pozn_lop != newVersion.pozn_lop) result.AddUpdate("pozn_lop", orig.pozn_lop, newVersion.pozn_lop);
			if(orig.pozn_lop_lab != newVersion.pozn_lop_lab) result.AddUpdate("pozn_lop_lab", orig.pozn_lop_lab, newVersion.pozn_lop_lab);

			return result;
		}

		/// <summary>
		/// 'lopAny' - firemní blok (any)
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1547.
		/// XSD documentation:
		/// <fieldDoc label="firemní blok" description="pokyny: viz <a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm&quot;>firemní bloky</a>" optional="true"></fieldDoc>
		/// </summary>
		[DataMember(Name="lopAny")]
		[XmlElement(ElementName="lopAny")]
		[Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:lopAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public AnyType lopAny
		{
			get {
				return this._lopAny;
			}
			set {
				// This compares references. Assigning the same instance raises no notification,
				// while an equal but distinct instance does.
				if(!object.ReferenceEquals(value, this._lopAny)) {
					this._lopAny = value;
					// The new child gets this instance as its parent, so nodes reached from it can
					// walk back up.
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		protected AnyType _lopAny;

		/// <summary>
		/// 'urg' - urgentnost zpracování požadavku (string) (attribute, optional, default value = "R")
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1549.
		/// XSD documentation:
		/// <fieldDoc label="urgentnost zpracování požadavku" default="R" optional="true" description="poznámky: 1. implicitní = R 2. viz <a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn&quot;>urg - poznámky</a>" enumeration='V = "V"'><a name="V"></a><fieldEnum label="vysoká" value="V" description=""></fieldEnum>
		///  <a name="S"></a><fieldEnum label="mimo běžný provoz, neodkladná" value="S" description=""></fieldEnum>
		///  <a name="P"></a><fieldEnum label="mimo běžný provoz, před rutinní prací" value="P" description=""></fieldEnum>
		///  <a name="R"></a><fieldEnum label="rutina (běžná práce); implicitní" value="R" description=""></fieldEnum>
		///  <a name="K"></a><fieldEnum label="mimo běžný provoz, mimo pracovní den, mimo provoz" value="K" description=""></fieldEnum></fieldDoc>
		/// </summary>
		[XmlAttribute(AttributeName="urg")]
		[Field(Label="urgentnost zpracování požadavku", Default="R", Enumeration=new string[]{"V","S","P","R","K"}, Description="poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:urg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="urg")]
		public string urg
		{
			get {
				return this._urg;
			}
			set {
				// Assigning an equal string raises no notification, so bindings do not loop on
				// unchanged values.
				if(value != this._urg) {
					this._urg = value;
					NotifyPropertyChanged();
					// urg_RefResolver is computed from urg, so its change is announced too,
					// letting bound views refresh the resolved entry.
					NotifyPropertyChanged("urg_RefResolver");
				}
			}
		}
		protected string _urg;

		/// <summary>
		/// 'klic_nclp' - klíč objednávané položky (string) (attribute, optional property, required) - Length=5 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1550.
		/// XSD documentation:
		/// <fieldDoc label="klíč objednávané položky" required="true" optional="false" description="pokyny: 1. jen pro položky NČLP jejichž &quot;vznik&quot; = R 2. viz <a href=&quot;https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok&quot;>klic_nclp - pokyny</a>" length="5"></fieldDoc>
		/// </summary>
		[MaxLength(5)]
		[XmlAttribute(AttributeName="klic_nclp")]
		[Field(Label="klíč objednávané položky", Length=5, Description="pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="klic_nclp")]
		public string klic_nclp
		{
			get {
				return this._klic_nclp;
			}
			set {
				if(value != this._klic_nclp) {
					this._klic_nclp = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("klic_nclp_RefResolver");
				}
			}
		}
		protected string _klic_nclp;

		/// <summary>
		/// 'systspec_klic' - systém + specifikace - klíč objednávané položky (string) (attribute, optional) - MinLength=1, MaxLength=16 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1551.
		/// XSD documentation:
		/// <fieldDoc label="systém + specifikace - klíč objednávané položky" minLength="1" optional="true" description="pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem." maxLength="16"></fieldDoc>
		/// </summary>
		[MaxLength(16)]
		[XmlAttribute(AttributeName="systspec_klic")]
		[Field(Label="systém + specifikace - klíč objednávané položky", MinLength=1, MaxLength=16, Description="pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:systspec_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="systspec_klic")]
		public string systspec_klic
		{
			get {
				return this._systspec_klic;
			}
			set {
				if(value != this._systspec_klic) {
					this._systspec_klic = value;
					// systspec_klic has no code-list resolver, so only the property itself is
					// announced.
					NotifyPropertyChanged();
				}
			}
		}
		protected string _systspec_klic;

		/// <summary>
		/// 'syst_sp_klic' - klíč specifikace systému objednávané položky (string) (attribute, optional) - MinLength=1, MaxLength=8 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1552.
		/// XSD documentation:
		/// <fieldDoc label="klíč specifikace systému objednávané položky" minLength="1" optional="true" description="pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem." maxLength="8"></fieldDoc>
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName="syst_sp_klic")]
		[Field(Label="klíč specifikace systému objednávané položky", MinLength=1, MaxLength=8, Description="pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:syst_sp_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="syst_sp_klic")]
		public string syst_sp_klic
		{
			get {
				return this._syst_sp_klic;
			}
			set {
				if(value != this._syst_sp_klic) {
					this._syst_sp_klic = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("syst_sp_klic_RefResolver");
				}
			}
		}
		protected string _syst_sp_klic;

		/// <summary>
		/// 'subsp_text' - subspecifikace doplňující specifikaci systému, upřesnění (string) (attribute, optional) - MinLength=1, MaxLength=55 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1553.
		/// XSD documentation:
		/// <fieldDoc label="subspecifikace doplňující specifikaci systému, upřesnění" minLength="1" optional="true" description="pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem." maxLength="55"></fieldDoc>
		/// </summary>
		[MaxLength(55)]
		[XmlAttribute(AttributeName="subsp_text")]
		[Field(Label="subspecifikace doplňující specifikaci systému, upřesnění", MinLength=1, MaxLength=55, Description="pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:subsp_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="subsp_text")]
		public string subsp_text
		{
			get {
				return this._subsp_text;
			}
			set {
				if(value != this._subsp_text) {
					this._subsp_text = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _subsp_text;

		/// <summary>
		/// 'ziskmat_klic' - způsob získání zasílaného materiálu (vzorku) - klíč (string) (attribute, optional) - MinLength=1, MaxLength=8 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1554.
		/// XSD documentation:
		/// <fieldDoc label="způsob získání zasílaného materiálu (vzorku) - klíč" minLength="1" optional="true" description="pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem." maxLength="8"></fieldDoc>
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName="ziskmat_klic")]
		[Field(Label="způsob získání zasílaného materiálu (vzorku) - klíč", MinLength=1, MaxLength=8, Description="pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:ziskmat_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="ziskmat_klic")]
		public string ziskmat_klic
		{
			get {
				return this._ziskmat_klic;
			}
			set {
				if(value != this._ziskmat_klic) {
					this._ziskmat_klic = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("ziskmat_klic_RefResolver");
				}
			}
		}
		protected string _ziskmat_klic;

		/// <summary>
		/// 'spec_proc' - specifikace procedury (v případě zástupné procedury) - klíč (string) (attribute, optional) - MinLength=1, MaxLength=8 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1555.
		/// XSD documentation:
		/// <fieldDoc label="specifikace procedury (v případě zástupné procedury) - klíč" minLength="1" optional="true" description="pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována" maxLength="8"></fieldDoc>
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName="spec_proc")]
		[Field(Label="specifikace procedury (v případě zástupné procedury) - klíč", MinLength=1, MaxLength=8, Description="pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:spec_proc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="spec_proc")]
		public string spec_proc
		{
			get {
				return this._spec_proc;
			}
			set {
				if(value != this._spec_proc) {
					this._spec_proc = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("spec_proc_RefResolver");
				}
			}
		}
		protected string _spec_proc;

		/// <summary>
		/// 'pozn_lop' - krátké sdělení primárního objednavatele laboratoři k tomuto bloku (string) (attribute, optional) - MinLength=1, MaxLength=255 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1556.
		/// XSD documentation:
		/// <fieldDoc label="krátké sdělení primárního objednavatele laboratoři k tomuto bloku" minLength="1" optional="true" description="pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)" length="255"></fieldDoc>
		/// </summary>
		[MaxLength(255)]
		[XmlAttribute(AttributeName="pozn_lop")]
		[Field(Label="krátké sdělení primárního objednavatele laboratoři k tomuto bloku", MinLength=1, MaxLength=255, Description="pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:pozn_lop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="pozn_lop")]
		public string pozn_lop
		{
			get {
				return this._pozn_lop;
			}
			set {
				if(value != this._pozn_lop) {
					this._pozn_lop = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _pozn_lop;

		/// <summary>
		/// 'pozn_lop_lab' - krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku (string) (attribute, optional) - MinLength=1, MaxLength=255 
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1557.
		/// XSD documentation:
		/// <fieldDoc label="krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku" minLength="1" optional="true" description="pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF" length="255"></fieldDoc>
		/// </summary>
		[MaxLength(255)]
		[XmlAttribute(AttributeName="pozn_lop_lab")]
		[Field(Label="krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku", MinLength=1, MaxLength=255, Description="pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:pozn_lop_lab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="pozn_lop_lab")]
		public string pozn_lop_lab
		{
			get {
				return this._pozn_lop_lab;
			}
			set {
				if(value != this._pozn_lop_lab) {
					this._pozn_lop_lab = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _pozn_lop_lab;
		/// <summary>
		/// 'urg_RefResolver' - Value of element can be specified instead of explicitly as content of referred element.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1549.
		/// XSD documentation:
		/// <fieldDoc optional="true"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="urg_RefResolver")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="urg_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:urg_RefResolver")]
		public Dasta4.loupVetaType urg_RefResolver 
		{
			get {
				// A null key returns null without a lookup. Code-list keys are trimmed before
				// comparison, so an entry stored with padding still matches.
				if(urg == null) return null;
				else return DataProvider.CiselnikDs.LOUP.VETA.GetValue(urg, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// 'urg_ValueSet' - Value of element can be specified by one of the values returned by this function.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1549.
		/// XSD documentation:
		/// <fieldDoc optional="false" maxOccurs="unbounded"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="urg_ValueSet")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="urg_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:urg_ValueSet")]
		public BindingList<Dasta4.loupVetaType> urg_ValueSet 
		{
			get {
				// This returns the shared code list itself, not a copy or a filtered view.
				return DataProvider.CiselnikDs.LOUP.VETA;
			}
		}

		/// <summary>
		/// 'klic_nclp_RefResolver' - klic_nclp_RefResolver
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1550.
		/// XSD documentation:
		/// <fieldDoc label="klic_nclp_RefResolver" required="true" optional="false"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="klic_nclp_RefResolver")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="klic_nclp_RefResolver")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:klic_nclp_RefResolver")]
		public Nclp.nclppolVetaType klic_nclp_RefResolver 
		{
			get {
				// Unlike the other resolvers, this one looks up even a null klic_nclp and does not
				// trim the list keys.
				return DataProvider.CiselnikNclp.NCLPPOL.VETA.GetValue(klic_nclp, o => o.klic);
			}
		}

		/// <summary>
		/// 'klic_nclp_ValueSet' - Value of element can be specified by one of the values returned by this function.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1550.
		/// XSD documentation:
		/// <fieldDoc optional="false" maxOccurs="unbounded"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="klic_nclp_ValueSet")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="klic_nclp_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:klic_nclp_ValueSet")]
		public BindingList<Nclp.nclppolVetaType> klic_nclp_ValueSet 
		{
			get {
				return DataProvider.CiselnikNclp.NCLPPOL.VETA;
			}
		}

		/// <summary>
		/// 'syst_sp_klic_RefResolver' - Value of element can be specified instead of explicitly as content of referred element.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1552.
		/// XSD documentation:
		/// <fieldDoc optional="true"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="syst_sp_klic_RefResolver")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="syst_sp_klic_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:syst_sp_klic_RefResolver")]
		public Nclp.nclpsystVetaType syst_sp_klic_RefResolver 
		{
			get {
				if(syst_sp_klic == null) return null;
				else return DataProvider.CiselnikNclp.NCLPSYST.VETA.GetValue(syst_sp_klic, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// 'syst_sp_klic_ValueSet' - Value of element can be specified by one of the values returned by this function.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1552.
		/// XSD documentation:
		/// <fieldDoc optional="false" maxOccurs="unbounded"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="syst_sp_klic_ValueSet")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="syst_sp_klic_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:syst_sp_klic_ValueSet")]
		public BindingList<Nclp.nclpsystVetaType> syst_sp_klic_ValueSet 
		{
			get {
				return DataProvider.CiselnikNclp.NCLPSYST.VETA;
			}
		}

		/// <summary>
		/// 'ziskmat_klic_RefResolver' - Value of element can be specified instead of explicitly as content of referred element.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1554.
		/// XSD documentation:
		/// <fieldDoc optional="true"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="ziskmat_klic_RefResolver")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="ziskmat_klic_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:ziskmat_klic_RefResolver")]
		public Nclp.ncmpzzmVetaType ziskmat_klic_RefResolver 
		{
			get {
				if(ziskmat_klic == null) return null;
				else return DataProvider.CiselnikNclp.NCMPZZM.VETA.GetValue(ziskmat_klic, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// 'ziskmat_klic_ValueSet' - Value of element can be specified by one of the values returned by this function.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1554.
		/// XSD documentation:
		/// <fieldDoc optional="false" maxOccurs="unbounded"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="ziskmat_klic_ValueSet")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="ziskmat_klic_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:ziskmat_klic_ValueSet")]
		public BindingList<Nclp.ncmpzzmVetaType> ziskmat_klic_ValueSet 
		{
			get {
				return DataProvider.CiselnikNclp.NCMPZZM.VETA;
			}
		}

		/// <summary>
		/// 'spec_proc_RefResolver' - Value of element can be specified instead of explicitly as content of referred element.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1555.
		/// XSD documentation:
		/// <fieldDoc optional="true"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="spec_proc_RefResolver")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="spec_proc_RefResolver")]
		[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:spec_proc_RefResolver")]
		public Nclp.nclpprocVetaType spec_proc_RefResolver 
		{
			get {
				if(spec_proc == null) return null;
				else return DataProvider.CiselnikNclp.NCLPPROC.VETA.GetValue(spec_proc, x => x.klic.TrimOrNull());
			}
		}

		/// <summary>
		/// 'spec_proc_ValueSet' - Value of element can be specified by one of the values returned by this function.
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1555.
		/// XSD documentation:
		/// <fieldDoc optional="false" maxOccurs="unbounded"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="spec_proc_ValueSet")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="spec_proc_ValueSet")]
		[Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:spec_proc_ValueSet")]
		public BindingList<Nclp.nclpprocVetaType> spec_proc_ValueSet 
		{
			get {
				return DataProvider.CiselnikNclp.NCLPPROC.VETA;
			}
		}

		/// <summary>
		/// '__Parent' - parent instance
		/// Source: XSD file 'ds_ip-4.15.02.xsd' at line 1545.
		/// XSD documentation:
		/// <fieldDoc optional="false" required="true"></fieldDoc>
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore()]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:__Parent")]
		public object __Parent 
		{
			// The parent is not serialized and is set by the owning object's setter; see lopAny.
			get => this._Parent;
			set => this._Parent = value;
		}
		object _Parent;
		/// <summary>
		/// Copies current instance to <paramref name="dest"/>.
		/// </summary>
		/// <param name="ctx">Context with mappings between instances of original object model and the destination model.</param>
		public Dasta4.http___tempuri_org_ds032002.lop CopyTo(Dasta4.http___tempuri_org_ds032002.lop dest, MappingContext ctx)
		{
			// Delegates to the overload for the base destination type. Only the fields that type
			// has are copied.
			CopyTo((Dasta4.http___tempuri_org_ds032002._lopType)dest, ctx);
			return dest;
		}
		/// <summary>
		/// Copies current instance to <paramref name="dest"/>.
		/// </summary>
		/// <param name="ctx">Context with mappings between instances of original object model and the destination model.</param>
		public Dasta4.http___tempuri_org_ds032002._lopType CopyTo(Dasta4.http___tempuri_org_ds032002._lopType dest, MappingContext ctx)
		{
			// The destination model has just these four fields. The systspec, subspecification,
			// material, procedure and lopAny values are not carried over.
			try {
				dest.urg = this.urg;
				dest.klic_nclp = this.klic_nclp;
				dest.pozn_lop = this.pozn_lop;
				dest.pozn_lop_lab = this.pozn_lop_lab;
			} catch(Exception ex) {
				// The error is recorded instead of thrown. Fields assigned before the failure keep
				// their copied values.
				ctx.AddException(ex);
			}
			return dest;
		}
		/// <summary>
		/// Copies current instance to <paramref name="dest"/>.
		/// </summary>
		/// <param name="ctx">Context with mappings between instances of original object model and the destination model.</param>
		public lopType CopyTo(lopType dest, MappingContext ctx)
		{
			// If dest is already in the context, it has been or is being filled. Returning early
			// stops cycles and repeated copying.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The destination child comes from the context, so a source instance shared in several
			// places maps to a single copy.
			if(this.lopAny != null) dest.lopAny = this.lopAny.CopyTo(ctx.GetInstance<AnyType>(this.lopAny), ctx);
			else dest.lopAny = null;
			// Runs after all fields and children are copied, so the hook sees a complete
			// destination.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Makes a deep copy with a fresh context. The "R" default set by the constructor is
			// overwritten by the source urg, including a null.
			return CopyTo(new lopType(), new MappingContext());
		}
		/// <summary>
		/// Copies current instance to <paramref name="dest"/>, copies only properties without reference on objects, so no recursion is generated, can be used if destination object has some references to other parts of object graph.
		/// </summary>
		/// <param name="dest">Instance that will be populated with copy of current values (properties that don`t refere to another instance of class)</param>
		public lopType CopyToAtomic(lopType dest)
		{
			// Only strings are copied here. lopAny and the parent are left untouched, so dest
			// keeps its own links.
			dest.urg = this.urg;
			dest.klic_nclp = this.klic_nclp;
			dest.systspec_klic = this.systspec_klic;
			dest.syst_sp_klic = this.syst_sp_klic;
			dest.subsp_text = this.subsp_text;
			dest.ziskmat_klic = this.ziskmat_klic;
			dest.spec_proc = this.spec_proc;
			dest.pozn_lop = this.pozn_lop;
			dest.pozn_lop_lab = this.pozn_lop_lab;
			return dest;
		}
		/// <summary>
		/// Returns string with all properties concatenated.
		/// </summary>
		public override string ToString()
		{
			// An empty or null lopAny contributes "" through string concatenation, and it is then
			// filtered out with the other empty values.
			string[] fs = {lopAny + "", urg??"", klic_nclp??"", systspec_klic??"", syst_sp_klic??"", subsp_text??"", ziskmat_klic??"", spec_proc??"", pozn_lop??"", pozn_lop_lab??""};
			// With urg "R" and klic_nclp "01234" and nothing else set, the result is "R, 01234".
			return fs.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Converts object to generic data structure, where content is defined by XML element and attributes identified by their name on given path.
		/// </summary>
		/// <param name = "nodeName">Name of node</param>
		/// <param name = "ctx">Nodes mapping context: There are on place stored nodes for already serialized objects to prevent endless recursion by cyclic references of complex types. Second function of this is to keep assigned various metadata and validation results to objects in hierarchy.</param>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			// Without a context, a fresh one is used, so cycle detection only covers this call
			// tree.
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() {Name="lopType"};
			Node n2;
			// An instance already mapped is not expanded again. Its existing children are
			// attached, which prevents endless recursion on shared or cyclic references.
			if(ctx.TryGetNode(this, out n2)) {
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}
			// The node is registered before its children are built, so a reference back to this
			// instance further down finds it.
			ctx.AddNode(this, _n); // Node for this instance on given path
			if(urg != null) _n.Add(new Node { Name="urg",  Label="urgentnost zpracování požadavku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACQ.htm", Description = "poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", Value = (urg??""), ValueObj=urg, MinOccurs=0, MaxOccurs=1});
			// klic_nclp is always listed because it is required. A null value shows as "".
			_n.Add(new Node { Name="klic_nclp",  Label="klíč objednávané položky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACQ.htm", Description = "pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", Value = (klic_nclp??""), ValueObj=klic_nclp, MinOccurs=1, MaxOccurs=1});
			if(systspec_klic != null) _n.Add(new Node { Name="systspec_klic",  Label="systém + specifikace - klíč objednávané položky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", Value = (systspec_klic??""), ValueObj=systspec_klic, MinOccurs=0, MaxOccurs=1});
			if(syst_sp_klic != null) _n.Add(new Node { Name="syst_sp_klic",  Label="klíč specifikace systému objednávané položky", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", Value = (syst_sp_klic??""), ValueObj=syst_sp_klic, MinOccurs=0, MaxOccurs=1});
			if(subsp_text != null) _n.Add(new Node { Name="subsp_text",  Label="subspecifikace doplňující specifikaci systému, upřesnění", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", Value = (subsp_text??""), ValueObj=subsp_text, MinOccurs=0, MaxOccurs=1});
			if(ziskmat_klic != null) _n.Add(new Node { Name="ziskmat_klic",  Label="způsob získání zasílaného materiálu (vzorku) - klíč", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", Value = (ziskmat_klic??""), ValueObj=ziskmat_klic, MinOccurs=0, MaxOccurs=1});
			if(spec_proc != null) _n.Add(new Node { Name="spec_proc",  Label="specifikace procedury (v případě zástupné procedury) - klíč", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", Value = (spec_proc??""), ValueObj=spec_proc, MinOccurs=0, MaxOccurs=1});
			if(pozn_lop != null) _n.Add(new Node { Name="pozn_lop",  Label="krátké sdělení primárního objednavatele laboratoři k tomuto bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", Value = (pozn_lop??""), ValueObj=pozn_lop, MinOccurs=0, MaxOccurs=1});
			if(pozn_lop_lab != null) _n.Add(new Node { Name="pozn_lop_lab",  Label="krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACM.htm", Description = "pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", Value = (pozn_lop_lab??""), ValueObj=pozn_lop_lab, MinOccurs=0, MaxOccurs=1});
			if(lopAny != null) _n.Add(((ITree)lopAny).ToNode(new Node { Name="lopAny",  Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=lopAny,  MinOccurs = 0, MaxOccurs = 1}, ctx));
			// Resolved code-list entries appear only when the lookup finds a match. An unknown key
			// shows the raw attribute but no resolver node.
			if(urg_RefResolver != null) _n.Add(((ITree)urg_RefResolver).ToNode(new Node { Name="urg_RefResolver",  Label="urg_RefResolver", ValueObj=urg_RefResolver,  MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(klic_nclp_RefResolver != null) _n.Add(((ITree)klic_nclp_RefResolver).ToNode(new Node { Name="klic_nclp_RefResolver",  Label="klic_nclp_RefResolver", ValueObj=klic_nclp_RefResolver,  MinOccurs = 1, MaxOccurs = 1}, ctx));
			if(syst_sp_klic_RefResolver != null) _n.Add(((ITree)syst_sp_klic_RefResolver).ToNode(new Node { Name="syst_sp_klic_RefResolver",  Label="syst_sp_klic_RefResolver", ValueObj=syst_sp_klic_RefResolver,  MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(ziskmat_klic_RefResolver != null) _n.Add(((ITree)ziskmat_klic_RefResolver).ToNode(new Node { Name="ziskmat_klic_RefResolver",  Label="ziskmat_klic_RefResolver", ValueObj=ziskmat_klic_RefResolver,  MinOccurs = 0, MaxOccurs = 1}, ctx));
			if(spec_proc_RefResolver != null) _n.Add(((ITree)spec_proc_RefResolver).ToNode(new Node { Name="spec_proc_RefResolver",  Label="spec_proc_RefResolver", ValueObj=spec_proc_RefResolver,  MinOccurs = 0, MaxOccurs = 1}, ctx));
			// This binds the node to this instance last, after any existing value was used for the
			// child nodes.
			_n.ValueObj = this; // bind node to this instance
			return _n;
		}
	}
}
