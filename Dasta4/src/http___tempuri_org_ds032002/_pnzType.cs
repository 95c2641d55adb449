/*
 * Maps one XML complex type to an object with three child date objects and twelve string values,
 * and carries it in both directions between XML and memory. Deserialize reads the eleven
 * attributes first and then the child elements in a fixed order. It records problems on the reader
 * instead of throwing at once, and the Stream overload throws whatever was collected at the end.
 * Serialize writes the same members back, with attributes before elements. Validate checks
 * required members and the allowed code lists and reports violations to a shared context. Setters
 * raise change notifications and link children back through __Parent; CopyTo, Clone and ToNode
 * build copies or a display tree from the same members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using Z = System.Diagnostics.Debug;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Diagnostics;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Dasta4.http___tempuri_org_ds032002 {
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707", Justification = "Name corresponds with xsd type.")]
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Name corresponds with xsd type.")]
  [Field(NodeUri = "http://tempuri.org/ds032002:_pnzType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class _pnzType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

    /// <summary>
    /// Backing delegate for PropertyChanged; the explicit add/remove accessors combine and remove
    /// handlers on this single field.
    /// </summary>
    PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged { add { _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value); } remove { _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value); } }
    /// <summary>
    /// A subscriber that throws is caught and traced, so a failing handler cannot abort the setter
    /// that raised the change; NotifyListener runs afterwards in every case, even when no handler
    /// is attached.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { try { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception e) { Trace.WriteLine(e.ToString()); } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
    
#region Fields
    /// <summary>
    /// Child objects; their property setters point the child's __Parent back at this instance.
    /// </summary>
    protected dat_od _dat_od;
    protected dat_du _dat_du;
    protected dat_do _dat_do;
    /// <summary>
    /// pozn is written as a child element, while the eleven strings that follow are written as
    /// attributes.
    /// </summary>
    protected string _pozn;
    protected string _cislo_tiskopisu;
    protected string _ind_oprav_sd;
    protected string _diag_poc;
    protected string _uraz_prac;
    protected string _uraz_ostatni;
    protected string _uraz_zavineny;
    protected string _nemoc_povol;
    protected string _alkohol;
    protected string _drogy;
    protected string _jinemu_lekari;
    protected string _diag_kon;
#endregion
    
    /// <summary>
    /// The default constructor creates dat_od, so a new object or a deserialized one starts with it
    /// non-null; pass false to the other overload to get an object with every member null.
    /// </summary>
    public _pnzType() { InitDefaults(); }
    public _pnzType(bool initDefaults) { if (initDefaults) InitDefaults(); }

    /// <summary>
    /// Only the required child dat_od gets a default; the optional children and all strings stay
    /// null until set.
    /// </summary>
    public virtual void InitDefaults() { 
      this.dat_od = new dat_od();
    }

    /// <summary>
    /// Writes only the content of the element, not its start and end tags. Attributes must come
    /// first because an XmlWriter cannot add attributes once child content has been written. Moving
    /// an element write above them would break the output.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, this.cislo_tiskopisu, "cislo_tiskopisu", "");
      XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
      XmlUtil.WriteAttribute(xw, this.diag_poc, "diag_poc", "");
      XmlUtil.WriteAttribute(xw, this.uraz_prac, "uraz_prac", "");
      XmlUtil.WriteAttribute(xw, this.uraz_ostatni, "uraz_ostatni", "");
      XmlUtil.WriteAttribute(xw, this.uraz_zavineny, "uraz_zavineny", "");
      XmlUtil.WriteAttribute(xw, this.nemoc_povol, "nemoc_povol", "");
      XmlUtil.WriteAttribute(xw, this.alkohol, "alkohol", "");
      XmlUtil.WriteAttribute(xw, this.drogy, "drogy", "");
      XmlUtil.WriteAttribute(xw, this.jinemu_lekari, "jinemu_lekari", "");
      XmlUtil.WriteAttribute(xw, this.diag_kon, "diag_kon", "");
      XmlUtil.WriteSerializableElement(xw, this.dat_od, @"dat_od", @"http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dat_du, @"dat_du", @"http://tempuri.org/ds032002");
      XmlUtil.WriteSerializableElement(xw, this.dat_do, @"dat_do", @"http://tempuri.org/ds032002");
      XmlUtil.WriteElement(xw, this.pozn, "pozn", @"http://tempuri.org/ds032002");
    }
    
    /// <summary>
    /// Wraps Serialize in a start and end tag named after the type, for writing the object as a
    /// root element.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("_pnzType", @"http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this type's start element and leaves it just past the matching end.
    /// Errors are collected through AddException and Try rather than thrown, so one bad value does
    /// not stop the rest of the parse.
    /// </summary>
    public static _pnzType Deserialize(XmlReaderEx xr) {
      int stopDepth;
      
      var ___o = new _pnzType();
      
      
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace plus ":" plus local name; these attributes are unqualified, so their
        // namespace is empty and "alkohol" becomes ":alkohol". Namespace declarations and
        // schema-instance attributes are let through, and any other attribute is reported but does
        // not stop parsing.
        var expAttribs = new HashSet<string> { ":cislo_tiskopisu", ":ind_oprav_sd", ":diag_poc", ":uraz_prac", ":uraz_ostatni", ":uraz_zavineny", ":nemoc_povol", ":alkohol", ":drogy", ":jinemu_lekari", ":diag_kon" };
        do {
          if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !expAttribs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1184 });
        } while (xr.MoveToNextAttribute()); 
      }
      // Each attribute is looked up by name, so the order of attributes in the document does not
      // matter. The read is wrapped in Try so a failure is recorded with its schema location and
      // the remaining attributes are still read.
      if (xr.MoveToAttribute("cislo_tiskopisu", "")) xr.Try(() => ___o.cislo_tiskopisu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1192);
      if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => ___o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1193);
      if (xr.MoveToAttribute("diag_poc", "")) xr.Try(() => ___o.diag_poc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1204);
      if (xr.MoveToAttribute("uraz_prac", "")) xr.Try(() => ___o.uraz_prac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1205);
      if (xr.MoveToAttribute("uraz_ostatni", "")) xr.Try(() => ___o.uraz_ostatni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1213);
      if (xr.MoveToAttribute("uraz_zavineny", "")) xr.Try(() => ___o.uraz_zavineny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1221);
      if (xr.MoveToAttribute("nemoc_povol", "")) xr.Try(() => ___o.nemoc_povol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1229);
      if (xr.MoveToAttribute("alkohol", "")) xr.Try(() => ___o.alkohol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1237);
      if (xr.MoveToAttribute("drogy", "")) xr.Try(() => ___o.drogy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1245);
      if (xr.MoveToAttribute("jinemu_lekari", "")) xr.Try(() => ___o.jinemu_lekari = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1253);
      if (xr.MoveToAttribute("diag_kon", "")) xr.Try(() => ___o.diag_kon = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1261);
      
      // Returns from the attribute cursor to the element itself, so that IsEmptyElement and Depth
      // describe the element and not its last attribute.
      xr.MoveToElement(); // assume not on element
      if (!xr.IsEmptyElement) {
        // The element's own depth; the recovery loop below reads forward until it comes back to
        // this depth, which is the matching end tag.
        stopDepth = xr.Depth;
        xr.ObjectParsingStart(___o);
      // Moves to the first child. Children are tried once each in the order dat_od, dat_du,
      // dat_do, pozn, so a child that appears out of this order is not taken by its check and
      // falls through to the unexpected-node handling.
      xr.Read();
      // parsing element: dat_od
      if (dat_od.CanDeserialize(xr, "dat_od", @"http://tempuri.org/ds032002")) 
        ___o.dat_od=dat_od.Deserialize(xr);
      
      // parsing element: dat_du
      if (dat_du.CanDeserialize(xr, "dat_du", @"http://tempuri.org/ds032002")) 
        ___o.dat_du=dat_du.Deserialize(xr);
      
      // parsing element: dat_do
      if (dat_do.CanDeserialize(xr, "dat_do", @"http://tempuri.org/ds032002")) 
        ___o.dat_do=dat_do.Deserialize(xr);
      
      // parsing element: pozn
      if (xr.IsElement("pozn", @"http://tempuri.org/ds032002")) {
        // Unless SkipNill reports that it dealt with the element, its text content is read as a
        // string; otherwise pozn stays null.
        if (!xr.SkipNill()) xr.Try(() => ___o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
      }
        
      // check if complex type was not fully parsed
      if (xr.NodeType != XmlNodeType.EndElement) {
        // Anything left before the end tag, such as an extra element after pozn or a repeated
        // dat_du, is reported once. The loop then skips all remaining nodes up to the end tag at
        // stopDepth.
        xr.AddException(new UnexpectedNodeException(xr) {
          XsdPath = @"C:\hg\dasta4\ds032002.xsd",
          XsdLineNr = 1184
        });
        while (xr.Read() && xr.Depth != stopDepth) {
          continue;
        }
      }
      } else 
        xr.ObjectParsingStart(___o);
    
      // Steps past the end tag, or past the self-closing element in the empty branch, so the
      // caller sees the next sibling. ObjectParsingStart was called in both branches, so
      // ObjectParsingEnd always closes it.
      xr.Read();
      xr.ObjectParsingEnd(___o);
      return ___o;
    }
    
    /// <summary>
    /// Owns the reader for the whole parse. An exception thrown while parsing joins the collected
    /// errors instead of escaping, and leftover content after the root element adds a
    /// not-fully-parsed error. ThrowExceptionsIfAny then raises what was collected, so a caller
    /// that gets a value back had no recorded problems.
    /// </summary>
    public static _pnzType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        _pnzType ___o = null;
        try {
          ___o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (System.Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return ___o;
      }
    }
    
    /// <summary>
    /// The text is encoded as UTF-8 into a memory stream and parsed through the Stream overload,
    /// with no path for error reports.
    /// </summary>
    public static _pnzType Deserialize(String s) {
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    /// <summary>
    /// The file stays open only for the duration of the synchronous parse.
    /// </summary>
    public static _pnzType DeserializeFromFile(String path) {
      using (var sr = System.IO.File.OpenRead(path)) {
        return Deserialize(sr);
      }
    }
    
    /// <summary>
    /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
    /// synchronously, so memory use grows with the file size.
    /// </summary>
    public async static Task<_pnzType> DeserializeFromFileAsync(String path) {
      using (var ms = new MemoryStream()) {
        using (var sr = File.OpenRead(path)) {
          await sr.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        }
      }
    }
    /// <summary>
    /// True only when the reader sits on a start element with exactly this local name and
    /// namespace; callers use it to decide whether to call Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    /// <summary>
    /// When anonymous, a segment for this element is added to the path, with a 1-based position
    /// from the context's counter. For example, path "a" and counter 0 give "a/Q{…}pnz[1]", while a
    /// null index adds no brackets. When calledFromDerived is true the before and after hooks are
    /// skipped, so a derived type that calls this base method does not fire them twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}pnz");
        path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pnz" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      this.ValidateDat_od(ctx, path);
      this.ValidateDat_du(ctx, path);
      this.ValidateDat_do(ctx, path);
      this.ValidatePozn(ctx, path);
      this.ValidateCislo_tiskopisu(ctx, path);
      this.ValidateInd_oprav_sd(ctx, path);
      this.ValidateDiag_poc(ctx, path);
      this.ValidateUraz_prac(ctx, path);
      this.ValidateUraz_ostatni(ctx, path);
      this.ValidateUraz_zavineny(ctx, path);
      this.ValidateNemoc_povol(ctx, path);
      this.ValidateAlkohol(ctx, path);
      this.ValidateDrogy(ctx, path);
      this.ValidateJinemu_lekari(ctx, path);
      this.ValidateDiag_kon(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// dat_od is required: null adds a Required violation. Otherwise the child is validated with
    /// the path already extended, and anonymous is false so the child does not add a segment of its
    /// own.
    /// </summary>
    public void ValidateDat_od(ValidationContext ctx, string path = null) { 
      if (this.dat_od != null) {
        this.dat_od.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_od" ,false,false,0);
      }
      else {
        // Required
        ctx.AddViolation(new SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}dat_od", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 331 });
      }
    }
    
    /// <summary>
    /// Optional child: it is validated only when present, and null is not an error.
    /// </summary>
    public void ValidateDat_du(ValidationContext ctx, string path = null) { 
      if (this.dat_du != null) {
        this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_du" ,false,false,0);
      }
    }
    
    public void ValidateDat_do(ValidationContext ctx, string path = null) { 
      if (this.dat_do != null) {
        this.dat_do.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_do" ,false,false,0);
      }
    }
    
    /// <summary>
    /// pozn, cislo_tiskopisu, diag_poc and diag_kon carry no constraint, so their validators do
    /// nothing even when a value is set.
    /// </summary>
    public void ValidatePozn(ValidationContext ctx, string path = null) {
      if (this.pozn != null) {
      }
    }
    
    public void ValidateCislo_tiskopisu(ValidationContext ctx, string path = null) {
      if (this.cislo_tiskopisu != null) {
      }
    }
    
    /// <summary>
    /// Required and limited to N, E, S, U or Z by exact, case-sensitive match. "n" or "" gives an
    /// Enumeration violation, and null gives a Required violation instead.
    /// </summary>
    public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null) {
      if (this.ind_oprav_sd != null) {
        var __vals = new [] {"N", "E", "S", "U", "Z"};
        if (!__vals.Contains(this.ind_oprav_sd??"")) ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}",  ind_oprav_sd,  this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1193 });
      }
      else {
        // Required
        ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1193 });
      }
    }
    
    public void ValidateDiag_poc(ValidationContext ctx, string path = null) {
      if (this.diag_poc != null) {
      }
    }
    
    /// <summary>
    /// Optional A/N flag: null passes, but any other value, including "" or "a", gives an
    /// Enumeration violation. The flag validators that follow work the same way.
    /// </summary>
    public void ValidateUraz_prac(ValidationContext ctx, string path = null) {
      if (this.uraz_prac != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.uraz_prac??"")) ctx.AddViolation(new SchemaViolation(path + @"[@uraz_prac]", "Enumeration", "new []{\"A\", \"N\"}",  uraz_prac,  this.uraz_prac) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1205 });
      }
    }
    
    public void ValidateUraz_ostatni(ValidationContext ctx, string path = null) {
      if (this.uraz_ostatni != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.uraz_ostatni??"")) ctx.AddViolation(new SchemaViolation(path + @"[@uraz_ostatni]", "Enumeration", "new []{\"A\", \"N\"}",  uraz_ostatni,  this.uraz_ostatni) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1213 });
      }
    }
    
    public void ValidateUraz_zavineny(ValidationContext ctx, string path = null) {
      if (this.uraz_zavineny != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.uraz_zavineny??"")) ctx.AddViolation(new SchemaViolation(path + @"[@uraz_zavineny]", "Enumeration", "new []{\"A\", \"N\"}",  uraz_zavineny,  this.uraz_zavineny) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1221 });
      }
    }
    
    public void ValidateNemoc_povol(ValidationContext ctx, string path = null) {
      if (this.nemoc_povol != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.nemoc_povol??"")) ctx.AddViolation(new SchemaViolation(path + @"[@nemoc_povol]", "Enumeration", "new []{\"A\", \"N\"}",  nemoc_povol,  this.nemoc_povol) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1229 });
      }
    }
    
    public void ValidateAlkohol(ValidationContext ctx, string path = null) {
      if (this.alkohol != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.alkohol??"")) ctx.AddViolation(new SchemaViolation(path + @"[@alkohol]", "Enumeration", "new []{\"A\", \"N\"}",  alkohol,  this.alkohol) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1237 });
      }
    }
    
    public void ValidateDrogy(ValidationContext ctx, string path = null) {
      if (this.drogy != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.drogy??"")) ctx.AddViolation(new SchemaViolation(path + @"[@drogy]", "Enumeration", "new []{\"A\", \"N\"}",  drogy,  this.drogy) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1245 });
      }
    }
    
    public void ValidateJinemu_lekari(ValidationContext ctx, string path = null) {
      if (this.jinemu_lekari != null) {
        var __vals = new [] {"A", "N"};
        if (!__vals.Contains(this.jinemu_lekari??"")) ctx.AddViolation(new SchemaViolation(path + @"[@jinemu_lekari]", "Enumeration", "new []{\"A\", \"N\"}",  jinemu_lekari,  this.jinemu_lekari) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1253 });
      }
    }
    
    public void ValidateDiag_kon(ValidationContext ctx, string path = null) {
      if (this.diag_kon != null) {
      }
    }
    
    /// <summary>
    /// The child is compared by reference, so assigning the instance already held raises no event.
    /// A new non-null child gets __Parent set to this; the replaced child keeps its old __Parent.
    /// </summary>
    [Field(Label = "dat_od", Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_pnzType:dat_od", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public dat_od dat_od {
      get {
        return _dat_od;
      }
      set {
        if (value != _dat_od) {
          _dat_od = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("dat_od");
        }
      }
    }
    
    [Field(Label = "dat_du", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:dat_du", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public dat_du dat_du {
      get {
        return _dat_du;
      }
      set {
        if (value != _dat_du) {
          _dat_du = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("dat_du");
        }
      }
    }
    
    [Field(Label = "dat_do", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:dat_do", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public dat_do dat_do {
      get {
        return _dat_do;
      }
      set {
        if (value != _dat_do) {
          _dat_do = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("dat_do");
        }
      }
    }
    
    /// <summary>
    /// For strings, != compares content, so assigning an equal string raises no notification.
    /// </summary>
    [Field(Label = "pozn", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:pozn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string pozn {
      get {
        return _pozn;
      }
      set {
        if (value != _pozn) {
          _pozn = value; 
          NotifyPropertyChanged("pozn");
        }
      }
    }
    
    [Field(Label = "cislo_tiskopisu", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:cislo_tiskopisu", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string cislo_tiskopisu {
      get {
        return _cislo_tiskopisu;
      }
      set {
        if (value != _cislo_tiskopisu) {
          _cislo_tiskopisu = value; 
          NotifyPropertyChanged("cislo_tiskopisu");
        }
      }
    }
    
    /// <summary>
    /// The enumeration listed here matches the list checked in ValidateInd_oprav_sd; a change to
    /// the allowed codes has to be made in both places.
    /// </summary>
    [Field(Label = "ind_oprav_sd", Enumeration = new string[] {"N", "E", "S", "U", "Z"}, Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_pnzType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string ind_oprav_sd {
      get {
        return _ind_oprav_sd;
      }
      set {
        if (value != _ind_oprav_sd) {
          _ind_oprav_sd = value; 
          NotifyPropertyChanged("ind_oprav_sd");
        }
      }
    }
    
    [Field(Label = "diag_poc", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:diag_poc", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string diag_poc {
      get {
        return _diag_poc;
      }
      set {
        if (value != _diag_poc) {
          _diag_poc = value; 
          NotifyPropertyChanged("diag_poc");
        }
      }
    }
    
    [Field(Label = "uraz_prac", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:uraz_prac", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string uraz_prac {
      get {
        return _uraz_prac;
      }
      set {
        if (value != _uraz_prac) {
          _uraz_prac = value; 
          NotifyPropertyChanged("uraz_prac");
        }
      }
    }
    
    [Field(Label = "uraz_ostatni", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:uraz_ostatni", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string uraz_ostatni {
      get {
        return _uraz_ostatni;
      }
      set {
        if (value != _uraz_ostatni) {
          _uraz_ostatni = value; 
          NotifyPropertyChanged("uraz_ostatni");
        }
      }
    }
    
    [Field(Label = "uraz_zavineny", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:uraz_zavineny", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string uraz_zavineny {
      get {
        return _uraz_zavineny;
      }
      set {
        if (value != _uraz_zavineny) {
          _uraz_zavineny = value; 
          NotifyPropertyChanged("uraz_zavineny");
        }
      }
    }
    
    [Field(Label = "nemoc_povol", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:nemoc_povol", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string nemoc_povol {
      get {
        return _nemoc_povol;
      }
      set {
        if (value != _nemoc_povol) {
          _nemoc_povol = value; 
          NotifyPropertyChanged("nemoc_povol");
        }
      }
    }
    
    [Field(Label = "alkohol", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:alkohol", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string alkohol {
      get {
        return _alkohol;
      }
      set {
        if (value != _alkohol) {
          _alkohol = value; 
          NotifyPropertyChanged("alkohol");
        }
      }
    }
    
    [Field(Label = "drogy", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:drogy", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string drogy {
      get {
        return _drogy;
      }
      set {
        if (value != _drogy) {
          _drogy = value; 
          NotifyPropertyChanged("drogy");
        }
      }
    }
    
    [Field(Label = "jinemu_lekari", Enumeration = new string[] {"A", "N"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:jinemu_lekari", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string jinemu_lekari {
      get {
        return _jinemu_lekari;
      }
      set {
        if (value != _jinemu_lekari) {
          _jinemu_lekari = value; 
          NotifyPropertyChanged("jinemu_lekari");
        }
      }
    }
    
    [Field(Label = "diag_kon", Optional=true, NodeUri = "http://tempuri.org/ds032002:_pnzType:diag_kon", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public string diag_kon {
      get {
        return _diag_kon;
      }
      set {
        if (value != _diag_kon) {
          _diag_kon = value; 
          NotifyPropertyChanged("diag_kon");
        }
      }
    }
    
    #region ITree Members
    
    /// <summary>
    /// Back-link to the owning object, set by the child setters of a parent; it is excluded from
    /// XML serialization and from mapping.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    [Field(Required = true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_pnzType:__Parent")]
    public object __Parent{
      get;
      set;
    }
    
    #endregion

    /// <summary>
    /// Maps into the corresponding type in another namespace. dat_od and dat_do both become
    /// dat_xxType and dat_du becomes dat_duType. Null children leave dest's existing values as they
    /// were, unlike the same-type CopyTo. An exception is recorded on ctx and dest is returned as
    /// far as it was filled.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType dest, MappingContext ctx) {
      try {
        if (this.dat_od != null) {
          dest.dat_od = dat_od.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
        }
        if (this.dat_du != null) {
          dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
        }
        if (this.dat_do != null) {
          dest.dat_do = dat_do.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
        }
        dest.pozn=this.pozn;
        dest.cislo_tiskopisu=this.cislo_tiskopisu;
        dest.ind_oprav_sd=this.ind_oprav_sd;
        dest.diag_poc=this.diag_poc;
        dest.uraz_prac=this.uraz_prac;
        dest.uraz_ostatni=this.uraz_ostatni;
        dest.uraz_zavineny=this.uraz_zavineny;
        dest.nemoc_povol=this.nemoc_povol;
        dest.alkohol=this.alkohol;
        dest.drogy=this.drogy;
        dest.jinemu_lekari=this.jinemu_lekari;
        dest.diag_kon=this.diag_kon;
      }
      catch (Exception e) {
        ctx.AddException(e);
      }
      return dest;
    }

    /// <summary>
    /// Deep copy within the same type. The DestInstances check stops a destination from being
    /// filled twice when objects are shared or cyclic. Strings are copied first, then each child is
    /// copied into the instance the context supplies for that source, and null children are copied
    /// as null.
    /// </summary>
    public _pnzType CopyTo(_pnzType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      if (this.dat_od != null)
        dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx);
      else
        dest.dat_od = null;
      if (this.dat_du != null)
        dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
      else
        dest.dat_du = null;
      if (this.dat_do != null)
        dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx);
      else
        dest.dat_do = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Each call uses a fresh MappingContext, so the clone shares no child objects with this one;
    /// the default dat_od created by the constructor is replaced or set to null by CopyTo.
    /// </summary>
    public object Clone() {
      return CopyTo(new _pnzType(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the string members; children are neither copied nor shared, and CopyTo handles
    /// them separately.
    /// </summary>
    public _pnzType CopyToAtomic(_pnzType dest) {
      dest.pozn=this.pozn;
      dest.cislo_tiskopisu=this.cislo_tiskopisu;
      dest.ind_oprav_sd=this.ind_oprav_sd;
      dest.diag_poc=this.diag_poc;
      dest.uraz_prac=this.uraz_prac;
      dest.uraz_ostatni=this.uraz_ostatni;
      dest.uraz_zavineny=this.uraz_zavineny;
      dest.nemoc_povol=this.nemoc_povol;
      dest.alkohol=this.alkohol;
      dest.drogy=this.drogy;
      dest.jinemu_lekari=this.jinemu_lekari;
      dest.diag_kon=this.diag_kon;
      return dest;
    }

    /// <summary>
    /// Children are formatted through their own ToString, with null giving "", and empty entries
    /// are dropped. For example, ind_oprav_sd "N" and alkohol "A", with every other member null or
    /// empty, give "N, A".
    /// </summary>
    public override string ToString() {
      var sr = new[]{
      	""+this.dat_od+"",
			""+this.dat_du+"",
			""+this.dat_do+"",
			this.pozn ?? "",
			this.cislo_tiskopisu ?? "",
			this.ind_oprav_sd ?? "",
			this.diag_poc ?? "",
			this.uraz_prac ?? "",
			this.uraz_ostatni ?? "",
			this.uraz_zavineny ?? "",
			this.nemoc_povol ?? "",
			this.alkohol ?? "",
			this.drogy ?? "",
			this.jinemu_lekari ?? "",
			this.diag_kon ?? "",
      }.Where(o=>o!="") ;
      return LinqUtil.Join(sr, ", ");
    }
    
    #region ITree Members

    /// <summary>
    /// If the context already holds a node for this object, that node's children are reused instead
    /// of walking again, which stops endless recursion through shared or cyclic references.
    /// ind_oprav_sd is always added, with Value "" when null, because it is required; other strings
    /// are added only when set. Children get the same context passed down.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node{ Name="_pnzType" };
      Node old;
      if (ctx.TryGetNode(this, out old)) {
        _n.AddChildrenFromTypeNode(old);
        return _n;
      }
      ctx.AddNode(this, _n);
      if (this.cislo_tiskopisu != null) _n.Add(new Node { Name = "cislo_tiskopisu", Label = "cislo_tiskopisu", Value = this.cislo_tiskopisu ?? "", ValueObj = this.cislo_tiskopisu, MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = this.ind_oprav_sd ?? "", ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1 }); 
      if (this.diag_poc != null) _n.Add(new Node { Name = "diag_poc", Label = "diag_poc", Value = this.diag_poc ?? "", ValueObj = this.diag_poc, MinOccurs = 0, MaxOccurs = 1 });
      if (this.uraz_prac != null) _n.Add(new Node { Name = "uraz_prac", Label = "uraz_prac", Value = this.uraz_prac ?? "", ValueObj = this.uraz_prac, MinOccurs = 0, MaxOccurs = 1 });
      if (this.uraz_ostatni != null) _n.Add(new Node { Name = "uraz_ostatni", Label = "uraz_ostatni", Value = this.uraz_ostatni ?? "", ValueObj = this.uraz_ostatni, MinOccurs = 0, MaxOccurs = 1 });
      if (this.uraz_zavineny != null) _n.Add(new Node { Name = "uraz_zavineny", Label = "uraz_zavineny", Value = this.uraz_zavineny ?? "", ValueObj = this.uraz_zavineny, MinOccurs = 0, MaxOccurs = 1 });
      if (this.nemoc_povol != null) _n.Add(new Node { Name = "nemoc_povol", Label = "nemoc_povol", Value = this.nemoc_povol ?? "", ValueObj = this.nemoc_povol, MinOccurs = 0, MaxOccurs = 1 });
      if (this.alkohol != null) _n.Add(new Node { Name = "alkohol", Label = "alkohol", Value = this.alkohol ?? "", ValueObj = this.alkohol, MinOccurs = 0, MaxOccurs = 1 });
      if (this.drogy != null) _n.Add(new Node { Name = "drogy", Label = "drogy", Value = this.drogy ?? "", ValueObj = this.drogy, MinOccurs = 0, MaxOccurs = 1 });
      if (this.jinemu_lekari != null) _n.Add(new Node { Name = "jinemu_lekari", Label = "jinemu_lekari", Value = this.jinemu_lekari ?? "", ValueObj = this.jinemu_lekari, MinOccurs = 0, MaxOccurs = 1 });
      if (this.diag_kon != null) _n.Add(new Node { Name = "diag_kon", Label = "diag_kon", Value = this.diag_kon ?? "", ValueObj = this.diag_kon, MinOccurs = 0, MaxOccurs = 1 });
      if (this.dat_od != null) _n.Add(this.dat_od.ToNode(new Node{Name = "dat_od", Label="dat_od", ValueObj=this.dat_od, MinOccurs=1, MaxOccurs=1}, ctx));
      if (this.dat_du != null) _n.Add(this.dat_du.ToNode(new Node{Name = "dat_du", Label="dat_du", ValueObj=this.dat_du, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.dat_do != null) _n.Add(this.dat_do.ToNode(new Node{Name = "dat_do", Label="dat_do", ValueObj=this.dat_do, MinOccurs=0, MaxOccurs=1}, ctx));
      if (this.pozn != null) _n.Add(new Node { Name = "pozn", Label = "pozn", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1 });
      _n.ValueObj = this; 
      return _n;
    }

#endregion
  }
}
