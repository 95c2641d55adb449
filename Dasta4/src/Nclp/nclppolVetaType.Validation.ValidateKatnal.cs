/*
 * Checks the attribute values of nclppolVetaType against length and range limits and records each
 * failure as a SchemaViolation in the supplied ValidationContext instead of throwing. Each method
 * checks one attribute. A string attribute is measured only when it is non-null, so an absent
 * optional string produces nothing. The nullable numbers stav and aktual are range-checked when
 * present and reported as Required when absent, while pristup only gets the Required check. The
 * methods only read fields and append to ctx, so they can run in any order and each call adds at
 * most two violations.
 */
using System;
using System.ComponentModel;

using obvaRel.Xsd.AtomicTypes;
using System.Xml.Schema;
using System.Numerics;

namespace Dasta4.Nclp
{
  public partial class nclppolVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclppolVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
  {
    public void ValidateKatnal(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      // A null katnal means the attribute is absent, and because it is optional here nothing is
      // reported; only a present value is measured.
      if (katnal != null)
      {
      // Passes the facet name, the limit as text, the measured length and the value itself, and
      // sets XsdPath and XsdLineNr so each entry points back to the schema declaration it
      // enforces.
      if ( katnal.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@katnal]", "MinLength", "1", katnal.Length, katnal) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 690 });
      // The two checks are independent ifs, but no length can be both below 1 and above 8, so a
      // value gets at most one length entry. string.Length counts UTF-16 code units, so a
      // character outside the Basic Multilingual Plane counts as two toward the limit of 8.
      if ( katnal.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@katnal]", "MaxLength", "8", katnal.Length, katnal) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 690 });
      }
    }

