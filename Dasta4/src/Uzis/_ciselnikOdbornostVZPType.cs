/*
 * Models one list element as a flat set of string, date and time attributes plus a required,
 * ordered collection of VETA child records. It converts that model to and from XML: attributes are
 * read and written by name, and VETA children are read in sequence. It checks values against
 * required-ness and length limits, reporting each problem as a schema violation with a
 * slash-separated path. It also supports versioning: GetActions diffs two instances into document
 * actions, and ProcessDocumentAction applies one such action back onto an instance. Every property
 * setter and every VETA list change raises PropertyChanged and notifies the tree listener, and
 * each VETA child's __Parent is pointed back at its owner.
 */
namespace Dasta4.Uzis
{
  
  using System;
  using System.Linq;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using EzUtil = obvaRel.Util;
  using FieldAttribute = obvaRel.Util.FieldAttribute;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;
  using Xsd = obvaRel.Xsd;
  using AtomicTypes = obvaRel.Xsd.AtomicTypes;
  using uzis = Dasta4.Uzis;

  /// <summary>
  /// Generated-style model type; every public scalar property is an XML attribute of the element,
  /// while VETA is its only child-element collection.
  /// </summary>
  [FieldAttribute(NodeUri = "_ciselnikOdbornostVZPType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  [DataContractAttribute(Name = "_ciselnikOdbornostVZPType", Namespace="")]
  public class _ciselnikOdbornostVZPType : EzUtil::INativeSerializable,  Xsd::IValidatable, Xsd::IVersioned<_ciselnikOdbornostVZPType>, Xsd::IVersioned, Xsd::IProcessActions, Xsd::ITree, INotifyPropertyChanged {
    
    /// <summary>
    /// Raised by every property setter, and only when the stored value actually changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Notifies ordinary PropertyChanged subscribers first, then the tree listener reached through
    /// ITree. An exception thrown by a subscriber is caught and written to Trace, so one failing
    /// handler cannot stop the tree notification that follows it.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
      try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
      catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
      Xsd::ITree t = this;
      Xsd::TreeExtensions.NotifyListener(t, new PropertyChangedEventArgs(propertyName));
}    Xsd::https___ezprava_net_xsd.AccessControl _AccessControl;
    Xsd::https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    
    /// <summary>
    /// Assigns VETA through its setter rather than the field, so the list's ListChanged hook is
    /// installed and parent links work from the start. The list begins empty, which still fails the
    /// Required check in ValidateVETA until a record is added.
    /// </summary>
    public _ciselnikOdbornostVZPType() {
      VETA = new BindingList<uzis::ciselnikOdbornostVZPVetaType>();
      this.InitDefaults();
    }
    /// <summary>
    /// Leaves VETA null and can skip InitDefaults. GetActions uses this form to get a blank "old"
    /// instance to diff against.
    /// </summary>
    public _ciselnikOdbornostVZPType(bool initDefaults) {
      if (initDefaults) this.InitDefaults();
    }
    /// <summary>
    /// Extension point; it does nothing here, but derived types can override it to seed default
    /// values.
    /// </summary>
    public virtual void InitDefaults() {
    }
    /// <summary>
    /// Backing list for VETA; read and write it through the property so that parent links and
    /// change notifications stay consistent.
    /// </summary>
    protected BindingList<uzis::ciselnikOdbornostVZPVetaType> _VETA;
    protected AtomicTypes::Date? _dat_gen;
    protected AtomicTypes::Time? _cas_gen;
    protected string _ver_nclp;
    protected string _ver_ds;
    protected string _uzivatel;
    protected string _cis_klic;
    protected string _uzis_verze;
    protected string _zkratka;
    protected AtomicTypes::Date? _u_plati_od;
    protected string _nazev;
    protected string _popis;
    protected string _popis_eng;
    protected string _spravce;
    
    /// <summary>
    /// Writes only attributes and child elements, never the enclosing start or end tag, so the
    /// caller must have opened an element first (SerializeAsElement does this). The thirteen
    /// attributes come before any VETA child because XmlWriter accepts attributes only before
    /// element content. Dates and times are formatted through XmlConvertAtomic.ToString.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      EzUtil::XmlUtil.WriteAttribute(xw, AtomicTypes::XmlConvertAtomic.ToString(dat_gen), "dat_gen", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, AtomicTypes::XmlConvertAtomic.ToString(cas_gen), "cas_gen", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, zkratka, "zkratka", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, AtomicTypes::XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, nazev, "nazev", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, popis, "popis", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", ""); 
      EzUtil::XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
      // A null VETA writes no children at all, while an empty list likewise writes none; neither
      // case is reported here, since that is the job of ValidateVETA.
      if (VETA != null)
        foreach (EzUtil::INativeSerializable o in VETA)
        EzUtil::XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
    }
    /// <summary>
    /// Wraps Serialize in an element that has this type's name and an empty namespace. This is
    /// handy for standalone documents; a parent element writing this object as a child would
    /// instead use its own element name.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_ciselnikOdbornostVZPType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader to sit on this object's start element. Each attribute that is present is
    /// parsed inside xr.Try, which is given the schema location for reporting; absent attributes
    /// simply leave the property at its constructor value. On return the reader has moved past this
    /// element's end tag, or past the element itself if it was empty.
    /// </summary>
    public static _ciselnikOdbornostVZPType Deserialize(Xsd::XmlReaderEx xr) {
      var o = new uzis::_ciselnikOdbornostVZPType();
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes::Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes::Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
      if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
      if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
      if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = AtomicTypes::Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
      if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
      if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
      if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
      if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
      // The attribute reads leave the reader on an attribute node, and IsEmptyElement is
      // meaningful only on the element, so this step must precede the check below.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The start element's depth is remembered because its matching end tag has the same depth,
        // and the skip loop below stops there.
        var nodeDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Collects consecutive VETA elements with no namespace; the first node that is not such an
        // element ends the loop. The new list replaces the empty one made by the constructor
        // through the setter, so the children get their parent link.
        var VETA = new BindingList<uzis::ciselnikOdbornostVZPVetaType>();
        while (uzis::ciselnikOdbornostVZPVetaType.CanDeserialize(xr, "VETA", "")) { VETA.Add(uzis::ciselnikOdbornostVZPVetaType.Deserialize(xr)); }; o.VETA = VETA;
        // Any remaining content, such as unknown elements or text after the VETA run, is read and
        // discarded until the reader reaches this element's end tag at nodeDepth.
        if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != nodeDepth) { /* skip remaining nodes */ }
      } else {
        // An empty element has no children, so the VETA list from the constructor stays empty, and
        // only the parsing-start hook is fired.
        xr.ObjectParsingStart(o);
      }
      // Steps past the end tag, or past the self-closing element, so the caller continues at the
      // next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Parses a whole document whose root must be this element. Problems are gathered on the reader
    /// rather than thrown right away: a parse exception, or content left after the root, which adds
    /// a NotFullyParsedException. All of them are then handed to ThrowExceptionsIfAny in one place.
    /// The optional path is passed to XmlReaderEx.Create.
    /// </summary>
    public static _ciselnikOdbornostVZPType Deserialize(System.IO.Stream sr, string path = null) {
    	using (var xr = Xsd::XmlReaderEx.Create(sr, null, path)) {
    	  _ciselnikOdbornostVZPType o = default(uzis::_ciselnikOdbornostVZPType);
    	  try {
    	    o = Deserialize(xr);
    	    if (!xr.EOF)
    	      xr.AddException(new Xsd::NotFullyParsedException("XML file wasn't fully parsed.", xr));
    	  } catch (System.Exception e) {
    	    xr.AddException(e);
    	  }
    	  xr.ThrowExceptionsIfAny();
    	  return o;
    	}
    }
    /// <summary>
    /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
    /// error collection applies.
    /// </summary>
    public static _ciselnikOdbornostVZPType Deserialize(string s) {
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    public static _ciselnikOdbornostVZPType DeserializeFromFile(string path) { using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr); }
    /// <summary>
    /// Reads the whole file into memory asynchronously and then parses it synchronously, so only
    /// the file I/O is awaited.
    /// </summary>
    public static async System.Threading.Tasks.Task<_ciselnikOdbornostVZPType> DeserializeFromFileAsync(string path) {
      using (var ms = new System.IO.MemoryStream())
      using (var sr = System.IO.File.OpenRead(path)) {
        await sr.CopyToAsync(ms);
        // CopyToAsync leaves the memory stream positioned at its end; rewinding it to 0 is needed
        // or the parser would see no input.
        ms.Position = 0;
        return Deserialize(ms, null);
      }
    }
    /// <summary>
    /// Used by a parent's read loop to decide whether the current node starts one of these objects.
    /// All three conditions must hold, so for example an end tag named "VETA" does not match.
    /// </summary>
    public static bool CanDeserialize(Xsd::XmlReaderEx xr, string localName, string ns) {
	  return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == XmlNodeType.Element;
    }
    
