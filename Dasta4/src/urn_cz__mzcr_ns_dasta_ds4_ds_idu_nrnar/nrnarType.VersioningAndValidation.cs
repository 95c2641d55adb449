/*
 * Per-attribute checks for nrnarType that compare each attribute value against limits from schema
 * facets and report breaches into a shared ValidationContext instead of throwing. Each Validate
 * method reads one field, skips it when null unless the attribute is required, and adds a
 * SchemaViolation carrying the attribute path, the facet name, the limit as text, the measured
 * value, the raw value and its schema location. The methods share no state besides the context
 * they write to, so they can run in any order, and one value can yield several violations. The
 * class also carries a Block property and two lazily created AccessControl objects, all kept out
 * of XML output and storage mapping.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Numerics;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
	public partial class nrnarType : INativeSerializable, IValidatable {
		/// <summary>
		/// This is excluded from XML serialization and from storage mapping, and it reads and
		/// writes the _block field directly.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public BlockType Block { get { return _block; } set { _block = value; } }
		/// <summary>
		/// Backing store for Block; it keeps its default value until the setter assigns one.
		/// </summary>
		private BlockType _block;

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=555"/>
		public void ValidateNivf(ValidationContext ctx, string path = null) {
			// An absent attribute is optional here, so null adds nothing and the enumeration check
			// is skipped.
			if(nivf == null) return;
			// Membership is an exact, case-sensitive string match, so only "0" or "1" pass, while
			// "1 " or "true" each add one Enumeration violation. When path is null the reported
			// location is just "[@nivf]", because null concatenates as empty.
			if(!(new [] {"0", "1"}).Contains(nivf ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nivf]", "Enumeration", "new []{\"0\", \"1\"}", nivf, nivf) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 555});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=560"/>
		public void ValidateNfio(ValidationContext ctx, string path = null) {
			// Null means the attribute is absent, so none of the four facet checks below run.
			if(nfio == null) return;
			// Only digit characters of the value's text form are counted: \D strips the sign and
			// the decimal separator, so -9.99 becomes "999", which is 3 digits and passes. The
			// reported actual value is that digit count, not the value itself.
			if(System.Text.RegularExpressions.Regex.Replace("" + nfio, @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@nfio]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace("" + nfio, @"\D", string.Empty).Length, nfio) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 560});
			// Digits after the point are counted by TypeUtil.GetFractionalDigits. The value passes
			// only when that count is at most 2.
			if(TypeUtil.GetFractionalDigits(nfio) > 2) ctx.AddViolation(new SchemaViolation(path + "[@nfio]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(nfio), nfio) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 560});
			// The bound is exclusive, so 10 itself fails and 9.99 passes. The checks are not
			// chained, so 12.5 passes TotalDigits with its 3 digits and still adds a MaxExclusive
			// violation here.
			if(!(nfio < 10) || nfio == null) ctx.AddViolation(new SchemaViolation(path + "[@nfio]", "MaxExclusive", "10", nfio, nfio) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 560});
			// -10 fails and -9.99 passes. Together with the check above, the accepted range is the
			// open interval from -10 to 10.
			if(!(nfio > -10) || nfio == null) ctx.AddViolation(new SchemaViolation(path + "[@nfio]", "MinExclusive", "-10", nfio, nfio) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 560});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=565"/>
		public void ValidateNpivhst(ValidationContext ctx, string path = null) {
			if(npivhst == null) return;
			// The limit is one digit. 7 and -7 pass because the sign is stripped, while 12 adds
			// TotalDigits with actual length 2. The same digit-count pattern repeats below with
			// limits of 1 or 2.
			if(System.Text.RegularExpressions.Regex.Replace("" + npivhst, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@npivhst]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + npivhst, @"\D", string.Empty).Length, npivhst) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 565});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=570"/>
		public void ValidateNkranmorb(ValidationContext ctx, string path = null) {
			if(nkranmorb == null) return;
			// One digit allowed. Any value with two or more digits in its text form, whatever its
			// sign, is flagged.
			if(System.Text.RegularExpressions.Regex.Replace("" + nkranmorb, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nkranmorb]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nkranmorb, @"\D", string.Empty).Length, nkranmorb) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 570});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=576"/>
		public void ValidateNropstp(ValidationContext ctx, string path = null) {
			if(nropstp == null) return;
			// Single-digit limit, measured on the digits of the value's text form only.
			if(System.Text.RegularExpressions.Regex.Replace("" + nropstp, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nropstp]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nropstp, @"\D", string.Empty).Length, nropstp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 576});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=581"/>
		public void ValidateNropstl(ValidationContext ctx, string path = null) {
			if(nropstl == null) return;
			// Single-digit limit. 0 through 9 and their negatives pass.
			if(System.Text.RegularExpressions.Regex.Replace("" + nropstl, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nropstl]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nropstl, @"\D", string.Empty).Length, nropstl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 581});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=586"/>
		public void ValidateNplusd(ValidationContext ctx, string path = null) {
			if(nplusd == null) return;
			// Exact match against "0" or "1". Anything else, including an empty string, adds one
			// Enumeration violation.
			if(!(new [] {"0", "1"}).Contains(nplusd ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nplusd]", "Enumeration", "new []{\"0\", \"1\"}", nplusd, nplusd) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 586});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=591"/>
		public void ValidateNsepsecasnaet(ValidationContext ctx, string path = null) {
			if(nsepsecasnaet == null) return;
			// One digit allowed. 10 reports an actual length of 2.
			if(System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnaet, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nsepsecasnaet]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnaet, @"\D", string.Empty).Length, nsepsecasnaet) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 591});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=597"/>
		public void ValidateNsepsecasnaatb(ValidationContext ctx, string path = null) {
			if(nsepsecasnaatb == null) return;
			// Two digits allowed. 99 passes, while 100 reports an actual length of 3.
			if(System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnaatb, @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nsepsecasnaatb]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnaatb, @"\D", string.Empty).Length, nsepsecasnaatb) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 597});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=602"/>
		public void ValidateNsepsecasnatyp(ValidationContext ctx, string path = null) {
			if(nsepsecasnatyp == null) return;
			// Single-digit limit counted after non-digits are removed.
			if(System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnatyp, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nsepsecasnatyp]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nsepsecasnatyp, @"\D", string.Empty).Length, nsepsecasnatyp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 602});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=608"/>
		public void ValidateNsepsepozdniet(ValidationContext ctx, string path = null) {
			if(nsepsepozdniet == null) return;
			// Single-digit limit. A decimal such as 1.5 counts as 2 digits and fails.
			if(System.Text.RegularExpressions.Regex.Replace("" + nsepsepozdniet, @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@nsepsepozdniet]", "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace("" + nsepsepozdniet, @"\D", string.Empty).Length, nsepsepozdniet) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 608});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=614"/>
		public void ValidateNprodesbl(ValidationContext ctx, string path = null) {
			if(nprodesbl == null) return;
			// Exact, case-sensitive match against "0" or "1".
			if(!(new [] {"0", "1"}).Contains(nprodesbl ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nprodesbl]", "Enumeration", "new []{\"0\", \"1\"}", nprodesbl, nprodesbl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 614});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=619"/>
		public void ValidateNsepsepozdniatb(ValidationContext ctx, string path = null) {
			if(nsepsepozdniatb == null) return;
			// Two digits allowed. -45 passes because only "45" is counted.
			if(System.Text.RegularExpressions.Regex.Replace("" + nsepsepozdniatb, @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nsepsepozdniatb]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace("" + nsepsepozdniatb, @"\D", string.Empty).Length, nsepsepozdniatb) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 619});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=625"/>
		public void ValidateNuac(ValidationContext ctx, string path = null) {
			if(nuac == null) return;
			// Exact match against "0" or "1". Surrounding whitespace is not trimmed, so " 0"
			// fails.
			if(!(new [] {"0", "1"}).Contains(nuac ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nuac]", "Enumeration", "new []{\"0\", \"1\"}", nuac, nuac) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 625});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=630"/>
		public void ValidateNuacdny(ValidationContext ctx, string path = null) {
			if(nuacdny == null) return;
			// Two digits allowed. 100 or more, or any value whose text has three digits, is
			// flagged.
			if(System.Text.RegularExpressions.Regex.Replace("" + nuacdny, @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nuacdny]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace("" + nuacdny, @"\D", string.Empty).Length, nuacdny) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 630});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=635"/>
		public void ValidateNuvc(ValidationContext ctx, string path = null) {
			if(nuvc == null) return;
			// Exact, case-sensitive match against "0" or "1".
			if(!(new [] {"0", "1"}).Contains(nuvc ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@nuvc]", "Enumeration", "new []{\"0\", \"1\"}", nuvc, nuvc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 635});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=640"/>
		public void ValidateNuvcdny(ValidationContext ctx, string path = null) {
			if(nuvcdny == null) return;
			// Two digits allowed. The reported actual value is the stripped digit count.
			if(System.Text.RegularExpressions.Regex.Replace("" + nuvcdny, @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nuvcdny]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace("" + nuvcdny, @"\D", string.Empty).Length, nuvcdny) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 640});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=645"/>
		public void ValidateNcvk(ValidationContext ctx, string path = null) {
			if(ncvk == null) return;
			// Exact match against "0" or "1". An empty string fails.
			if(!(new [] {"0", "1"}).Contains(ncvk ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ncvk]", "Enumeration", "new []{\"0\", \"1\"}", ncvk, ncvk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 645});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=650"/>
		public void ValidateNcvkdny(ValidationContext ctx, string path = null) {
			if(ncvkdny == null) return;
			// Two digits allowed, counted on the text form after non-digits are stripped.
			if(System.Text.RegularExpressions.Regex.Replace("" + ncvkdny, @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@ncvkdny]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace("" + ncvkdny, @"\D", string.Empty).Length, ncvkdny) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 650});
		}

		/// <seealso cref="XsdPath=&quot;C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd&quot;, XsdLineNr=655"/>
		public void ValidateNdghlavni(ValidationContext ctx, string path = null) {
			// The only attribute in this file that is treated as required. Null skips both length
			// checks and reports a Required violation with no limit or value, whereas an empty
			// string reaches the length checks instead.
			if(ndghlavni != null) {
				// Length counts UTF-16 characters, so the empty string is the only value that
				// fails this minimum of 1.
				if(ndghlavni.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ndghlavni]", "MinLength", "1", ndghlavni.Length, ndghlavni) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 655});
				// "ABCDEF" has 6 characters and gives MaxLength with actual 6. A single value can
				// never fail both length checks at once.
				if(ndghlavni.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@ndghlavni]", "MaxLength", "5", ndghlavni.Length, ndghlavni) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 655});
			} else ctx.AddViolation(new SchemaViolation(path + "[@ndghlavni]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 655});
		}

		/// <summary>
		/// The instance is created on first read and then reused, so the getter never returns null
		/// and changes made through it persist on this object. It is excluded from XML and storage,
		/// so it is not written out with the data.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		
		/// <summary>
		/// A separate lazily created instance, independent of AccessControl. Neither getter copies
		/// state from the other.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
	}
}
