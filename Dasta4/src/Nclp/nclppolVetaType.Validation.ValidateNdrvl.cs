/*
 * Checks the attribute values of nclppolVetaType against schema facets and records each failure as
 * a SchemaViolation on the caller's ValidationContext instead of throwing. There is one public
 * method per attribute, and each takes the shared context plus an optional path prefix. The
 * methods return nothing, keep no state of their own and do not depend on each other, so callers
 * may run them in any order and read the collected violations from the context afterwards. String
 * attributes get MinLength and MaxLength checks, typ gets an enumeration check, and md, min, max
 * and mh get digit-count and range checks. A null value is skipped silently except for klicproc
 * and typ, which report Required.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using obvaRel.Xsd;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Numerics;
using obvaRel.Util;
using Scoding = System.Text.Encoding;

namespace Dasta4.Nclp {
	/// <summary>"nclpPol type"</summary>
	public partial class nclppolVetaType : INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {

		/// <summary>"kod ndrvl"</summary>
		public void ValidateNdrvl(ValidationContext ctx, string path = null) {
		    // ndrvl is optional, so a null value adds nothing. The reported location is path
		    // followed by "[@ndrvl]", and when path is null, C# string concatenation makes it just
		    // "[@ndrvl]".
		    if (this.ndrvl != null) {
		      // Length counts UTF-16 code units, not characters as a reader sees them. An empty
		      // string fails here and is reported with limit "1" and actual length 0.
		      if (this.ndrvl.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@ndrvl]"), @"MinLength", @"1", (int?)(this.ndrvl.Length), this.ndrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 664 });
		      // For example, a 33-character value reports MaxLength with limit "32" and actual 33.
		      // The two length checks cannot both fire for the same value.
		      if (this.ndrvl.Length > 32) ctx.AddViolation(new SchemaViolation((path + @"[@ndrvl]"), @"MaxLength", @"32", (int?)(this.ndrvl.Length), this.ndrvl) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 664 });
		    }
		  }
		/// <summary>"kod klicproc"</summary>
		public void ValidateKlicproc(ValidationContext ctx, string path = null) {
		    // klicproc is the first attribute so far that must be present: a null value skips the
		    // length checks and adds a Required violation with no limit value instead.
		    if (this.klicproc != null) {
		      // The allowed length is 1 to 8, so an empty string reports MinLength with actual 0.
		      if (this.klicproc.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@klicproc]"), @"MinLength", @"1", (int?)(this.klicproc.Length), this.klicproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 665 });
		      // A 9-character value reports MaxLength with limit "8" and actual 9.
		      if (this.klicproc.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@klicproc]"), @"MaxLength", @"8", (int?)(this.klicproc.Length), this.klicproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 665 });
		    }
		    else ctx.AddViolation(new SchemaViolation((path + @"[@klicproc]"), @"Required", null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 665 });
		  }
		/// <summary>"kod kodproc"</summary>
		public void ValidateKodproc(ValidationContext ctx, string path = null) {
		    // kodproc has the same 1 to 8 length range as klicproc, but it is optional, so null
		    // passes without any violation.
		    if (this.kodproc != null) {
		      if (this.kodproc.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@kodproc]"), @"MinLength", @"1", (int?)(this.kodproc.Length), this.kodproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 666 });
		      if (this.kodproc.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@kodproc]"), @"MaxLength", @"8", (int?)(this.kodproc.Length), this.kodproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 666 });
		    }
		  }
		/// <summary>"kod nproc"</summary>
		public void ValidateNproc(ValidationContext ctx, string path = null) {
		    // nproc is optional, and when set its length must be 1 to 32.
		    if (this.nproc != null) {
		      if (this.nproc.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@nproc]"), @"MinLength", @"1", (int?)(this.nproc.Length), this.nproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 667 });
		      if (this.nproc.Length > 32) ctx.AddViolation(new SchemaViolation((path + @"[@nproc]"), @"MaxLength", @"32", (int?)(this.nproc.Length), this.nproc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 667 });
		    }
		  }
		/// <summary>"kod indspp"</summary>
		public void ValidateIndspp(ValidationContext ctx, string path = null) {
		    if (this.indspp != null) {
		    }
		  }
		/// <summary>"kod klicjedn"</summary>
		public void ValidateKlicjedn(ValidationContext ctx, string path = null) {
		    // klicjedn is optional, and when set its length must be 1 to 8.
		    if (this.klicjedn != null) {
		      if (this.klicjedn.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@klicjedn]"), @"MinLength", @"1", (int?)(this.klicjedn.Length), this.klicjedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 669 });
		      if (this.klicjedn.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@klicjedn]"), @"MaxLength", @"8", (int?)(this.klicjedn.Length), this.klicjedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 669 });
		    }
		  }
		/// <summary>"kod njedn"</summary>
		public void ValidateNjedn(ValidationContext ctx, string path = null) {
		    // njedn is optional, and when set its length must be 1 to 20, so a 21-character value
		    // adds one MaxLength violation.
		    if (this.njedn != null) {
		      if (this.njedn.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@njedn]"), @"MinLength", @"1", (int?)(this.njedn.Length), this.njedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 670 });
		      if (this.njedn.Length > 20) ctx.AddViolation(new SchemaViolation((path + @"[@njedn]"), @"MaxLength", @"20", (int?)(this.njedn.Length), this.njedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 670 });
		    }
		  }
		/// <summary>"kod nazev"</summary>
		public void ValidateNazev(ValidationContext ctx, string path = null) {
		    // nazev is optional and has the widest range in this class, 1 to 120.
		    if (this.nazev != null) {
		      if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@nazev]"), @"MinLength", @"1", (int?)(this.nazev.Length), this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 671 });
		      if (this.nazev.Length > 120) ctx.AddViolation(new SchemaViolation((path + @"[@nazev]"), @"MaxLength", @"120", (int?)(this.nazev.Length), this.nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 671 });
		    }
		  }
		/// <summary>"kod typ"</summary>
		public void ValidateTyp(ValidationContext ctx, string path = null) {
		    // typ is required, so null adds a Required violation and is not tested against the
		    // allowed values.
		    if (this.typ != null) {
		      // The match is exact and case-sensitive, so only "N" or "L" pass and return at once.
		      // Values such as "n", " N" or "NL" fall through to the violation.
		      if (new[] { @"N", @"L" }.Contains(this.typ ?? "")) return;
		      // The limit is reported as the literal text new []{"N", "L"}, and the offending
		      // value is passed both as the actual value and as the raw value.
		      ctx.AddViolation(new SchemaViolation((path + @"[@typ]"), @"Enumeration", (@"new []{"+(@""""+@"N"+@""""+@", ")+(@""""+@"L"+@"""")+@"}"), this.typ, this.typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 672 });
		    }
		    else ctx.AddViolation(new SchemaViolation((path + @"[@typ]"), @"Required", null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 672 });
		  }
		/// <summary>"kod gesce"</summary>
		public void ValidateGesce(ValidationContext ctx, string path = null) {
		    // gesce is optional, but both limits are 1, so a non-null value must be exactly one
		    // code unit long. "" fails MinLength and "AB" fails MaxLength.
		    if (this.gesce != null) {
		      if (this.gesce.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@gesce]"), @"MinLength", @"1", (int?)(this.gesce.Length), this.gesce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 673 });
		      if (this.gesce.Length > 1) ctx.AddViolation(new SchemaViolation((path + @"[@gesce]"), @"MaxLength", @"1", (int?)(this.gesce.Length), this.gesce) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 673 });
		    }
		  }
		/// <summary>"kod vznik"</summary>
		public void ValidateVznik(ValidationContext ctx, string path = null) {
		    // vznik follows the same rule: when present it must be exactly one code unit long.
		    if (this.vznik != null) {
		      if (this.vznik.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@vznik]"), @"MinLength", @"1", (int?)(this.vznik.Length), this.vznik) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 674 });
		      if (this.vznik.Length > 1) ctx.AddViolation(new SchemaViolation((path + @"[@vznik]"), @"MaxLength", @"1", (int?)(this.vznik.Length), this.vznik) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 674 });
		    }
		  }
		/// <summary>"kod typdial"</summary>
		public void ValidateTypdial(ValidationContext ctx, string path = null) {
		    // typdial is optional, and when set its length must be 1 or 2.
		    if (this.typdial != null) {
		      if (this.typdial.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@typdial]"), @"MinLength", @"1", (int?)(this.typdial.Length), this.typdial) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 675 });
		      if (this.typdial.Length > 2) ctx.AddViolation(new SchemaViolation((path + @"[@typdial]"), @"MaxLength", @"2", (int?)(this.typdial.Length), this.typdial) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 675 });
		    }
		  }
		/// <summary>"kod formrm"</summary>
		public void ValidateFormrm(ValidationContext ctx, string path = null) {
		    // formrm is optional, and when set it must be exactly one code unit long.
		    if (this.formrm != null) {
		      if (this.formrm.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@formrm]"), @"MinLength", @"1", (int?)(this.formrm.Length), this.formrm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 676 });
		      if (this.formrm.Length > 1) ctx.AddViolation(new SchemaViolation((path + @"[@formrm]"), @"MaxLength", @"1", (int?)(this.formrm.Length), this.formrm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 676 });
		    }
		  }
		/// <summary>"kod formh"</summary>
		public void ValidateFormh(ValidationContext ctx, string path = null) {
		    // formh is optional, and when set its length must be 1 or 2.
		    if (this.formh != null) {
		      if (this.formh.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@formh]"), @"MinLength", @"1", (int?)(this.formh.Length), this.formh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 677 });
		      if (this.formh.Length > 2) ctx.AddViolation(new SchemaViolation((path + @"[@formh]"), @"MaxLength", @"2", (int?)(this.formh.Length), this.formh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 677 });
		    }
		  }
		/// <summary>"kod dseobj"</summary>
		public void ValidateDseobj(ValidationContext ctx, string path = null) {
		    // dseobj is optional, and when set its length must be 1 to 3.
		    if (this.dseobj != null) {
		      if (this.dseobj.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@dseobj]"), @"MinLength", @"1", (int?)(this.dseobj.Length), this.dseobj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 678 });
		      if (this.dseobj.Length > 3) ctx.AddViolation(new SchemaViolation((path + @"[@dseobj]"), @"MaxLength", @"3", (int?)(this.dseobj.Length), this.dseobj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 678 });
		    }
		  }
		/// <summary>"kod md"</summary>
		public void ValidateMd(ValidationContext ctx, string path = null) {
		    // md is optional. The four checks below are independent, so one value can add several
		    // violations. For example, 123456789.12345 has 14 digits, 5 fraction digits and is not
		    // below 100000000, so it adds three violations.
		    if (this.md != null) {
		      // Total digits are counted by printing the value and deleting every non-digit, which
		      // removes the sign and the decimal separator whatever the culture. For example,
		      // "-1234.5678" leaves "12345678", which is 8 digits and passes. Trailing zeros that
		      // the printed form keeps also count.
		      if ((Regex.Replace(this.md.ToString(), @"\D", string.Empty).Length > 12)) ctx.AddViolation(new SchemaViolation((path + @"[@md]"), @"TotalDigits", @"12", (int?)((Regex.Replace(this.md.ToString(), @"\D", string.Empty).Length)), this.md) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 679 });
		      // The fraction-digit count comes from TypeUtil.GetFractionalDigits, and any count
		      // above 4 is reported with that count as the actual value.
		      if (TypeUtil.GetFractionalDigits(this.md)>4) ctx.AddViolation(new SchemaViolation((path + @"[@md]"), @"FractionDigits", @"4", (int?)(TypeUtil.GetFractionalDigits(this.md)), this.md) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 679 });
		      // The upper bound is exclusive, so 100000000 itself is reported while 99999999.9999
		      // passes.
		      if (!(((Decimal)(this.md))<(100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@md]"), @"MaxExclusive", @"100000000", this.md, this.md) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 679 });
		      // The lower bound is also exclusive, so -100000000 is reported and -99999999.9999
		      // passes.
		      if (!(((Decimal)(this.md))>(-100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@md]"), @"MinExclusive", @"-100000000", this.md, this.md) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 679 });
		    }
		  }
		/// <summary>"kod min"</summary>
		public void ValidateMin(ValidationContext ctx, string path = null) {
		    // min is checked under exactly the same facets as md: at most 12 digits, at most 4
		    // fraction digits and strictly between -100000000 and 100000000.
		    if (this.min != null) {
		      if ((Regex.Replace(this.min.ToString(), @"\D", string.Empty).Length > 12)) ctx.AddViolation(new SchemaViolation((path + @"[@min]"), @"TotalDigits", @"12", (int?)((Regex.Replace(this.min.ToString(), @"\D", string.Empty).Length)), this.min) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 680 });
		      if (TypeUtil.GetFractionalDigits(this.min)>4) ctx.AddViolation(new SchemaViolation((path + @"[@min]"), @"FractionDigits", @"4", (int?)(TypeUtil.GetFractionalDigits(this.min)), this.min) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 680 });
		      // For example, min = 100000000 fails only this check, because its 9 digits and 0
		      // fraction digits are within the limits.
		      if (!(((Decimal)(this.min))<(100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@min]"), @"MaxExclusive", @"100000000", this.min, this.min) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 680 });
		      if (!(((Decimal)(this.min))>(-100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@min]"), @"MinExclusive", @"-100000000", this.min, this.min) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 680 });
		    }
		  }
		/// <summary>"kod max"</summary>
		public void ValidateMax(ValidationContext ctx, string path = null) {
		    // max is checked with the same digit, fraction and exclusive-range rules as md and
		    // min.
		    if (this.max != null) {
		      if ((Regex.Replace(this.max.ToString(), @"\D", string.Empty).Length > 12)) ctx.AddViolation(new SchemaViolation((path + @"[@max]"), @"TotalDigits", @"12", (int?)((Regex.Replace(this.max.ToString(), @"\D", string.Empty).Length)), this.max) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 681 });
		      if (TypeUtil.GetFractionalDigits(this.max)>4) ctx.AddViolation(new SchemaViolation((path + @"[@max]"), @"FractionDigits", @"4", (int?)(TypeUtil.GetFractionalDigits(this.max)), this.max) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 681 });
		      if (!(((Decimal)(this.max))<(100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@max]"), @"MaxExclusive", @"100000000", this.max, this.max) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 681 });
		      if (!(((Decimal)(this.max))>(-100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@max]"), @"MinExclusive", @"-100000000", this.max, this.max) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 681 });
		    }
		  }
		/// <summary>"kod mh"</summary>
		public void ValidateMh(ValidationContext ctx, string path = null) {
		    // mh is checked with the same digit, fraction and exclusive-range rules as md, and a
		    // null value adds nothing.
		    if (this.mh != null) {
		      if ((Regex.Replace(this.mh.ToString(), @"\D", string.Empty).Length > 12)) ctx.AddViolation(new SchemaViolation((path + @"[@mh]"), @"TotalDigits", @"12", (int?)((Regex.Replace(this.mh.ToString(), @"\D", string.Empty).Length)), this.mh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 682 });
		      if (TypeUtil.GetFractionalDigits(this.mh)>4) ctx.AddViolation(new SchemaViolation((path + @"[@mh]"), @"FractionDigits", @"4", (int?)(TypeUtil.GetFractionalDigits(this.mh)), this.mh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 682 });
		      if (!(((Decimal)(this.mh))<(100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@mh]"), @"MaxExclusive", @"100000000", this.mh, this.mh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 682 });
		      // A value such as -100000000.5 fails this lower bound and also fails the fraction
		      // check only if its fraction digits exceed 4, so here it adds one violation.
		      if (!(((Decimal)(this.mh))>(-100000000M))) ctx.AddViolation(new SchemaViolation((path + @"[@mh]"), @"MinExclusive", @"-100000000", this.mh, this.mh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 682 });
		    }
		  }
		/// <summary>"kod mtv1"</summary>
		public void ValidateMtv1(ValidationContext ctx, string path = null) {
		    // mtv1 is optional, and when set its length must be 1 to 8.
		    if (this.mtv1 != null) {
		      if (this.mtv1.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@mtv1]"), @"MinLength", @"1", (int?)(this.mtv1.Length), this.mtv1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 683 });
		      if (this.mtv1.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@mtv1]"), @"MaxLength", @"8", (int?)(this.mtv1.Length), this.mtv1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 683 });
		    }
		  }
		/// <summary>"kod mtv2"</summary>
		public void ValidateMtv2(ValidationContext ctx, string path = null) {
		    // mtv2 is optional, and when set its length must be 1 to 8.
		    if (this.mtv2 != null) {
		      if (this.mtv2.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@mtv2]"), @"MinLength", @"1", (int?)(this.mtv2.Length), this.mtv2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 684 });
		      if (this.mtv2.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@mtv2]"), @"MaxLength", @"8", (int?)(this.mtv2.Length), this.mtv2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 684 });
		    }
		  }
		/// <summary>"kod mtv3"</summary>
		public void ValidateMtv3(ValidationContext ctx, string path = null) {
		    // mtv3 is optional, and when set its length must be 1 to 8.
		    if (this.mtv3 != null) {
		      if (this.mtv3.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@mtv3]"), @"MinLength", @"1", (int?)(this.mtv3.Length), this.mtv3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 685 });
		      if (this.mtv3.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@mtv3]"), @"MaxLength", @"8", (int?)(this.mtv3.Length), this.mtv3) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 685 });
		    }
		  }
		/// <summary>"kod mtv4"</summary>
		public void ValidateMtv4(ValidationContext ctx, string path = null) {
		    // mtv4 is optional, and when set its length must be 1 to 8.
		    if (this.mtv4 != null) {
		      if (this.mtv4.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@mtv4]"), @"MinLength", @"1", (int?)(this.mtv4.Length), this.mtv4) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 686 });
		      if (this.mtv4.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@mtv4]"), @"MaxLength", @"8", (int?)(this.mtv4.Length), this.mtv4) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 686 });
		    }
		  }
		/// <summary>"kod skala"</summary>
		public void ValidateSkala(ValidationContext ctx, string path = null) {
		    // skala is optional, and when set its length must be 1 to 26, so a 27-character value
		    // reports MaxLength with limit "26".
		    if (this.skala != null) {
		      if (this.skala.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@skala]"), @"MinLength", @"1", (int?)(this.skala.Length), this.skala) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 687 });
		      if (this.skala.Length > 26) ctx.AddViolation(new SchemaViolation((path + @"[@skala]"), @"MaxLength", @"26", (int?)(this.skala.Length), this.skala) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 687 });
		    }
		  }
		/// <summary>"kod skalast"</summary>
		public void ValidateSkalast(ValidationContext ctx, string path = null) {
		    // skalast is optional, and when set it must be exactly one code unit long.
		    if (this.skalast != null) {
		      if (this.skalast.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@skalast]"), @"MinLength", @"1", (int?)(this.skalast.Length), this.skalast) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 688 });
		      if (this.skalast.Length > 1) ctx.AddViolation(new SchemaViolation((path + @"[@skalast]"), @"MaxLength", @"1", (int?)(this.skalast.Length), this.skalast) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 688 });
		    }
		  }
		/// <summary>"kod algzpr"</summary>
		public void ValidateAlgzpr(ValidationContext ctx, string path = null) {
		    // algzpr is optional, and when set its length must be 1 to 8. As with every method
		    // here, the violation records the schema file and the schema line that define the
		    // facet.
		    if (this.algzpr != null) {
		      if (this.algzpr.Length < 1) ctx.AddViolation(new SchemaViolation((path + @"[@algzpr]"), @"MinLength", @"1", (int?)(this.algzpr.Length), this.algzpr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 689 });
		      if (this.algzpr.Length > 8) ctx.AddViolation(new SchemaViolation((path + @"[@algzpr]"), @"MaxLength", @"8", (int?)(this.algzpr.Length), this.algzpr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 689 });
		    }
		  }
	}
}
