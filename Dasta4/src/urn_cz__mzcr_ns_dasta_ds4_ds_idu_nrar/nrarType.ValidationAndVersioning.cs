/*
 * Checks this nrarType's values against schema facets and records failures instead of throwing:
 * each Validate method takes a shared ValidationContext and an optional path prefix, and adds one
 * SchemaViolation per broken rule. In every method, an unset field (a nullable without a value or
 * a null string) is skipped, so only present values are tested. A violation names the attribute as
 * the path plus "[@field]", the facet that failed, the limit as text, the quantity that was
 * compared and the raw value. The rest of the file holds properties kept out of XML and database
 * mapping: Block, and two AccessControl objects created on first read.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
	public partial class nrarType : INativeSerializable, IValidatable, IVersioned<nrarType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		public void ValidateOdber_oo_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.odber_oo_pocet.HasValue) {
				// The nullable comparison runs only after HasValue is confirmed. Here the compared
				// quantity and the raw value passed to SchemaViolation are the same number.
				if(!(this.odber_oo_pocet >= 0))
					ctx.AddViolation(new SchemaViolation(path + "[@odber_oo_pocet]", "MinInclusive", "0", this.odber_oo_pocet, this.odber_oo_pocet) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 224});
				if(!(this.odber_oo_pocet <= 99))
					ctx.AddViolation(new SchemaViolation(path + "[@odber_oo_pocet]", "MaxInclusive", "99", this.odber_oo_pocet, this.odber_oo_pocet) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 224});
			}
		}
		public void ValidateZmrazenych_oo_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.zmrazenych_oo_pocet.HasValue) {
			}
		}
		public void ValidateDarovala_cerstvych_oo_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.darovala_cerstvych_oo_pocet.HasValue) {
			}
		}
		public void ValidateDarovala_ke_zmraz_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.darovala_ke_zmraz_pocet.HasValue) {
			}
		}
		public void ValidateVlast_oo_emb_rozmraz_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.vlast_oo_emb_rozmraz_pocet.HasValue) {
			}
		}
		public void ValidatePrijate_oo_od_dar_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.prijate_oo_od_dar_pocet.HasValue) {
			}
		}
		public void ValidatePrijata_oo_emb_od_dar_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.prijata_oo_emb_od_dar_pocet.HasValue) {
			}
		}
		public void ValidateOploz_datum(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.oploz_datum.HasValue) {
			}
		}
		public void ValidateOplozovano_oo_ivf(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.oplozovano_oo_ivf.HasValue) {
			}
		}
		public void ValidateOplozovano_oo_icsi(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.oplozovano_oo_icsi.HasValue) {
			}
		}
		public void ValidateDipl_zygot_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.dipl_zygot_pocet.HasValue) {
			}
		}
		/// <summary>
		/// Enumeration check on a string attribute: the value must equal one of the listed literals
		/// exactly.
		/// </summary>
		public void ValidatePgt_provedeno(ValidationContext ctx, string path = null)
		{
			if(this.pgt_provedeno != null) {
				// The comparison is ordinal and case-sensitive, with no trimming. "0" and "1"
				// pass, while "1 ", "true" and the empty string each add an Enumeration violation.
				string[] _Enumeration = new[] {"0", "1"};
				if(!_Enumeration.Contains(this.pgt_provedeno ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@pgt_provedeno]", "Enumeration", "new []{\"0\", \"1\"}", this.pgt_provedeno, this.pgt_provedeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 279});
			}
		}
		public void ValidatePgt_pocet_emb_ci_oo(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.pgt_pocet_emb_ci_oo.HasValue) {
			}
		}
		public void ValidatePgt_pocet_oo_ci_emb_s_vysl(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.pgt_pocet_oo_ci_emb_s_vysl.HasValue) {
			}
		}
		public void ValidatePgt_pocet_bpm(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.pgt_pocet_bpm.HasValue) {
			}
		}
		public void ValidateZmrazeno_bez_pgd(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.zmrazeno_bez_pgd.HasValue) {
			}
		}
		public void ValidateZmrazeno_s_pgd(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.zmrazeno_s_pgd.HasValue) {
			}
		}
		public void ValidateEt_datum(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.et_datum.HasValue) {
			}
		}
		public void ValidateEt_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.et_pocet.HasValue) {
			}
		}
		public void ValidateEt_pocet_pgt_emb(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.et_pocet_pgt_emb.HasValue) {
			}
		}
		public void ValidateEt_emb_stari(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.et_emb_stari.HasValue) {
			}
		}
		public void ValidateUz_datum(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.uz_datum.HasValue) {
			}
		}
		public void ValidateUz_gest_sac_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.uz_gest_sac_pocet.HasValue) {
			}
		}
		public void ValidatePlodu_s_akci_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.plodu_s_akci_pocet.HasValue) {
			}
		}
		public void ValidateMimodel_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.mimodel_pocet.HasValue) {
			}
		}
		/// <summary>
		/// Length facet check, counted in UTF-16 chars. An empty string adds MinLength, a
		/// 6-character string such as "abcdef" adds MaxLength, and 1 to 5 characters pass. The two
		/// violations cannot both fire for one value.
		/// </summary>
		public void ValidateGrav_klinicka_zda_vznikla(ValidationContext ctx, string path = null)
		{
			// Casting to object makes this a plain reference null test, so any == overload on the
			// field's type is not used.
			if((object)this.grav_klinicka_zda_vznikla != null) {
				// Unlike the numeric checks, the compared quantity passed to SchemaViolation is
				// Length, while the last argument is the string itself.
				if(!(this.grav_klinicka_zda_vznikla.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@grav_klinicka_zda_vznikla]", "MinLength", "1", this.grav_klinicka_zda_vznikla.Length, this.grav_klinicka_zda_vznikla) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 349});
				if(!(this.grav_klinicka_zda_vznikla.Length <= 5))
					ctx.AddViolation(new SchemaViolation(path + "[@grav_klinicka_zda_vznikla]", "MaxLength", "5", this.grav_klinicka_zda_vznikla.Length, this.grav_klinicka_zda_vznikla) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 349});
			}
		}
		public void ValidateArtef_redukce_datum(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.artef_redukce_datum.HasValue) {
			}
		}
		public void ValidateArtef_redukce_o_kolik(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.artef_redukce_o_kolik.HasValue) {
			}
		}
		/// <summary>
		/// Same 1 to 5 character rule as grav_klinicka_zda_vznikla. An empty string is present but
		/// not valid, so it is reported rather than skipped.
		/// </summary>
		public void ValidateGrav_vysledek(ValidationContext ctx, string path = null)
		{
			if((object)this.grav_vysledek != null) {
				if(!(this.grav_vysledek.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@grav_vysledek]", "MinLength", "1", this.grav_vysledek.Length, this.grav_vysledek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 365});
				if(!(this.grav_vysledek.Length <= 5))
					ctx.AddViolation(new SchemaViolation(path + "[@grav_vysledek]", "MaxLength", "5", this.grav_vysledek.Length, this.grav_vysledek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 365});
			}
		}
		public void ValidateGrav_datum_ukonc(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.grav_datum_ukonc.HasValue) {
			}
		}
		/// <summary>
		/// Pattern check on a string: the value must be a single digit from 0 to 5. For example,
		/// "3" passes, while "6", "05", " 3" and "" each add a Pattern violation.
		/// </summary>
		public void ValidateGrav_pocet_poroz_plodu(ValidationContext ctx, string path = null)
		{
			if((object)this.grav_pocet_poroz_plodu != null) {
				// The ^ and $ anchors stop longer strings from matching on a substring. In .NET, $
				// also matches just before a final newline, so "3\n" passes. Singleline changes
				// only how . behaves, and this pattern has no dot.
				if(!global::System.Text.RegularExpressions.Regex.IsMatch(this.grav_pocet_poroz_plodu ?? "", @"^([0-5])$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path + "[@grav_pocet_poroz_plodu]", "Pattern", "@\"^([0-5])$\"", this.grav_pocet_poroz_plodu, this.grav_pocet_poroz_plodu) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 376});
			}
		}
		public void ValidateUkonceno_sklad_emb(ValidationContext ctx, string path = null)
		{
			// From https://www.ezprava.net/schemas/xsd/AtomicTypes/
			if (this.ukonceno_sklad_emb.HasValue) {
			}
		}
		public void ValidateDarovano_emb_pocet(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.darovano_emb_pocet.HasValue) {
			}
		}
		public void ValidateUkonceno_sklad_emb_bez_darovani(ValidationContext ctx, string path = null)
		{
			// From http://www.w3.org/TR/xmlschema-2/#nonNegativeInteger
			if (this.ukonceno_sklad_emb_bez_darovani.HasValue) {
			}
		}
		public void ValidateMetoda_zisk_sp1(ValidationContext ctx, string path = null)
		{
			if((object)this.metoda_zisk_sp1 != null) {
				if(!(this.metoda_zisk_sp1.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@metoda_zisk_sp1]", "MinLength", "1", this.metoda_zisk_sp1.Length, this.metoda_zisk_sp1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 396});
				if(!(this.metoda_zisk_sp1.Length <= 5))
					ctx.AddViolation(new SchemaViolation(path + "[@metoda_zisk_sp1]", "MaxLength", "5", this.metoda_zisk_sp1.Length, this.metoda_zisk_sp1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 396});
			}
		}
		public void ValidateMetoda_zisk_sp2(ValidationContext ctx, string path = null)
		{
			if((object)this.metoda_zisk_sp2 != null) {
				if(!(this.metoda_zisk_sp2.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@metoda_zisk_sp2]", "MinLength", "1", this.metoda_zisk_sp2.Length, this.metoda_zisk_sp2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 402});
				if(!(this.metoda_zisk_sp2.Length <= 5))
					ctx.AddViolation(new SchemaViolation(path + "[@metoda_zisk_sp2]", "MaxLength", "5", this.metoda_zisk_sp2.Length, this.metoda_zisk_sp2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 402});
			}
		}
		/// <summary>
		/// Length check of 1 to 50 characters. A 51-character value adds one MaxLength violation
		/// that carries the length 51 and the full string.
		/// </summary>
		public void ValidateJmeno(ValidationContext ctx, string path = null)
		{
			if((object)this.jmeno != null) {
				if(!(this.jmeno.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MinLength", "1", this.jmeno.Length, this.jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 408});
				if(!(this.jmeno.Length <= 50))
					ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MaxLength", "50", this.jmeno.Length, this.jmeno) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 408});
			}
		}
		public void ValidatePrijmeni(ValidationContext ctx, string path = null)
		{
			if((object)this.prijmeni != null) {
				if(!(this.prijmeni.Length >= 1))
					ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MinLength", "1", this.prijmeni.Length, this.prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 409});
				if(!(this.prijmeni.Length <= 50))
					ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MaxLength", "50", this.prijmeni.Length, this.prijmeni) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", XsdLineNr = 409});
			}
		}
		private BlockType _block;
		[NotMapped]
		[XmlIgnore]
		public BlockType Block {
			// Block is stored in the _block field; this property only exposes it and is excluded from
			// both XML serialization and database mapping.
			get { return this._block; } set { this._block = value; }
		}
		/// <summary>
		/// Backing field for AccessControl. It stays null until the property is first read.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Creates the object lazily on first read and caches it, so the getter never returns
			// null and later reads return the same instance. There is no setter, so outside code
			// can change the object's contents but cannot replace it. Because of XmlIgnore and
			// NotMapped, the object is never serialized or stored with the record.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		/// <summary>
		/// Backing field for AccessControlPrev, separate from _AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			// Filled in the same lazy way as AccessControl but from its own field, so reading one
			// property never creates or changes the other.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
	}
}
#pragma warning restore 1591
