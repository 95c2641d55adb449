using System;
using System.Linq;

namespace Dasta4 {
namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System.Xml.Serialization;

	[System.Runtime.Serialization.DataContractAttribute(Name="ku_z_labType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.Field(Label="*ku_z_lab - vyšetření laboratorní (pro DS4)", Description="Sdělované laboratorní vyšetření pacienta vázané k jedné události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Optional child elements are validated only when present. An absent child adds no
		/// violation. A null path gives a bare element name with no leading "/".
		/// </summary>
		public void ValidateDat_zt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_zt != null) 
			this.dat_zt.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_zt");
		}
		public void ValidateDat_pl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_pl != null) 
			this.dat_pl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pl");
		}
		public void ValidateDat_vv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.dat_vv != null) 
			this.dat_vv.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vv");
		}
		public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.autor != null) 
			this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor");
		}
		public void ValidateOdeslal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.odeslal != null) 
			this.odeslal.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}odeslal");
		}
		public void ValidateSci(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Child paths are numbered from 1, as XPath is, while node_index counts from 0. For
			// example, the third sci entry gets the path ".../sci[3]" and node_index 2.
			if(this.sci != null && this.sci.Count() > 0) { int index = 0;
				foreach(obvaRel.Xsd.IValidatable x in this.sci) x.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sci[" + (index + 1) + "]", node_index: index++);
			}
		}
		public void ValidateNazev_lclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Element paths here are joined as path + "/...", without the null guard that child
			// validation uses. With a null path the result starts with "/".
			if(this.nazev_lclp != null) {
				if(this.nazev_lclp.Length < 1) {
					// An empty string fails only MinLength, and a 121-character string fails only
					// MaxLength. The two bounds cannot both fail, so each value gives at most one
					// length violation.
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, Path=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Type="MinLength", ExpectedValue="1", Value=nazev_lclp.Length, DetailValue=nazev_lclp});
				}
				if(this.nazev_lclp.Length > 120) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, Path=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Type="MaxLength", ExpectedValue="120", Value=nazev_lclp.Length, DetailValue=nazev_lclp});
				}
			}
			else {
				// nazev_lclp is a required element, so a null value is reported as Required. No
				// length checks run on null.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1838, Path=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_lclp", Type="Required"});
			}
		}
		public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.text != null) 
			this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text");
		}
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this._choice_0 != null) 
			this._choice_0.Validate(ctx, path, pathIsBase: true);
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1840, Path=path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0", Type="Required"});
			}
		}
		public void ValidateKuzlabAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.kuzlabAny != null) 
			this.kuzlabAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzlabAny");
		}
		public void ValidateKlic_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.klic_nclp != null) {
				// The null check two lines up means the ?? "" fallback never applies here. The
				// pattern needs exactly five ASCII digits: "01234" passes, while "1234", "123456"
				// and "12a45" each add one Pattern violation.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.klic_nclp ?? "", "^([0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					// Attribute violations use the "[@name]" form on the element's own path, not a
					// child step. For example, a path of "X" gives "X[@klic_nclp]".
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1856, Path=path + "[@klic_nclp]", Type="Pattern", ExpectedValue="@\"^([0-9]{5})$\"", Value=klic_nclp, DetailValue=klic_nclp});
				}
			}
			else {
				// klic_nclp is required, so a missing value gives only Required and skips the
				// pattern check.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1856, Path=path + "[@klic_nclp]", Type="Required"});
			}
		}
		public void ValidateNclp_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// nclp_verze is optional. Null adds nothing, and a present value must be from 1 to 8
			// characters long.
			if(this.nclp_verze != null) {
				if(this.nclp_verze.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1857, Path=path + "[@nclp_verze]", Type="MinLength", ExpectedValue="1", Value=nclp_verze.Length, DetailValue=nclp_verze});
				}
				if(this.nclp_verze.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1857, Path=path + "[@nclp_verze]", Type="MaxLength", ExpectedValue="8", Value=nclp_verze.Length, DetailValue=nclp_verze});
				}
			}
		}
		public void ValidateSyst_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_klic != null) {
				if(this.syst_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, Path=path + "[@syst_klic]", Type="MinLength", ExpectedValue="1", Value=syst_klic.Length, DetailValue=syst_klic});
				}
				if(this.syst_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, Path=path + "[@syst_klic]", Type="MaxLength", ExpectedValue="8", Value=syst_klic.Length, DetailValue=syst_klic});
				}
			}
			else {
				// syst_klic is required. Null is reported here, and a present value must be from 1
				// to 8 characters long.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1858, Path=path + "[@syst_klic]", Type="Required"});
			}
		}
		public void ValidateKomp_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.komp_klic != null) {
				if(this.komp_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, Path=path + "[@komp_klic]", Type="MinLength", ExpectedValue="1", Value=komp_klic.Length, DetailValue=komp_klic});
				}
				if(this.komp_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, Path=path + "[@komp_klic]", Type="MaxLength", ExpectedValue="8", Value=komp_klic.Length, DetailValue=komp_klic});
				}
			}
			else {
				// komp_klic is required, with the same 1 to 8 character bounds as syst_klic.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1859, Path=path + "[@komp_klic]", Type="Required"});
			}
		}
		public void ValidateSyst_sp_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_sp_klic != null) {
				if(this.syst_sp_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1860, Path=path + "[@syst_sp_klic]", Type="MinLength", ExpectedValue="1", Value=syst_sp_klic.Length, DetailValue=syst_sp_klic});
				}
				if(this.syst_sp_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1860, Path=path + "[@syst_sp_klic]", Type="MaxLength", ExpectedValue="8", Value=syst_sp_klic.Length, DetailValue=syst_sp_klic});
				}
			}
		}
		public void ValidateSyst_sp_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.syst_sp_text != null) {
				if(this.syst_sp_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1861, Path=path + "[@syst_sp_text]", Type="MinLength", ExpectedValue="1", Value=syst_sp_text.Length, DetailValue=syst_sp_text});
				}
				// The limit for this text attribute is 55 characters. The key attributes beside it
				// allow 8.
				if(this.syst_sp_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1861, Path=path + "[@syst_sp_text]", Type="MaxLength", ExpectedValue="55", Value=syst_sp_text.Length, DetailValue=syst_sp_text});
				}
			}
		}
		public void ValidateSubsp_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.subsp_text != null) {
				if(this.subsp_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1862, Path=path + "[@subsp_text]", Type="MinLength", ExpectedValue="1", Value=subsp_text.Length, DetailValue=subsp_text});
				}
				if(this.subsp_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1862, Path=path + "[@subsp_text]", Type="MaxLength", ExpectedValue="55", Value=subsp_text.Length, DetailValue=subsp_text});
				}
			}
		}
		public void ValidateZiskmat_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ziskmat_klic != null) {
				if(this.ziskmat_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1863, Path=path + "[@ziskmat_klic]", Type="MinLength", ExpectedValue="1", Value=ziskmat_klic.Length, DetailValue=ziskmat_klic});
				}
				if(this.ziskmat_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1863, Path=path + "[@ziskmat_klic]", Type="MaxLength", ExpectedValue="8", Value=ziskmat_klic.Length, DetailValue=ziskmat_klic});
				}
			}
		}
		public void ValidateZiskmat_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ziskmat_text != null) {
				if(this.ziskmat_text.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1864, Path=path + "[@ziskmat_text]", Type="MinLength", ExpectedValue="1", Value=ziskmat_text.Length, DetailValue=ziskmat_text});
				}
				if(this.ziskmat_text.Length > 55) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1864, Path=path + "[@ziskmat_text]", Type="MaxLength", ExpectedValue="55", Value=ziskmat_text.Length, DetailValue=ziskmat_text});
				}
			}
		}
		public void ValidateKlic_nclp_o(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.klic_nclp_o != null) {
				// klic_nclp_o uses the same five-digit pattern as klic_nclp but is optional. A
				// null value adds nothing.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.klic_nclp_o ?? "", "^([0-9]{5})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1865, Path=path + "[@klic_nclp_o]", Type="Pattern", ExpectedValue="@\"^([0-9]{5})$\"", Value=klic_nclp_o, DetailValue=klic_nclp_o});
				}
			}
		}
		public void ValidateTyp_cispol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.typ_cispol != null) {
				// The Enumeration check uses exact, case-sensitive ordinal matching. A lowercase
				// "n" or a padded " N" is reported. A missing value gets only the Required
				// violation, not an Enumeration one as well.
				if(new string[] { "N", "L" }.Contains(this.typ_cispol ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1866, Path=path + "[@typ_cispol]", Type="Enumeration", ExpectedValue="new []{\"N\", \"L\"}", Value=typ_cispol, DetailValue=typ_cispol});
				}
			}
			else {
				// typ_cispol is required. Only "N" or "L" is accepted.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1866, Path=path + "[@typ_cispol]", Type="Required"});
			}
		}
		public void ValidateTyppol_fh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Only presence is checked for typpol_fh. Any non-null value passes without a content
			// check.
			if(this.typpol_fh != null) {
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1874, Path=path + "[@typpol_fh]", Type="Required"});
			}
		}
		public void ValidateNahrad_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.nahrad_vys != null) {
				// The ^ and $ anchors limit the match to one whole character. "A" and "N" pass,
				// while "AN", "a" and an empty string fail.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.nahrad_vys ?? "", "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1875, Path=path + "[@nahrad_vys]", Type="Pattern", ExpectedValue="@\"^(A|N)$\"", Value=nahrad_vys, DetailValue=nahrad_vys});
				}
			}
		}
		public void ValidateStav_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.stav_vys != null) {
				// stav_vys is required and must be one of eight single-letter codes. Null gives
				// Required instead of Enumeration.
				if(new string[] { "R", "N", "A", "D", "Z", "K", "P", "E" }.Contains(this.stav_vys ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1876, Path=path + "[@stav_vys]", Type="Enumeration", ExpectedValue="new []{\"R\", \"N\", \"A\", \"D\", \"Z\", \"K\", \"P\", \"E\"}", Value=stav_vys, DetailValue=stav_vys});
				}
			}
			else {
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1876, Path=path + "[@stav_vys]", Type="Required"});
			}
		}
		public void ValidateUrg_info(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.urg_info != null) {
				// urg_info is optional. When set, it must be one of the six listed letters.
				if(new string[] { "E", "R", "Z", "P", "N", "S" }.Contains(this.urg_info ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1877, Path=path + "[@urg_info]", Type="Enumeration", ExpectedValue="new []{\"E\", \"R\", \"Z\", \"P\", \"N\", \"S\"}", Value=urg_info, DetailValue=urg_info});
				}
			}
		}
		public void ValidateUrg_zprac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.urg_zprac != null) {
				// urg_zprac is optional. When set, it must be one of the five listed letters.
				if(new string[] { "V", "S", "R", "K", "P" }.Contains(this.urg_zprac ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1878, Path=path + "[@urg_zprac]", Type="Enumeration", ExpectedValue="new []{\"V\", \"S\", \"R\", \"K\", \"P\"}", Value=urg_zprac, DetailValue=urg_zprac});
				}
			}
		}
		public void ValidateTyp_sdel_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.typ_sdel_vys != null) {
				if(new string[] { "N", "A", "D", "V", "L" }.Contains(this.typ_sdel_vys ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1879, Path=path + "[@typ_sdel_vys]", Type="Enumeration", ExpectedValue="new []{\"N\", \"A\", \"D\", \"V\", \"L\"}", Value=typ_sdel_vys, DetailValue=typ_sdel_vys});
				}
			}
			else {
				// typ_sdel_vys is required. A null value gives Required, and any other value
				// outside the five codes gives Enumeration.
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1879, Path=path + "[@typ_sdel_vys]", Type="Required"});
			}
		}
		public void ValidateInd_vazb_fv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ind_vazb_fv != null) {
				// ind_vazb_fv is optional. When set, it must be "F", "Z" or "N".
				if(new string[] { "F", "Z", "N" }.Contains(this.ind_vazb_fv ?? "")) {
				}
				else {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1880, Path=path + "[@ind_vazb_fv]", Type="Enumeration", ExpectedValue="new []{\"F\", \"Z\", \"N\"}", Value=ind_vazb_fv, DetailValue=ind_vazb_fv});
				}
			}
		}
		public void ValidateInd_test_nf(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.ind_test_nf != null) {
				// A single digit from 0 to 2 is allowed. "3", "00" and "" are each reported once
				// as Pattern.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.ind_test_nf ?? "", "^([0-2])$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1881, Path=path + "[@ind_test_nf]", Type="Pattern", ExpectedValue="@\"^([0-2])$\"", Value=ind_test_nf, DetailValue=ind_test_nf});
				}
			}
		}
		public void ValidateSpec_proc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.spec_proc != null) {
				if(this.spec_proc.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1882, Path=path + "[@spec_proc]", Type="MinLength", ExpectedValue="1", Value=spec_proc.Length, DetailValue=spec_proc});
				}
				if(this.spec_proc.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1882, Path=path + "[@spec_proc]", Type="MaxLength", ExpectedValue="8", Value=spec_proc.Length, DetailValue=spec_proc});
				}
			}
		}
		public void ValidateKolize(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.kolize != null) {
				if(this.kolize.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1883, Path=path + "[@kolize]", Type="MinLength", ExpectedValue="1", Value=kolize.Length, DetailValue=kolize});
				}
				// The kolize limit is 16 characters. Values from 1 to 16 characters long pass.
				if(this.kolize.Length > 16) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1883, Path=path + "[@kolize]", Type="MaxLength", ExpectedValue="16", Value=kolize.Length, DetailValue=kolize});
				}
			}
		}
		public void ValidateAkreditace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.akreditace != null) {
				// akreditace accepts only "A" or "N". The value is not trimmed, so "A " fails.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.akreditace ?? "", "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1884, Path=path + "[@akreditace]", Type="Pattern", ExpectedValue="@\"^(A|N)$\"", Value=akreditace, DetailValue=akreditace});
				}
			}
		}
		public void ValidateAkreditace_t(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.akreditace_t != null) {
				if(this.akreditace_t.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1885, Path=path + "[@akreditace_t]", Type="MinLength", ExpectedValue="1", Value=akreditace_t.Length, DetailValue=akreditace_t});
				}
				// The limit for akreditace_t is 255 characters, the largest in this record. Values
				// from 1 to 255 characters long pass.
				if(this.akreditace_t.Length > 255) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1885, Path=path + "[@akreditace_t]", Type="MaxLength", ExpectedValue="255", Value=akreditace_t.Length, DetailValue=akreditace_t});
				}
			}
		}
		public void ValidateId_jrc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.id_jrc != null) {
				if(this.id_jrc.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1886, Path=path + "[@id_jrc]", Type="MinLength", ExpectedValue="1", Value=id_jrc.Length, DetailValue=id_jrc});
				}
				// id_jrc is optional, with bounds from 1 to 8 characters.
				if(this.id_jrc.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1886, Path=path + "[@id_jrc]", Type="MaxLength", ExpectedValue="8", Value=id_jrc.Length, DetailValue=id_jrc});
				}
			}
		}
		public void ValidateVyrobce_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(this.vyrobce_klic != null) {
				if(this.vyrobce_klic.Length < 1) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1887, Path=path + "[@vyrobce_klic]", Type="MinLength", ExpectedValue="1", Value=vyrobce_klic.Length, DetailValue=vyrobce_klic});
				}
				// vyrobce_klic is optional, with bounds from 1 to 8 characters.
				if(this.vyrobce_klic.Length > 8) {
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation{XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1887, Path=path + "[@vyrobce_klic]", Type="MaxLength", ExpectedValue="8", Value=vyrobce_klic.Length, DetailValue=vyrobce_klic});
				}
			}
		}
	}
}
}
