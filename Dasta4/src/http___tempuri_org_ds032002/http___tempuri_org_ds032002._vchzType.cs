/*
 * Maps one XML element type, made of six optional string attributes and an optional dath_od child,
 * to an object model and back again. Deserialize reads the attributes first and records unexpected
 * ones on the reader. It then takes the child and skips any other content up to the end tag; the
 * Stream overloads gather every problem and throw them together at the end. Property setters raise
 * change notifications and give a new dath_od child its __Parent. Validate, CopyTo, Clone and
 * ToNode each walk the attributes and then recurse into the child.
 */
using System;
using System.IO;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading.Tasks;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;



namespace Dasta4.http___tempuri_org_ds032002 {
  /// <summary>
  /// Attribute values stay unparsed strings; ind_vch_pvl and ind_vch_zrs are restricted to "A" or
  /// "N", and that is checked only by Validate, never on assignment or while reading.
  /// </summary>
  [Field(NodeUri = "http://tempuri.org/ds032002:_vchzType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
  public class _vchzType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// InitDefaults is empty here but virtual, so a subclass override runs from this constructor.
    /// </summary>
    public _vchzType() {
        InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults; with this class's empty InitDefaults both constructors
    /// give the same object.
    /// </summary>
    public _vchzType(bool initDefaults) { if (initDefaults) InitDefaults(); }

    public virtual void InitDefaults() {
    }

    #region Inpc
    ///<summary>.Net INotifyPropertyChanged Implementation</summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing handler
    /// cannot abort the setter; the tree listener call after it is outside the try.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
      catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }

      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    #region Serialization

    /// <summary>Serialize XML file using given XmlWriter.</summary>
    public virtual void Serialize(XmlWriter xw) {
      // Attributes are written before the child element because XmlWriter cannot add attributes
      // once content has started; the empty namespace leaves them unqualified.
      XmlUtil.WriteAttribute(xw, vch1_od, "vch1_od", "");
      XmlUtil.WriteAttribute(xw, vch1_do, "vch1_do", "");
      XmlUtil.WriteAttribute(xw, vch2_od, "vch2_od", "");
      XmlUtil.WriteAttribute(xw, vch2_do, "vch2_do", "");
      XmlUtil.WriteAttribute(xw, ind_vch_pvl, "ind_vch_pvl", "");
      XmlUtil.WriteAttribute(xw, ind_vch_zrs, "ind_vch_zrs", "");
      XmlUtil.WriteSerializableElement(xw, dath_od, "dath_od", "http://tempuri.org/ds032002");
    }


    /// <summary>Serialize as child element using given XmlWriter.</summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      // Serialize alone assumes the caller has already opened the element; this wrapper opens and
      // closes it itself.
      xw.WriteStartElement("_vchzType", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag and leaves it on the node after the end tag,
    /// or after the tag itself when the element is empty.
    /// </summary>
    public static _vchzType Deserialize(XmlReaderEx xr) {
      // Attributes
      if (xr.MoveToFirstAttribute()) { var expected = new HashSet<string>() { ":vch1_od" , ":vch1_do" , ":vch2_od" , ":vch2_do" , ":ind_vch_pvl" , ":ind_vch_zrs" };
        do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 3442 }); } while (xr.MoveToNextAttribute()); }
      var o = new _vchzType();
      // Each read runs inside xr.Try, so a failure is recorded with its schema line and the
      // remaining attributes are still read.
      if (xr.MoveToAttribute("vch1_od", "")) xr.Try(() => o.vch1_od = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3447);
      if (xr.MoveToAttribute("vch1_do", "")) xr.Try(() => o.vch1_do = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3448);
      if (xr.MoveToAttribute("vch2_od", "")) xr.Try(() => o.vch2_od = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3449);
      if (xr.MoveToAttribute("vch2_do", "")) xr.Try(() => o.vch2_do = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3450);
      if (xr.MoveToAttribute("ind_vch_pvl", "")) xr.Try(() => o.ind_vch_pvl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3451);
      if (xr.MoveToAttribute("ind_vch_zrs", "")) xr.Try(() => o.ind_vch_zrs = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3459);
      // Returns from the attributes to the element itself so that IsEmptyElement and Depth below
      // describe the element.
      xr.MoveToElement();

      // Elements
      if (!xr.IsEmptyElement) { int depth = xr.Depth;
        // Read steps onto the first child; dath_od is taken only if that node is a start element
        // named dath_od in this namespace, otherwise it stays null.
        xr.ObjectParsingStart(o); xr.Read();
        if (dath_od.CanDeserialize(xr, "dath_od" , "http://tempuri.org/ds032002"))
            o.dath_od = dath_od.Deserialize(xr);
         
        // Anything other than the end tag here, such as a second child or stray text, is recorded
        // once and skipped by reading until the depth saved before returns. For
        // <vchz><x/><y/></vchz>, x is reported and both x and y are passed over.
        if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 3442 });
          while (xr.Read() && xr.Depth != depth) ; } } else xr.ObjectParsingStart(o);
      // One Read moves past the end tag, or past the empty element in the else branch.
      xr.Read(); // On EndElement or next element

      // ObjectParsingStart and ObjectParsingEnd bracket every path, empty or not.
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static _vchzType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, path: path)) {
        _vchzType ret = null;
        // A clean parse that leaves content behind is still flagged through the EOF check; every
        // recorded exception, attribute ones included, is thrown by ThrowExceptionsIfAny, so ret
        // reaches the caller only when nothing was recorded.
        try { ret = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); } catch (Exception e) { xr.AddException(e); }
        xr.ThrowExceptionsIfAny();
        return ret;
      }
    }

    /// <summary>
    /// The string is encoded as UTF-8 bytes before parsing.
    /// </summary>
    public static _vchzType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

    public static _vchzType DeserializeFromFile(string path) { using (var s = File.OpenRead(path)) return Deserialize(s); }

    public static async Task<_vchzType> DeserializeFromFileAsync(string path) {
      // Only the file read is asynchronous: the whole file is buffered in memory and then parsed
      // synchronously.
      using (var s = new MemoryStream()) { using (var file = File.OpenRead(path)) await file.CopyToAsync(s); s.Position = 0; return Deserialize(s); }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // Matches only a start element, so an end tag with the same name never qualifies.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion

    #region Validation
    /// <summary>Validate data against instance of .xsd element.</summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // calledFromDerived suppresses the before and after hooks, so a derived Validate calling
      // this one triggers them once.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}vchz");
        path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}vchz" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      ValidateDath_od(ctx, path);
      ValidateVch1_od(ctx, path);
      ValidateVch1_do(ctx, path);
      ValidateVch2_od(ctx, path);
      ValidateVch2_do(ctx, path);
      ValidateInd_vch_pvl(ctx, path);
      ValidateInd_vch_zrs(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateDath_od(ValidationContext ctx, string path = null) { if (dath_od != null) {
        // The child is validated with anonymous false, so its path is this path plus "/dath_od"
        // with no index.
        dath_od.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dath_od", anonymous: false, calledFromDerived: false, index: 0); } }
    public void ValidateVch1_od(ValidationContext ctx, string path = null) { if (vch1_od != null) {} }
    public void ValidateVch1_do(ValidationContext ctx, string path = null) { if (vch1_do != null) {} }
    public void ValidateVch2_od(ValidationContext ctx, string path = null) { if (vch2_od != null) {} }
    public void ValidateVch2_do(ValidationContext ctx, string path = null) { if (vch2_do != null) {} }
    public void ValidateInd_vch_pvl(ValidationContext ctx, string path = null) {
      // A null value means the attribute is absent and passes; the check is case-sensitive, so "a"
      // is reported, with the path ending in "[@ind_vch_pvl]".
      if (ind_vch_pvl != null && !(new[] { "A","N" }).Contains(ind_vch_pvl ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_pvl]", "Enumeration", @"new []{""A"", ""N""}", ind_vch_pvl, ind_vch_pvl) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 3451 }); }
    public void ValidateInd_vch_zrs(ValidationContext ctx, string path = null) {
      if (ind_vch_zrs != null && !(new[] { "A","N" }).Contains(ind_vch_zrs ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_zrs]", "Enumeration", @"new []{""A"", ""N""}", ind_vch_zrs, ind_vch_zrs) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd" , XsdLineNr = 3459 }); }

    #endregion

    #region Has__ChildTos
    #endregion

    [Field(Label = "dath_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vchzType:dath_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public dath_od dath_od { get => _dath_od; set {
        // The early return compares references; only a non-null new child gets this object as its
        // __Parent.
        if (value == _dath_od) return; _dath_od = value; if (value != null) value.__Parent = this; NotifyPropertyChanged(); } } protected dath_od _dath_od;

    [Field(Label = "vch1_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vchzType:vch1_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string vch1_od { get => _vch1_od; set {
        // String equality compares by value, so assigning an equal string raises no notification.
        if (value == _vch1_od) return; _vch1_od = value; NotifyPropertyChanged(); } } protected string _vch1_od;

    [Field(Label = "vch1_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vchzType:vch1_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string vch1_do { get => _vch1_do; set {
        if (value == _vch1_do) return; _vch1_do = value; NotifyPropertyChanged(); } } protected string _vch1_do;

    [Field(Label = "vch2_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vchzType:vch2_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string vch2_od { get => _vch2_od; set {
        if (value == _vch2_od) return; _vch2_od = value; NotifyPropertyChanged(); } } protected string _vch2_od;

    [Field(Label = "vch2_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vchzType:vch2_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string vch2_do { get => _vch2_do; set {
        if (value == _vch2_do) return; _vch2_do = value; NotifyPropertyChanged(); } } protected string _vch2_do;

    [Field(Label = "ind_vch_pvl", Optional = true, Enumeration = new string[] { "A" , "N" }, NodeUri = "http://tempuri.org/ds032002:_vchzType:ind_vch_pvl", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string ind_vch_pvl { get => _ind_vch_pvl; set {
        if (value == _ind_vch_pvl) return; _ind_vch_pvl = value; NotifyPropertyChanged(); } } protected string _ind_vch_pvl;

    [Field(Label = "ind_vch_zrs", Optional = true, Enumeration = new string[] { "A" , "N" }, NodeUri = "http://tempuri.org/ds032002:_vchzType:ind_vch_zrs", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string ind_vch_zrs { get => _ind_vch_zrs; set {
        if (value == _ind_vch_zrs) return; _ind_vch_zrs = value; NotifyPropertyChanged(); } } protected string _ind_vch_zrs;


    #region Has_Parent

    /// <summary>
    /// Excluded from XML serialization and from mapping; this class never sets its own __Parent,
    /// only that of its dath_od.
    /// </summary>
    [XmlIgnore,NotMapped]
    [Field(NodeUri = @"http://tempuri.org/ds032002:_vchzType:__Parent", Required = true, Optional = false)]
    public object __Parent { get; set; }
    #endregion

    #region Copy / Clone
    /// <summary>
    /// Converts into vchzType, copying dath_od into a new dath_xxType; any exception goes to ctx,
    /// so a partly filled dest may be returned.
    /// </summary>
    public vchzType CopyTo(vchzType dest, MappingContext ctx) {
          try {
      if (dath_od != null) dest.dath_od = ((_dath_odType)dath_od).CopyTo(new dath_xxType(), ctx);
      dest.vch1_od = vch1_od;
      dest.vch1_do = vch1_do;
      dest.vch2_od = vch2_od;
      dest.vch2_do = vch2_do;
      dest.ind_vch_pvl = ind_vch_pvl;
      dest.ind_vch_zrs = ind_vch_zrs;
          } catch (Exception e) { ctx.AddException(e); }
      return dest; }

    public  _vchzType CopyTo(_vchzType dest, MappingContext ctx) {
      // If dest is already in DestInstances it is returned unchanged, so a destination reached
      // twice is filled only once.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // The child's destination comes from ctx.GetInstance; a null source child clears
      // dest.dath_od rather than leaving the old value.
      if (dath_od != null) dest.dath_od = this.dath_od.CopyTo(ctx.GetInstance<dath_od>(this.dath_od), ctx); else dest.dath_od = null;
      ctx.AfterCopy(this, dest);
      return dest; }

    /// <summary>
    /// Clone copies the child as well, using a fresh MappingContext each call.
    /// </summary>
    public object Clone() { return CopyTo(new _vchzType(), new MappingContext()); }
    /// <summary>
    /// Copies only the six string attributes; dath_od is left as it is.
    /// </summary>
    public _vchzType CopyToAtomic(_vchzType dest) {
      dest.vch1_od = vch1_od;
      dest.vch1_do = vch1_do;
      dest.vch2_od = vch2_od;
      dest.vch2_do = vch2_do;
      dest.ind_vch_pvl = ind_vch_pvl;
      dest.ind_vch_zrs = ind_vch_zrs;
      return dest; }
    #endregion

    public override string ToString() {
      var vals = new[] {
        dath_od == null ? "" : dath_od.ToString(),
        vch1_od ?? "",
        vch1_do ?? "",
        vch2_od ?? "",
        vch2_do ?? "",
        ind_vch_pvl ?? "",
        ind_vch_zrs ?? ""};
      // Nulls and empty strings are both dropped: vch1_od "1" and ind_vch_pvl "A" with the rest
      // null give "1, A".
      return LinqUtil.Join(vals.Where(o => o != ""), ", "); }
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "_vchzType" };
      // An object already mapped in ctx is not walked again; its existing node's children are
      // added to _n instead.
      if (ctx.TryGetNode(this, out var origNode)) { _n.AddChildrenFromTypeNode(origNode); return _n; }
       ctx.AddNode(this, _n);
      if (vch1_od != null) _n.Add(new Node(){Name = "vch1_od", Label = "vch1_od", Value = vch1_od ?? "", ValueObj = vch1_od, MinOccurs = 0, MaxOccurs = 1});
      if (vch1_do != null) _n.Add(new Node(){Name = "vch1_do", Label = "vch1_do", Value = vch1_do ?? "", ValueObj = vch1_do, MinOccurs = 0, MaxOccurs = 1});
      if (vch2_od != null) _n.Add(new Node(){Name = "vch2_od", Label = "vch2_od", Value = vch2_od ?? "", ValueObj = vch2_od, MinOccurs = 0, MaxOccurs = 1});
      if (vch2_do != null) _n.Add(new Node(){Name = "vch2_do", Label = "vch2_do", Value = vch2_do ?? "", ValueObj = vch2_do, MinOccurs = 0, MaxOccurs = 1});
      if (ind_vch_pvl != null) _n.Add(new Node(){Name = "ind_vch_pvl", Label = "ind_vch_pvl", Value = ind_vch_pvl ?? "", ValueObj = ind_vch_pvl, MinOccurs = 0, MaxOccurs = 1});
      if (ind_vch_zrs != null) _n.Add(new Node(){Name = "ind_vch_zrs", Label = "ind_vch_zrs", Value = ind_vch_zrs ?? "", ValueObj = ind_vch_zrs, MinOccurs = 0, MaxOccurs = 1});
      // The child node is added after the attribute nodes and receives the same ctx, so its own
      // repeat check uses this mapping.
      if (dath_od != null) _n.Add(((ITree)dath_od).ToNode(new Node() { Name = "dath_od", Label = "dath_od", ValueObj = this.dath_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      _n.ValueObj = this;
      return _n; }
  }
}
