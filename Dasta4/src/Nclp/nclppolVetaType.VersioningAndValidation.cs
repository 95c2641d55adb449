/*
 * Keeps the record's block and access-control state, applies document actions that each name one
 * field by path, and checks two string attributes against length limits. ProcessDocumentAction
 * matches the action path against fixed field names and copies one typed member of the action
 * value into that field. The untyped GetActions casts its argument and hands off to a typed
 * overload. The validation methods add SchemaViolation entries to a shared ValidationContext
 * instead of throwing, so a caller can gather every violation in one pass.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Nclp
{
public partial class nclppolVetaType: INativeSerializable, IValidatable, IVersioned<nclppolVetaType>, IProcessActions, ITree, INotifyPropertyChanged
{
    /// <summary>
    /// Plain pass-through over the block field. It is left out of XML serialization and marked not
    /// mapped, so it travels with the object only in memory.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public BlockType Block
    {
        get
        {
            return block;
        }
        set
        {
            block = value;
        }
    }

    /// <summary>
    /// Current access-control state, left out of XML serialization and marked not mapped like
    /// Block.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public AccessControl AccessControl
    {
        get
        {
            // Lazily creates the instance on first read and caches it in the field, so this getter
            // never returns null and later reads return the same object. There is no setter, so
            // callers change its contents rather than replace it.
            return _AccessControl ?? (_AccessControl = new AccessControl());
        }
    }

    /// <summary>
    /// Companion to AccessControl, backed by its own field.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public AccessControl AccessControlPrev
    {
        get
        {
            // Same lazy create-and-cache pattern as AccessControl, but it fills a different field,
            // so the first read of each getter produces a different object.
            return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
        }
    }

    #region IProcessActions Members

    /// <summary>
    /// Sets exactly one field per call, chosen by an exact, case-sensitive match on action.Path. A
    /// path with no case falls through the switch and changes nothing, with no error. The member
    /// read from action.Value._choice_0 is fixed by the field's type, not by the value, so a path
    /// must be paired with a value of the matching kind.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
        switch (action.Path)
        {

            // String fields take StringValue as is, including null. No trimming or length check
            // happens here; length limits are checked only by the Validate methods below.
            case @"klic":
                klic = action.Value._choice_0.StringValue;
                break;
            case @"kodskp":
                kodskp = action.Value._choice_0.StringValue;
                break;
            case @"klicsyst":
                klicsyst = action.Value._choice_0.StringValue;
                break;
            case @"kodsyst":
                kodsyst = action.Value._choice_0.StringValue;
                break;
            case @"nsyst":
                nsyst = action.Value._choice_0.StringValue;
                break;
            // indsps takes IntegerValue as is, while stav, aktual and pristup further down unwrap
            // it with .Value.
            case @"indsps":
                indsps = action.Value._choice_0.IntegerValue;
                break;
            case @"klickomp":
                klickomp = action.Value._choice_0.StringValue;
                break;
            case @"kodkomp":
                kodkomp = action.Value._choice_0.StringValue;
                break;
            case @"nkomp":
                nkomp = action.Value._choice_0.StringValue;
                break;
            case @"klicdrvl":
                klicdrvl = action.Value._choice_0.StringValue;
                break;
            case @"koddrvl":
                koddrvl = action.Value._choice_0.StringValue;
                break;
            case @"ndrvl":
                ndrvl = action.Value._choice_0.StringValue;
                break;
            case @"klicproc":
                klicproc = action.Value._choice_0.StringValue;
                break;
            case @"kodproc":
                kodproc = action.Value._choice_0.StringValue;
                break;
            case @"nproc":
                nproc = action.Value._choice_0.StringValue;
                break;
            // indspp also takes IntegerValue directly, like indsps.
            case @"indspp":
                indspp = action.Value._choice_0.IntegerValue;
                break;
            case @"klicjedn":
                klicjedn = action.Value._choice_0.StringValue;
                break;
            case @"njedn":
                njedn = action.Value._choice_0.StringValue;
                break;
            case @"nazev":
                nazev = action.Value._choice_0.StringValue;
                break;
            case @"typ":
                typ = action.Value._choice_0.StringValue;
                break;
            case @"gesce":
                gesce = action.Value._choice_0.StringValue;
                break;
            case @"vznik":
                vznik = action.Value._choice_0.StringValue;
                break;
            case @"typdial":
                typdial = action.Value._choice_0.StringValue;
                break;
            case @"formrm":
                formrm = action.Value._choice_0.StringValue;
                break;
            case @"formh":
                formh = action.Value._choice_0.StringValue;
                break;
            case @"dseobj":
                dseobj = action.Value._choice_0.StringValue;
                break;
            // The numeric measures md, min, max and mh read DecimalValue. Nothing here checks that
            // min is below max.
            case @"md":
                md = action.Value._choice_0.DecimalValue;
                break;
            case @"min":
                min = action.Value._choice_0.DecimalValue;
                break;
            case @"max":
                max = action.Value._choice_0.DecimalValue;
                break;
            case @"mh":
                mh = action.Value._choice_0.DecimalValue;
                break;
            case @"mtv1":
                mtv1 = action.Value._choice_0.StringValue;
                break;
            case @"mtv2":
                mtv2 = action.Value._choice_0.StringValue;
                break;
            case @"mtv3":
                mtv3 = action.Value._choice_0.StringValue;
                break;
            case @"mtv4":
                mtv4 = action.Value._choice_0.StringValue;
                break;
            case @"skala":
                skala = action.Value._choice_0.StringValue;
                break;
            case @"skalast":
                skalast = action.Value._choice_0.StringValue;
                break;
            case @"algzpr":
                algzpr = action.Value._choice_0.StringValue;
                break;
            case @"katnal":
                katnal = action.Value._choice_0.StringValue;
                break;
            case @"poradi":
                poradi = action.Value._choice_0.StringValue;
                break;
            case @"klicmat":
                klicmat = action.Value._choice_0.StringValue;
                break;
            case @"kliconp":
                kliconp = action.Value._choice_0.StringValue;
                break;
            // plati_od, plati_do and dat_zmen read DateValue. Nothing here checks the order of
            // plati_od and plati_do.
            case @"plati_od":
                plati_od = action.Value._choice_0.DateValue;
                break;
            case @"plati_do":
                plati_do = action.Value._choice_0.DateValue;
                break;
            case @"dat_zmen":
                dat_zmen = action.Value._choice_0.DateValue;
                break;
            case @"stav":
                // .Value unwraps the integer for stav; aktual and pristup below do the same.
                stav = action.Value._choice_0.IntegerValue.Value;
                break;
            case @"aktual":
                aktual = action.Value._choice_0.IntegerValue.Value;
                break;
            case @"pristup":
                pristup = action.Value._choice_0.IntegerValue.Value;
                break;
            case @"info":
                info = action.Value._choice_0.StringValue;
                break;
            case @"resjako":
                resjako = action.Value._choice_0.StringValue;
                break;
            case @"druhotna":
                druhotna = action.Value._choice_0.StringValue;
                break;
            case @"neaktduv":
                neaktduv = action.Value._choice_0.StringValue;
                break;
            case @"skup1":
                skup1 = action.Value._choice_0.StringValue;
                break;
            case @"skup2":
                skup2 = action.Value._choice_0.StringValue;
                break;
            case @"skup3":
                skup3 = action.Value._choice_0.StringValue;
                break;
            case @"skup4":
                skup4 = action.Value._choice_0.StringValue;
                break;
            case @"atc":
                atc = action.Value._choice_0.StringValue;
                break;
            case @"agens":
                agens = action.Value._choice_0.StringValue;
                break;
            case @"nahr_pol":
                nahr_pol = action.Value._choice_0.StringValue;
                break;
            case @"nazeven":
                nazeven = action.Value._choice_0.StringValue;
                break;
            case @"npuvazba":
                npuvazba = action.Value._choice_0.StringValue;
                break;
            case @"npucode":
                npucode = action.Value._choice_0.StringValue;
                break;
            case @"npusyst":
                npusyst = action.Value._choice_0.StringValue;
                break;
            case @"npusystk":
                npusystk = action.Value._choice_0.StringValue;
                break;
            case @"npucomp":
                npucomp = action.Value._choice_0.StringValue;
                break;
            case @"npucompk":
                npucompk = action.Value._choice_0.StringValue;
                break;
            case @"npukop":
                npukop = action.Value._choice_0.StringValue;
                break;
            case @"npukopk":
                npukopk = action.Value._choice_0.StringValue;
                break;
            case @"npusdef":
                npusdef = action.Value._choice_0.StringValue;
                break;
            case @"npukv":
                npukv = action.Value._choice_0.StringValue;
                break;
            case @"npuprep":
                npuprep = action.Value._choice_0.StringValue;
                break;
            case @"npuprepj":
                npuprepj = action.Value._choice_0.StringValue;
                break;
            case @"npuprepf":
                npuprepf = action.Value._choice_0.StringValue;
                break;
        }
    }

    #endregion

    #region IActions Members

    
    /// <summary>
    /// Casts newVersion and calls the typed overload. Passing an object of another type throws
    /// InvalidCastException at the cast. Passing null casts to null and reaches the overload as
    /// null.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
        return GetActions(ctx, (nclppolVetaType)newVersion);
    }

    #endregion

    #region Validation Methods

    public void ValidateNpuprepj(ValidationContext ctx, string path = null)
    {
        if (npuprepj != null)
        {
            // An empty string gives one MinLength violation, with limit "1" and actual length 0.
            if (npuprepj.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + @"[@npuprepj]", @"MinLength", @"1", npuprepj.Length, npuprepj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 723 });
            // The two checks are separate ifs but cannot both fire. For example, a 10-character
            // value passes MinLength and gives one MaxLength violation with limit "8", actual 10
            // and the value itself.
            if (npuprepj.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + @"[@npuprepj]", @"MaxLength", @"8", npuprepj.Length, npuprepj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 723 });
        }
    }

    /// <summary>
    /// Same pattern as ValidateNpuprepj, but the allowed length for npuprepf is 1 to 16 characters.
    /// Null skips all checks.
    /// </summary>
    public void ValidateNpuprepf(ValidationContext ctx, string path = null)
    {
        if (npuprepf != null)
        {
            // An empty npuprepf gives a MinLength violation reporting length 0.
            if (npuprepf.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + @"[@npuprepf]", @"MinLength", @"1", npuprepf.Length, npuprepf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 724 });
            // Worked case: a 17-character value gives one MaxLength violation with limit "16" and
            // actual 17, while a 16-character value passes.
            if (npuprepf.Length > 16)
                ctx.AddViolation(new SchemaViolation(path + @"[@npuprepf]", @"MaxLength", @"16", npuprepf.Length, npuprepf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 724 });
        }
    }

    #endregion

}

}
