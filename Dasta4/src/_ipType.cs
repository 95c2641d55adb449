/*
 * Checks the members of _ipType against schema rules and reports each failure as a SchemaViolation
 * added to the ValidationContext, so no check throws. Each Validate method covers one member.
 * Plain strings get length, enumeration or pattern checks. Nested objects and collections are
 * handed to their own Validate with a longer path. Only pv_pac and id_pac are reported when
 * missing; every other member passes when null. The methods share no state beyond the context they
 * add to, so they can run in any order, and a failing check does not stop later ones.
 */
namespace Dasta4
{
namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
  using System;
  using System.Linq;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public partial class _ipType  : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ipType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {
    /// <summary>
    /// Block is a pass-through to the _block field and is excluded from both XML serialization and
    /// persistence mapping.
    /// </summary>
    [XmlIgnore][NotMapped] public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value; } }
    /// <summary>
    /// Backing store for Block; nothing assigns a default, so Block stays null until set.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
    /// <summary>
    /// Built on the first read and reused after that; with no setter, callers change the returned
    /// instance rather than replace it.
    /// </summary>
    [NotMapped][XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
    /// <summary>
    /// Created on first read in the same way as AccessControl, but from its own field; each getter
    /// creates its own instance when its field is null.
    /// </summary>
    [NotMapped][XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
    public void ValidateMisto_nar(ValidationContext ctx, string path=null)
    {
      // A null value is not checked here, so an absent optional element passes; only a present
      // value is tested against the bounds.
      if (misto_nar!=null) {
        // Empty and over-long values are tested separately, so a value can fail one bound but
        // never both; for example, "" adds a MinLength violation with actual length 0. The path is
        // built as (path ?? "") plus "/Q{...}", so a null path gives a result that starts with
        // "/".
        if (misto_nar.Length<1) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}misto_nar", "MinLength", "1", misto_nar.Length, misto_nar){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=29 });
        if (misto_nar.Length>40) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}misto_nar", "MaxLength", "40", misto_nar.Length, misto_nar){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=29 });
      }
    }
    public void ValidateStat_pris(ValidationContext ctx, string path=null)
    {
      // Same length rule with a narrower range of 1 to 3; a four-character value adds one
      // MaxLength violation carrying the actual length 4.
      if (stat_pris!=null) {
        if (stat_pris.Length<1) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_pris", "MinLength", "1", stat_pris.Length, stat_pris){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=30 });
        if (stat_pris.Length>3) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_pris", "MaxLength", "3", stat_pris.Length, stat_pris){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=30 });
      }
    }
    public void ValidateDat_de(ValidationContext ctx, string path=null)
    {
      // Nested values are delegated with a path joined as path + "/" only when path is non-null.
      // With a null path the child path has no leading slash, unlike the plain-string checks
      // above, which always prefix "/".
      if (dat_de != null) {
        dat_de.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_de", false, false, 0);
      }
    }
    public void ValidateSex(ValidationContext ctx, string path=null)
    {
      if (sex!=null) {
        // Membership uses the default string equality of Linq Contains, so matching is
        // case-sensitive; "m" is rejected while "M" passes.
        var m = new[]{"M","F","X"};
        if (!m.Contains(sex??"")) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sex", "Enumeration", "new []{\"M\", \"F\", \"X\"}", sex, sex){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=32 });
      }
    }
    public void ValidateSex_klin(ValidationContext ctx, string path=null)
    {
      if (sex_klin!=null) {
        var m = new[]{"M","F","X"};
        if (!m.Contains(sex_klin??"")) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sex_klin", "Enumeration", "new []{\"M\", \"F\", \"X\"}", sex_klin, sex_klin){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=33 });
      }
    }
    public void ValidateRod_prijm(ValidationContext ctx, string path=null)
    {
      if (rod_prijm!=null) {
        if (rod_prijm.Length<1) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rod_prijm", "MinLength", "1", rod_prijm.Length, rod_prijm){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=34 });
        // A 41-character value adds a MaxLength violation; 40 characters pass.
        if (rod_prijm.Length>40) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rod_prijm", "MaxLength", "40", rod_prijm.Length, rod_prijm){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=34 });
      }
    }
    public void ValidateJine_idu(ValidationContext ctx, string path=null)
    {
      if (jine_idu!=null) {
        if (jine_idu.Length<1) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jine_idu", "MinLength", "1", jine_idu.Length, jine_idu){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=35 });
        // Upper bound here is 70 characters, the widest of the string length limits in this class.
        if (jine_idu.Length>70) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jine_idu", "MaxLength", "70", jine_idu.Length, jine_idu){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=35 });
      }
    }
    public void ValidateTyp_sdel(ValidationContext ctx, string path=null)
    {
      if (typ_sdel!=null) {
        // Only the three listed codes are accepted, compared exactly, so "all" or " PS" adds an
        // Enumeration violation.
        var m = new[]{"ALL","PS","KU"};
        if (!m.Contains(typ_sdel??"")) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_sdel", "Enumeration", "new []{\"ALL\", \"PS\", \"KU\"}", typ_sdel, typ_sdel){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=36 });
      }
    }
    public void ValidateDuvernost(ValidationContext ctx, string path=null)
    {
      if (duvernost!=null) {
        var m = new[]{"1","2","3"};
        // Allowed values are the single characters "1" to "3".
        if (!m.Contains(duvernost??"")) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}duvernost", "Enumeration", "new []{\"1\", \"2\", \"3\"}", duvernost, duvernost){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=45 });
        // The length rule runs independently of the enumeration check, so "12" adds both an
        // Enumeration and a Length violation, while "4" adds only Enumeration.
        if (duvernost.Length!=1) ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}duvernost", "Length", "1", duvernost.Length, duvernost){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=45 });
      }
    }
    public void ValidateJazyk(ValidationContext ctx, string path=null)
    {
      // A null or empty collection adds nothing. Each item is validated with its position, so an
      // empty list and a missing one give the same result.
      if (jazyk != null && jazyk.Count() > 0) { 
        var i = 0; 
        // Arguments are evaluated left to right, so the path uses i+1 before i++ runs. The first
        // item therefore gets path "...jazyk[1]" and index 0, the second "...jazyk[2]" and index
        // 1.
        foreach (var itm in jazyk) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazyk["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateIpi_o(ValidationContext ctx, string path=null)
    {
      if (ipi_o != null) {
        ipi_o.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ipi_o", false, false, 0);
      }
    }
    public void ValidateIpi_v(ValidationContext ctx, string path=null)
    {
      if (ipi_v != null) {
        ipi_v.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ipi_v", false, false, 0);
      }
    }
    public void ValidateA(ValidationContext ctx, string path=null)
    {
      if (a != null && a.Count() > 0) { 
        var i = 0; 
        // Items here are addressed in the ds_dasta namespace rather than ds_ip, so their violation
        // paths carry that namespace.
        foreach (var itm in a) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidatePovolani(ValidationContext ctx, string path=null)
    {
      if (povolani != null && povolani.Count() > 0) { 
        var i = 0; 
        foreach (var itm in povolani) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolani["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateH(ValidationContext ctx, string path=null)
    {
      if (h != null && h.Count() > 0) { 
        var i = 0; 
        foreach (var itm in h) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}h["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateFyznal(ValidationContext ctx, string path=null)
    {
      // Same per-item walk as the other collections: a 1-based position in the path and a 0-based
      // index passed to the item.
      if (fyznal != null && fyznal.Count() > 0) { 
        var i = 0; 
        foreach (var itm in fyznal) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznal["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateGrav(ValidationContext ctx, string path=null)
    {
      if (grav != null) {
        grav.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}grav", false, false, 0);
      }
    }
    public void ValidatePv_pac(ValidationContext ctx, string path=null)
    {
      // A required element: when present it is validated like any other nested value, and when
      // null a Required violation with no value is added under the element path.
      if (pv_pac != null) {
        pv_pac.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_pac", false, false, 0);
      }
      else ctx.AddViolation(new SchemaViolation((path ?? "")+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_pac", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=60 });
    }
    public void ValidateP(ValidationContext ctx, string path=null)
    {
      if (p != null && p.Count() > 0) { 
        var i = 0; 
        foreach (var itm in p) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateN(ValidationContext ctx, string path=null)
    {
      if (n != null) {
        n.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}n", false, false, 0);
      }
    }
    public void ValidateU(ValidationContext ctx, string path=null)
    {
      if (u != null) {
        u.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u", false, false, 0);
      }
    }
    public void ValidateAn(ValidationContext ctx, string path=null)
    {
      if (an != null) {
        an.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}an", false, false, 0);
      }
    }
    public void ValidateAnf(ValidationContext ctx, string path=null)
    {
      if (anf != null) {
        anf.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anf", false, false, 0);
      }
    }
    public void ValidateOc(ValidationContext ctx, string path=null)
    {
      if (oc != null) {
        oc.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}oc", false, false, 0);
      }
    }
    /// <summary>
    /// Single nested values such as this one are validated with index 0, since they are not part of
    /// a list.
    /// </summary>
    public void ValidateDg(ValidationContext ctx, string path=null)
    {
      if (dg != null) {
        dg.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dg", false, false, 0);
      }
    }
    public void ValidateLe(ValidationContext ctx, string path=null)
    {
      if (le != null) {
        le.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}le", false, false, 0);
      }
    }
    public void ValidateLek(ValidationContext ctx, string path=null)
    {
      if (lek != null) {
        lek.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lek", false, false, 0);
      }
    }
    public void ValidateChv(ValidationContext ctx, string path=null)
    {
      if (chv != null && chv.Count() > 0) { 
        var i = 0; 
        foreach (var itm in chv) { itm.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chv["+(i+1)+"]", false, false, i++); }
      }
    }
    public void ValidateFzs(ValidationContext ctx, string path=null)
    {
      if (fzs != null) {
        fzs.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fzs", false, false, 0);
      }
    }
    public void ValidateLd(ValidationContext ctx, string path=null)
    {
      if (ld != null) {
        ld.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ld", false, false, 0);
      }
    }
    public void ValidateFs(ValidationContext ctx, string path=null)
    {
      if (fs != null) {
        fs.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fs", false, false, 0);
      }
    }
    public void ValidatePn(ValidationContext ctx, string path=null)
    {
      if (pn != null) {
        pn.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pn", false, false, 0);
      }
    }
    public void ValidateTs(ValidationContext ctx, string path=null)
    {
      if (ts != null) {
        ts.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ts", false, false, 0);
      }
    }
    public void ValidateTps(ValidationContext ctx, string path=null)
    {
      if (tps != null) {
        tps.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tps", false, false, 0);
      }
    }
    public void ValidateKu(ValidationContext ctx, string path=null)
    {
      if (ku != null) {
        ku.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku", false, false, 0);
      }
    }
    public void ValidateIpAny(ValidationContext ctx, string path=null)
    {
      // Delegated like the other nested elements; whatever checks apply to ipAny come from its own
      // Validate.
      if (ipAny != null) {
        ipAny.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ipAny", false, false, 0);
      }
    }
    public void ValidateId_pac(ValidationContext ctx, string path=null)
    {
      // An attribute rather than an element, so violation paths append "[@id_pac]" directly to
      // path with no slash; a null path yields just "[@id_pac]".
      if (id_pac != null) {
        // The value must be 9 or 10 decimal digits and nothing else; "123456789" passes, while
        // "12345678" and "12345678A" add a Pattern violation. Because this attribute is required,
        // the null case below adds a Required violation instead of skipping.
        if (!System.Text.RegularExpressions.Regex.IsMatch(id_pac??"", "^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation((path ?? "")+"[@id_pac]", "Pattern", "@\"^([0-9]{9,10})$\"", id_pac, id_pac){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=90 });
      }
      else ctx.AddViolation(new SchemaViolation((path ?? "")+"[@id_pac]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=90 });
    }
    public void ValidateTyp_id_pac(ValidationContext ctx, string path=null)
    {
      if (typ_id_pac!=null) {
        var m = new[]{"0","1"};
        // An optional attribute limited to "0" or "1". Null adds nothing; any other value,
        // including "", adds an Enumeration violation under "[@typ_id_pac]".
        if (!m.Contains(typ_id_pac??"")) ctx.AddViolation(new SchemaViolation((path ?? "")+"[@typ_id_pac]", "Enumeration", "new []{\"0\", \"1\"}", typ_id_pac, typ_id_pac){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=91 });
      }
    }
  }  
}
}
