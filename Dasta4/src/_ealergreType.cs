/*
 * Models one XML element type that holds a list of VETA child records and nine scalar attributes,
 * and gives it reading, writing, schema-style validation, change diffing, copying and tree
 * mapping. Deserialize reads the attributes and then the VETA children from an XmlReaderEx,
 * collecting errors on the reader, and Serialize writes the same shape back out. Validate checks
 * the VETA children first and then each attribute, adding violations to a ValidationContext under
 * a slash-separated path. GetActions turns the differences between two instances into
 * DocumentAction lists, and ProcessDocumentAction applies one action chosen by its Path. VETA
 * entries are matched by klic and nazev joined with a space, and the property setters raise change
 * notifications and keep each child's __Parent pointing at this object.
 */
namespace Dasta4 {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.IO;
  using System.Diagnostics;
  using System.Threading.Tasks;
  using System.Xml;
  using System.Xml.Serialization;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.CompilerServices;
  using System.Runtime.Serialization;
  using obvaRel.Xsd;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using obvaRel.Util;
  using AtomicTypes = obvaRel.Xsd.AtomicTypes;
  using DatumAtomicType = obvaRel.Xsd.AtomicTypes.Date;
  using CasAtomicType = obvaRel.Xsd.AtomicTypes.Time;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  
  
  
  /// <summary>
  /// Each XML attribute is backed by a protected field and a public property whose setter notifies
  /// only on a real change. The VETA list is the only child collection, and it is the only part
  /// that Serialize, Validate, GetActions, CopyTo and ToNode handle recursively.
  /// </summary>
  [FieldAttribute(NodeUri = "_ealergreType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataContract(Name="_ealergreType", Namespace="")]
  public class _ealergreType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ealergreType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
    
    /// <summary>
    /// Backing delegate for the PropertyChanged event; the custom add and remove accessors below
    /// update it with compare-and-swap.
    /// </summary>
    private PropertyChangedEventHandler PropertyChangedEvent;
    
    /// <summary>
    /// Created lazily by the AccessControl getter, so it stays null until that getter is first
    /// read.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    
    /// <summary>
    /// Lazily created in the same way as _AccessControl, but it is a separate instance.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    
    /// <summary>
    /// Child records. The parameterless constructor sets this to an empty list, while the
    /// constructor taking false leaves it null, so code that reads it directly must allow for null.
    /// </summary>
    protected BindingList<ealergreVetaType> _VETA;
    
    protected DatumAtomicType? _dat_gen;
    
    protected CasAtomicType? _cas_gen;
    
    protected string _ver_nclp;
    
    protected string _ver_ds;
    
    protected string _uzivatel;
    
    protected string _cis_klic;
    
    protected string _e_vsid;
    
    protected string _e_vsname;
    
    protected string _e_vsverid;
    
    /// <summary>
    /// Plain storage for Block; nothing else in this class reads or writes it.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
    
    /// <summary>
    /// Assigning VETA through the property, not the field, attaches the ListChanged handler. As a
    /// result, items added later still get their __Parent set.
    /// </summary>
    public _ealergreType() {
      this.VETA = new BindingList<ealergreVetaType>();
      this.InitDefaults();
    }
    
    /// <summary>
    /// With false, neither VETA nor any scalar is set. GetActions relies on this to get a blank
    /// instance, with every field null, to diff against.
    /// </summary>
    public _ealergreType(bool initDefaults) {
      if (initDefaults) {
        this.InitDefaults();
      }
    }
    
    /// <summary>
    /// Empty here, so InitDefaults changes nothing unless a derived type overrides it; both
    /// constructors call it last.
    /// </summary>
    public virtual void InitDefaults() {
    }
    
    /// <summary>
    /// Both accessors use a compare-and-swap loop so that concurrent subscribers do not overwrite
    /// each other. The loop reads the current delegate, builds the combined or reduced one, and
    /// retries if another thread changed the field in between.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler propertyChangedEventHandler = PropertyChangedEvent;
        PropertyChangedEventHandler a;
        do {
          a = propertyChangedEventHandler;
          PropertyChangedEventHandler b = (PropertyChangedEventHandler)System.Delegate.Combine(a, value);
          propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, b, a);
        }
        while (propertyChangedEventHandler != (object)a);
      }
      remove {
        PropertyChangedEventHandler propertyChangedEventHandler = PropertyChangedEvent;
        PropertyChangedEventHandler a;
        do {
          a = propertyChangedEventHandler;
          PropertyChangedEventHandler b = (PropertyChangedEventHandler)System.Delegate.Remove(a, value);
          propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, b, a);
        }
        while (propertyChangedEventHandler != (object)a);
      }
    }
    
    /// <summary>
    /// CallerMemberName fills propertyName with the calling property's name, so a setter calling
    /// this with no argument reports, for example, "ver_ds".
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
      // An exception thrown by a subscriber is written to Trace and swallowed. This lets
      // NotifyListener still run, and the setter that called this never sees the exception.
      try {
        if ((PropertyChangedEvent != null)) {
          PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
        }
      }
      catch (Exception ex) {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Writes only attributes and child elements. The caller must already have opened the element,
    /// as SerializeAsElement does, or the output is not well-formed.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      // Dates and times are converted with XmlConvertAtomic before being handed to XmlUtil, which
      // receives each value, its name and an empty namespace.
      XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
      XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
      XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
      XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
      XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
      XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
      XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
      XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
      XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
      // Each VETA item is written as its own "VETA" element, in list order; Deserialize reads them
      // back in the same order.
      if ((this.VETA != null)) {
        foreach (INativeSerializable _INativeSerializable in this.VETA) {
          XmlUtil.WriteSerializableElement(xw, _INativeSerializable, "VETA", "");
        }
      }
    }
    
    /// <summary>
    /// Wraps Serialize in a start and end tag named after the type, with no namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_ealergreType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// The reader must be positioned on the element itself, because attributes are read before any
    /// content. On return, the reader has moved past the element's end, ready for the next sibling.
    /// </summary>
    public static _ealergreType Deserialize(XmlReaderEx xr) {
      _ealergreType o = default(_ealergreType);
      // The parameterless constructor gives o an empty VETA list, which remains if the element has
      // no content.
      o = new _ealergreType();
      if (xr.MoveToAttribute("dat_gen", "")) {
        // Each attribute is optional on input; a missing one leaves the property null. Parse
        // failures are handled by xr.Try, so a bad value does not stop reading the remaining
        // attributes.
        xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
      }
      if (xr.MoveToAttribute("cas_gen", "")) {
        xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
      }
      if (xr.MoveToAttribute("ver_nclp", "")) {
        xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
      }
      if (xr.MoveToAttribute("ver_ds", "")) {
        xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
      }
      if (xr.MoveToAttribute("uzivatel", "")) {
        xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
      }
      if (xr.MoveToAttribute("cis_klic", "")) {
        xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
      }
      if (xr.MoveToAttribute("e_vsid", "")) {
        xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
      }
      if (xr.MoveToAttribute("e_vsname", "")) {
        xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
      }
      if (xr.MoveToAttribute("e_vsverid", "")) {
        xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
      }
      // Moving back from the last visited attribute to the element is needed before IsEmptyElement
      // and Depth give the element's own values.
      xr.MoveToElement();
      if ((xr.IsEmptyElement == false)) {
        // The element's depth is remembered so that the recovery loop below can skip unknown
        // content up to the matching end tag.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Steps from the start tag onto the first child node.
        xr.Read();
        {
          BindingList<ealergreVetaType> c = new BindingList<ealergreVetaType>();
          // Reads consecutive VETA elements. The loop stops at the first node that is not a VETA
          // element in the empty namespace, so any other child ends the list.
          while (ealergreVetaType.CanDeserialize(xr, "VETA", "")) {
            c.Add(ealergreVetaType.Deserialize(xr));
          }
          // Assigning the new list through the setter gives each child its __Parent and replaces
          // the constructor's empty list.
          o.VETA = c;
        }
        // After the VETA run, only the closing tag is expected. Anything else is recorded as an
        // UnexpectedNodeException and skipped, rather than stopping the parse.
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(67)
          });
          // Reads forward until the reader is back at the start element's depth, which is this
          // element's end tag.
          while (xr.Read()) {
            if ((xr.Depth == depth)) {
              break;
            }
          }
        }
      }
      else {
        // A self-closing element has no content to read, but the same start and end hooks still
        // bracket the object.
        xr.ObjectParsingStart(o);
      }
      // Moves past the end tag, or past the empty element, so that the caller's loop sees the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// path is passed to XmlReaderEx.Create and is not used otherwise here. Exceptions from parsing
    /// are added to the reader instead of escaping, so ThrowExceptionsIfAny handles them together
    /// with those collected during the parse.
    /// </summary>
    public static _ealergreType Deserialize(Stream sr, string path = null) {
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
        _ealergreType obj = null;
        try {
          obj = _ealergreType.Deserialize(xr);
          // Content left after the root element is reported as NotFullyParsedException.
          if ((xr.EOF == false)) {
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
        }
        catch (Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return obj;
      }
    }
    
    public static _ealergreType Deserialize(string s) {
      // Encodes the string as UTF-8 bytes and parses them through the Stream overload, so the same
      // error collection applies.
      return _ealergreType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
    }
    
    public static _ealergreType DeserializeFromFile(string path) {
      using (System.IO.FileStream s = System.IO.File.OpenRead(path)) {
        return _ealergreType.Deserialize(s, null);
      }
    }
    
    /// <summary>
    /// The whole file is copied into memory asynchronously, but the parse itself then runs
    /// synchronously on that buffer.
    /// </summary>
    public async static Task<_ealergreType> DeserializeFromFileAsync(string path) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
          await fs.CopyToAsync(ms);
        }
        // The buffer is rewound after the copy; otherwise the reader would start at its end and
        // find nothing.
        ms.Position = 0;
        return _ealergreType.Deserialize(ms, null);
      }
    }
    
    /// <summary>
    /// Tests the reader's current node without moving it, so a parent loop can decide whether to
    /// call Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return ((xr.NamespaceURI == ns) 
                  && ((xr.LocalName == localName) 
                  && (xr.NodeType == XmlNodeType.Element)));
    }
    
    /// <summary>
    /// When calledFromDerived is true, the before and after context hooks are skipped, leaving them
    /// to the derived caller. When anonymous is false, the caller has already supplied the full
    /// path, as ValidateVETA does for its children.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      System.Nullable<int> _index;
      if ((calledFromDerived == false)) {
        ctx.OnBeforeValidate(this, path, anonymous);
      }
      if (anonymous) {
        // Builds a one-based path segment from the counter. For example, with path "root" and a
        // returned count of 0, path becomes "root/ealergre[1]"; with a null path it is
        // "ealergre[1]".
        _index = ctx.GetCountOfElementAndIncrement("ealergre");
        path = ((path == null) ? "" : (path + "/")) + "ealergre" + ((_index.HasValue)
            ? "[" + (_index + 1) + "]"
        : "");
      }
      // Children are validated before the attributes, so their violations appear first in the
      // context.
      this.ValidateVETA(ctx, path);
      this.ValidateDat_gen(ctx, path);
      this.ValidateCas_gen(ctx, path);
      this.ValidateVer_nclp(ctx, path);
      this.ValidateVer_ds(ctx, path);
      this.ValidateUzivatel(ctx, path);
      this.ValidateCis_klic(ctx, path);
      this.ValidateE_vsid(ctx, path);
      this.ValidateE_vsname(ctx, path);
      this.ValidateE_vsverid(ctx, path);
      if ((calledFromDerived == false)) {
        ctx.Validate(this, path, anonymous);
      }
    }
    
    /// <summary>
    /// Each child gets path "path/VETA[n]", with n counting from 1. Because anonymous is false, the
    /// child does not append its own element name, and index carries the zero-based position.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null) {
      if (((this.VETA != null) 
                  && (this.VETA.Count() > 0))) {
        {
          int i = 0;
          foreach (obvaRel.Xsd.IValidatable _v in this.VETA) {
            _v.Validate(ctx, ((path == null) ? "" : (path + "/")) + "VETA[" + (i + 1) + "]", false, false, i);
            // checked makes an overflow of the counter throw instead of wrapping.
            i = checked((i + 1));
          }
        }
      }
    }
    
    public void ValidateDat_gen(ValidationContext ctx, string path = null) {
      if ((this.dat_gen != null)) {
      }
      else {
        ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
            XsdLineNr = new System.Nullable<int>(869)
        });
      }
    }
    
    /// <summary>
    /// Presence-only check, in the same way as ValidateDat_gen.
    /// </summary>
    public void ValidateCas_gen(ValidationContext ctx, string path = null) {
      if ((this.cas_gen != null)) {
      }
      else {
        ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
            XsdLineNr = new System.Nullable<int>(870)
        });
      }
    }
    
    /// <summary>
    /// A null value is reported as Required. A non-null value must be 1 to 8 characters long: an
    /// empty string gives MinLength, and a 9-character value gives MaxLength with the actual length
    /// 9 and the value attached.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
      if ((this.ver_nclp != null)) {
        if ((this.ver_nclp.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(871)
          });
        }
        if ((this.ver_nclp.Length > 8)) {
          ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(871)
          });
        }
      }
      else {
        ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
            XsdLineNr = new System.Nullable<int>(871)
        });
      }
    }
    
    /// <summary>
    /// Required, with the same 1-to-8-character rule as ver_nclp.
    /// </summary>
    public void ValidateVer_ds(ValidationContext ctx, string path = null) {
      if ((this.ver_ds != null)) {
        if ((this.ver_ds.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(872)
          });
        }
        if ((this.ver_ds.Length > 8)) {
          ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(872)
          });
        }
      }
      else {
        ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
            XsdLineNr = new System.Nullable<int>(872)
        });
      }
    }
    
    /// <summary>
    /// Optional, so null produces no violation. A non-null value must be 1 to 50 characters long.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null) {
      if ((this.uzivatel != null)) {
        if ((this.uzivatel.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(873)
          });
        }
        if ((this.uzivatel.Length > 50)) {
          ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(873)
          });
        }
      }
    }
    
    /// <summary>
    /// Optional, and 1 to 50 characters when present.
    /// </summary>
    public void ValidateCis_klic(ValidationContext ctx, string path = null) {
      if ((this.cis_klic != null)) {
        if ((this.cis_klic.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(874)
          });
        }
        if ((this.cis_klic.Length > 50)) {
          ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(874)
          });
        }
      }
    }
    
    /// <summary>
    /// Optional, and 1 to 80 characters when present.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null) {
      if ((this.e_vsid != null)) {
        if ((this.e_vsid.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(875)
          });
        }
        if ((this.e_vsid.Length > 80)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(875)
          });
        }
      }
    }
    
    /// <summary>
    /// Optional, and 1 to 80 characters when present.
    /// </summary>
    public void ValidateE_vsname(ValidationContext ctx, string path = null) {
      if ((this.e_vsname != null)) {
        if ((this.e_vsname.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(876)
          });
        }
        if ((this.e_vsname.Length > 80)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(876)
          });
        }
      }
    }
    
    /// <summary>
    /// Optional, and 1 to 80 characters when present.
    /// </summary>
    public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
      if ((this.e_vsverid != null)) {
        if ((this.e_vsverid.Length < 1)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(877)
          });
        }
        if ((this.e_vsverid.Length > 80)) {
          ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
              XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
              XsdLineNr = new System.Nullable<int>(877)
          });
        }
      }
    }
    
    /// <summary>
    /// Plain get and set over block, excluded from XML serialization and from mapping.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get {
        return this.block;
      }
      set {
        this.block = value;
      }
    }
    
    /// <summary>
    /// Never returns null, because the first read creates an instance and later reads return the
    /// same one; there is no setter.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      get {
        if ((this._AccessControl == null)) {
          this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
        }
        return this._AccessControl;
      }
    }
    
    /// <summary>
    /// Lazily created like AccessControl, and kept as a separate instance from it.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {
        if ((this._AccessControlPrev == null)) {
          this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
        }
        return this._AccessControlPrev;
      }
    }
    
    /// <summary>
    /// Chooses the target by comparing Path character by character against the field names. A null
    /// Path is treated as empty, and a path that matches no field is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
      string p = (action.Path ?? "");
      if (((p.Length == 4) 
                  && ((p[0] == 'V') 
                  && ((p[1] == 'E') 
                  && ((p[2] == 'T') 
                  && (p[3] == 'A')))))) {
        // For "VETA", the action kind is tested against "insert", "update" and "delete"; any other
        // kind does nothing.
        if ((action.ActionKind == "insert")) {
          this.VETA.AddRange(action.GetValues<ealergreVetaType>());
        }
        else {
          if ((action.ActionKind == "update")) {
            // The entry to update is looked up by action.Key against the text built from klic, a
            // space and nazev. For example, klic "A1" with nazev "X" is matched by the key "A1 X".
            action.ChildBlocks.ApplyChanges<ealergreVetaType>(this.VETA.GetValue(action.Key, ((ealergreVetaType _x) => (_x.klic + (" " + _x.nazev)))));
          }
          else {
            if ((action.ActionKind == "delete")) {
              // Delete finds the entry with the same klic-and-nazev key as update and then removes
              // it from the list.
              ealergreVetaType r = this.VETA.GetValue(action.Key, ((ealergreVetaType _x) => (_x.klic 
                        + (" " + _x.nazev))));
              this.VETA.Remove(r);
            }
          }
        }
      }
      else {
        if (((p.Length == 7) 
                && ((p[0] == 'd') 
                && ((p[1] == 'a') 
                && ((p[2] == 't') 
                && ((p[3] == '_') 
                && ((p[4] == 'g') 
                && ((p[5] == 'e') 
                && (p[6] == 'n')))))))))
        {
          // The value is read from the Date slot of the action's value.
          this.dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else {
          // Paths starting with 'c' are split by length: 7 characters selects cas_gen and 8
          // selects cis_klic.
          if (((p.Length >= 1) 
                    && (p[0] == 'c'))) {
            if (((p.Length == 7) 
                      && ((p[1] == 'a') 
                      && ((p[2] == 's') 
                      && ((p[3] == '_') 
                      && ((p[4] == 'g') 
                      && ((p[5] == 'e') 
                      && (p[6] == 'n')))))))) {
              this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else {
              if (((p.Length == 8) 
                        && ((p[1] == 'i') 
                        && ((p[2] == 's') 
                        && ((p[3] == '_') 
                        && ((p[4] == 'k') 
                        && ((p[5] == 'l') 
                        && ((p[6] == 'i') 
                        && (p[7] == 'c'))))))))) {
                this.cis_klic = action.Value._choice_0.StringValue;
              }
            }
          }
          else {
            // Paths starting with "ver_" are split by length: 8 selects ver_nclp and 6 selects
            // ver_ds.
            if (((p.Length >= 4) 
                      && ((p[0] == 'v') 
                      && ((p[1] == 'e') 
                      && ((p[2] == 'r') 
                      && (p[3] == '_')))))) {
              if (((p.Length == 8) 
                        && ((p[4] == 'n') 
                        && ((p[5] == 'c') 
                        && ((p[6] == 'l') 
                        && (p[7] == 'p')))))) {
                this.ver_nclp = action.Value._choice_0.StringValue;
              }
              else {
                if (((p.Length == 6) 
                          && ((p[4] == 'd') 
                          && (p[5] == 's')))) {
                  this.ver_ds = action.Value._choice_0.StringValue;
                }
              }
            }
            else {
              if (((p.Length == 8) 
                        && ((p[0] == 'u') 
                        && ((p[1] == 'z') 
                        && ((p[2] == 'i') 
                        && ((p[3] == 'v') 
                        && ((p[4] == 'a') 
                        && ((p[5] == 't') 
                        && ((p[6] == 'e') 
                        && (p[7] == 'l')))))))))) {
                this.uzivatel = action.Value._choice_0.StringValue;
              }
              else {
                // Paths starting with "e_vs" are split by length: 6 selects e_vsid, 8 selects
                // e_vsname and 9 selects e_vsverid.
                if (((p.Length >= 4) 
                          && ((p[0] == 'e') 
                          && ((p[1] == '_') 
                          && ((p[2] == 'v') 
                          && (p[3] == 's')))))) {
                  if (((p.Length == 6) 
                            && ((p[4] == 'i') 
                            && (p[5] == 'd')))) {
                    this.e_vsid = action.Value._choice_0.StringValue;
                  }
                  else {
                    if (((p.Length == 8) 
                              && ((p[4] == 'n') 
                              && ((p[5] == 'a') 
                              && ((p[6] == 'm') 
                              && (p[7] == 'e')))))) {
                      this.e_vsname = action.Value._choice_0.StringValue;
                    }
                    else {
                      if (((p.Length == 9) 
                                && ((p[4] == 'v') 
                                && ((p[5] == 'e') 
                                && ((p[6] == 'r') 
                                && ((p[7] == 'i') 
                                && (p[8] == 'd'))))))) {
                        this.e_vsverid = action.Value._choice_0.StringValue;
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Lets callers that only hold object reach the typed overload; an argument of another type
    /// fails at the cast.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
      return this.GetActions(ctx, ((_ealergreType)(newVersion)));
    }
    
    /// <summary>
    /// this is treated as the old version. When newVersion is null, the method emits a create
    /// action and then diffs a blank instance against this one, so every field that is set appears
    /// as an update.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ealergreType newVersion) {
      List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> retVal = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      _ealergreType _old = this;
      if ((newVersion == null)) {
        _old = new _ealergreType(false);
        newVersion = this;
        retVal.AddCreateAction(this);
        // This recursive call has a non-null newVersion, so it takes the normal path below and
        // recurses only once.
        retVal.AddRange(_old.GetActions(ctx, newVersion));
        return retVal;
      }
      // VETA entries are paired by the same klic-and-nazev key that ProcessDocumentAction uses, so
      // the actions produced here can be applied there.
      retVal.AddObjectCollectionUpdate(ctx, "VETA", _old.VETA, newVersion.VETA, ((ealergreVetaType _x) => (_x.klic 
                + (" " + _x.nazev))));
      // An update is emitted only when the two values differ and at least one of them is set.
      if (( !(_old.dat_gen.Equals(newVersion.dat_gen)) 
                  && (_old.dat_gen.HasValue 
                  || newVersion.dat_gen.HasValue))) {
        retVal.AddUpdate("dat_gen", _old.dat_gen, newVersion.dat_gen);
      }
      if (( !(_old.cas_gen.Equals(newVersion.cas_gen)) 
                  && (_old.cas_gen.HasValue 
                  || newVersion.cas_gen.HasValue))) {
        retVal.AddUpdate("cas_gen", _old.cas_gen, newVersion.cas_gen);
      }
      // Strings are compared by value, so null to "" counts as a change, while two equal strings
      // do not.
      if ((_old.ver_nclp != newVersion.ver_nclp)) {
        retVal.AddUpdate("ver_nclp", _old.ver_nclp, newVersion.ver_nclp);
      }
      if ((_old.ver_ds != newVersion.ver_ds)) {
        retVal.AddUpdate("ver_ds", _old.ver_ds, newVersion.ver_ds);
      }
      if ((_old.uzivatel != newVersion.uzivatel)) {
        retVal.AddUpdate("uzivatel", _old.uzivatel, newVersion.uzivatel);
      }
      if ((_old.cis_klic != newVersion.cis_klic)) {
        retVal.AddUpdate("cis_klic", _old.cis_klic, newVersion.cis_klic);
      }
      if ((_old.e_vsid != newVersion.e_vsid)) {
        retVal.AddUpdate("e_vsid", _old.e_vsid, newVersion.e_vsid);
      }
      if ((_old.e_vsname != newVersion.e_vsname)) {
        retVal.AddUpdate("e_vsname", _old.e_vsname, newVersion.e_vsname);
      }
      if ((_old.e_vsverid != newVersion.e_vsverid)) {
        retVal.AddUpdate("e_vsverid", _old.e_vsverid, newVersion.e_vsverid);
      }
      return retVal;
    }
    
    /// <summary>
    /// The Field attribute marks VETA as optional, matching ValidateVETA, which adds no violation
    /// for a null or empty list.
    /// </summary>
    [XmlElement(ElementName="VETA")]
    [DataMemberAttribute(Name="VETA")]
    [Field(Label="VETA", Optional=true, NodeUri="_ealergreType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public BindingList<ealergreVetaType> VETA {
      get {
        return this._VETA;
      }
      set {
        // Only a different list instance triggers the work below; reassigning the same list does
        // nothing.
        if ((value != this._VETA)) {
          this._VETA = value;
          if ((value != null)) {
            // Items that are already in the list are re-parented at once, and later additions are
            // handled by the handler below.
            foreach (ealergreVetaType _item in value) {
              _item.__Parent = this;
            }
            // Any list change reaches NotifyListener as "VETA", but only ItemAdded sets the new
            // item's __Parent.
            value.ListChanged += ((object sender, ListChangedEventArgs e) => {
                      if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                  && (value[e.NewIndex] != null))) {
                        value[e.NewIndex].__Parent = this;
                      }
                      this.NotifyListener(new PropertyChangedEventArgs("VETA"));
            });
          }
          // Reports "VETA" through CallerMemberName, after the parent links and handler are in
          // place.
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="dat_gen")]
    [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_ealergreType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public DatumAtomicType? dat_gen {
      get {
        return this._dat_gen;
      }
      set {
        // A notification is raised only when the new value differs from the stored one.
        if ((value != this._dat_gen)) {
          this._dat_gen = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="cas_gen")]
    [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_ealergreType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public CasAtomicType? cas_gen {
      get {
        return this._cas_gen;
      }
      set {
        if ((value != this._cas_gen)) {
          this._cas_gen = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    [MaxLength(8)]
    [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ealergreType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_nclp {
      get {
        return this._ver_nclp;
      }
      set {
        if ((value != this._ver_nclp)) {
          this._ver_nclp = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="ver_ds")]
    [XmlAttribute(AttributeName="ver_ds")]
    [MaxLength(8)]
    [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ealergreType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_ds {
      get {
        return this._ver_ds;
      }
      set {
        if ((value != this._ver_ds)) {
          this._ver_ds = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="uzivatel")]
    [XmlAttribute(AttributeName="uzivatel")]
    [MaxLength(50)]
    [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ealergreType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string uzivatel {
      get {
        return this._uzivatel;
      }
      set {
        if ((value != this._uzivatel)) {
          this._uzivatel = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="cis_klic")]
    [XmlAttribute(AttributeName="cis_klic")]
    [MaxLength(50)]
    [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ealergreType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string cis_klic {
      get {
        return this._cis_klic;
      }
      set {
        if ((value != this._cis_klic)) {
          this._cis_klic = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="e_vsid")]
    [XmlAttribute(AttributeName="e_vsid")]
    [MaxLength(80)]
    [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergreType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsid {
      get {
        return this._e_vsid;
      }
      set {
        if ((value != this._e_vsid)) {
          this._e_vsid = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="e_vsname")]
    [XmlAttribute(AttributeName="e_vsname")]
    [MaxLength(80)]
    [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergreType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsname {
      get {
        return this._e_vsname;
      }
      set {
        if ((value != this._e_vsname)) {
          this._e_vsname = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [DataMemberAttribute(Name="e_vsverid")]
    [XmlAttribute(AttributeName="e_vsverid")]
    [MaxLength(80)]
    [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_ealergreType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsverid {
      get {
        return this._e_vsverid;
      }
      set {
        if ((value != this._e_vsverid)) {
          this._e_vsverid = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// Holds whatever owner assigned it. Nothing in this class sets it for this object, though the
    /// VETA setter sets it on each child.
    /// </summary>
    private object __ParentField;
    
    [DataMemberAttribute(Name="__Parent")]
    [XmlElementAttribute(ElementName="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="_ealergreType:__Parent")]
    [XmlIgnore()]
    [NotMapped()]
    public object __Parent {
      get {
        return this.__ParentField;
      }
      set {
        this.__ParentField = value;
      }
    }
    
    /// <summary>
    /// ctx.DestInstances acts as a visited set: if dest was already added during this copy, it is
    /// returned unchanged, which stops repeated or circular copying.
    /// </summary>
    public _ealergreType CopyTo(_ealergreType dest, MappingContext ctx) {
      if ( !(ctx.DestInstances.Add(dest))) {
        return dest;
      }
      this.CopyToAtomic(dest);
      // An empty or null source list leaves dest's existing VETA untouched instead of clearing it.
      if (((this.VETA != null) 
                  && this.VETA.Any())) {
        // Each child is copied into the instance that ctx.GetInstance returns for it, so a child
        // reached twice maps to one destination object.
        dest.VETA = this.VETA.Select(_o => _o.CopyTo(ctx.GetInstance<ealergreVetaType>(_o), ctx)).ToBindingList();
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone() {
      // Starts from a fresh instance and a fresh context, so the clone shares no destination
      // objects with earlier copies.
      return this.CopyTo(new _ealergreType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the scalar attributes, through the setters, so dest raises a change notification
    /// for each value that differs.
    /// </summary>
    public _ealergreType CopyToAtomic(_ealergreType dest) {
      dest.dat_gen = this.dat_gen;
      dest.cas_gen = this.cas_gen;
      dest.ver_nclp = this.ver_nclp;
      dest.ver_ds = this.ver_ds;
      dest.uzivatel = this.uzivatel;
      dest.cis_klic = this.cis_klic;
      dest.e_vsid = this.e_vsid;
      dest.e_vsname = this.e_vsname;
      dest.e_vsverid = this.e_vsverid;
      return dest;
    }
    
    /// <summary>
    /// Checks every entry in DataProvider.CiselnikDs.EALERGRE.VETA against two uafType rules: klic
    /// as ar_klic and nazev as ar_text. Failures are written to Trace with the offending value
    /// rather than thrown.
    /// </summary>
    public static void ValidateKeys() {
      Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType v = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
      foreach (ealergreVetaType xEALERGRE_VETA in DataProvider.CiselnikDs.EALERGRE.VETA) {
        ealergreVetaType EALERGRE_VETA = xEALERGRE_VETA;
        v.ar_klic = EALERGRE_VETA.klic;
        // A new context for each entry keeps one entry's violations out of the next entry's
        // report, while the single uafType instance is reused.
        ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
        v.ValidateAr_klic(ctx);
        if (ctx.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_klic: " 
                          + ((( ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                          + " (EALERGRE.klic: ") 
                          + EALERGRE_VETA.klic) 
                          + ")")));
        }
      }
      // The second pass repeats the same loop for nazev against ar_text.
      Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType v2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
      foreach (ealergreVetaType xEALERGRE_VETA2 in DataProvider.CiselnikDs.EALERGRE.VETA) {
        ealergreVetaType EALERGRE_VETA2 = xEALERGRE_VETA2;
        v2.ar_text = EALERGRE_VETA2.nazev;
        ValidationContext ctx2 = new obvaRel.Xsd.ValidationContext();
        v2.ValidateAr_text(ctx2);
        if (ctx2.Violations.Any()) {
          System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_text: " 
                          + ((( ctx2.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") 
                          + " (EALERGRE.nazev: ") 
                          + EALERGRE_VETA2.nazev) 
                          + ")")));
        }
      }
    }
    
    /// <summary>
    /// Joins the non-empty parts with ", ". For example, if only ver_ds is "4" and uzivatel is "x",
    /// the result is "4, x"; a null date or time concatenates to "" and is dropped.
    /// </summary>
    public override string ToString() {
      return new string[] {
          (this.VETA == null) 
                      ? "" 
                      : this.VETA.Select(((ealergreVetaType _o) => string.Concat(_o))).Join(", "), 
          string.Concat(this.dat_gen), 
          string.Concat(this.cas_gen), 
          (this.ver_nclp ?? ""), 
          (this.ver_ds ?? ""), 
          (this.uzivatel ?? ""), 
          (this.cis_klic ?? ""), 
          (this.e_vsid ?? ""), 
          (this.e_vsname ?? ""), 
          (this.e_vsverid ?? "")}.Where(_o => (_o != "")).Join(", ");
    }
    
    /// <summary>
    /// Builds a display tree. ctx remembers the node made for each object, so reaching the same
    /// object again copies that node's children instead of walking it a second time.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if ((ctx == null)) {
        ctx = new MappingContextBase();
      }
      if ((_n == null)) {
        _n = new obvaRel.Xsd.Node() {
            Name = "_ealergreType"
        };
      }
      obvaRel.Xsd.Node _typeNode;
      // On a repeat visit, the method returns before adding any field nodes, which also stops
      // endless recursion through shared children.
      if (ctx.TryGetNode(this, out _typeNode)) {
        _n.AddChildrenFromTypeNode(_typeNode);
        return _n;
      }
      ctx.AddNode(this, _n);
      // The four required fields get nodes even when they are null, with MinOccurs 1. The optional
      // ones below are added only when they are non-null.
      _n.Add(new obvaRel.Xsd.Node() {
          Name = "dat_gen", 
          Label = "dat_gen", 
          Value = string.Concat(this.dat_gen), 
          ValueObj = this.dat_gen, 
          MinOccurs = 1, 
          MaxOccurs = 1
      });
      _n.Add(new obvaRel.Xsd.Node() {
          Name = "cas_gen", 
          Label = "cas_gen", 
          Value = string.Concat(this.cas_gen), 
          ValueObj = this.cas_gen, 
          MinOccurs = 1, 
          MaxOccurs = 1
      });
      _n.Add(new obvaRel.Xsd.Node() {
          Name = "ver_nclp", 
          Label = "ver_nclp", 
          Value = (this.ver_nclp ?? ""), 
          ValueObj = this.ver_nclp, 
          MinOccurs = 1, 
          MaxOccurs = 1
      });
      _n.Add(new obvaRel.Xsd.Node() {
          Name = "ver_ds", 
          Label = "ver_ds", 
          Value = (this.ver_ds ?? ""), 
          ValueObj = this.ver_ds, 
          MinOccurs = 1, 
          MaxOccurs = 1
      });
      if ((this.uzivatel != null)) {
        _n.Add(new obvaRel.Xsd.Node() {
            Name = "uzivatel", 
            Label = "uzivatel", 
            Value = (this.uzivatel ?? ""), 
            ValueObj = this.uzivatel, 
            MinOccurs = 0, 
            MaxOccurs = 1
        });
      }
      if ((this.cis_klic != null)) {
        _n.Add(new obvaRel.Xsd.Node() {
            Name = "cis_klic", 
            Label = "cis_klic", 
            Value = (this.cis_klic ?? ""), 
            ValueObj = this.cis_klic, 
            MinOccurs = 0, 
            MaxOccurs = 1
        });
      }
      if ((this.e_vsid != null)) {
        _n.Add(new obvaRel.Xsd.Node() {
            Name = "e_vsid", 
            Label = "e_vsid", 
            Value = (this.e_vsid ?? ""), 
            ValueObj = this.e_vsid, 
            MinOccurs = 0, 
            MaxOccurs = 1
        });
      }
      if ((this.e_vsname != null)) {
        _n.Add(new obvaRel.Xsd.Node() {
            Name = "e_vsname", 
            Label = "e_vsname", 
            Value = (this.e_vsname ?? ""), 
            ValueObj = this.e_vsname, 
            MinOccurs = 0, 
            MaxOccurs = 1
        });
      }
      if ((this.e_vsverid != null)) {
        _n.Add(new obvaRel.Xsd.Node() {
            Name = "e_vsverid", 
            Label = "e_vsverid", 
            Value = (this.e_vsverid ?? ""), 
            ValueObj = this.e_vsverid, 
            MinOccurs = 0, 
            MaxOccurs = 1
        });
      }
      // Each child is mapped through its own ToNode with the shared ctx and a zero-based Index.
      // Only items that implement ITree are included.
      if ((this.VETA != null)) {
        int _index = 0;
        foreach (ITree _item in this.VETA.OfType<ITree>()) {
          _n.Add(_item.ToNode(new obvaRel.Xsd.Node() {
                      Name = "VETA", 
                      Label = "VETA", 
                      ValueObj = _item, 
                      Index = _index, 
                      MinOccurs = 0, 
                      MaxOccurs = int.MaxValue
          }, ctx));
          _index = checked((_index + 1));
        }
      }
      // ValueObj is set last, after all the children have been added.
      _n.ValueObj = this;
      return _n;
    }
  }
}