    /// <summary>
    /// Runs every per-field check and reports through ctx. With calledFromDerived set, the before-
    /// and after-hooks on ctx are skipped, so a derived type can call this and fire them once
    /// itself.
    /// </summary>
    public virtual void Validate(Xsd::ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // An anonymous call builds its own path from a per-name counter. For example, with path
      // "doc" and a counter returning 0, the path becomes "doc/ciselnikOdbornostVZP[1]"; a null
      // path gives "ciselnikOdbornostVZP[1]", and a null index gives no brackets. A non-anonymous
      // call uses the caller's path unchanged.
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("ciselnikOdbornostVZP");
        path = (path == null ? "" : path + "/") + "ciselnikOdbornostVZP" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      // VETA is checked first, so violations from child records appear before this object's own
      // attribute violations.
      ValidateVETA(ctx, path);
      ValidateDat_gen(ctx, path);
      ValidateCas_gen(ctx, path);
      ValidateVer_nclp(ctx, path);
      ValidateVer_ds(ctx, path);
      ValidateUzivatel(ctx, path);
      ValidateCis_klic(ctx, path);
      ValidateUzis_verze(ctx, path);
      ValidateZkratka(ctx, path);
      ValidateU_plati_od(ctx, path);
      ValidateNazev(ctx, path);
      ValidatePopis(ctx, path);
      ValidatePopis_eng(ctx, path);
      ValidateSpravce(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// Each child is validated as non-anonymous with a 1-based path segment and its 0-based index.
    /// For example, the second record of "doc" becomes "doc/VETA[2]" with index 1. A null or empty
    /// list yields a single Required violation instead.
    /// </summary>
    public void ValidateVETA(Xsd::ValidationContext ctx, string path = null) {
      if (VETA != null && VETA.Count() > 0)
      {
        var i = 0;
        foreach (Xsd::IValidatable o in VETA) {
          o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + "]", false, false, i);
          ++i;
        }
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "/VETA", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1072});
      }
    }
    /// <summary>
    /// dat_gen, cas_gen and u_plati_od are required and checked only for presence; their parsed
    /// date or time content is not checked further here.
    /// </summary>
    public void ValidateDat_gen(Xsd::ValidationContext ctx, string path = null) {
      if (dat_gen == null) {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123});
      }
    }
    public void ValidateCas_gen(Xsd::ValidationContext ctx, string path = null) {
      if (cas_gen == null) {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124});
      }
    }
    /// <summary>
    /// For a required string, null gives a Required violation, while a non-null value is checked
    /// for length. For example, an empty ver_nclp gives MinLength with actual length 0 rather than
    /// Required, and a 9-character value gives MaxLength.
    /// </summary>
    public void ValidateVer_nclp(Xsd::ValidationContext ctx, string path = null) {
      if (ver_nclp != null) {
        if (ver_nclp.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
        if (ver_nclp.Length > 8) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
      }
    }
    public void ValidateVer_ds(Xsd::ValidationContext ctx, string path = null) {
      if (ver_ds != null) {
        if (ver_ds.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
        if (ver_ds.Length > 8) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
      }
    }
    /// <summary>
    /// uzivatel is optional, so null passes silently; a present value must be 1 to 50 characters
    /// long.
    /// </summary>
    public void ValidateUzivatel(Xsd::ValidationContext ctx, string path = null) {
      if (uzivatel != null) {
        if (uzivatel.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127});
        if (uzivatel.Length > 50) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127});
      }
    }
    /// <summary>
    /// cis_klic is optional, so null passes; a present value must be 1 to 50 characters.
    /// </summary>
    public void ValidateCis_klic(Xsd::ValidationContext ctx, string path = null) {
      if (cis_klic != null) {
        if (cis_klic.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128});
        if (cis_klic.Length > 50) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128});
      }
    }
    /// <summary>
    /// uzis_verze is required and must be 1 to 20 characters.
    /// </summary>
    public void ValidateUzis_verze(Xsd::ValidationContext ctx, string path = null) {
      if (uzis_verze != null) {
        if (uzis_verze.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
        if (uzis_verze.Length > 20) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
      }
    }
    /// <summary>
    /// zkratka is optional and must be 1 to 8 characters when present.
    /// </summary>
    public void ValidateZkratka(Xsd::ValidationContext ctx, string path = null) {
      if (zkratka != null) {
        if (zkratka.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134});
        if (zkratka.Length > 8) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134});
      }
    }
    public void ValidateU_plati_od(Xsd::ValidationContext ctx, string path = null) {
      if (u_plati_od == null) {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139});
      }
    }
    /// <summary>
    /// nazev is required and must be 1 to 50 characters.
    /// </summary>
    public void ValidateNazev(Xsd::ValidationContext ctx, string path = null) {
      if (nazev != null) {
        if (nazev.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
        if (nazev.Length > 50) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@nazev]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
      }
    }
    /// <summary>
    /// popis is required and allows up to 255 characters.
    /// </summary>
    public void ValidatePopis(Xsd::ValidationContext ctx, string path = null) {
      if (popis != null) {
        if (popis.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
        if (popis.Length > 255) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@popis]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
      }
    }
    /// <summary>
    /// popis_eng is optional, so there is no else branch, but when present it has the same 1 to 255
    /// limit as popis.
    /// </summary>
    public void ValidatePopis_eng(Xsd::ValidationContext ctx, string path = null) {
      if (popis_eng != null) {
        if (popis_eng.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154});
        if (popis_eng.Length > 255) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154});
      }
    }
    /// <summary>
    /// spravce is required and must be 1 to 20 characters.
    /// </summary>
    public void ValidateSpravce(Xsd::ValidationContext ctx, string path = null) {
      if (spravce != null) {
        if (spravce.Length < 1) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
        if (spravce.Length > 20) ctx.AddViolation(new Xsd::SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
      } else {
        ctx.AddViolation(new Xsd::SchemaViolation(path + "[@spravce]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
      }
    }
    
    /// <summary>
    /// Plain storage for the Block property; nothing in this type reads or writes it.
    /// </summary>
    private Xsd::https___ezprava_net_xsd.BlockType _Block;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped , System.Xml.Serialization.XmlIgnore ]
    public Xsd::https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }
    /// <summary>
    /// Created on first read, so callers never get null. There is no setter, so the instance can be
    /// changed but not replaced.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped , System.Xml.Serialization.XmlIgnore ]
    public Xsd::https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl == null ? _AccessControl = new Xsd::https___ezprava_net_xsd.AccessControl() : _AccessControl; } }
    /// <summary>
    /// Created lazily in the same way as AccessControl, and likewise never null once read.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped , System.Xml.Serialization.XmlIgnore ]
    public Xsd::https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev == null ? _AccessControlPrev = new Xsd::https___ezprava_net_xsd.AccessControl() : _AccessControlPrev; } }
    /// <summary>
    /// Applies one change described by a document action. It finds the target field by comparing
    /// action.Path character by character, first on a shared prefix and then on the rest. A null
    /// path is treated as empty and matches nothing, and so does any unknown path, so such actions
    /// are silently ignored. Scalar targets are simply assigned from the value's first choice,
    /// which raises the usual change notification.
    /// </summary>
    public void ProcessDocumentAction(Xsd::https___ezprava_net_xsd.DocumentActionType action) {
    	var p = action.Path ?? "";
    	// For VETA, a child record is found by a composite key made of kod, plati_od and plati_do
    	// joined with single spaces. This is the same key expression GetActions uses, so update
    	// and delete can find records that diffing produced. An ActionKind other than insert,
    	// update or delete does nothing.
    	if (p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A') { /* VETA */
    		{	
    			if (action.ActionKind == "insert") {
    				// Inserts append the action's values at the end of the list; the ListChanged
    				// hook then sets their parent link.
    				EzUtil::LinqUtil.AddRange(VETA, Xsd::UtilIVersioned.GetValues<ciselnikOdbornostVZPVetaType>(action));
    			} else if (action.ActionKind == "update") {
    				Xsd::UtilIVersioned.ApplyChanges<ciselnikOdbornostVZPVetaType>(action.ChildBlocks, EzUtil::LinqUtil.GetValue(VETA, action.Key, x => @"" + x.kod + @" " + x.plati_od + @" " + x.plati_do));
    			} else if (action.ActionKind == "delete") {
    				var c = EzUtil::LinqUtil.GetValue(VETA, action.Key, x => @"" + x.kod + @" " + x.plati_od + @" " + x.plati_do);
    				VETA.Remove(c);
    			}
    		};
    	}
    	else if (p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') { /* dat_gen */
    		{ 
    			dat_gen = action.Value._choice_0.DateValue.Value; 
    		}
    	}
    	else if (p.Length >= 1 && p[0] == 'c') { /* c */
    		if (p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') { /* cas_gen */
    			{ 
    				cas_gen = action.Value._choice_0.TimeValue.Value; 
    			}
    		}
    		else if (p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c') { /* cis_klic */
    			{ 
    				cis_klic = action.Value._choice_0.StringValue; 
    			}
    		}
    	}
    	else if (p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_') { /* v */
    		if (p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p') { /* ver_nclp */
    			{ 
    				ver_nclp = action.Value._choice_0.StringValue; 
    			}
    		}
    		else if (p.Length == 6 && p[4] == 'd' && p[5] == 's') { /* ver_ds */
    			{ 
    				ver_ds = action.Value._choice_0.StringValue; 
    			}
    		}
    	}
    	else if (p.Length >= 1 && p[0] == 'u') { /* u */
    		if (p.Length >= 3 && p[1] == 'z' && p[2] == 'i') { /* uzi */
    			if (p.Length == 8 && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l') { /* uzivatel */
    				{ 
    					uzivatel = action.Value._choice_0.StringValue; 
    				}
    			}
    			else if (p.Length == 10 && p[3] == 's' && p[4] == '_' && p[5] == 'v' && p[6] == 'e' && p[7] == 'r' && p[8] == 'z' && p[9] == 'e') { /* uzis_verze */
    				{ 
    					uzis_verze = action.Value._choice_0.StringValue; 
    				}
    			}
    		}
    		else if (p.Length == 10 && p[1] == '_' && p[2] == 'p' && p[3] == 'l' && p[4] == 'a' && p[5] == 't' && p[6] == 'i' && p[7] == '_' && p[8] == 'o' && p[9] == 'd') { /* u_plati_od */
    			{ 
    				u_plati_od = action.Value._choice_0.DateValue.Value; 
    			}
    		}
    	}
    	else if (p.Length == 7 && p[0] == 'z' && p[1] == 'k' && p[2] == 'r' && p[3] == 'a' && p[4] == 't' && p[5] == 'k' && p[6] == 'a') { /* zkratka */
    		{ 
    			zkratka = action.Value._choice_0.StringValue; 
    		}
    	}
    	else if (p.Length == 5 && p[0] == 'n' && p[1] == 'a' && p[2] == 'z' && p[3] == 'e' && p[4] == 'v') { /* nazev */
    		{ 
    			nazev = action.Value._choice_0.StringValue; 
    		}
    	}
    	else if (p.Length >= 5 && p[0] == 'p' && p[1] == 'o' && p[2] == 'p' && p[3] == 'i' && p[4] == 's') { /* popis */
    		if (p.Length == 5) { /* popis */
    			{ 
    				popis = action.Value._choice_0.StringValue; 
    			}
    		}
    		else if (p.Length == 9 && p[5] == '_' && p[6] == 'e' && p[7] == 'n' && p[8] == 'g') { /* popis_eng */
    			{ 
    				popis_eng = action.Value._choice_0.StringValue; 
    			}
    		}
    	}
    	else if (p.Length == 7 && p[0] == 's' && p[1] == 'p' && p[2] == 'r' && p[3] == 'a' && p[4] == 'v' && p[5] == 'c' && p[6] == 'e') { /* spravce */
    		{ 
    			spravce = action.Value._choice_0.StringValue; 
    		}
    	}
    }

    /// <summary>
    /// Untyped entry point for IVersioned. A non-null argument of another type throws
    /// InvalidCastException, while a null argument casts to null and takes the creation path below.
    /// </summary>
    public List<Xsd::https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (uzis::_ciselnikOdbornostVZPType)newVersion); }
    /// <summary>
    /// Lists the actions that turn this instance into newVersion: one collection update for VETA,
    /// followed by one update for each attribute whose old and new values differ, in a fixed order.
    /// </summary>
    public List<Xsd::https___ezprava_net_xsd.DocumentAction> GetActions(Xsd.ActionsContext ctx, uzis::_ciselnikOdbornostVZPType newVersion) {
      var l = new List<Xsd.https___ezprava_net_xsd.DocumentAction>();
      var oldVersion = this;
      // A null newVersion means "describe this object as newly created". The method adds a create
      // action and then diffs a blank instance against this one; that recursive call has a
      // non-null argument, so it runs the ordinary comparison and lists every set attribute as an
      // update.
      if (newVersion == null) {
        oldVersion = new _ciselnikOdbornostVZPType(false);
        newVersion = this;
        Xsd::UtilIVersioned.AddCreateAction(l, this);
        l.AddRange(oldVersion.GetActions(ctx, newVersion));
        return l;
      }
      // VETA records are matched by the same kod / plati_od / plati_do key that
      // ProcessDocumentAction uses. A record whose key changes is therefore seen as a different
      // record, not as an update.
      Xsd::UtilIVersioned.AddObjectCollectionUpdate(l, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => @"" + x.kod + @" " + x.plati_od + @" " + x.plati_do);
      // Nullable date and time fields are compared with the lifted != operator, so a change
      // between null and a value also counts.
      if (oldVersion.dat_gen != newVersion.dat_gen) Xsd::UtilIVersioned.AddUpdate(l, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
      if (oldVersion.cas_gen != newVersion.cas_gen) Xsd::UtilIVersioned.AddUpdate(l, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
      if (oldVersion.ver_nclp != newVersion.ver_nclp) Xsd::UtilIVersioned.AddUpdate(l, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
      if (oldVersion.ver_ds != newVersion.ver_ds) Xsd::UtilIVersioned.AddUpdate(l, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
      if (oldVersion.uzivatel != newVersion.uzivatel) Xsd::UtilIVersioned.AddUpdate(l, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
      if (oldVersion.cis_klic != newVersion.cis_klic) Xsd::UtilIVersioned.AddUpdate(l, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
      if (oldVersion.uzis_verze != newVersion.uzis_verze) Xsd::UtilIVersioned.AddUpdate(l, "uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
      if (oldVersion.zkratka != newVersion.zkratka) Xsd::UtilIVersioned.AddUpdate(l, "zkratka", oldVersion.zkratka, newVersion.zkratka);
      if (oldVersion.u_plati_od != newVersion.u_plati_od) Xsd::UtilIVersioned.AddUpdate(l, "u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
      if (oldVersion.nazev != newVersion.nazev) Xsd::UtilIVersioned.AddUpdate(l, "nazev", oldVersion.nazev, newVersion.nazev);
      if (oldVersion.popis != newVersion.popis) Xsd::UtilIVersioned.AddUpdate(l, "popis", oldVersion.popis, newVersion.popis);
      if (oldVersion.popis_eng != newVersion.popis_eng) Xsd::UtilIVersioned.AddUpdate(l, "popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
      if (oldVersion.spravce != newVersion.spravce) Xsd::UtilIVersioned.AddUpdate(l, "spravce", oldVersion.spravce, newVersion.spravce);
      return l;
    }
    /// <summary>
    /// Required, repeatable child element. The setter keeps each record's __Parent pointing at this
    /// object.
    /// </summary>
    [FieldAttribute(Label = "VETA", Optional = false, NodeUri = "_ciselnikOdbornostVZPType:VETA", MinOccurs = 1, MaxOccurs = Int32.MaxValue, XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlElement(ElementName = "VETA")]
    [DataMember(Name = "VETA")]
    public BindingList<uzis::ciselnikOdbornostVZPVetaType> VETA {
      get {
        return _VETA;
      }
      // Runs only when a different list reference is assigned. It re-parents the records already
      // in the new list and subscribes to the list's ListChanged. Assigning null skips both steps
      // but still raises the change notification.
      set {
        if (_VETA != value) {
          _VETA = value;
          if (value != null) {
            foreach (var o in value)
              o.__Parent = this;
            // When a record is added later, this sets its parent link. Every list change of any
            // kind, including removals and item edits, is forwarded to the tree listener as a
            // change to "VETA".
            VETA.ListChanged += (sender, e) => {
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                if (VETA[e.NewIndex] != null) {
                  VETA[e.NewIndex].__Parent = this;
                }
              Xsd::ITree t = this;
              Xsd::TreeExtensions.NotifyListener(t, new PropertyChangedEventArgs("VETA")); }; }
          NotifyPropertyChanged("VETA");
        }
      }
    }
    [FieldAttribute(Label = "dat_gen", Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "dat_gen")]
    public AtomicTypes::Date? dat_gen {
      get {
        return _dat_gen;
      }
      // Like all scalar setters here, this notifies only when the value really changes, so
      // assigning the same value twice raises one event, not two.
      set {
        if (_dat_gen != value) {
          _dat_gen = value;
          NotifyPropertyChanged("dat_gen");
        }
      }
    }
    [FieldAttribute(Label = "cas_gen", Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "cas_gen")]
    public AtomicTypes::Time? cas_gen {
      get {
        return _cas_gen;
      }
      set {
        if (_cas_gen != value) {
          _cas_gen = value;
          NotifyPropertyChanged("cas_gen");
        }
      }
    }
    /// <summary>
    /// The MaxLength data annotation mirrors the upper bound that ValidateVer_nclp enforces; the
    /// lower bound of 1 exists only in FieldAttribute and the validator.
    /// </summary>
    [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "ver_nclp")]
    [MaxLength(8)]
    [XmlAttribute(AttributeName = "ver_nclp")]
    public string ver_nclp {
      get {
        return _ver_nclp;
      }
      set {
        if (_ver_nclp != value) {
          _ver_nclp = value;
          NotifyPropertyChanged("ver_nclp");
        }
      }
    }
    [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "ver_ds")]
    [MaxLength(8)]
    [XmlAttribute(AttributeName = "ver_ds")]
    public string ver_ds {
      get {
        return _ver_ds;
      }
      set {
        if (_ver_ds != value) {
          _ver_ds = value;
          NotifyPropertyChanged("ver_ds");
        }
      }
    }
    /// <summary>
    /// Optional attribute: Validate ignores null, and ToNode omits it when null.
    /// </summary>
    [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikOdbornostVZPType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "uzivatel")]
    [MaxLength(50)]
    [XmlAttribute(AttributeName = "uzivatel")]
    public string uzivatel {
      get {
        return _uzivatel;
      }
      set {
        if (_uzivatel != value) {
          _uzivatel = value;
          NotifyPropertyChanged("uzivatel");
        }
      }
    }
    [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikOdbornostVZPType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "cis_klic")]
    [MaxLength(50)]
    [XmlAttribute(AttributeName = "cis_klic")]
    public string cis_klic {
      get {
        return _cis_klic;
      }
      set {
        if (_cis_klic != value) {
          _cis_klic = value;
          NotifyPropertyChanged("cis_klic");
        }
      }
    }
    [FieldAttribute(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "uzis_verze")]
    [MaxLength(20)]
    [XmlAttribute(AttributeName = "uzis_verze")]
    public string uzis_verze {
      get {
        return _uzis_verze;
      }
      set {
        if (_uzis_verze != value) {
          _uzis_verze = value;
          NotifyPropertyChanged("uzis_verze");
        }
      }
    }
    [FieldAttribute(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikOdbornostVZPType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "zkratka")]
    [MaxLength(8)]
    [XmlAttribute(AttributeName = "zkratka")]
    public string zkratka {
      get {
        return _zkratka;
      }
      set {
        if (_zkratka != value) {
          _zkratka = value;
          NotifyPropertyChanged("zkratka");
        }
      }
    }
    [FieldAttribute(Label = "u_plati_od", Description = "první den čtvrtletí", Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "u_plati_od")]
    public AtomicTypes::Date? u_plati_od {
      get {
        return _u_plati_od;
      }
      set {
        if (_u_plati_od != value) {
          _u_plati_od = value;
          NotifyPropertyChanged("u_plati_od");
        }
      }
    }
    [FieldAttribute(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "nazev")]
    [MaxLength(50)]
    [XmlAttribute(AttributeName = "nazev")]
    public string nazev {
      get {
        return _nazev;
      }
      set {
        if (_nazev != value) {
          _nazev = value;
          NotifyPropertyChanged("nazev");
        }
      }
    }
    [FieldAttribute(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "popis")]
    [MaxLength(255)]
    [XmlAttribute(AttributeName = "popis")]
    public string popis {
      get {
        return _popis;
      }
      set {
        if (_popis != value) {
          _popis = value;
          NotifyPropertyChanged("popis");
        }
      }
    }
    [FieldAttribute(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikOdbornostVZPType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "popis_eng")]
    [MaxLength(255)]
    [XmlAttribute(AttributeName = "popis_eng")]
    public string popis_eng {
      get {
        return _popis_eng;
      }
      set {
        if (_popis_eng != value) {
          _popis_eng = value;
          NotifyPropertyChanged("popis_eng");
        }
      }
    }
    [FieldAttribute(Label = "spravce", MinLength = 1, MaxLength = 20, Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = "spravce")]
    [MaxLength(20)]
    [XmlAttribute(AttributeName = "spravce")]
    public string spravce {
      get {
        return _spravce;
      }
      set {
        if (_spravce != value) {
          _spravce = value;
          NotifyPropertyChanged("spravce");
        }
      }
    }
    /// <summary>
    /// Back-reference set by whichever object holds this one, as VETA's setter does for its own
    /// records. It is excluded from XML and mapping, so it does not survive a serialize and
    /// deserialize round trip.
    /// </summary>
    private object _Parent;
    [FieldAttribute(Optional = false, Required = true, NodeUri = "_ciselnikOdbornostVZPType:__Parent")]
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }
    /// <summary>
    /// Joins VETA and every attribute with ", ", first dropping parts that are empty strings. For
    /// example, with VETA null and only nazev "N" and spravce "S" set, the result is "N, S". Null
    /// dates turn into "" and are dropped in the same way.
    /// </summary>
    public override string ToString() {
      return EzUtil::LinqUtil.Join(new string[]{ VETA == null ? "" : EzUtil::LinqUtil.Join(VETA.Select(o => "" + o), ", "), "" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", uzis_verze ?? "", zkratka ?? "", "" + u_plati_od, nazev ?? "", popis ?? "", popis_eng ?? "", spravce ?? ""}.Where(o => o != ""), ", ");
    }
    /// <summary>
    /// Builds a display tree node for this object and its children. The ctx map records which
    /// objects already have nodes; an object met again has the existing node's children copied
    /// instead of being walked again, which avoids endless recursion through cycles.
    /// </summary>
    public virtual Xsd::Node ToNode(Xsd::Node _n = null, Xsd::INodeMap ctx = null) {
      if (ctx == null) ctx = new EzUtil.MappingContextBase();
      if (_n == null) _n = new Xsd::Node() { Name = "_ciselnikOdbornostVZPType"};
      if (ctx.TryGetNode(this, out var node)) { _n.AddChildrenFromTypeNode(node); return _n; }
      // Registration happens before any children are added, so a child that reaches back to this
      // object finds it in the map.
      ctx.AddNode(this, _n);
      // Required attributes always get a node, with an empty Value when unset, while optional ones
      // such as uzivatel are added only when non-null. This mirrors the presence rules in
      // Validate.
      _n.Add(new Xsd::Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
      if (uzivatel != null)
        _n.Add(new Xsd::Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
      if (cis_klic != null)
        _n.Add(new Xsd::Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1});
      if (zkratka != null)
        _n.Add(new Xsd::Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = "" + u_plati_od, ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1});
      if (popis_eng != null)
        _n.Add(new Xsd::Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1});
      _n.Add(new Xsd::Node() { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1});
      // VETA records are added last, after all attributes, with 0-based Index values. Only items
      // that implement ITree get a node.
      if (VETA != null) {
        {
          int index4p = 0;
          foreach (Xsd::ITree o in VETA.OfType<Xsd::ITree>()) {
            _n.Add(o.ToNode(new Xsd::Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = index4p, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
            ++index4p;
          }
        }
      }
      // The node's ValueObj is pointed at this object at the end, including when a caller supplied
      // _n, so the node always links back to its source.
      _n.ValueObj = this;
      return _n;
    }
    
  }
}
