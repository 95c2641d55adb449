/*
 * Checks one nrrodType instance against its schema constraints, one method per child collection or
 * attribute, and records each failure as a SchemaViolation in the shared ValidationContext instead
 * of throwing or stopping. Each method reads a single member, so they can be called separately,
 * and a failure in one never skips another. Child collections are walked item by item, and each
 * item validates itself under a path such as "parent/Q{ns}name[n]". Attributes are reported under
 * "parent[@name]". Required members report "Required" when missing, and optional ones are skipped
 * when null.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
	using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Numerics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.ComponentModel;
	
	public partial class nrrodType : INativeSerializable, IValidatable, IVersioned<nrrodType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		
		/// <summary>
		/// Builds each item's location from the caller's path plus the qualified element name and a
		/// one-based position, so two items give "...rindmet[1]" and "...rindmet[2]". A null path
		/// yields a location with no leading slash.
		/// </summary>
		public void ValidateRindmet(ValidationContext ctx, string path = null) {
			// Count() comes from LINQ and may enumerate the collection. An empty or null
			// collection is simply skipped here because this element is optional.
			if ((this.rindmet != null)
						&& (this.rindmet.Count() > 0)) {
				// The counter is zero-based. It is passed unchanged as the last Validate argument,
				// but written into the path plus one to match one-based positions.
				int i_1 = 0;
				// The foreach casts each element to IValidatable at runtime, so an element that
				// does not implement it throws InvalidCastException.
				foreach (IValidatable item_1 in this.rindmet) {
					item_1.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rindmet[" + (i_1 + 1) + "]", false, false, i_1);
					i_1 = (i_1 + 1);
				}
			}
		}			
		/// <summary>
		/// Same walk as ValidateRindmet, for the optional rscindikace items. It adds no violation
		/// when the collection is absent or empty.
		/// </summary>
		public void ValidateRscindikace(ValidationContext ctx, string path = null) {
			if ((this.rscindikace != null)
						&& (this.rscindikace.Count() > 0)) {
				int i_2 = 0;
				foreach (IValidatable item_2 in this.rscindikace) {
					item_2.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rscindikace[" + (i_2 + 1) + "]", false, false, i_2);
					i_2 = (i_2 + 1);
				}
			}
		}			
		/// <summary>
		/// Same walk for the optional ranalgezie items.
		/// </summary>
		public void ValidateRanalgezie(ValidationContext ctx, string path = null) {
			if ((this.ranalgezie != null)
						&& (this.ranalgezie.Count() > 0)) {
				int i_3 = 0;
				foreach (IValidatable item_3 in this.ranalgezie) {
					item_3.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}ranalgezie[" + (i_3 + 1) + "]", false, false, i_3);
					i_3 = (i_3 + 1);
				}
			}
		}			
		/// <summary>
		/// Unlike the optional collections, rporod is required. A null or empty collection adds a
		/// single "Required" violation at "path/Q{ns}rporod" and validates nothing further. That
		/// location always starts with path followed by a slash, so a null path gives a location
		/// beginning with "/".
		/// </summary>
		public void ValidateRporod(ValidationContext ctx, string path = null) {
			if ((this.rporod != null)
						&& (this.rporod.Count() > 0)) {
				int i_4 = 0;
				foreach (IValidatable item_4 in this.rporod) {
					item_4.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rporod[" + (i_4 + 1) + "]", false, false, i_4);
					i_4 = (i_4 + 1);
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rporod", "Required") {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 74});
			}
		}			
		/// <summary>
		/// Required collection, handled like ValidateRporod: each item validates itself, or one
		/// "Required" violation is added when the collection is null or has no items.
		/// </summary>
		public void ValidateRlekyteh(ValidationContext ctx, string path = null) {
			if ((this.rlekyteh != null)
						&& (this.rlekyteh.Count() > 0)) {
				int i_5 = 0;
				foreach (IValidatable item_5 in this.rlekyteh) {
					item_5.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rlekyteh[" + (i_5 + 1) + "]", false, false, i_5);
					i_5 = (i_5 + 1);
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rlekyteh", "Required") {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 80});
			}
		}			
		/// <summary>
		/// Required collection with the same pattern as ValidateRporod.
		/// </summary>
		public void ValidateRleky(ValidationContext ctx, string path = null) {
			if ((this.rleky != null)
						&& (this.rleky.Count() > 0)) {
				int i_6 = 0;
				foreach (IValidatable item_6 in this.rleky) {
					item_6.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rleky[" + (i_6 + 1) + "]", false, false, i_6);
					i_6 = (i_6 + 1);
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rleky", "Required") {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 86});
			}
		}			
		/// <summary>
		/// Required collection with the same pattern as ValidateRporod.
		/// </summary>
		public void ValidateRasist(ValidationContext ctx, string path = null) {
			if ((this.rasist != null)
						&& (this.rasist.Count() > 0)) {
				int i_7 = 0;
				foreach (IValidatable item_7 in this.rasist) {
					item_7.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rasist[" + (i_7 + 1) + "]", false, false, i_7);
					i_7 = (i_7 + 1);
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rasist", "Required") {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 92});
			}
		}			
		/// <summary>
		/// Optional collection. Its items are validated in order, and absence is not an error.
		/// </summary>
		public void ValidateNrrodn(ValidationContext ctx, string path = null) {
			if ((this.nrrodn != null)
						&& (this.nrrodn.Count() > 0)) {
				int i_8 = 0;
				foreach (IValidatable item_8 in this.nrrodn) {
					item_8.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}nrrodn[" + (i_8 + 1) + "]", false, false, i_8);
					i_8 = (i_8 + 1);
				}
			}
		}			
		/// <summary>
		/// Optional collection, walked the same way as ValidateRindmet.
		/// </summary>
		public void ValidateRporaneni(ValidationContext ctx, string path = null) {
			if ((this.rporaneni != null)
						&& (this.rporaneni.Count() > 0)) {
				int i_9 = 0;
				foreach (IValidatable item_9 in this.rporaneni) {
					item_9.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rporaneni[" + (i_9 + 1) + "]", false, false, i_9);
					i_9 = (i_9 + 1);
				}
			}
		}			
		/// <summary>
		/// Optional collection, walked the same way as ValidateRindmet.
		/// </summary>
		public void ValidateRdoprovod(ValidationContext ctx, string path = null) {
			if ((this.rdoprovod != null)
						&& (this.rdoprovod.Count() > 0)) {
				int i_10 = 0;
				foreach (IValidatable item_10 in this.rdoprovod) {
					item_10.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rdoprovod[" + (i_10 + 1) + "]", false, false, i_10);
					i_10 = (i_10 + 1);
				}
			}
		}			
		/// <summary>
		/// Optional collection, walked the same way as ValidateRindmet.
		/// </summary>
		public void ValidateRsest(ValidationContext ctx, string path = null) {
			if ((this.rsest != null)
						&& (this.rsest.Count() > 0)) {
				int i_11 = 0;
				foreach (IValidatable item_11 in this.rsest) {
					item_11.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rsest[" + (i_11 + 1) + "]", false, false, i_11);
					i_11 = (i_11 + 1);
				}
			}
		}			
		/// <summary>
		/// Optional collection, walked the same way as ValidateRindmet.
		/// </summary>
		public void ValidateRlecsest(ValidationContext ctx, string path = null) {
			if ((this.rlecsest != null)
						&& (this.rlecsest.Count() > 0)) {
				int i_12 = 0;
				foreach (IValidatable item_12 in this.rlecsest) {
					item_12.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod}rlecsest[" + (i_12 + 1) + "]", false, false, i_12);
					i_12 = (i_12 + 1);
				}
			}
		}			
		/// <summary>
		/// Optional numeric attribute that must lie in the inclusive range 0 to 9999. With no
		/// value, nothing is checked.
		/// </summary>
		public void ValidateRcispor(ValidationContext ctx, string path = null) {
			if (this.rcispor.HasValue) {
				// The lower and upper bounds are tested independently, so one value can fail at
				// most one of them. For example, -1 adds only MinInclusive and 10000 adds only
				// MaxInclusive. The violation carries the facet name, the limit as text and the
				// offending value.
				if (!((this.rcispor >= new BigInteger(0)))) {					ctx.AddViolation(new SchemaViolation(path + "[@rcispor]", "MinInclusive", "0", this.rcispor, this.rcispor) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 128});
				}
				if (!((this.rcispor <= new BigInteger(9999)))) {					ctx.AddViolation(new SchemaViolation(path + "[@rcispor]", "MaxInclusive", "9999", this.rcispor, this.rcispor) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 128});
				}
			}
		}			
		/// <summary>
		/// Required string attribute. Null adds "Required"; otherwise the value must be exactly
		/// nine or ten ASCII digits.
		/// </summary>
		public void ValidateRrcm(ValidationContext ctx, string path = null) {
			if (this.rrcm != null) {
				// "123456789" and "1234567890" match, while "12345678" or any value with a letter
				// fails. In .NET, "$" also matches just before a trailing newline. Singleline
				// changes only how "." behaves, and the pattern has no ".".
				if (!(Regex.IsMatch(this.rrcm, @"^([0-9]{9,10})$", RegexOptions.Singleline))) {					ctx.AddViolation(new SchemaViolation(path + "[@rrcm]", "Pattern", "@\"^([0-9]{9,10})$\"", this.rrcm, this.rrcm) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 133});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rrcm]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 133});
			}
		}			
		/// <summary>
		/// Only presence is checked for this attribute. Any value passes, and a missing one adds
		/// "Required".
		/// </summary>
		public void ValidateRdatnarm(ValidationContext ctx, string path = null) {
			if (this.rdatnarm.HasValue) {
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rdatnarm]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 138});
			}
		}			
		/// <summary>
		/// Required string attribute checked against a timestamp-like pattern: four digits, dash,
		/// two digits, dash, two digits, "T", two digits, an optional colon and zero to two more
		/// digits.
		/// </summary>
		public void ValidateRprij(ValidationContext ctx, string path = null) {
			if (this.rprij != null) {
				// The trailing part is loose. After "T", a value with just two digits, two digits
				// plus a colon, or four digits with no colon all match. A value with seconds, a
				// time zone or a single hour digit does not. "\d" in .NET also accepts non-ASCII
				// Unicode digits.
				if (!(Regex.IsMatch(this.rprij, @"^(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})$", RegexOptions.Singleline))) {					ctx.AddViolation(new SchemaViolation(path + "[@rprij]", "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", this.rprij, this.rprij) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 143});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rprij]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 143});
			}
		}			
		/// <summary>
		/// Optional value limited to two significant digits. The count comes from the value's text
		/// form with every non-digit removed, so signs and separators are not counted.
		/// </summary>
		public void ValidateRvzdel(ValidationContext ctx, string path = null) {
			if (this.rvzdel.HasValue) {
				// For example, 7 and -42 give lengths 1 and 2 and pass, while 123 gives 3 and
				// fails. The reported actual value is that digit count, not the number itself.
				if (Regex.Replace(this.rvzdel.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rvzdel]", "TotalDigits", "2", Regex.Replace(this.rvzdel.ToString(), @"\D", string.Empty).Length, this.rvzdel) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 148});
				}
			}
		}			
		/// <summary>
		/// Optional value limited to two digits, counted the same way as in ValidateRvzdel.
		/// </summary>
		public void ValidateRstav(ValidationContext ctx, string path = null) {
			if (this.rstav.HasValue) {
				if (Regex.Replace(this.rstav.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rstav]", "TotalDigits", "2", Regex.Replace(this.rstav.ToString(), @"\D", string.Empty).Length, this.rstav) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 154});
				}
			}
		}			
		/// <summary>
		/// Required value of at most six digits. A missing value adds "Required"; a present one is
		/// digit-counted as in ValidateRvzdel, so 1234567 fails with count 7.
		/// </summary>
		public void ValidateRobecm(ValidationContext ctx, string path = null) {
			if (this.robecm.HasValue) {
				if (Regex.Replace(this.robecm.ToString(), @"\D", string.Empty).Length > 6) {					ctx.AddViolation(new SchemaViolation(path + "[@robecm]", "TotalDigits", "6", Regex.Replace(this.robecm.ToString(), @"\D", string.Empty).Length, this.robecm) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 160});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@robecm]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 160});
			}
		}			
		/// <summary>
		/// Required string attribute whose length must be 1 or 2. Null adds "Required", length 0
		/// adds MinLength and length 3 or more adds MaxLength. Length counts UTF-16 code units, not
		/// characters as displayed.
		/// </summary>
		public void ValidateRstaobc(ValidationContext ctx, string path = null) {
			if (this.rstaobc != null) {
				if (this.rstaobc.Length < 1) {					ctx.AddViolation(new SchemaViolation(path + "[@rstaobc]", "MinLength", "1", this.rstaobc.Length, this.rstaobc) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 166});
				}
				if (this.rstaobc.Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rstaobc]", "MaxLength", "2", this.rstaobc.Length, this.rstaobc) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 166});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rstaobc]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 166});
			}
		}			
		/// <summary>
		/// Optional attribute restricted to the exact strings "0" or "1". Null passes unchecked.
		/// </summary>
		public void ValidateRpobytcr(ValidationContext ctx, string path = null) {
			if (this.rpobytcr != null) {
				string[] arr0 = new string[] {					"0",					"1"};
				// Contains uses ordinal string equality, so " 1" or "01" fails. The list is
				// rebuilt on every call, and the same values are recorded as text in the
				// violation.
				if (!(arr0.Contains(this.rpobytcr))) {					ctx.AddViolation(new SchemaViolation(path + "[@rpobytcr]", "Enumeration", "new []{\"0\", \"1\"}", this.rpobytcr, this.rpobytcr) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 172});
				}
			}
		}			
		/// <summary>
		/// Optional counterpart of ValidateRstaobc. A length of 1 or 2 passes, other lengths add
		/// MinLength or MaxLength, and null adds nothing.
		/// </summary>
		public void ValidateRzemepobyt(ValidationContext ctx, string path = null) {
			if (this.rzemepobyt != null) {
				if (this.rzemepobyt.Length < 1) {					ctx.AddViolation(new SchemaViolation(path + "[@rzemepobyt]", "MinLength", "1", this.rzemepobyt.Length, this.rzemepobyt) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 177});
				}
				if (this.rzemepobyt.Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rzemepobyt]", "MaxLength", "2", this.rzemepobyt.Length, this.rzemepobyt) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 177});
				}
			}
		}			
		/// <summary>
		/// Required value of at most two digits. It follows ValidateRobecm with a limit of 2, so
		/// 100 fails with count 3.
		/// </summary>
		public void ValidateRcelpor(ValidationContext ctx, string path = null) {
			if (this.rcelpor.HasValue) {
				if (Regex.Replace(this.rcelpor.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rcelpor]", "TotalDigits", "2", Regex.Replace(this.rcelpor.ToString(), @"\D", string.Empty).Length, this.rcelpor) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 182});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rcelpor]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 182});
			}
		}			
		/// <summary>
		/// Required two-digit value, same check as ValidateRcelpor.
		/// </summary>
		public void ValidateRvagterm(ValidationContext ctx, string path = null) {
			if (this.rvagterm.HasValue) {
				if (Regex.Replace(this.rvagterm.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rvagterm]", "TotalDigits", "2", Regex.Replace(this.rvagterm.ToString(), @"\D", string.Empty).Length, this.rvagterm) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 187});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rvagterm]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 187});
			}
		}			
		/// <summary>
		/// Required two-digit value, same check as ValidateRcelpor.
		/// </summary>
		public void ValidateRvagpred(ValidationContext ctx, string path = null) {
			if (this.rvagpred.HasValue) {
				if (Regex.Replace(this.rvagpred.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rvagpred]", "TotalDigits", "2", Regex.Replace(this.rvagpred.ToString(), @"\D", string.Empty).Length, this.rvagpred) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 192});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rvagpred]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 192});
			}
		}			
		/// <summary>
		/// Required two-digit value, same check as ValidateRcelpor.
		/// </summary>
		public void ValidateRscterm(ValidationContext ctx, string path = null) {
			if (this.rscterm.HasValue) {
				if (Regex.Replace(this.rscterm.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rscterm]", "TotalDigits", "2", Regex.Replace(this.rscterm.ToString(), @"\D", string.Empty).Length, this.rscterm) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 197});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rscterm]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 197});
			}
		}			
		/// <summary>
		/// Required two-digit value, same check as ValidateRcelpor.
		/// </summary>
		public void ValidateRscpred(ValidationContext ctx, string path = null) {
			if (this.rscpred.HasValue) {
				if (Regex.Replace(this.rscpred.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rscpred]", "TotalDigits", "2", Regex.Replace(this.rscpred.ToString(), @"\D", string.Empty).Length, this.rscpred) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 202});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rscpred]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 202});
			}
		}			
		/// <summary>
		/// Required two-digit value, same check as ValidateRcelpor.
		/// </summary>
		public void ValidateRcelteh(ValidationContext ctx, string path = null) {
			if (this.rcelteh.HasValue) {
				if (Regex.Replace(this.rcelteh.ToString(), @"\D", string.Empty).Length > 2) {					ctx.AddViolation(new SchemaViolation(path + "[@rcelteh]", "TotalDigits", "2", Regex.Replace(this.rcelteh.ToString(), @"\D", string.Empty).Length, this.rcelteh) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 207});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rcelteh]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 207});
			}
		}			
		/// <summary>
		/// Required value limited to a single digit. 0 through 9 and -9 through -1 pass, 10 fails
		/// with count 2, and a missing value adds "Required".
		/// </summary>
		public void ValidateRmrtve(ValidationContext ctx, string path = null) {
			if (this.rmrtve.HasValue) {
				if (Regex.Replace(this.rmrtve.ToString(), @"\D", string.Empty).Length > 1) {					ctx.AddViolation(new SchemaViolation(path + "[@rmrtve]", "TotalDigits", "1", Regex.Replace(this.rmrtve.ToString(), @"\D", string.Empty).Length, this.rmrtve) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 212});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rmrtve]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 212});
			}
		}			
		/// <summary>
		/// Required single-digit value, same check as ValidateRmrtve.
		/// </summary>
		public void ValidateRcnu(ValidationContext ctx, string path = null) {
			if (this.rcnu.HasValue) {
				if (Regex.Replace(this.rcnu.ToString(), @"\D", string.Empty).Length > 1) {					ctx.AddViolation(new SchemaViolation(path + "[@rcnu]", "TotalDigits", "1", Regex.Replace(this.rcnu.ToString(), @"\D", string.Empty).Length, this.rcnu) {							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",							XsdLineNr = 217});
				}
			} else {				ctx.AddViolation(new SchemaViolation(path + "[@rcnu]", "Required") {						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd",						XsdLineNr = 217});
			}
		}			
	}
}
