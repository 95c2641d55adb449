/*
 * Checks a ku_z_labType object against its schema constraints one member at a time. Each failure
 * is added as a SchemaViolation to the caller's ValidationContext, and checking carries on. Child
 * elements are passed to their own Validate method with an XPath-like path extended by the
 * element's qualified name, so violations deeper in the tree carry their full location. Attribute
 * members are checked right here for presence, length bounds, a regular-expression pattern or
 * membership in a fixed set of codes. The methods share no state except the context they append
 * to, so they can run in any order, and any one can be called alone to recheck a single member.
 */
using System;
using System.Linq;

namespace Dasta4 {
namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System.Xml.Serialization;

	[System.Runtime.Serialization.DataContractAttribute(Name="ku_z_labType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.Field(Label="*ku_z_lab - vyšetření laboratorní (pro DS4)", Description="Sdělované laboratorní vyšetření pacienta vázané k jedné události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Optional child element: a null dat_zt is accepted without a violation. Otherwise
		/// validation is delegated to the child with the path extended by its namespace-qualified
		/// name. For example, path "a/b" becomes "a/b/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_zt", and
		/// a null path yields just the qualified name.
		/// </summary>
		public void ValidateDat_zt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_zt != null) 
			this.dat_zt.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_zt");
		}
		/// <summary>
		/// Same optional-child delegation as ValidateDat_zt, applied to dat_pl.
		/// </summary>
		public void ValidateDat_pl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_pl != null) 
			this.dat_pl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pl");
		}
		/// <summary>
		/// Same optional-child delegation as ValidateDat_zt, applied to dat_vv.
		/// </summary>
		public void ValidateDat_vv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_vv != null) 
			this.dat_vv.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vv");
		}
		/// <summary>
		/// Same optional-child delegation as ValidateDat_zt, applied to autor; an absent autor
		/// raises nothing.
		/// </summary>
		public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.autor != null) 
			this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor");
		}
		/// <summary>
		/// Same optional-child delegation as ValidateDat_zt, applied to odeslal.
		/// </summary>
		public void ValidateOdeslal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.odeslal != null) 
			this.odeslal.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odeslal");
		}
		/// <summary>
		/// Same optional-child delegation as ValidateDat_zt, applied to o_pracovnik.
		/// </summary>
		public void ValidateO_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.o_pracovnik != null) 
			this.o_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}o_pracovnik");
		}
		/// <summary>
		/// Validates each entry of the repeated sci element in enumeration order. Each entry gets
		/// its own indexed path, so a violation points at the exact occurrence.
		/// </summary>
		public void ValidateSci(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// A null or empty sci sequence is skipped, so having zero entries never produces a
			// violation in this method.
			if(this.sci != null && this.sci.Count() > 0) { int index = 0;
				// Path indexes are 1-based while the last argument is 0-based. C# evaluates
				// arguments left to right, so index + 1 is read before index++ increments it. For
				// the second entry, the path ends "sci[2]" and the argument is 1. The foreach
				// casts each entry to IValidatable before calling Validate.
				foreach(obvaRel.Xsd.IValidatable x in this.sci) x.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sci[" + (index + 1) + "]", false, false, index++);
			}
		}
		/// <summary>
		/// nazev_lclp is a required element checked inline as a string: it must be present and hold
		/// 1 to 120 characters.
		/// </summary>
		public void ValidateNazev_lclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.nazev_lclp != null) {
				// The lower and upper bounds are tested independently, so one value can raise at
				// most one of them. An empty string reports MinLength with ActualValue 0; a
				// 121-character string reports MaxLength with ActualValue 121. Length counts
				// UTF-16 code units.
				if(this.nazev_lclp.Length < 1) {
					// FieldName is built by plain concatenation, unlike the null-aware form used
					// for child elements. C# treats a null path as empty here, so FieldName then
					// begins with "/Q{".
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, FieldName=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Message="MinLength", ExpectedValue="1", ActualValue=nazev_lclp.Length, FieldValue=nazev_lclp});
				}
				if(this.nazev_lclp.Length > 120) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, FieldName=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Message="MaxLength", ExpectedValue="120", ActualValue=nazev_lclp.Length, FieldValue=nazev_lclp});
				}
			}
			else {
				// Only null counts as missing and is reported as Required, with no expected or
				// actual value. An empty string goes through the length checks instead.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, FieldName=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Message="Required"});
			}
		}
		/// <summary>
		/// Optional child element text, delegated the same way as dat_zt.
		/// </summary>
		public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.text != null) 
			this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text");
		}
		/// <summary>
		/// The choice group is required. When present, it receives the path unchanged, with no name
		/// appended, along with the fixed arguments true, false and 0.
		/// </summary>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this._choice_0 != null) 
			this._choice_0.Validate(ctx, path, true, false, 0);
			else {
				// A null _choice_0 is the only case flagged here; the violation names "_choice_0"
				// under this element's path.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1840, FieldName=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0", Message="Required"});
			}
		}
		/// <summary>
		/// Optional child kuzlabAny, delegated the same way as dat_zt; null produces no violation.
		/// </summary>
		public void ValidateKuzlabAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.kuzlabAny != null) 
			this.kuzlabAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzlabAny");
		}
		public void ValidateKlic_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.klic_nclp != null) {
				// The anchored pattern accepts exactly five characters, each in the range 0 to 9.
				// "12345" passes, while "1234", "123456" and "12a45" each yield one Pattern
				// violation whose ActualValue is the raw string.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.klic_nclp ?? "", "^([0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1856, FieldName=path + "[@klic_nclp]", Message="Pattern", ExpectedValue="@\"^([0-9]{5})$\"", ActualValue=klic_nclp, FieldValue=klic_nclp});
				}
			}
			else {
				// Null is reported as Required. An empty string cannot match the pattern, so it is
				// reported as Pattern instead.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1856, FieldName=path + "[@klic_nclp]", Message="Required"});
			}
		}
		/// <summary>
		/// nclp_verze is optional: null passes, and any other value must have 1 to 8 characters,
		/// each bound checked separately.
		/// </summary>
		public void ValidateNclp_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.nclp_verze != null) {
				if(this.nclp_verze.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1857, FieldName=path + "[@nclp_verze]", Message="MinLength", ExpectedValue="1", ActualValue=nclp_verze.Length, FieldValue=nclp_verze});
				}
				if(this.nclp_verze.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1857, FieldName=path + "[@nclp_verze]", Message="MaxLength", ExpectedValue="8", ActualValue=nclp_verze.Length, FieldValue=nclp_verze});
				}
			}
		}
		/// <summary>
		/// syst_klic is required. Null raises Required; otherwise the same independent 1-to-8
		/// length bounds apply.
		/// </summary>
		public void ValidateSyst_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_klic != null) {
				if(this.syst_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, FieldName=path + "[@syst_klic]", Message="MinLength", ExpectedValue="1", ActualValue=syst_klic.Length, FieldValue=syst_klic});
				}
				if(this.syst_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, FieldName=path + "[@syst_klic]", Message="MaxLength", ExpectedValue="8", ActualValue=syst_klic.Length, FieldValue=syst_klic});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, FieldName=path + "[@syst_klic]", Message="Required"});
			}
		}
		public void ValidateKomp_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.komp_klic != null) {
				if(this.komp_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, FieldName=path + "[@komp_klic]", Message="MinLength", ExpectedValue="1", ActualValue=komp_klic.Length, FieldValue=komp_klic});
				}
				if(this.komp_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, FieldName=path + "[@komp_klic]", Message="MaxLength", ExpectedValue="8", ActualValue=komp_klic.Length, FieldValue=komp_klic});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, FieldName=path + "[@komp_klic]", Message="Required"});
			}
		}
		/// <summary>
		/// syst_sp_klic is optional: null passes, and any other value must have 1 to 8 characters.
		/// </summary>
		public void ValidateSyst_sp_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_sp_klic != null) {
				if(this.syst_sp_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1860, FieldName=path + "[@syst_sp_klic]", Message="MinLength", ExpectedValue="1", ActualValue=syst_sp_klic.Length, FieldValue=syst_sp_klic});
				}
				if(this.syst_sp_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1860, FieldName=path + "[@syst_sp_klic]", Message="MaxLength", ExpectedValue="8", ActualValue=syst_sp_klic.Length, FieldValue=syst_sp_klic});
				}
			}
		}
		/// <summary>
		/// syst_sp_text is optional with a 1-to-55 character range; a 56-character value gives
		/// MaxLength with ActualValue 56.
		/// </summary>
		public void ValidateSyst_sp_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_sp_text != null) {
				if(this.syst_sp_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1861, FieldName=path + "[@syst_sp_text]", Message="MinLength", ExpectedValue="1", ActualValue=syst_sp_text.Length, FieldValue=syst_sp_text});
				}
				if(this.syst_sp_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1861, FieldName=path + "[@syst_sp_text]", Message="MaxLength", ExpectedValue="55", ActualValue=syst_sp_text.Length, FieldValue=syst_sp_text});
				}
			}
		}
		/// <summary>
		/// subsp_text follows the same optional 1-to-55 range as syst_sp_text.
		/// </summary>
		public void ValidateSubsp_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.subsp_text != null) {
				if(this.subsp_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1862, FieldName=path + "[@subsp_text]", Message="MinLength", ExpectedValue="1", ActualValue=subsp_text.Length, FieldValue=subsp_text});
				}
				if(this.subsp_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1862, FieldName=path + "[@subsp_text]", Message="MaxLength", ExpectedValue="55", ActualValue=subsp_text.Length, FieldValue=subsp_text});
				}
			}
		}
		/// <summary>
		/// ziskmat_klic is optional and must have 1 to 8 characters when set.
		/// </summary>
		public void ValidateZiskmat_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ziskmat_klic != null) {
				if(this.ziskmat_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1863, FieldName=path + "[@ziskmat_klic]", Message="MinLength", ExpectedValue="1", ActualValue=ziskmat_klic.Length, FieldValue=ziskmat_klic});
				}
				if(this.ziskmat_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1863, FieldName=path + "[@ziskmat_klic]", Message="MaxLength", ExpectedValue="8", ActualValue=ziskmat_klic.Length, FieldValue=ziskmat_klic});
				}
			}
		}
		/// <summary>
		/// ziskmat_text is optional and must have 1 to 55 characters when set.
		/// </summary>
		public void ValidateZiskmat_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ziskmat_text != null) {
				if(this.ziskmat_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1864, FieldName=path + "[@ziskmat_text]", Message="MinLength", ExpectedValue="1", ActualValue=ziskmat_text.Length, FieldValue=ziskmat_text});
				}
				if(this.ziskmat_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1864, FieldName=path + "[@ziskmat_text]", Message="MaxLength", ExpectedValue="55", ActualValue=ziskmat_text.Length, FieldValue=ziskmat_text});
				}
			}
		}
		/// <summary>
		/// klic_nclp_o uses the same five-character 0-to-9 pattern as klic_nclp but is optional, so
		/// null produces no violation.
		/// </summary>
		public void ValidateKlic_nclp_o(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.klic_nclp_o != null) {
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.klic_nclp_o ?? "", "^([0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1865, FieldName=path + "[@klic_nclp_o]", Message="Pattern", ExpectedValue="@\"^([0-9]{5})$\"", ActualValue=klic_nclp_o, FieldValue=klic_nclp_o});
				}
			}
		}
		/// <summary>
		/// typ_cispol is required and must equal "N" or "L".
		/// </summary>
		public void ValidateTyp_cispol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.typ_cispol != null) {
				// Contains uses default string equality, which is ordinal and case-sensitive, so
				// "n" or " N" fails. A matching value falls through the empty if-body; only the
				// else branch records anything.
				if(new string[] { "N", "L" }.Contains(this.typ_cispol ?? "")) {
				}
				else {
					// ExpectedValue holds the allowed set as C# source text, while ActualValue and
					// FieldValue both hold the rejected code.
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1866, FieldName=path + "[@typ_cispol]", Message="Enumeration", ExpectedValue="new []{\"N\", \"L\"}", ActualValue=typ_cispol, FieldValue=typ_cispol});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1866, FieldName=path + "[@typ_cispol]", Message="Required"});
			}
		}
		/// <summary>
		/// typpol_fh is required, but only its presence is checked. Any non-null value passes,
		/// since no length, pattern or enumeration rule is applied here.
		/// </summary>
		public void ValidateTyppol_fh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.typpol_fh != null) {
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1874, FieldName=path + "[@typpol_fh]", Message="Required"});
			}
		}
		/// <summary>
		/// nahrad_vys is optional and must be exactly "A" or "N", case-sensitive. It is checked by
		/// regex rather than a code list, so failures are reported as Pattern, not Enumeration.
		/// </summary>
		public void ValidateNahrad_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.nahrad_vys != null) {
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.nahrad_vys ?? "", "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1875, FieldName=path + "[@nahrad_vys]", Message="Pattern", ExpectedValue="@\"^(A|N)$\"", ActualValue=nahrad_vys, FieldValue=nahrad_vys});
				}
			}
		}
		/// <summary>
		/// stav_vys is required and must be one of eight single-letter codes. Null raises Required;
		/// any unlisted value, including an empty string, raises Enumeration.
		/// </summary>
		public void ValidateStav_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.stav_vys != null) {
				if(new string[] { "R", "N", "A", "D", "Z", "K", "P", "E" }.Contains(this.stav_vys ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1876, FieldName=path + "[@stav_vys]", Message="Enumeration", ExpectedValue="new []{\"R\", \"N\", \"A\", \"D\", \"Z\", \"K\", \"P\", \"E\"}", ActualValue=stav_vys, FieldValue=stav_vys});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1876, FieldName=path + "[@stav_vys]", Message="Required"});
			}
		}
		/// <summary>
		/// urg_info is optional and limited to six codes. An unlisted value raises Enumeration, and
		/// null raises nothing.
		/// </summary>
		public void ValidateUrg_info(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.urg_info != null) {
				if(new string[] { "E", "R", "Z", "P", "N", "S" }.Contains(this.urg_info ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1877, FieldName=path + "[@urg_info]", Message="Enumeration", ExpectedValue="new []{\"E\", \"R\", \"Z\", \"P\", \"N\", \"S\"}", ActualValue=urg_info, FieldValue=urg_info});
				}
			}
		}
		/// <summary>
		/// urg_zprac is optional and limited to five codes, handled the same way as urg_info.
		/// </summary>
		public void ValidateUrg_zprac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.urg_zprac != null) {
				if(new string[] { "V", "S", "R", "K", "P" }.Contains(this.urg_zprac ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1878, FieldName=path + "[@urg_zprac]", Message="Enumeration", ExpectedValue="new []{\"V\", \"S\", \"R\", \"K\", \"P\"}", ActualValue=urg_zprac, FieldValue=urg_zprac});
				}
			}
		}
		/// <summary>
		/// typ_sdel_vys is required and limited to five codes. Null raises Required and an unlisted
		/// value raises Enumeration.
		/// </summary>
		public void ValidateTyp_sdel_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.typ_sdel_vys != null) {
				if(new string[] { "N", "A", "D", "V", "L" }.Contains(this.typ_sdel_vys ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1879, FieldName=path + "[@typ_sdel_vys]", Message="Enumeration", ExpectedValue="new []{\"N\", \"A\", \"D\", \"V\", \"L\"}", ActualValue=typ_sdel_vys, FieldValue=typ_sdel_vys});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1879, FieldName=path + "[@typ_sdel_vys]", Message="Required"});
			}
		}
		/// <summary>
		/// ind_vazb_fv is optional and must be "F", "Z" or "N" when present.
		/// </summary>
		public void ValidateInd_vazb_fv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ind_vazb_fv != null) {
				if(new string[] { "F", "Z", "N" }.Contains(this.ind_vazb_fv ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1880, FieldName=path + "[@ind_vazb_fv]", Message="Enumeration", ExpectedValue="new []{\"F\", \"Z\", \"N\"}", ActualValue=ind_vazb_fv, FieldValue=ind_vazb_fv});
				}
			}
		}
		/// <summary>
		/// ind_test_nf is optional and must be a single character from 0 to 2. "3", "01" and ""
		/// each fail as Pattern.
		/// </summary>
		public void ValidateInd_test_nf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ind_test_nf != null) {
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.ind_test_nf ?? "", "^([0-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1881, FieldName=path + "[@ind_test_nf]", Message="Pattern", ExpectedValue="@\"^([0-2])$\"", ActualValue=ind_test_nf, FieldValue=ind_test_nf});
				}
			}
		}
		/// <summary>
		/// spec_proc is optional and must have 1 to 8 characters when set.
		/// </summary>
		public void ValidateSpec_proc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.spec_proc != null) {
				if(this.spec_proc.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1882, FieldName=path + "[@spec_proc]", Message="MinLength", ExpectedValue="1", ActualValue=spec_proc.Length, FieldValue=spec_proc});
				}
				if(this.spec_proc.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1882, FieldName=path + "[@spec_proc]", Message="MaxLength", ExpectedValue="8", ActualValue=spec_proc.Length, FieldValue=spec_proc});
				}
			}
		}
		/// <summary>
		/// kolize is optional with a wider 1-to-16 range; a 17-character value reports MaxLength
		/// with ActualValue 17.
		/// </summary>
		public void ValidateKolize(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.kolize != null) {
				if(this.kolize.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1883, FieldName=path + "[@kolize]", Message="MinLength", ExpectedValue="1", ActualValue=kolize.Length, FieldValue=kolize});
				}
				if(this.kolize.Length > 16) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1883, FieldName=path + "[@kolize]", Message="MaxLength", ExpectedValue="16", ActualValue=kolize.Length, FieldValue=kolize});
				}
			}
		}
		/// <summary>
		/// akreditace is optional and uses the same "A" or "N" pattern check as nahrad_vys.
		/// </summary>
		public void ValidateAkreditace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.akreditace != null) {
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.akreditace ?? "", "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1884, FieldName=path + "[@akreditace]", Message="Pattern", ExpectedValue="@\"^(A|N)$\"", ActualValue=akreditace, FieldValue=akreditace});
				}
			}
		}
		/// <summary>
		/// akreditace_t is optional with a 1-to-255 range; a 256-character value is flagged
		/// MaxLength with ActualValue 256.
		/// </summary>
		public void ValidateAkreditace_t(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.akreditace_t != null) {
				if(this.akreditace_t.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1885, FieldName=path + "[@akreditace_t]", Message="MinLength", ExpectedValue="1", ActualValue=akreditace_t.Length, FieldValue=akreditace_t});
				}
				if(this.akreditace_t.Length > 255) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1885, FieldName=path + "[@akreditace_t]", Message="MaxLength", ExpectedValue="255", ActualValue=akreditace_t.Length, FieldValue=akreditace_t});
				}
			}
		}
		/// <summary>
		/// id_jrc is optional and must have 1 to 8 characters when set.
		/// </summary>
		public void ValidateId_jrc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.id_jrc != null) {
				if(this.id_jrc.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1886, FieldName=path + "[@id_jrc]", Message="MinLength", ExpectedValue="1", ActualValue=id_jrc.Length, FieldValue=id_jrc});
				}
				if(this.id_jrc.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1886, FieldName=path + "[@id_jrc]", Message="MaxLength", ExpectedValue="8", ActualValue=id_jrc.Length, FieldValue=id_jrc});
				}
			}
		}
		/// <summary>
		/// vyrobce_klic is optional and must have 1 to 8 characters when set. Like every length
		/// check here, it reports the length as ActualValue and the full string as FieldValue.
		/// </summary>
		public void ValidateVyrobce_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.vyrobce_klic != null) {
				if(this.vyrobce_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1887, FieldName=path + "[@vyrobce_klic]", Message="MinLength", ExpectedValue="1", ActualValue=vyrobce_klic.Length, FieldValue=vyrobce_klic});
				}
				if(this.vyrobce_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1887, FieldName=path + "[@vyrobce_klic]", Message="MaxLength", ExpectedValue="8", ActualValue=vyrobce_klic.Length, FieldValue=vyrobce_klic});
				}
			}
		}
	}
}
}