    /// <summary>
    /// Same optional length rule with an upper bound of 6. "1234567" has length 7 and yields a
    /// MaxLength entry with limit "6", while "123456" passes.
    /// </summary>
    public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (poradi != null)
      {
      if ( poradi.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 691 });
      if ( poradi.Length > 6 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 691 });
      }
    }

    /// <summary>
    /// Optional string limited to 1 to 8 characters. An empty string is reported as MinLength,
    /// which differs from null, which is not reported at all.
    /// </summary>
    public void ValidateKlicmat(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (klicmat != null)
      {
      if ( klicmat.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klicmat]", "MinLength", "1", klicmat.Length, klicmat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 692 });
      if ( klicmat.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klicmat]", "MaxLength", "8", klicmat.Length, klicmat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 692 });
      }
    }

    public void ValidateKliconp(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (kliconp != null)
      {
      if ( kliconp.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kliconp]", "MinLength", "1", kliconp.Length, kliconp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 693 });
      if ( kliconp.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kliconp]", "MaxLength", "8", kliconp.Length, kliconp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 693 });
      }
    }

    public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (plati_od.HasValue)
      {
      
      }
    }

    public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (plati_do.HasValue)
      {
      
      }
    }

    public void ValidateDat_zmen(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (dat_zmen.HasValue)
      {
      
      }
    }

    /// <summary>
    /// stav is required and must lie in 1 to 4 inclusive. The HasValue guard runs before the
    /// comparisons because a lifted comparison on a null nullable is false, which would otherwise
    /// trip both range checks as well. Tracing it: 0 gives one MinInclusive entry, 5 gives one
    /// MaxInclusive entry, 3 gives none, and null gives a single Required entry whose limit, actual
    /// and value are all null.
    /// </summary>
    public void ValidateStav(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      
      if (stav.HasValue)
      {
      // The value is passed as both the actual and the offending value, boxed from the nullable.
      // The guard above ensures that value is never null here.
      if ( !( stav >= 1 ) ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "MinInclusive", "1", stav, stav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 697 });
      if ( !( stav <= 4 ) ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "MaxInclusive", "4", stav, stav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 697 });
      }
      else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 697 });      
    }

    /// <summary>
    /// aktual is required and must lie in 1 to 3 inclusive, with the same structure as
    /// ValidateStav. A value of 4 yields MaxInclusive with limit "3", and a missing value yields
    /// only a Required entry, not range entries.
    /// </summary>
    public void ValidateAktual(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      
      if (aktual.HasValue)
      {
      if ( !( aktual >= 1 ) ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 698 });
      if ( !( aktual <= 3 ) ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 698 });
      }
      else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 698 });      
    }

    /// <summary>
    /// pristup must be present, but any present value is accepted. The only possible entry is
    /// Required, added when the nullable has no value.
    /// </summary>
    public void ValidatePristup(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      
      if (pristup.HasValue)
      {
      
      }
      else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pristup]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 699 });      
    }

    /// <summary>
    /// Optional text of 1 to 75 characters. A 76-character string is reported as MaxLength with
    /// actual 76 and the full string attached as the offending value.
    /// </summary>
    public void ValidateInfo(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (info != null)
      {
      if ( info.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@info]", "MinLength", "1", info.Length, info) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 700 });
      if ( info.Length > 75 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@info]", "MaxLength", "75", info.Length, info) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 700 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 5 characters. "ABCDEF" fails with actual 6.
    /// </summary>
    public void ValidateResjako(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (resjako != null)
      {
      if ( resjako.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@resjako]", "MinLength", "1", resjako.Length, resjako) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 701 });
      if ( resjako.Length > 5 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@resjako]", "MaxLength", "5", resjako.Length, resjako) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 701 });
      }
    }

    /// <summary>
    /// With both bounds equal to 1, a present druhotna must be exactly one character: "" fails
    /// MinLength, "AB" fails MaxLength, and null is not reported.
    /// </summary>
    public void ValidateDruhotna(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (druhotna != null)
      {
      if ( druhotna.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@druhotna]", "MinLength", "1", druhotna.Length, druhotna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 702 });
      if ( druhotna.Length > 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@druhotna]", "MaxLength", "1", druhotna.Length, druhotna) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 702 });
      }
    }

    public void ValidateNeaktduv(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (neaktduv != null)
      {
      if ( neaktduv.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@neaktduv]", "MinLength", "1", neaktduv.Length, neaktduv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 703 });
      if ( neaktduv.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@neaktduv]", "MaxLength", "8", neaktduv.Length, neaktduv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 703 });
      }
    }

    /// <summary>
    /// skup1 through skup4 share the same 1 to 8 character rule. Each is checked by its own method
    /// under its own location, so one call never reports another's value.
    /// </summary>
    public void ValidateSkup1(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (skup1 != null)
      {
      if ( skup1.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup1]", "MinLength", "1", skup1.Length, skup1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 704 });
      if ( skup1.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup1]", "MaxLength", "8", skup1.Length, skup1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 704 });
      }
    }

    /// <summary>
    /// Same 1 to 8 character rule as skup1, applied to skup2.
    /// </summary>
    public void ValidateSkup2(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (skup2 != null)
      {
      if ( skup2.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup2]", "MinLength", "1", skup2.Length, skup2) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 705 });
      if ( skup2.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup2]", "MaxLength", "8", skup2.Length, skup2) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 705 });
      }
    }

    /// <summary>
    /// Same 1 to 8 character rule as skup1, applied to skup3.
    /// </summary>
    public void ValidateSkup3(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (skup3 != null)
      {
      if ( skup3.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup3]", "MinLength", "1", skup3.Length, skup3) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 706 });
      if ( skup3.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup3]", "MaxLength", "8", skup3.Length, skup3) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 706 });
      }
    }

    /// <summary>
    /// Same 1 to 8 character rule as skup1, applied to skup4.
    /// </summary>
    public void ValidateSkup4(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (skup4 != null)
      {
      if ( skup4.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup4]", "MinLength", "1", skup4.Length, skup4) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 707 });
      if ( skup4.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@skup4]", "MaxLength", "8", skup4.Length, skup4) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 707 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 10 characters. An eleven-character value fails MaxLength with limit
    /// "10".
    /// </summary>
    public void ValidateAtc(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (atc != null)
      {
      if ( atc.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@atc]", "MinLength", "1", atc.Length, atc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 708 });
      if ( atc.Length > 10 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@atc]", "MaxLength", "10", atc.Length, atc) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 708 });
      }
    }

    /// <summary>
    /// Optional string of up to 32 characters. A 33-character value produces a MaxLength entry, and
    /// an empty one produces MinLength.
    /// </summary>
    public void ValidateAgens(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (agens != null)
      {
      if ( agens.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@agens]", "MinLength", "1", agens.Length, agens) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 709 });
      if ( agens.Length > 32 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@agens]", "MaxLength", "32", agens.Length, agens) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 709 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 5 characters, the same bounds as resjako.
    /// </summary>
    public void ValidateNahr_pol(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (nahr_pol != null)
      {
      if ( nahr_pol.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nahr_pol]", "MinLength", "1", nahr_pol.Length, nahr_pol) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 710 });
      if ( nahr_pol.Length > 5 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nahr_pol]", "MaxLength", "5", nahr_pol.Length, nahr_pol) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 710 });
      }
    }

    /// <summary>
    /// Optional text of up to 120 characters. The limit is checked in UTF-16 code units, so
    /// combining marks or surrogate pairs reach the bound sooner than the visible character count
    /// suggests.
    /// </summary>
    public void ValidateNazeven(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (nazeven != null)
      {
      if ( nazeven.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazeven]", "MinLength", "1", nazeven.Length, nazeven) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 711 });
      if ( nazeven.Length > 120 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazeven]", "MaxLength", "120", nazeven.Length, nazeven) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 711 });
      }
    }

    public void ValidateNpuvazba(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npuvazba != null)
      {
      if ( npuvazba.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npuvazba]", "MinLength", "1", npuvazba.Length, npuvazba) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 712 });
      if ( npuvazba.Length > 120 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npuvazba]", "MaxLength", "120", npuvazba.Length, npuvazba) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 712 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 8 characters.
    /// </summary>
    public void ValidateNpucode(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npucode != null)
      {
      if ( npucode.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucode]", "MinLength", "1", npucode.Length, npucode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 713 });
      if ( npucode.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucode]", "MaxLength", "8", npucode.Length, npucode) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 713 });
      }
    }

    /// <summary>
    /// Optional text of 1 to 65 characters. npusystk, checked next, uses the shorter 8-character
    /// limit.
    /// </summary>
    public void ValidateNpusyst(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npusyst != null)
      {
      if ( npusyst.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusyst]", "MinLength", "1", npusyst.Length, npusyst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 714 });
      if ( npusyst.Length > 65 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusyst]", "MaxLength", "65", npusyst.Length, npusyst) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 714 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 8 characters. A nine-character value yields a MaxLength entry with
    /// limit "8".
    /// </summary>
    public void ValidateNpusystk(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npusystk != null)
      {
      if ( npusystk.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusystk]", "MinLength", "1", npusystk.Length, npusystk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 715 });
      if ( npusystk.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusystk]", "MaxLength", "8", npusystk.Length, npusystk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 715 });
      }
    }

    /// <summary>
    /// Optional text of 1 to 65 characters, the same bounds as npusyst.
    /// </summary>
    public void ValidateNpucomp(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npucomp != null)
      {
      if ( npucomp.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucomp]", "MinLength", "1", npucomp.Length, npucomp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 716 });
      if ( npucomp.Length > 65 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucomp]", "MaxLength", "65", npucomp.Length, npucomp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 716 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 8 characters, paired in length rule with npusystk and npukopk.
    /// </summary>
    public void ValidateNpucompk(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npucompk != null)
      {
      if ( npucompk.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucompk]", "MinLength", "1", npucompk.Length, npucompk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 717 });
      if ( npucompk.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npucompk]", "MaxLength", "8", npucompk.Length, npucompk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 717 });
      }
    }

    /// <summary>
    /// Optional text of 1 to 65 characters. A 66-character value yields MaxLength with actual 66.
    /// </summary>
    public void ValidateNpukop(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npukop != null)
      {
      if ( npukop.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukop]", "MinLength", "1", npukop.Length, npukop) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 718 });
      if ( npukop.Length > 65 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukop]", "MaxLength", "65", npukop.Length, npukop) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 718 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 8 characters.
    /// </summary>
    public void ValidateNpukopk(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npukopk != null)
      {
      if ( npukopk.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukopk]", "MinLength", "1", npukopk.Length, npukopk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 719 });
      if ( npukopk.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukopk]", "MaxLength", "8", npukopk.Length, npukopk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 719 });
      }
    }

    /// <summary>
    /// Optional text of 1 to 100 characters. A value of exactly 100 passes, and 101 produces
    /// MaxLength.
    /// </summary>
    public void ValidateNpusdef(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npusdef != null)
      {
      if ( npusdef.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusdef]", "MinLength", "1", npusdef.Length, npusdef) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 720 });
      if ( npusdef.Length > 100 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npusdef]", "MaxLength", "100", npusdef.Length, npusdef) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 720 });
      }
    }

    public void ValidateNpukv(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npukv != null)
      {
      if ( npukv.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukv]", "MinLength", "1", npukv.Length, npukv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 721 });
      if ( npukv.Length > 8 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npukv]", "MaxLength", "8", npukv.Length, npukv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 721 });
      }
    }

    /// <summary>
    /// Optional string of 1 to 32 characters, the same bounds as agens. Like every length check
    /// here, it adds nothing when the field is null.
    /// </summary>
    public void ValidateNpuprep(obvaRel.Xsd.ValidationContext ctx, String path = null)
    {
      
      if (npuprep != null)
      {
      if ( npuprep.Length < 1 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npuprep]", "MinLength", "1", npuprep.Length, npuprep) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 722 });
      if ( npuprep.Length > 32 ) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@npuprep]", "MaxLength", "32", npuprep.Length, npuprep) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 722 });
      }
    }
  }
}
