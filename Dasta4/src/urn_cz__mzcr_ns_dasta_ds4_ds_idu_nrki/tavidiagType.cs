/*
 * Holds sixteen optional numeric and coded values as one flat record and moves them between XML
 * attributes, a validation context, a change-action list, a copy target and a display tree.
 * Deserialize reads known attributes into a new instance through the property setters. Validate
 * runs one check method per property and reports each breach to the ValidationContext, and
 * Serialize writes the same fields back as attributes. Every setter raises PropertyChanged only
 * when the value really differs, so Deserialize, CopyToAtomic and ProcessDocumentAction all go
 * through the same notification path. GetActions diffs two instances field by field, and
 * ProcessDocumentAction applies one such change back by its path.
 */
using System.Xml.Serialization;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Numerics;
using sd = System.Diagnostics;
using srs = System.Runtime.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
#pragma warning disable 169, 219
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
/// <summary>
/// Every data property maps to an XML attribute of the same name in the empty namespace, and none
/// is required. The element itself has no child content, and Deserialize reports any content it
/// finds.
/// </summary>
[srs::DataContract(Name = "tavidiagType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
public class tavidiagType : INativeSerializable, IValidatable, IVersioned<tavidiagType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// postiz_tepen
	/// </summary>
	protected BigInteger? _postiz_tepen;

	/// <summary>
	/// Integer values are held as a nullable BigInteger. Null stands for an absent attribute and is
	/// skipped by validation, Serialize's conversion and ToNode. The only facet checked for this
	/// one is a digit count of at most 2.
	/// </summary>
	[srs::DataMember(Name = "postiz_tepen")]
	[Field(Label = @"postiz_tepen", Description = @"Počet postižených koronárních tepen, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:postiz_tepen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<BigInteger> postiz_tepen
	{
		get { return _postiz_tepen; }
		// Comparison of nullable BigInteger with == is lifted: null equals null, and null differs
		// from any value. So setting null on a field that is already null raises no notification,
		// but clearing a set value does.
		set { if (!(value == _postiz_tepen)) { _postiz_tepen = value; NotifyPropertyChanged("postiz_tepen"); } }
	}

	public void ValidatePostiz_tepen(ValidationContext ctx, string path = null)
	{
		if (postiz_tepen != null)
		{
			// TotalDigits is checked on the text form: every non-digit character, such as a minus
			// sign, is stripped and the remaining digits are counted. For example 12 counts 2 and
			// passes, -12 also counts 2 and passes, and 123 counts 3 and adds a violation.
			if (Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@postiz_tepen]", @"TotalDigits", @"2", Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length, postiz_tepen) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 975 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// postiz_kmene
	/// </summary>
	protected string _postiz_kmene;

	/// <summary>
	/// This is the only string property. It is limited to a fixed two-value enumeration instead of
	/// a digit facet, and the XmlAttribute mapping lets XmlSerializer write it as an attribute too.
	/// </summary>
	[srs::DataMember(Name = "postiz_kmene")]
	[Field(Label = @"postiz_kmene", Description = @"Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new []{"0", "1"}, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:postiz_kmene", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	[XmlAttribute(AttributeName = "postiz_kmene")]
	public string postiz_kmene
	{
		get { return _postiz_kmene; }
		// String != compares by value, and null differs from "". Switching between an empty and an
		// absent value therefore still notifies.
		set { if (value != _postiz_kmene) { _postiz_kmene = value; NotifyPropertyChanged("postiz_kmene"); } }
	}

	/// <summary>
	/// A null value is skipped because the attribute is optional. Any other value must match one
	/// entry of the enumeration exactly.
	/// </summary>
	public void ValidatePostiz_kmene(ValidationContext ctx, string path = null)
	{
		if (postiz_kmene != null)
		{
			string[] enumVals = new []{"0", "1"};
			// The match is exact and case-sensitive. "0" and "1" pass, while "2", " 1" or "" each
			// add one Enumeration violation carrying the offending value.
			if (!enumVals.Contains(postiz_kmene ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@postiz_kmene]", @"Enumeration", @"new []{""0"", ""1""}", postiz_kmene, postiz_kmene) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 980 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// ava
	/// </summary>
	protected System.Nullable<decimal> _ava;

	/// <summary>
	/// Decimal with at most 4 digits in total, at most 2 of them after the point, and exclusive
	/// bounds of -100 and 100. Null means absent.
	/// </summary>
	[srs::DataMember(Name = "ava")]
	[Field(Label = @"ava", Description = @"Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:ava", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<decimal> ava
	{
		get { return _ava; }
		set { if (!(value == _ava)) { _ava = value; NotifyPropertyChanged("ava"); } }
	}

	/// <summary>
	/// Runs four independent checks, so one value can add several violations. Example: 123.45
	/// counts 5 digits and fails TotalDigits, has 2 fraction digits and passes that check, and is
	/// not below 100, so it fails MaxExclusive: two violations. 99.99 passes all four.
	/// </summary>
	public void ValidateAva(ValidationContext ctx, string path = null)
	{
		if (ava != null)
		{
			// The digit count comes from the decimal's text form. That form keeps trailing zeros
			// and the leading zero before the point. So 1.50 held with scale 2 counts 3 digits,
			// 1.5 counts 2, and 0.25 counts 3.
			if (Regex.Replace(ava.ToString(), @"\D", string.Empty).Length > 4)
				ctx.AddViolation(new SchemaViolation(path + "[@ava]", @"TotalDigits", @"4", Regex.Replace(ava.ToString(), @"\D", string.Empty).Length, ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 985 });
			// TypeUtil.GetFractionalDigits supplies the count. Its result is also passed into the
			// violation as the actual value.
			if (TypeUtil.GetFractionalDigits(ava) > 2) 
				ctx.AddViolation(new SchemaViolation(path + "[@ava]", @"FractionDigits", @"2", TypeUtil.GetFractionalDigits(ava), ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 985 });
			// Both bounds are exclusive, so exactly 100 and exactly -100 are rejected. The
			// enclosing null check guarantees ava has a value, so the lifted comparison cannot
			// yield false merely because of null.
			if (!(ava < 100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@ava]", @"MaxExclusive", @"100", ava, ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 985 });
			if (!(ava > -100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@ava]", @"MinExclusive", @"-100", ava, ava) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 985 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// gradient_ao
	/// </summary>
	protected BigInteger? _gradient_ao;

	/// <summary>
	/// Integer with an inclusive range of 0 to 999 and no digit-count facet. Its validation checks
	/// only the two bounds.
	/// </summary>
	[srs::DataMember(Name = "gradient_ao")]
	[Field(Label = @"gradient_ao", Description = @"Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:gradient_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public BigInteger? gradient_ao
	{
		get { return _gradient_ao; }
		set { if (!(value == _gradient_ao)) { _gradient_ao = value; NotifyPropertyChanged("gradient_ao"); } }
	}

	/// <summary>
	/// Example: 0 and 999 pass; -1 adds only a MinInclusive violation and 1000 only a MaxInclusive
	/// one. A single value can never trigger both, because the two failing ranges do not overlap.
	/// </summary>
	public void ValidateGradient_ao(ValidationContext ctx, string path = null)
	{
		if (gradient_ao != null)
		{
			if (!(gradient_ao >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@gradient_ao]", @"MinInclusive", @"0", gradient_ao, gradient_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 990 });
			if (!(gradient_ao <= 999)) 
				ctx.AddViolation(new SchemaViolation(path + "[@gradient_ao]", @"MaxInclusive", @"999", gradient_ao, gradient_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 990 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// vmax_ao
	/// </summary>
	protected System.Nullable<decimal> _vmax_ao;

	/// <summary>
	/// Same facets as ava: at most 4 digits, at most 2 fraction digits, and exclusive bounds of
	/// -100 and 100.
	/// </summary>
	[srs::DataMember(Name = "vmax_ao")]
	[Field(Label = @"vmax_ao", Description = @"Vmax aortální chlopně [m/s] (pouze pro typ výkonu 4)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:vmax_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<decimal> vmax_ao
	{
		get { return _vmax_ao; }
		set { if (!(value == _vmax_ao)) { _vmax_ao = value; NotifyPropertyChanged("vmax_ao"); } }
	}

	/// <summary>
	/// Mirrors ValidateAva with the same four checks and order. Example: 4.5 passes, and 4.567 adds
	/// both a TotalDigits violation (4 digits is fine, but the check counts "4567" as 4, so it
	/// passes) and a FractionDigits violation for 3 fraction digits.
	/// </summary>
	public void ValidateVmax_ao(ValidationContext ctx, string path = null)
	{
		if (vmax_ao != null)
		{
			if (Regex.Replace(vmax_ao.ToString(), @"\D", string.Empty).Length > 4)
				ctx.AddViolation(new SchemaViolation(path + "[@vmax_ao]", @"TotalDigits", @"4", Regex.Replace(vmax_ao.ToString(), @"\D", string.Empty).Length, vmax_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 995 });
			if (TypeUtil.GetFractionalDigits(vmax_ao) > 2) 
				ctx.AddViolation(new SchemaViolation(path + "[@vmax_ao]", @"FractionDigits", @"2", TypeUtil.GetFractionalDigits(vmax_ao), vmax_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 995 });
			if (!(vmax_ao < 100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@vmax_ao]", @"MaxExclusive", @"100", vmax_ao, vmax_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 995 });
			if (!(vmax_ao > -100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@vmax_ao]", @"MinExclusive", @"-100", vmax_ao, vmax_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 995 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// regur_ao
	/// </summary>
	protected BigInteger? _regur_ao;

	/// <summary>
	/// Coded integer limited only to two digits. There is no range check, so -5 (one digit) passes,
	/// while 100 fails.
	/// </summary>
	[srs::DataMember(Name = "regur_ao")]
	[Field(Label = @"regur_ao", Description = @"Závažnost aortální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:regur_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<BigInteger> regur_ao
	{
		get { return _regur_ao; }
		set { if (!(value == _regur_ao)) { _regur_ao = value; NotifyPropertyChanged("regur_ao"); } }
	}

	/// <summary>
	/// Same digit-count check as ValidatePostiz_tepen: 99 passes and 100 adds one TotalDigits
	/// violation.
	/// </summary>
	public void ValidateRegur_ao(ValidationContext ctx, string path = null)
	{
		if (regur_ao != null)
		{
			if (Regex.Replace(regur_ao.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@regur_ao]", @"TotalDigits", @"2", Regex.Replace(regur_ao.ToString(), @"\D", string.Empty).Length, regur_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1000 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// regur_mi
	/// </summary>
	protected BigInteger? _regur_mi;

	/// <summary>
	/// Coded integer with the same two-digit-only facet as regur_ao.
	/// </summary>
	[srs::DataMember(Name = "regur_mi")]
	[Field(Label = @"regur_mi", Description = @"Závažnost mitrální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:regur_mi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<BigInteger> regur_mi
	{
		get { return _regur_mi; }
		set { if (!(value == _regur_mi)) { _regur_mi = value; NotifyPropertyChanged("regur_mi"); } }
	}

	/// <summary>
	/// The sign is stripped before counting, so -99 counts 2 digits and passes.
	/// </summary>
	public void ValidateRegur_mi(ValidationContext ctx, string path = null)
	{
		if (regur_mi != null)
		{
			if (Regex.Replace(regur_mi.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@regur_mi]", @"TotalDigits", @"2", Regex.Replace(regur_mi.ToString(), @"\D", string.Empty).Length, regur_mi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1005 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// regur_tr
	/// </summary>
	protected BigInteger? _regur_tr;

	/// <summary>
	/// Coded integer with the same two-digit-only facet as regur_ao and regur_mi.
	/// </summary>
	[srs::DataMember(Name = "regur_tr")]
	[Field(Label = @"regur_tr", Description = @"Závažnost trikuspidální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:regur_tr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<BigInteger> regur_tr
	{
		get { return _regur_tr; }
		set { if (!(value == _regur_tr)) { _regur_tr = value; NotifyPropertyChanged("regur_tr"); } }
	}

	/// <summary>
	/// Adds at most one violation, and only when a value is set.
	/// </summary>
	public void ValidateRegur_tr(ValidationContext ctx, string path = null)
	{
		if (regur_tr != null)
		{
			if (Regex.Replace(regur_tr.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@regur_tr]", @"TotalDigits", @"2", Regex.Replace(regur_tr.ToString(), @"\D", string.Empty).Length, regur_tr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1010 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// ef
	/// </summary>
	protected BigInteger? _ef;

	/// <summary>
	/// Integer with an inclusive range of 0 to 100, narrower than the 0 to 999 range used by the
	/// other measured integers.
	/// </summary>
	[srs::DataMember(Name = "ef")]
	[Field(Label = @"ef", Description = @"Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", MinInclusive = 0, MaxInclusive = 100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:ef", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public BigInteger? ef
	{
		get { return _ef; }
		set { if (!(value == _ef)) { _ef = value; NotifyPropertyChanged("ef"); } }
	}

	/// <summary>
	/// Example: 60 passes, and 101 adds one MaxInclusive violation. No digit count is checked, so
	/// the range alone limits the value.
	/// </summary>
	public void ValidateEf(ValidationContext ctx, string path = null)
	{
		if (ef != null)
		{
			if (!(ef >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@ef]", @"MinInclusive", @"0", ef, ef) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1015 });
			if (!(ef <= 100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@ef]", @"MaxInclusive", @"100", ef, ef) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1015 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// diast_lv
	/// </summary>
	protected BigInteger? _diast_lv;

	/// <summary>
	/// Inclusive range of 0 to 999, shared with gradient_ao, syst_pa, perikard_vypotek and
	/// hroty_ao.
	/// </summary>
	[srs::DataMember(Name = "diast_lv")]
	[Field(Label = @"diast_lv", Description = @"Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:diast_lv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public BigInteger? diast_lv
	{
		get { return _diast_lv; }
		set { if (!(value == _diast_lv)) { _diast_lv = value; NotifyPropertyChanged("diast_lv"); } }
	}

	public void ValidateDiast_lv(ValidationContext ctx, string path = null)
	{
		if (diast_lv != null)
		{
			if (!(diast_lv >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@diast_lv]", @"MinInclusive", @"0", diast_lv, diast_lv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1020 });
			if (!(diast_lv <= 999)) 
				ctx.AddViolation(new SchemaViolation(path + "[@diast_lv]", @"MaxInclusive", @"999", diast_lv, diast_lv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1020 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// syst_pa
	/// </summary>
	protected BigInteger? _syst_pa;

	/// <summary>
	/// Inclusive range of 0 to 999, the same as diast_lv.
	/// </summary>
	[srs::DataMember(Name = "syst_pa")]
	[Field(Label = @"syst_pa", Description = @"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkonu 4, 5 a 6)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:syst_pa", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public BigInteger? syst_pa
	{
		get { return _syst_pa; }
		set { if (!(value == _syst_pa)) { _syst_pa = value; NotifyPropertyChanged("syst_pa"); } }
	}

	/// <summary>
	/// A negative value adds MinInclusive and a value above 999 adds MaxInclusive; null adds
	/// nothing.
	/// </summary>
	public void ValidateSyst_pa(ValidationContext ctx, string path = null)
	{
		if (syst_pa != null)
		{
			if (!(syst_pa >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@syst_pa]", @"MinInclusive", @"0", syst_pa, syst_pa) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1025 });
			if (!(syst_pa <= 999)) 
				ctx.AddViolation(new SchemaViolation(path + "[@syst_pa]", @"MaxInclusive", @"999", syst_pa, syst_pa) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1025 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// perikard_vypotek
	/// </summary>
	protected BigInteger? _perikard_vypotek;

	/// <summary>
	/// Inclusive range of 0 to 999. Like the other integers, it is held as a nullable BigInteger.
	/// </summary>
	[srs::DataMember(Name = "perikard_vypotek")]
	[Field(Label = @"perikard_vypotek", Description = @"Perikardiální výpotek [mm] (pouze pro typ výkonu 4)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:perikard_vypotek", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<BigInteger> perikard_vypotek
	{
		get { return _perikard_vypotek; }
		set { if (!(value == _perikard_vypotek)) { _perikard_vypotek = value; NotifyPropertyChanged("perikard_vypotek"); } }
	}

	/// <summary>
	/// Same two inclusive bound checks as the other 0 to 999 fields.
	/// </summary>
	public void ValidatePerikard_vypotek(ValidationContext ctx, string path = null)
	{
		if (perikard_vypotek != null)
		{
			if (!(perikard_vypotek >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@perikard_vypotek]", @"MinInclusive", @"0", perikard_vypotek, perikard_vypotek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1030 });
			if (!(perikard_vypotek <= 999)) 
				ctx.AddViolation(new SchemaViolation(path + "[@perikard_vypotek]", @"MaxInclusive", @"999", perikard_vypotek, perikard_vypotek) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1030 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// hroty_ao
	/// </summary>
	protected BigInteger? _hroty_ao;

	/// <summary>
	/// Inclusive range of 0 to 999, checked the same way as diast_lv.
	/// </summary>
	[srs::DataMember(Name = "hroty_ao")]
	[Field(Label = @"hroty_ao", Description = @"Počet hrotů Ao chlopně (pouze pro typ výkonu 4)", MinInclusive = 0, MaxInclusive = 999, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:hroty_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public BigInteger? hroty_ao
	{
		get { return _hroty_ao; }
		set { if (!(value == _hroty_ao)) { _hroty_ao = value; NotifyPropertyChanged("hroty_ao"); } }
	}

	/// <summary>
	/// Only the range is enforced, so any integer from 0 to 999 passes.
	/// </summary>
	public void ValidateHroty_ao(ValidationContext ctx, string path = null)
	{
		if (hroty_ao != null)
		{
			if (!(hroty_ao >= 0)) 
				ctx.AddViolation(new SchemaViolation(path + "[@hroty_ao]", @"MinInclusive", @"0", hroty_ao, hroty_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1035 });
			if (!(hroty_ao <= 999)) 
				ctx.AddViolation(new SchemaViolation(path + "[@hroty_ao]", @"MaxInclusive", @"999", hroty_ao, hroty_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1035 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// obvod_anul
	/// </summary>
	protected System.Nullable<decimal> _obvod_anul;

	/// <summary>
	/// Decimal with at most 4 digits in total, at most 1 of them after the point, and exclusive
	/// bounds of -1000 and 1000.
	/// </summary>
	[srs::DataMember(Name = "obvod_anul")]
	[Field(Label = @"obvod_anul", Description = @"Obvod aortálního anulu [mm] (pouze pro typ výkonu 4)", TotalDigits = 4, FractionDigits = 1, MaxExclusive = 1000, MinExclusive = -1000, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:obvod_anul", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<decimal> obvod_anul
	{
		get { return _obvod_anul; }
		set { if (!(value == _obvod_anul)) { _obvod_anul = value; NotifyPropertyChanged("obvod_anul"); } }
	}

	/// <summary>
	/// Example: 123.4 counts 4 digits with 1 fraction digit and passes. 999.95 counts 5 digits and
	/// has 2 fraction digits, so it adds two violations even though it is below 1000.
	/// </summary>
	public void ValidateObvod_anul(ValidationContext ctx, string path = null)
	{
		if (obvod_anul != null)
		{
			if (Regex.Replace(obvod_anul.ToString(), @"\D", string.Empty).Length > 4)
				ctx.AddViolation(new SchemaViolation(path + "[@obvod_anul]", @"TotalDigits", @"4", Regex.Replace(obvod_anul.ToString(), @"\D", string.Empty).Length, obvod_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1040 });
			if (TypeUtil.GetFractionalDigits(obvod_anul) > 1) 
				ctx.AddViolation(new SchemaViolation(path + "[@obvod_anul]", @"FractionDigits", @"1", TypeUtil.GetFractionalDigits(obvod_anul), obvod_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1040 });
			if (!(obvod_anul < 1000)) 
				ctx.AddViolation(new SchemaViolation(path + "[@obvod_anul]", @"MaxExclusive", @"1000", obvod_anul, obvod_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1040 });
			if (!(obvod_anul > -1000)) 
				ctx.AddViolation(new SchemaViolation(path + "[@obvod_anul]", @"MinExclusive", @"-1000", obvod_anul, obvod_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1040 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// plocha_anul
	/// </summary>
	protected System.Nullable<decimal> _plocha_anul;

	/// <summary>
	/// Decimal with at most 5 digits, at most 1 fraction digit, and exclusive bounds of -10000 and
	/// 10000.
	/// </summary>
	[srs::DataMember(Name = "plocha_anul")]
	[Field(Label = @"plocha_anul", Description = @"Plocha aortálního anulu [mm2] (pouze pro typ výkonu 4)", TotalDigits = 5, FractionDigits = 1, MaxExclusive = 10000, MinExclusive = -10000, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:plocha_anul", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<decimal> plocha_anul
	{
		get { return _plocha_anul; }
		set { if (!(value == _plocha_anul)) { _plocha_anul = value; NotifyPropertyChanged("plocha_anul"); } }
	}

	/// <summary>
	/// Example: 9999.9 counts 5 digits, has 1 fraction digit and is below 10000, so it passes.
	/// 10000 fails only MaxExclusive, because "10000" counts exactly 5 digits.
	/// </summary>
	public void ValidatePlocha_anul(ValidationContext ctx, string path = null)
	{
		if (plocha_anul != null)
		{
			if (Regex.Replace(plocha_anul.ToString(), @"\D", string.Empty).Length > 5)
				ctx.AddViolation(new SchemaViolation(path + "[@plocha_anul]", @"TotalDigits", @"5", Regex.Replace(plocha_anul.ToString(), @"\D", string.Empty).Length, plocha_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1045 });
			if (TypeUtil.GetFractionalDigits(plocha_anul) > 1) 
				ctx.AddViolation(new SchemaViolation(path + "[@plocha_anul]", @"FractionDigits", @"1", TypeUtil.GetFractionalDigits(plocha_anul), plocha_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1045 });
			if (!(plocha_anul < 10000)) 
				ctx.AddViolation(new SchemaViolation(path + "[@plocha_anul]", @"MaxExclusive", @"10000", plocha_anul, plocha_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1045 });
			if (!(plocha_anul > -10000)) 
				ctx.AddViolation(new SchemaViolation(path + "[@plocha_anul]", @"MinExclusive", @"-10000", plocha_anul, plocha_anul) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1045 });
		}
	}
#endregion
#region ds_idu_nrki.med_ultrasonografie

	/// <summary>
	/// kalcifikace_ao
	/// </summary>
	protected System.Nullable<decimal> _kalcifikace_ao;

	/// <summary>
	/// Same facets as ava and vmax_ao: 4 digits, 2 fraction digits, and exclusive bounds of -100
	/// and 100.
	/// </summary>
	[srs::DataMember(Name = "kalcifikace_ao")]
	[Field(Label = @"kalcifikace_ao", Description = @"Score kalcifikace v Ao chlopni (pouze pro typ výkonu 4)", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100, MinExclusive = -100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:kalcifikace_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public System.Nullable<decimal> kalcifikace_ao
	{
		get { return _kalcifikace_ao; }
		set { if (!(value == _kalcifikace_ao)) { _kalcifikace_ao = value; NotifyPropertyChanged("kalcifikace_ao"); } }
	}

	public void ValidateKalcifikace_ao(ValidationContext ctx, string path = null)
	{
		if (kalcifikace_ao != null)
		{
			if (Regex.Replace(kalcifikace_ao.ToString(), @"\D", string.Empty).Length > 4)
				ctx.AddViolation(new SchemaViolation(path + "[@kalcifikace_ao]", @"TotalDigits", @"4", Regex.Replace(kalcifikace_ao.ToString(), @"\D", string.Empty).Length, kalcifikace_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1050 });
			if (TypeUtil.GetFractionalDigits(kalcifikace_ao) > 2) 
				ctx.AddViolation(new SchemaViolation(path + "[@kalcifikace_ao]", @"FractionDigits", @"2", TypeUtil.GetFractionalDigits(kalcifikace_ao), kalcifikace_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1050 });
			if (!(kalcifikace_ao < 100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@kalcifikace_ao]", @"MaxExclusive", @"100", kalcifikace_ao, kalcifikace_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1050 });
			if (!(kalcifikace_ao > -100)) 
				ctx.AddViolation(new SchemaViolation(path + "[@kalcifikace_ao]", @"MinExclusive", @"-100", kalcifikace_ao, kalcifikace_ao) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1050 });
		}
	}
#endregion
#region https://ezprava.net/xsd

	/// <summary>
	/// Backing delegate for PropertyChanged. NotifyPropertyChanged reads it, and the event
	/// accessors replace it.
	/// </summary>
	private PropertyChangedEventHandler _propertyChanged;
	/// <summary>
	/// Add and remove build a new combined delegate with + or -. They publish it with
	/// Interlocked.CompareExchange and retry whenever another thread replaced the field in between.
	/// Each loop ends once the field still held the delegate that the new one was built from.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged {	add { for (;;) { PropertyChangedEventHandler nv = _propertyChanged, comparand = nv + value, result = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, nv); if (ReferenceEquals(result, nv)) return; } } remove { for (;;) { PropertyChangedEventHandler nv = _propertyChanged, comparand = nv - value, result = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, nv); if (ReferenceEquals(result, nv)) return; } } }

	/// <summary>
	/// Created lazily on first read, so the getter never returns null. XmlIgnore and NotMapped keep
	/// it out of XmlSerializer output and out of mapping that honours NotMapped.
	/// </summary>
	private AccessControl _AccessControl;
	[XmlIgnore,NotMapped]
	public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

	/// <summary>
	/// Same lazy pattern as AccessControl, with its own separate instance.
	/// </summary>
	private AccessControl _AccessControlPrev;
	[XmlIgnore,NotMapped]
	public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

	/// <summary>
	/// CallerMemberName fills the name when a caller omits it, although every setter here passes
	/// the name explicitly. The delegate is copied to a local before the null check, so a remove
	/// between the check and the call cannot leave a null to invoke.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		// An exception from a handler is caught and written to Trace, so the setter still
		// completes. Handlers after the throwing one in the invocation list are not called.
		try { PropertyChangedEventHandler ph = _propertyChanged; if (ph != null) ph(this, new PropertyChangedEventArgs(propertyName)); }
		catch (Exception ex) { sd::Trace.WriteLine(ex); }
		// Runs outside the try, so it is called even when a handler threw, and its own exceptions
		// reach the setter's caller.
		obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	
	/// <summary>
	/// Runs InitDefaults, which is empty here. The bool overload lets GetActions build a blank
	/// instance without it.
	/// </summary>
	public tavidiagType() { InitDefaults(); }
	public tavidiagType(bool initDefaults) { if (initDefaults) InitDefaults(); }

	/// <summary>
	/// Virtual so a derived type can assign defaults. It runs from the constructors before any
	/// caller-supplied values are set.
	/// </summary>
	public virtual void InitDefaults()
	{
	}

	/// <summary>
	/// Writes attributes only, so the caller must already have opened the element;
	/// SerializeAsElement does that. Integer fields are first converted by
	/// XmlConvertAtomic.ToString, while the string and decimal fields are passed directly to
	/// XmlUtil.WriteAttribute. Attribute order follows the order of these lines.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw)
	{
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(postiz_tepen), "postiz_tepen", "");
		XmlUtil.WriteAttribute(xw, postiz_kmene, "postiz_kmene", "");
		XmlUtil.WriteAttribute(xw, ava, "ava", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(gradient_ao), "gradient_ao", "");
		XmlUtil.WriteAttribute(xw, vmax_ao, "vmax_ao", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(regur_ao), "regur_ao", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(regur_mi), "regur_mi", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(regur_tr), "regur_tr", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ef), "ef", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(diast_lv), "diast_lv", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(syst_pa), "syst_pa", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(perikard_vypotek), "perikard_vypotek", "");
		XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(hroty_ao), "hroty_ao", "");
		XmlUtil.WriteAttribute(xw, obvod_anul, "obvod_anul", "");
		XmlUtil.WriteAttribute(xw, plocha_anul, "plocha_anul", "");
		XmlUtil.WriteAttribute(xw, kalcifikace_ao, "kalcifikace_ao", "");
	}
	
	/// <summary>
	/// Wraps Serialize in a start tag and end tag named tavidiagType in this type's namespace.
	/// Serialize must run between them, because it adds attributes to the open element.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	{
		xw.WriteStartElement("tavidiagType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Expects the reader on the element's start tag. A first pass over all attributes reports
	/// unknown ones, then each known attribute is looked up by name and parsed into a fresh
	/// instance. Finally any element content is reported and skipped, and the reader is left past
	/// the element.
	/// </summary>
	public static tavidiagType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
	{
		if (xr.MoveToFirstAttribute())
		{
			// Keys are the namespace plus ":" plus the local name, so an unqualified attribute
			// such as ava becomes ":ava". An ava attribute in any other namespace does not match
			// and is reported.
			HashSet<string> genAttrs = new HashSet<string>() { ":postiz_tepen", ":postiz_kmene", ":ava", ":gradient_ao", ":vmax_ao", ":regur_ao", ":regur_mi", ":regur_tr", ":ef", ":diast_lv", ":syst_pa", ":perikard_vypotek", ":hroty_ao", ":obvod_anul", ":plocha_anul", ":kalcifikace_ao" };
			// Namespace declarations and xsi attributes are let through. Every other unmatched
			// attribute adds an UnexpectedAttributeException to the reader, and reading continues
			// with the next attribute.
			do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !genAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 974 }); } while (xr.MoveToNextAttribute());
		}
		// Built through the public constructor, so InitDefaults runs before attributes are
		// applied. Each assignment below goes through a setter and calls NotifyPropertyChanged.
		tavidiagType o = new tavidiagType();
		// Each parse runs inside xr.Try along with the schema line for that attribute, and a
		// missing attribute leaves the property null. Integers use TypeParser.ParseBigInteger and
		// decimals use XmlConvert.ToDecimal, which is culture-invariant. postiz_kmene is kept as
		// raw text and is checked only by Validate.
		if (xr.MoveToAttribute("postiz_tepen", "")) xr.Try(() => o.postiz_tepen = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 975);
		if (xr.MoveToAttribute("postiz_kmene", "")) xr.Try(() => o.postiz_kmene = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 980);
		if (xr.MoveToAttribute("ava", "")) xr.Try(() => o.ava = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 985);
		if (xr.MoveToAttribute("gradient_ao", "")) xr.Try(() => o.gradient_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 990);
		if (xr.MoveToAttribute("vmax_ao", "")) xr.Try(() => o.vmax_ao = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 995);
		if (xr.MoveToAttribute("regur_ao", "")) xr.Try(() => o.regur_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1000);
		if (xr.MoveToAttribute("regur_mi", "")) xr.Try(() => o.regur_mi = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1005);
		if (xr.MoveToAttribute("regur_tr", "")) xr.Try(() => o.regur_tr = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1010);
		if (xr.MoveToAttribute("ef", "")) xr.Try(() => o.ef = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1015);
		if (xr.MoveToAttribute("diast_lv", "")) xr.Try(() => o.diast_lv = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1020);
		if (xr.MoveToAttribute("syst_pa", "")) xr.Try(() => o.syst_pa = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1025);
		if (xr.MoveToAttribute("perikard_vypotek", "")) xr.Try(() => o.perikard_vypotek = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1030);
		if (xr.MoveToAttribute("hroty_ao", "")) xr.Try(() => o.hroty_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1035);
		if (xr.MoveToAttribute("obvod_anul", "")) xr.Try(() => o.obvod_anul = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1040);
		if (xr.MoveToAttribute("plocha_anul", "")) xr.Try(() => o.plocha_anul = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1045);
		if (xr.MoveToAttribute("kalcifikace_ao", "")) xr.Try(() => o.kalcifikace_ao = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 1050);
		// Returns from the attributes to the element node, so that IsEmptyElement and Depth below
		// describe the element itself.
		xr.MoveToElement();
		// A self-closing element has no content. Otherwise the reader steps inside, and anything
		// other than an immediate end tag is reported once and skipped.
		if (!xr.IsEmptyElement)
		{
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 974 });
				// Reads until the reader is back at the element's own depth, which is its end tag,
				// so nested children and text are skipped whole.
				while (xr.Read() && xr.Depth != depth) { }
			}
		}
		else xr.ObjectParsingStart(o);
		// In both branches this steps past the element, either past the self-closing tag or past
		// the end tag, so the caller continues with what follows.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	
	/// <summary>
	/// True only on an element start whose local name and namespace both match exactly. An
	/// attribute, text or end tag never matches.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
	}
	
	/// <summary>
	/// Runs the sixteen property checks in declaration order against the same path, collecting
	/// every violation rather than stopping at the first. With calledFromDerived true, the
	/// OnBeforeValidate and ctx.Validate hooks are skipped, so a derived type's Validate can call
	/// this one and raise those hooks once itself.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		ValidatePostiz_tepen(ctx, path);
		ValidatePostiz_kmene(ctx, path);
		ValidateAva(ctx, path);
		ValidateGradient_ao(ctx, path);
		ValidateVmax_ao(ctx, path);
		ValidateRegur_ao(ctx, path);
		ValidateRegur_mi(ctx, path);
		ValidateRegur_tr(ctx, path);
		ValidateEf(ctx, path);
		ValidateDiast_lv(ctx, path);
		ValidateSyst_pa(ctx, path);
		ValidatePerikard_vypotek(ctx, path);
		ValidateHroty_ao(ctx, path);
		ValidateObvod_anul(ctx, path);
		ValidatePlocha_anul(ctx, path);
		ValidateKalcifikace_ao(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	[XmlIgnore,NotMapped]
	public BlockType Block { get; set; }
	/// <summary>
	/// Applies one change identified by action.Path. It dispatches on the first character and then
	/// compares the whole path, so a value reaches only the property whose name equals the path.
	/// The value is read from the slot of action.Value._choice_0 that matches the property's type:
	/// IntegerValue, StringValue or DecimalValue.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		string path = action.Path ?? "";
		// An empty or null path maps to '_', which no case handles, so nothing changes. Unknown
		// names fall through their case the same way.
		switch (path.Length > 0 ? path[0] : '_')
		{
			case 'p':
				// Four names start with p. The postiz_ pair is split on the character after the
				// prefix, for example 'k' for postiz_kmene.
				switch(path.StartsWith("postiz_", System.StringComparison.Ordinal) ? path[7] : '_')
				{
					case 't':
						if (path == "postiz_tepen") postiz_tepen = action.Value._choice_0.IntegerValue;
						break;
					case 'k':
						if (path == "postiz_kmene") postiz_kmene = action.Value._choice_0.StringValue;
						break;
				}
				// Runs after the inner switch for every p path. perikard_vypotek and plocha_anul
				// are matched here, and at most one of the four comparisons in this case can be
				// true.
				if (path == "perikard_vypotek") perikard_vypotek = action.Value._choice_0.IntegerValue;
				else if (path == "plocha_anul") plocha_anul = action.Value._choice_0.DecimalValue;
				break;
			
			case 'a':
				if (path == "ava") ava = action.Value._choice_0.DecimalValue;
				break;
			
			case 'g':
				if (path == "gradient_ao") gradient_ao = action.Value._choice_0.IntegerValue;
				break;
			
			case 'v':
				if (path == "vmax_ao") vmax_ao = action.Value._choice_0.DecimalValue;
				break;
			
			case 'r':
				// path[6] is the character after "regur_", for example 'm' for regur_mi. A path
				// starting with r but not with regur_ maps to '_' and matches nothing.
				switch(path.StartsWith("regur_", System.StringComparison.Ordinal) ? path[6] : '_')
				{
					case 'a':
						if (path == "regur_ao") regur_ao = action.Value._choice_0.IntegerValue;
						break;
					case 'm':
						if (path == "regur_mi") regur_mi = action.Value._choice_0.IntegerValue;
						break;
					case 't':
						if (path == "regur_tr") regur_tr = action.Value._choice_0.IntegerValue;
						break;
				}
				break;
			
			case 'e':
				if (path == "ef") ef = action.Value._choice_0.IntegerValue;
				break;
			
			case 'd':
				if (path == "diast_lv") diast_lv = action.Value._choice_0.IntegerValue;
				break;
			
			case 's':
				if (path == "syst_pa") syst_pa = action.Value._choice_0.IntegerValue;
				break;
			
			case 'h':
				if (path == "hroty_ao") hroty_ao = action.Value._choice_0.IntegerValue;
				break;
			
			case 'o':
				if (path == "obvod_anul") obvod_anul = action.Value._choice_0.DecimalValue;
				break;
			
			case 'k':
				if (path == "kalcifikace_ao") kalcifikace_ao = action.Value._choice_0.DecimalValue;
				break;
		}
	}

	/// <summary>
	/// Untyped entry point for the version interface. It casts newVersion, so an argument of
	/// another type throws InvalidCastException, while null passes through to the create branch.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (tavidiagType)newVersion); }
	/// <summary>
	/// Treats this instance as the old version and compares it field by field with newVersion. It
	/// adds one update per differing field, carrying the name, old value and new value, in
	/// declaration order. Example: old ef 55 and new ef 60, with all else equal, give a single
	/// update for ef.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, tavidiagType newVersion)
	{
		List<DocumentAction> actions = new List<DocumentAction>();
		tavidiagType old = this;
		// A null newVersion means this instance is new. A create action is added, then a blank
		// instance built without defaults is diffed against this one, so each non-null field
		// becomes an update from null. Example: only ava 1.2 set gives a create action plus one
		// update for ava.
		if (newVersion == null)
		{
			old = new tavidiagType(false);
			newVersion = this;
			obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
			actions.AddRange(old.GetActions(ctx, newVersion));
			return actions;
		}
		if (!(old.postiz_tepen == newVersion.postiz_tepen)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "postiz_tepen", old.postiz_tepen, newVersion.postiz_tepen);
		// postiz_kmene uses string !=, so a change between null and "" is also recorded as an
		// update.
		if (old.postiz_kmene != newVersion.postiz_kmene) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "postiz_kmene", old.postiz_kmene, newVersion.postiz_kmene);
		if (!(old.ava == newVersion.ava)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ava", old.ava, newVersion.ava);
		if (!(old.gradient_ao == newVersion.gradient_ao)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "gradient_ao", old.gradient_ao, newVersion.gradient_ao);
		if (!(old.vmax_ao == newVersion.vmax_ao)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vmax_ao", old.vmax_ao, newVersion.vmax_ao);
		if (!(old.regur_ao == newVersion.regur_ao)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "regur_ao", old.regur_ao, newVersion.regur_ao);
		if (!(old.regur_mi == newVersion.regur_mi)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "regur_mi", old.regur_mi, newVersion.regur_mi);
		if (!(old.regur_tr == newVersion.regur_tr)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "regur_tr", old.regur_tr, newVersion.regur_tr);
		if (!(old.ef == newVersion.ef)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ef", old.ef, newVersion.ef);
		if (!(old.diast_lv == newVersion.diast_lv)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "diast_lv", old.diast_lv, newVersion.diast_lv);
		if (!(old.syst_pa == newVersion.syst_pa)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "syst_pa", old.syst_pa, newVersion.syst_pa);
		if (!(old.perikard_vypotek == newVersion.perikard_vypotek)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "perikard_vypotek", old.perikard_vypotek, newVersion.perikard_vypotek);
		if (!(old.hroty_ao == newVersion.hroty_ao)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hroty_ao", old.hroty_ao, newVersion.hroty_ao);
		if (!(old.obvod_anul == newVersion.obvod_anul)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "obvod_anul", old.obvod_anul, newVersion.obvod_anul);
		if (!(old.plocha_anul == newVersion.plocha_anul)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plocha_anul", old.plocha_anul, newVersion.plocha_anul);
		if (!(old.kalcifikace_ao == newVersion.kalcifikace_ao)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kalcifikace_ao", old.kalcifikace_ao, newVersion.kalcifikace_ao);
		return actions;
	}

	[XmlElement(ElementName = "__Parent"), srs::DataMember(Name = "__Parent"), Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tavidiagType:__Parent"), NotMapped, XmlIgnore]
	public object __Parent { get; set; }

	public tavidiagType CopyTo(tavidiagType dest, MappingContext ctx)
	{
		// DestInstances records the destinations already filled in this context. If dest is
		// already there, it is returned untouched, which stops repeat copies when the same target
		// is reached again.
		if (!ctx.DestInstances.Add(dest)) return dest;	
		CopyToAtomic(dest);
		// Called only after the field copy, so a hook there sees dest already filled.
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// <summary>
	/// Uses a fresh MappingContext, so each clone is independent of earlier copies. CopyToAtomic
	/// itself copies only the sixteen data fields.
	/// </summary>
	public object Clone() { return CopyTo(new tavidiagType(), new MappingContext()); }
	
	/// <summary>
	/// Assigns through the public setters, so dest raises PropertyChanged for each field whose
	/// value actually changes. Copying into an identical dest raises none.
	/// </summary>
	public tavidiagType CopyToAtomic(tavidiagType dest)
	{
		dest.postiz_tepen = postiz_tepen;
		dest.postiz_kmene = postiz_kmene;
		dest.ava = ava;
		dest.gradient_ao = gradient_ao;
		dest.vmax_ao = vmax_ao;
		dest.regur_ao = regur_ao;
		dest.regur_mi = regur_mi;
		dest.regur_tr = regur_tr;
		dest.ef = ef;
		dest.diast_lv = diast_lv;
		dest.syst_pa = syst_pa;
		dest.perikard_vypotek = perikard_vypotek;
		dest.hroty_ao = hroty_ao;
		dest.obvod_anul = obvod_anul;
		dest.plocha_anul = plocha_anul;
		dest.kalcifikace_ao = kalcifikace_ao;
		return dest;
	}
	
	public override string ToString()
	{
		// Each value is turned into text with "" +, which gives "" for null, and empty entries are
		// dropped before joining with ", ". Example: ava 1.2 and ef 60, with all else null, give
		// "1.2, 60". Because blanks are dropped, a position in the result does not identify a
		// field.
		return LinqUtil.Join(new string[] { "" + postiz_tepen, postiz_kmene ?? "", "" + ava, "" + gradient_ao, "" + vmax_ao, "" + regur_ao, "" + regur_mi, "" + regur_tr, "" + ef, "" + diast_lv, "" + syst_pa, "" + perikard_vypotek, "" + hroty_ao, "" + obvod_anul, "" + plocha_anul, "" + kalcifikace_ao }.Where(o => o != ""), ", ");
	}

	/// <summary>
	/// Fills a tree node named tavidiagType with one child per non-null field, each carrying a
	/// label, a description, its value as text and as an object, and occurrence limits of 0 to 1. A
	/// null ctx gets a fresh MappingContextBase, so mapping then covers only this call.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node() { Name = "tavidiagType" };
		Node typeNode;
		// If this instance already has a node in ctx, that node's children are added to _n and
		// nothing else is built. This keeps a shared or repeated reference from being expanded a
		// second time.
		if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
		// The node is registered before the children are added, so a later call for this instance
		// in the same context takes the shortcut above.
		ctx.AddNode(this, _n);
		if (postiz_tepen != null) _n.Add(new Node() { Name = @"postiz_tepen", Label = @"postiz_tepen", Description = @"Počet postižených koronárních tepen, dle číselníku", Value = "" + postiz_tepen, ValueObj = postiz_tepen, MinOccurs = 0, MaxOccurs = 1 });
		if (postiz_kmene != null) _n.Add(new Node() { Name = @"postiz_kmene", Label = @"postiz_kmene", Description = @"Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", Value = "" + postiz_kmene, ValueObj = postiz_kmene, MinOccurs = 0, MaxOccurs = 1 });
		if (ava != null) _n.Add(new Node() { Name = @"ava", Label = @"ava", Description = @"Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", Value = "" + ava, ValueObj = ava, MinOccurs = 0, MaxOccurs = 1 });
		if (gradient_ao != null) _n.Add(new Node() { Name = @"gradient_ao", Label = @"gradient_ao", Description = @"Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", Value = "" + gradient_ao, ValueObj = gradient_ao, MinOccurs = 0, MaxOccurs = 1 });
		if (vmax_ao != null) _n.Add(new Node() { Name = @"vmax_ao", Label = @"vmax_ao", Description = @"Vmax aortální chlopně [m/s] (pouze pro typ výkonu 4)", Value = "" + vmax_ao, ValueObj = vmax_ao, MinOccurs = 0, MaxOccurs = 1 });
		if (regur_ao != null) _n.Add(new Node() { Name = @"regur_ao", Label = @"regur_ao", Description = @"Závažnost aortální regurgitace, dle číselníku", Value = "" + regur_ao, ValueObj = regur_ao, MinOccurs = 0, MaxOccurs = 1 });
		if (regur_mi != null) _n.Add(new Node() { Name = @"regur_mi", Label = @"regur_mi", Description = @"Závažnost mitrální regurgitace, dle číselníku", Value = "" + regur_mi, ValueObj = regur_mi, MinOccurs = 0, MaxOccurs = 1 });
		if (regur_tr != null) _n.Add(new Node() { Name = @"regur_tr", Label = @"regur_tr", Description = @"Závažnost trikuspidální regurgitace, dle číselníku", Value = "" + regur_tr, ValueObj = regur_tr, MinOccurs = 0, MaxOccurs = 1 });
		if (ef != null) _n.Add(new Node() { Name = @"ef", Label = @"ef", Description = @"Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", Value = "" + ef, ValueObj = ef, MinOccurs = 0, MaxOccurs = 1 });
		if (diast_lv != null) _n.Add(new Node() { Name = @"diast_lv", Label = @"diast_lv", Description = @"Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", Value = "" + diast_lv, ValueObj = diast_lv, MinOccurs = 0, MaxOccurs = 1 });
		if (syst_pa != null) _n.Add(new Node() { Name = @"syst_pa", Label = @"syst_pa", Description = @"Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkonu 4, 5 a 6)", Value = "" + syst_pa, ValueObj = syst_pa, MinOccurs = 0, MaxOccurs = 1 });
		if (perikard_vypotek != null) _n.Add(new Node() { Name = @"perikard_vypotek", Label = @"perikard_vypotek", Description = @"Perikardiální výpotek [mm] (pouze pro typ výkonu 4)", Value = "" + perikard_vypotek, ValueObj = perikard_vypotek, MinOccurs = 0, MaxOccurs = 1 });
		if (hroty_ao != null) _n.Add(new Node() { Name = @"hroty_ao", Label = @"hroty_ao", Description = @"Počet hrotů Ao chlopně (pouze pro typ výkonu 4)", Value = "" + hroty_ao, ValueObj = hroty_ao, MinOccurs = 0, MaxOccurs = 1 });
		if (obvod_anul != null) _n.Add(new Node() { Name = @"obvod_anul", Label = @"obvod_anul", Description = @"Obvod aortálního anulu [mm] (pouze pro typ výkonu 4)", Value = "" + obvod_anul, ValueObj = obvod_anul, MinOccurs = 0, MaxOccurs = 1 });
		if (plocha_anul != null) _n.Add(new Node() { Name = @"plocha_anul", Label = @"plocha_anul", Description = @"Plocha aortálního anulu [mm2] (pouze pro typ výkonu 4)", Value = "" + plocha_anul, ValueObj = plocha_anul, MinOccurs = 0, MaxOccurs = 1 });
		if (kalcifikace_ao != null) _n.Add(new Node() { Name = @"kalcifikace_ao", Label = @"kalcifikace_ao", Description = @"Score kalcifikace v Ao chlopni (pouze pro typ výkonu 4)", Value = "" + kalcifikace_ao, ValueObj = kalcifikace_ao, MinOccurs = 0, MaxOccurs = 1 });
		// The parent node's ValueObj points back to this instance, while each child holds only its
		// own field value.
		_n.ValueObj = this;
		return _n;
	}
#endregion
}
}
#pragma warning restore 169, 219
