/*
 * Checks one drug entry of the outer medication list against its schema rules and records each
 * breach as a SchemaViolation in the shared ValidationContext instead of throwing. The ValidateX
 * methods cover one member each: element members get a path suffix "/Q{namespace}name", attribute
 * members get "[@name]". Scalar members are tested for allowed codes or a length range, while
 * child elements are handed to their own IValidatable.Validate with the extended path, so nested
 * findings land in the same context. The Block property only carries a BlockType value alongside
 * the entry.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;


using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Informace o trvale nebo přechodně podávaných lécích včetně dávkování.
	/// 
	/// xml/element node:
	/// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd (line 809)
	///
	/// Xsd representation node:
	/// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd (line 809)
	/// </summary>
	public partial class leType
		: INativeSerializable, IValidatable, IVersioned<leType>
	{

		/// <summary>
		/// Informace o jednom trvale nebo přechodně podávaném léku včetně dávkování.
		/// 
		/// xml/element node:
		/// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd (line 836)
		///
		/// Xsd representation node:
		/// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd (line 836)
		/// </summary>
		public partial class _lezType
			: INativeSerializable, IValidatable, IVersioned<leType._lezType>
		{
			/// <summary>
			/// Sole storage behind Block; nothing in this file assigns it except the Block setter.
			/// </summary>
			private BlockType _block;
			/// <summary>
			/// Block is excluded from both the XML serializer and the persistence mapping, so it is
			/// never read or written a second time beside the underlying _block value.
			/// </summary>
			[NotMapped]
			[XmlIgnore]
			public BlockType Block { 
			    // Reads and writes _block directly, with no copy or check, so a change through Block
			    // is a change to _block.
			    get { return _block; }
			    set { _block = value; }
			}

			/// <summary>
			/// Optional element: null means absent and adds nothing. The path is built as path +
			/// "/Q{...}", so a null path yields a location that starts with "/", unlike the
			/// delegating validators below.
			/// </summary>
			public void ValidateZmena_m_kod(ValidationContext ctx, string path = null)
			{
				if (zmena_m_kod != null) {
					// Membership uses exact, case-sensitive string equality, so "ND" passes while
					// "nd" or " ND" is reported as an Enumeration violation carrying the rejected
					// value.
					if (!(new [] {"ND", "PD", "IL", "J"}).Contains(zmena_m_kod ?? "")) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zmena_m_kod", "Enumeration", @"new []{""ND"", ""PD"", ""IL"", ""J""}", zmena_m_kod, zmena_m_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 885 });
				}
			}

			/// <summary>
			/// Validates every item of a repeated child element; one item failing does not stop the
			/// loop, so all items report into ctx.
			/// </summary>
			public void ValidateAktivni_latka(ValidationContext ctx, string path = null)
			{
				// Both a null and an empty collection skip validation entirely, since the element
				// is optional and repeatable.
				if (aktivni_latka != null && aktivni_latka.Count() > 0) {
					// The prefix is computed once; with a null path no leading slash is added, so
					// top-level items get paths like "Q{...}aktivni_latka[1]".
					string itemIx = (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}aktivni_latka";
					int ix = 0;
					// Each item must implement IValidatable or the cast throws
					// InvalidCastException. The path index is 1-based while the last argument is
					// 0-based: the third item gets "...aktivni_latka[3]" and ix 2.
					foreach (var item in aktivni_latka) {
						((IValidatable) item).Validate(ctx, itemIx + "[" + (ix + 1) + "]", false, false, ix);
						ix++;
					}
				}
			}

			/// <summary>
			/// Single optional child element: when present it validates itself under the extended
			/// path, passing 0 as its position.
			/// </summary>
			public void ValidateLez_obal_leku(ValidationContext ctx, string path = null)
			{
				if (lez_obal_leku != null) {
					((IValidatable) lez_obal_leku).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lez_obal_leku", false, false, 0);
				}
				
			}

			/// <summary>
			/// Same delegation as lez_obal_leku, applied to the dat_od child; its own rules decide
			/// what is reported.
			/// </summary>
			public void ValidateDat_od(ValidationContext ctx, string path = null)
			{
				if (dat_od != null) {
					((IValidatable) dat_od).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od", false, false, 0);
				}
				
			}

			/// <summary>
			/// Delegates the dat_do child the same way; no check relates dat_do to dat_od here, so
			/// order of the two dates is not tested.
			/// </summary>
			public void ValidateDat_do(ValidationContext ctx, string path = null)
			{
				if (dat_do != null) {
					((IValidatable) dat_do).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_do", false, false, 0);
				}
				
			}

			/// <summary>
			/// Optional text element limited to 1..50 characters. Length counts UTF-16 code units,
			/// so a character outside the Basic Multilingual Plane counts as two.
			/// </summary>
			public void ValidateRozpis_v(ValidationContext ctx, string path = null)
			{
				if (rozpis_v != null) {
					// An empty string is present but too short: it yields a MinLength violation
					// with actual value 0.
					if (rozpis_v.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rozpis_v", "MinLength", "1", rozpis_v.Length, rozpis_v) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 904 });
					// A 51-character value yields one MaxLength violation; the two checks are
					// independent, but no string can fail both.
					if (rozpis_v.Length > 50) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rozpis_v", "MaxLength", "50", rozpis_v.Length, rozpis_v) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 904 });
				}
			}

			/// <summary>
			/// Optional text element allowed 1..255 characters; absent means no finding.
			/// </summary>
			public void ValidateMagistraliter(ValidationContext ctx, string path = null)
			{
				if (magistraliter != null) {
					if (magistraliter.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}magistraliter", "MinLength", "1", magistraliter.Length, magistraliter) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 905 });
					if (magistraliter.Length > 255) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}magistraliter", "MaxLength", "255", magistraliter.Length, magistraliter) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 905 });
				}
			}

			/// <summary>
			/// Optional text element allowed 1..80 characters.
			/// </summary>
			public void ValidatePozn(ValidationContext ctx, string path = null)
			{
				if (pozn != null) {
					if (pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 906 });
					if (pozn.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "80", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 906 });
				}
			}

			/// <summary>
			/// Optional text element with the same 1..80 range as pozn.
			/// </summary>
			public void ValidateInstrukce_pac(ValidationContext ctx, string path = null)
			{
				if (instrukce_pac != null) {
					if (instrukce_pac.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}instrukce_pac", "MinLength", "1", instrukce_pac.Length, instrukce_pac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 907 });
					if (instrukce_pac.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}instrukce_pac", "MaxLength", "80", instrukce_pac.Length, instrukce_pac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 907 });
				}
			}

			/// <summary>
			/// Optional short text element of 1..3 characters; "" and "1234" each produce one
			/// violation.
			/// </summary>
			public void ValidateDelka_vyb(ValidationContext ctx, string path = null)
			{
				if (delka_vyb != null) {
					if (delka_vyb.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}delka_vyb", "MinLength", "1", delka_vyb.Length, delka_vyb) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 908 });
					if (delka_vyb.Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}delka_vyb", "MaxLength", "3", delka_vyb.Length, delka_vyb) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 908 });
				}
			}

			/// <summary>
			/// Optional child element validated by its own rules under the path ".../Q{...}autor".
			/// </summary>
			public void ValidateAutor(ValidationContext ctx, string path = null)
			{
				if (autor != null) {
					((IValidatable) autor).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
				}
				
			}

			/// <summary>
			/// Optional child element dat_vb, delegated like the other single children.
			/// </summary>
			public void ValidateDat_vb(ValidationContext ctx, string path = null)
			{
				if (dat_vb != null) {
					((IValidatable) dat_vb).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vb", false, false, 0);
				}
				
			}

			/// <summary>
			/// Optional child element iid; any checks on its content happen in its own Validate.
			/// </summary>
			public void ValidateIid(ValidationContext ctx, string path = null)
			{
				if (iid != null) {
					((IValidatable) iid).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
				}
				
			}

			/// <summary>
			/// Optional child element lezAny, delegated under its own path segment like the other
			/// children.
			/// </summary>
			public void ValidateLezAny(ValidationContext ctx, string path = null)
			{
				if (lezAny != null) {
					((IValidatable) lezAny).Validate(ctx, (path == null ? null : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lezAny", false, false, 0);
				}
				
			}

			/// <summary>
			/// Required attribute: unlike the element checks, a null value is itself a violation,
			/// reported as Required with no expected or actual value.
			/// </summary>
			public void ValidateTyp_med(ValidationContext ctx, string path = null)
			{
				if (typ_med != null) {
					// Only "T" or "P" are accepted, compared exactly and case-sensitively.
					if (!(new [] {"T", "P"}).Contains(typ_med ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_med]", "Enumeration", @"new []{""T"", ""P""}", typ_med, typ_med) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 914 });
					// Both allowed codes are one character long, so this fires only together with
					// the enumeration check: "TT" yields two violations, "X" yields one.
					if (typ_med.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@typ_med]", "Length", "1", typ_med.Length, typ_med) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 914 });
				} else {
					// Reached only when typ_med is null; the other checks are skipped so a missing
					// attribute gives exactly one violation.
					ctx.AddViolation(new SchemaViolation(path + "[@typ_med]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 914 });
				}
			}

			/// <summary>
			/// Required one-character attribute restricted to seven codes; null gives a single
			/// Required violation.
			/// </summary>
			public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
			{
				if (ind_oprav_sd != null) {
					// A value such as "n" fails here because matching is case-sensitive.
					if (!(new [] {"N", "E", "S", "U", "Z", "P", "B"}).Contains(ind_oprav_sd ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""E"", ""S"", ""U"", ""Z"", ""P"", ""B""}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 921 });
					// Redundant with the code list for accepted values; an unknown two-letter code
					// like "NN" is reported twice, once per rule.
					if (ind_oprav_sd.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 921 });
				} else {
					ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 921 });
				}
			}

			/// <summary>
			/// Required attribute with a length range: null gives Required, "" gives MinLength, and
			/// 121 characters give MaxLength.
			/// </summary>
			public void ValidateNazev_lek(ValidationContext ctx, string path = null)
			{
				if (nazev_lek != null) {
					if (nazev_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "MinLength", "1", nazev_lek.Length, nazev_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 922 });
					if (nazev_lek.Length > 120) ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "MaxLength", "120", nazev_lek.Length, nazev_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 922 });
				} else {
					ctx.AddViolation(new SchemaViolation(path + "[@nazev_lek]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 922 });
				}
			}

			/// <summary>
			/// Optional attribute; when present it must have 1..70 characters.
			/// </summary>
			public void ValidateGene_lek(ValidationContext ctx, string path = null)
			{
				if (gene_lek != null) {
					if (gene_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@gene_lek]", "MinLength", "1", gene_lek.Length, gene_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 923 });
					if (gene_lek.Length > 70) ctx.AddViolation(new SchemaViolation(path + "[@gene_lek]", "MaxLength", "70", gene_lek.Length, gene_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 923 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..7 characters; "12345678" gives a MaxLength violation with
			/// actual length 8.
			/// </summary>
			public void ValidateKod_lek(ValidationContext ctx, string path = null)
			{
				if (kod_lek != null) {
					if (kod_lek.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_lek]", "MinLength", "1", kod_lek.Length, kod_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 924 });
					if (kod_lek.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@kod_lek]", "MaxLength", "7", kod_lek.Length, kod_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 924 });
				}
			}

			/// <summary>
			/// Optional attribute checked only against its code list, with no length rule, so any
			/// length is fine as long as the value matches one of the six codes exactly.
			/// </summary>
			public void ValidateCis_kod_lek(ValidationContext ctx, string path = null)
			{
				if (cis_kod_lek != null) {
					// "SCAU_BEZ_UHRAD" is accepted as a whole value; partial or lower-case forms
					// are not.
					if (!(new [] {"DLP", "KLK", "SCAU", "SCAU_BEZ_UHRAD", "LEKY", "NHVLP"}).Contains(cis_kod_lek ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@cis_kod_lek]", "Enumeration", @"new []{""DLP"", ""KLK"", ""SCAU"", ""SCAU_BEZ_UHRAD"", ""LEKY"", ""NHVLP""}", cis_kod_lek, cis_kod_lek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 925 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..40 characters.
			/// </summary>
			public void ValidateCis_kod_lek_v(ValidationContext ctx, string path = null)
			{
				if (cis_kod_lek_v != null) {
					if (cis_kod_lek_v.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_kod_lek_v]", "MinLength", "1", cis_kod_lek_v.Length, cis_kod_lek_v) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 937 });
					if (cis_kod_lek_v.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@cis_kod_lek_v]", "MaxLength", "40", cis_kod_lek_v.Length, cis_kod_lek_v) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 937 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..10 characters; only length is tested, not the content's
			/// format.
			/// </summary>
			public void ValidateKod_atc(ValidationContext ctx, string path = null)
			{
				if (kod_atc != null) {
					if (kod_atc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MinLength", "1", kod_atc.Length, kod_atc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 938 });
					if (kod_atc.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@kod_atc]", "MaxLength", "10", kod_atc.Length, kod_atc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 938 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..3 characters.
			/// </summary>
			public void ValidateKod_atb(ValidationContext ctx, string path = null)
			{
				if (kod_atb != null) {
					if (kod_atb.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod_atb]", "MinLength", "1", kod_atb.Length, kod_atb) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 939 });
					if (kod_atb.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@kod_atb]", "MaxLength", "3", kod_atb.Length, kod_atb) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 939 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..8 characters.
			/// </summary>
			public void ValidateApl_cesta_klic(ValidationContext ctx, string path = null)
			{
				if (apl_cesta_klic != null) {
					if (apl_cesta_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@apl_cesta_klic]", "MinLength", "1", apl_cesta_klic.Length, apl_cesta_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 940 });
					if (apl_cesta_klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@apl_cesta_klic]", "MaxLength", "8", apl_cesta_klic.Length, apl_cesta_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 940 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..55 characters.
			/// </summary>
			public void ValidateApl_cesta_text(ValidationContext ctx, string path = null)
			{
				if (apl_cesta_text != null) {
					if (apl_cesta_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@apl_cesta_text]", "MinLength", "1", apl_cesta_text.Length, apl_cesta_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 941 });
					if (apl_cesta_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@apl_cesta_text]", "MaxLength", "55", apl_cesta_text.Length, apl_cesta_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 941 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..8 characters, same range as apl_cesta_klic.
			/// </summary>
			public void ValidateMisto_apl_klic(ValidationContext ctx, string path = null)
			{
				if (misto_apl_klic != null) {
					if (misto_apl_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@misto_apl_klic]", "MinLength", "1", misto_apl_klic.Length, misto_apl_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 942 });
					if (misto_apl_klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@misto_apl_klic]", "MaxLength", "8", misto_apl_klic.Length, misto_apl_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 942 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..55 characters.
			/// </summary>
			public void ValidateMisto_apl_text(ValidationContext ctx, string path = null)
			{
				if (misto_apl_text != null) {
					if (misto_apl_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@misto_apl_text]", "MinLength", "1", misto_apl_text.Length, misto_apl_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 943 });
					if (misto_apl_text.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@misto_apl_text]", "MaxLength", "55", misto_apl_text.Length, misto_apl_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 943 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..8 characters.
			/// </summary>
			public void ValidateForma_klic(ValidationContext ctx, string path = null)
			{
				if (forma_klic != null) {
					if (forma_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@forma_klic]", "MinLength", "1", forma_klic.Length, forma_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 944 });
					if (forma_klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@forma_klic]", "MaxLength", "8", forma_klic.Length, forma_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 944 });
				}
			}

			/// <summary>
			/// Optional attribute with a wider range of 1..250 characters.
			/// </summary>
			public void ValidateForma_text(ValidationContext ctx, string path = null)
			{
				if (forma_text != null) {
					if (forma_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@forma_text]", "MinLength", "1", forma_text.Length, forma_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 945 });
					if (forma_text.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@forma_text]", "MaxLength", "250", forma_text.Length, forma_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 945 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..55 characters; content is free text as far as these checks
			/// go.
			/// </summary>
			public void ValidateSila_leku(ValidationContext ctx, string path = null)
			{
				if (sila_leku != null) {
					if (sila_leku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@sila_leku]", "MinLength", "1", sila_leku.Length, sila_leku) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 946 });
					if (sila_leku.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@sila_leku]", "MaxLength", "55", sila_leku.Length, sila_leku) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 946 });
				}
			}

			/// <summary>
			/// Optional attribute of 1..55 characters; as with every optional member here, null
			/// adds nothing and "" adds one MinLength violation.
			/// </summary>
			public void ValidateVelikost_baleni(ValidationContext ctx, string path = null)
			{
				if (velikost_baleni != null) {
					if (velikost_baleni.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@velikost_baleni]", "MinLength", "1", velikost_baleni.Length, velikost_baleni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 947 });
					if (velikost_baleni.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@velikost_baleni]", "MaxLength", "55", velikost_baleni.Length, velikost_baleni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 947 });
				}
			}
		}
	}
}
