/*
 * Checks single XML attributes of a diagnosis record against schema facets, exposes access-control
 * holders, and applies path-addressed document actions to its fields. Each Validate method leaves
 * the object unchanged and, instead of throwing, appends SchemaViolation entries to the shared
 * ValidationContext, so one pass can collect every problem; the caller's path is prefixed to
 * "[@attribute]" to locate each violation. ProcessDocumentAction turns one action into one field
 * change, choosing the field by the action's Path and reading the typed value from
 * action.Value._choice_0. GetActions(object) only casts its argument and forwards to the dgType
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using obvaRel.Xsd;
using HBB = obvaRel.Xsd.https___ezprava_net_xsd;
using BLT = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor{
  public partial class dgType: INativeSerializable, IValidatable, 
  
    IVersioned<dgType>
  {
    
    #region IValidatable Members

    /// <summary>
    /// ppu is optional: when it is null no check runs. Otherwise it must lie in 0..99 inclusive,
    /// and the two bounds are tested separately, so 120 adds one MaxInclusive violation and -1 adds
    /// one MinInclusive violation, each reporting the offending value.
    /// </summary>
    public void ValidatePpu(ValidationContext ctx, string path = null)
    {
      if (ppu != null)
      {
        if (!(this.ppu >= 0))
          ctx.AddViolation (new SchemaViolation(path + "[@ppu]", "MinInclusive", "0", ppu, ppu) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 182 });
        if (!(this.ppu <= 99))
          ctx.AddViolation (new SchemaViolation(path + "[@ppu]", "MaxInclusive", "99", ppu, ppu) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 182 });
      }
    }/*ValidatePpu*/

    /// <summary>
    /// psu must be exactly "X", "0" or "1". The comparison is case-sensitive, so "x" adds an
    /// Enumeration violation whose facet text lists the allowed set.
    /// </summary>
    public void ValidatePsu(ValidationContext ctx, string path = null)
    {
      if (psu != null)
      {
        if (!(new[] {"X", "0", "1"}.Contains(psu ?? "")))
          ctx.AddViolation (new SchemaViolation(path + "[@psu]", "Enumeration", "new []{\"X\", \"0\", \"1\"}", psu, psu) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 187 });
      }
    }/*ValidatePsu*/

    /// <summary>
    /// pm, when present, must be 1 or 2 characters. An empty string adds a MinLength violation with
    /// actual length 0, and "ABC" adds a MaxLength violation with length 3.
    /// </summary>
    public void ValidatePm(ValidationContext ctx, string path = null)
    {
      if (pm != null)
      {
        if (!(pm.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@pm]", "MinLength", "1", pm.Length, pm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 193 });
        if (!(pm.Length <= 2))
          ctx.AddViolation (new SchemaViolation(path + "[@pm]", "MaxLength", "2", pm.Length, pm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 193 });
      }
    }/*ValidatePm*/

    /// <summary>
    /// Only an upper bound applies to metastaze, so an empty string passes and only strings longer
    /// than 4 characters are reported.
    /// </summary>
    public void ValidateMetastaze(ValidationContext ctx, string path = null)
    {
      if (metastaze != null)
      {
        if (!(metastaze.Length <= 4))
          ctx.AddViolation (new SchemaViolation(path + "[@metastaze]", "MaxLength", "4", metastaze.Length, metastaze) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 198 });
      }
    }/*ValidateMetastaze*/

    /// <summary>
    /// trofoblast, when present, must be one of "X", "N" or "V"; null is accepted as absent.
    /// </summary>
    public void ValidateTrofoblast(ValidationContext ctx, string path = null)
    {
      if (trofoblast != null)
      {
        if (!(new[] {"X", "N", "V"}.Contains(trofoblast ?? "")))
          ctx.AddViolation (new SchemaViolation(path + "[@trofoblast]", "Enumeration", "new []{\"X\", \"N\", \"V\"}", trofoblast, trofoblast) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 204 });
      }
    }/*ValidateTrofoblast*/

    /// <summary>
    /// serove_markery accepts "X" or a single digit from "0" to "3"; "4" or "03" adds an
    /// Enumeration violation.
    /// </summary>
    public void ValidateSerove_markery(ValidationContext ctx, string path = null)
    {
      if (serove_markery != null)
      {
        if (!(new[] {"X", "0", "1", "2", "3"}.Contains(serove_markery ?? "")))
          ctx.AddViolation (new SchemaViolation(path + "[@serove_markery]", "Enumeration", "new []{\"X\", \"0\", \"1\", \"2\", \"3\"}", serove_markery, serove_markery) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 210 });
      }
    }/*ValidateSerove_markery*/

    /// <summary>
    /// p16 has only a maximum length of 1, so both "" and a single character pass.
    /// </summary>
    public void ValidateP16(ValidationContext ctx, string path = null)
    {
      if (p16 != null)
      {
        if (!(p16.Length <= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@p16]", "MaxLength", "1", p16.Length, p16) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 216 });
      }
    }/*ValidateP16*/

    /// <summary>
    /// stadium is the first attribute here that is required: null adds a Required violation, and a
    /// present value must be 1 to 4 characters long.
    /// </summary>
    public void ValidateStadium(ValidationContext ctx, string path = null)
    {
      if (stadium != null)
      {
        if (!(stadium.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@stadium]", "MinLength", "1", stadium.Length, stadium) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 222 });
        if (!(stadium.Length <= 4))
          ctx.AddViolation (new SchemaViolation(path + "[@stadium]", "MaxLength", "4", stadium.Length, stadium) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 222 });
      }
      else
      {
        // A Required violation carries no facet value, actual value or instance, because there is
        // nothing to report.
        ctx.AddViolation (new SchemaViolation(path + "[@stadium]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 222 });
      }
    }/*ValidateStadium*/

    /// <summary>
    /// rozsah must be "1", "2" or "9"; any other string, including "", is reported as an
    /// Enumeration violation.
    /// </summary>
    public void ValidateRozsah(ValidationContext ctx, string path = null)
    {
      if (rozsah != null)
      {
        if (!(new[] {"1", "2", "9"}.Contains(rozsah ?? "")))
          ctx.AddViolation (new SchemaViolation(path + "[@rozsah]", "Enumeration", "new []{\"1\", \"2\", \"9\"}", rozsah, rozsah) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 228 });
      }
    }/*ValidateRozsah*/

    /// <summary>
    /// lekar is required like stadium: null is reported as Required, and a present value must be 1
    /// to 50 characters.
    /// </summary>
    public void ValidateLekar(ValidationContext ctx, string path = null)
    {
      if (lekar != null)
      {
        if (!(lekar.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@lekar]", "MinLength", "1", lekar.Length, lekar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 234 });
        if (!(lekar.Length <= 50))
          ctx.AddViolation (new SchemaViolation(path + "[@lekar]", "MaxLength", "50", lekar.Length, lekar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 234 });
      }
      else
      {
        ctx.AddViolation (new SchemaViolation(path + "[@lekar]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 234 });
      }
    }/*ValidateLekar*/

    /// <summary>
    /// pozn is optional but must be 1 to 80 characters when set; an 81-character note adds one
    /// MaxLength violation reporting 81.
    /// </summary>
    public void ValidatePozn(ValidationContext ctx, string path = null)
    {
      if (pozn != null)
      {
        if (!(pozn.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@pozn]", "MinLength", "1", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 240 });
        if (!(pozn.Length <= 80))
          ctx.AddViolation (new SchemaViolation(path + "[@pozn]", "MaxLength", "80", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 240 });
      }
    }/*ValidatePozn*/

    /// <summary>
    /// specificke_stadium, when present, must be 1 to 10 characters; null skips the check entirely.
    /// </summary>
    public void ValidateSpecificke_stadium(ValidationContext ctx, string path = null)
    {
      if (specificke_stadium != null)
      {
        if (!(specificke_stadium.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@specificke_stadium]", "MinLength", "1", specificke_stadium.Length, specificke_stadium) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 245 });
        if (!(specificke_stadium.Length <= 10))
          ctx.AddViolation (new SchemaViolation(path + "[@specificke_stadium]", "MaxLength", "10", specificke_stadium.Length, specificke_stadium) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 245 });
      }
    }/*ValidateSpecificke_stadium*/

    /// <summary>
    /// lecba_novotvaru is a two-value code that accepts only "0" or "1".
    /// </summary>
    public void ValidateLecba_novotvaru(ValidationContext ctx, string path = null)
    {
      if (lecba_novotvaru != null)
      {
        if (!(new[] {"0", "1"}.Contains(lecba_novotvaru ?? "")))
          ctx.AddViolation (new SchemaViolation(path + "[@lecba_novotvaru]", "Enumeration", "new []{\"0\", \"1\"}", lecba_novotvaru, lecba_novotvaru) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 251 });
      }
    }/*ValidateLecba_novotvaru*/

    /// <summary>
    /// odpoved, when present, must be 1 to 5 characters; "" and six-character values are each
    /// reported once.
    /// </summary>
    public void ValidateOdpoved(ValidationContext ctx, string path = null)
    {
      if (odpoved != null)
      {
        if (!(odpoved.Length >= 1))
          ctx.AddViolation (new SchemaViolation(path + "[@odpoved]", "MinLength", "1", odpoved.Length, odpoved) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 256 });
        if (!(odpoved.Length <= 5))
          ctx.AddViolation (new SchemaViolation(path + "[@odpoved]", "MaxLength", "5", odpoved.Length, odpoved) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", XsdLineNr = 256 });
      }
    }/*ValidateOdpoved*/

    #endregion

    #region Properties

    /// <summary>
    /// Block is another name for _block, so setting either changes both.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public HBB.BlockType Block {get{ return _block; } set {_block = value;}}
    /// <summary>
    /// Backing field shared by the Block property, which adds no logic around it.
    /// </summary>
    private HBB.BlockType _block;

    /// <summary>
    /// Created on first read and then reused, so every caller sees the same instance and the getter
    /// never returns null. XmlIgnore and NotMapped keep it out of XML serialization and out of
    /// persistence mapping.
    /// </summary>
    [XmlIgnore, NotMapped]
    public HBB.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new HBB.AccessControl()); } } 

    #endregion
    
    #region HBB.AccessControl
    
    /// <summary>
    /// Lazily created in the same way as AccessControl but held in its own field, so changes to one
    /// holder never appear in the other.
    /// </summary>
    [XmlIgnore, NotMapped]
    public HBB.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new HBB.AccessControl()); } } 
    
    #endregion HBB.AccessControl

		#region IProcessActions Members

    /// <summary>
    /// Only the field named by Path changes. A Path that matches no case, including a null Path,
    /// leaves the object unchanged without error. For every scalar field the ActionKind is never
    /// read, so any action kind simply overwrites the value.
    /// </summary>
    public void ProcessDocumentAction(HBB.DocumentActionType action)
    {
      // A null Path is turned into "" so the switch has a string to compare; "" matches no case.
      var p = action.Path ?? "";
      switch (p)
      {
        case "idzz":
          // String-typed fields take StringValue from the first choice of the action value, which
          // may itself be null and so clear the field.
          idzz = action.Value._choice_0.StringValue;
          break;
        case "hzz":
          hzz = action.Value._choice_0.StringValue;
          break;
        case "hodd":
          hodd = action.Value._choice_0.StringValue;
          break;
        case "htyp":
          htyp = action.Value._choice_0.StringValue;
          break;
        case "hdatum":
          // Date fields unwrap DateValue through .Value, so the action must carry a date in
          // DateValue for these paths.
          hdatum = action.Value._choice_0.DateValue.Value;
          break;
        case "rodcis":
          rodcis = action.Value._choice_0.StringValue;
          break;
        case "rozsah":
          rozsah = action.Value._choice_0.StringValue;
          break;
        case "jmeno":
          jmeno = action.Value._choice_0.StringValue;
          break;
        case "prijmeni":
          prijmeni = action.Value._choice_0.StringValue;
          break;
        case "pohlavi":
          pohlavi = action.Value._choice_0.StringValue;
          break;
        case "pozn":
          pozn = action.Value._choice_0.StringValue;
          break;
        case "pt":
          pt = action.Value._choice_0.StringValue;
          break;
        case "ptnmy":
          ptnmy = action.Value._choice_0.StringValue;
          break;
        case "pn":
          pn = action.Value._choice_0.StringValue;
          break;
        case "pvu":
          // Integer fields such as pvu and ppu take IntegerValue as given; range rules such as
          // 0..99 for ppu are only checked later by the Validate methods.
          pvu = action.Value._choice_0.IntegerValue;
          break;
        case "ppu":
          ppu = action.Value._choice_0.IntegerValue;
          break;
        case "psu":
          psu = action.Value._choice_0.StringValue;
          break;
        case "pm":
          pm = action.Value._choice_0.StringValue;
          break;
        case "p16":
          p16 = action.Value._choice_0.StringValue;
          break;
        case "dat_nar":
          dat_nar = action.Value._choice_0.DateValue.Value;
          break;
        case "dat_dg":
          dat_dg = action.Value._choice_0.DateValue.Value;
          break;
        case "dg_stan":
          // dg_stan is the only field whose handling depends on ActionKind. "delete" clears it,
          // "set" replaces it with a value built by UtilIVersioned.GetValue, and "update" applies
          // the child blocks to the existing dg_stan object in place. Any other kind throws an
          // Exception that names the kind.
          if (action.ActionKind == "delete")
            dg_stan = null;
          else if (action.ActionKind == "set")
            dg_stan = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType>(action);
          else if (action.ActionKind == "update")
            UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType>(action.ChildBlocks, dg_stan);
          else
            throw new Exception("Invalid action kind: " + action.ActionKind);
          break;
        // The remaining string cases follow the same one-line pattern, so a new attribute needs
        // its own case here to be reachable by actions.
        case "dg_nov":
          dg_nov = action.Value._choice_0.StringValue;
          break;
        case "dg_nov_slovne":
          dg_nov_slovne = action.Value._choice_0.StringValue;
          break;
        case "obec":
          obec = action.Value._choice_0.StringValue;
          break;
        case "odpoved":
          odpoved = action.Value._choice_0.StringValue;
          break;
        case "cizinec":
          cizinec = action.Value._choice_0.StringValue;
          break;
        case "bezdomovec":
          bezdomovec = action.Value._choice_0.StringValue;
          break;
        case "zeme":
          zeme = action.Value._choice_0.StringValue;
          break;
        case "lateralita":
          lateralita = action.Value._choice_0.StringValue;
          break;
        case "lekar":
          lekar = action.Value._choice_0.StringValue;
          break;
        case "lecba_novotvaru":
          lecba_novotvaru = action.Value._choice_0.StringValue;
          break;
        case "t":
          t = action.Value._choice_0.StringValue;
          break;
        case "topo":
          topo = action.Value._choice_0.StringValue;
          break;
        case "trofoblast":
          trofoblast = action.Value._choice_0.StringValue;
          break;
        case "m":
          m = action.Value._choice_0.StringValue;
          break;
        case "morfo":
          morfo = action.Value._choice_0.StringValue;
          break;
        case "morfo_slovne":
          morfo_slovne = action.Value._choice_0.StringValue;
          break;
        case "morfo_metoda":
          morfo_metoda = action.Value._choice_0.StringValue;
          break;
        case "metastaze":
          metastaze = action.Value._choice_0.StringValue;
          break;
        case "grade":
          grade = action.Value._choice_0.StringValue;
          break;
        case "n":
          n = action.Value._choice_0.StringValue;
          break;
        case "serove_markery":
          serove_markery = action.Value._choice_0.StringValue;
          break;
        // stadium and lekar may be set to null through an action here; the missing value is only
        // reported when ValidateStadium or ValidateLekar runs.
        case "stadium":
          stadium = action.Value._choice_0.StringValue;
          break;
        case "specificke_stadium":
          specificke_stadium = action.Value._choice_0.StringValue;
          break;
      }
    }/*ProcessDocumentAction*/

    /// <summary>
    /// Lets callers that hold the other version only as object reach the typed overload. An object
    /// of another type makes the cast throw InvalidCastException, while null passes the cast and is
    /// forwarded as a null dgType.
    /// </summary>
    public List<HBB.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (dgType)newVersion);
    }/*GetActions*/
    		
    #endregion
} 

}
