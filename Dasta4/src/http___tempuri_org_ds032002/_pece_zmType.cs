/*
 * Models the ds032002 pece_zm element, which has two required attributes (ind_p_pzt and ind_p_pdn,
 * each limited to "A" or "N"), a required dath_zm child and an optional idl child. Deserialize
 * reads the attributes first and then the children in sequence order. Parse problems are recorded
 * on the reader, and only the Stream overload throws them, at the end. Validate walks the same
 * members, builds path strings and adds violations to the context. The setters link each child
 * back through __Parent and raise change notifications, while CopyTo, Clone and ToNode copy or
 * project the tree through a mapping context.
 */
using System; // KeyValuePair
using System.Collections.Generic; // List, Dictionary
using System.ComponentModel; // INotifyPropertyChanged, DefaultValue
using System.ComponentModel.DataAnnotations.Schema; // NotMapped
using System.IO; // Stream
using System.Xml; // XmlWriter
using System.Xml.Serialization; // XmlIgnore
using System.Linq; // Enumerable.Contains
using System.Threading.Tasks; // Task
using System.Diagnostics; // Trace
using System.Runtime.CompilerServices; // CallerMemberName
using System.Xml.Schema; // XmlSchema, XmlSchemaSet
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4.http___tempuri_org_ds032002 {
  // this._pece_zmType
  // ds032002:_pece_zm
  [Field(NodeUri = "http://tempuri.org/ds032002:_pece_zmType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
  public class _pece_zmType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// A subscriber that throws is caught and traced, so a failing handler cannot abort the setter
    /// that raised the event. TreeExtensions.NotifyListener still runs afterwards, even when there
    /// are no subscribers.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception e) {
        Trace.WriteLine(e.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Creates an empty dath_zm so a new object already holds its required child. idl stays null.
    /// </summary>
    public _pece_zmType() { InitDefaults(); }
    public _pece_zmType(bool initDefaults) { if (initDefaults) InitDefaults(); }
    public virtual void InitDefaults() {
      this.dath_zm = new dath_zm();
    }
    /// <summary>
    /// Writes only the content, so the caller owns the start tag. Attributes go first because an
    /// XmlWriter rejects attributes after child content. The children are written as dath_zm then
    /// idl, the order that Deserialize expects.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, ind_p_pzt, "ind_p_pzt", "");
      XmlUtil.WriteAttribute(xw, ind_p_pdn, "ind_p_pdn", "");
      XmlUtil.WriteSerializableElement(xw, this.dath_zm, "dath_zm", "http://tempuri.org/ds032002"); // seq override serializable
      XmlUtil.WriteSerializableElement(xw, this.idl, "idl", "http://tempuri.org/ds032002"); // seq override serializable
    }
    /// <summary>
    /// Wraps the content in an element named _pece_zmType in the ds032002 namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_pece_zmType", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader to be positioned on the element's start tag. Attribute keys are built as
    /// namespace + ":" + local name, so an unprefixed attribute becomes ":ind_p_pzt". xmlns and xsi
    /// attributes are tolerated. Any other attribute is recorded as an exception, and parsing
    /// continues.
    /// </summary>
    public static _pece_zmType Deserialize(XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        var expectedAttributes = new HashSet<string>{":ind_p_pzt", ":ind_p_pdn"};
        do {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
              !expectedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3501});
        } while (xr.MoveToNextAttribute());
      }
      // InitDefaults is skipped, so o holds no dath_zm until one is read. If the input has
      // no dath_zm element, dath_zm stays null and validation reports dath_zm as
      // missing.
      var o = new _pece_zmType(false);
      // xr.Try records a read failure instead of throwing, so the remaining attributes and
      // children are still parsed.
      if (xr.MoveToAttribute("ind_p_pzt", "")) xr.Try(()=>o.ind_p_pzt = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3507);
      if (xr.MoveToAttribute("ind_p_pdn", "")) xr.Try(()=>o.ind_p_pdn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3515);
      // Returns from the attribute nodes to the element, so IsEmptyElement and Read act on the
      // element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The start depth is saved so the skip loop below can stop at the matching end tag.
        var iElementStart = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Each CanDeserialize checks only the current node, so order matters. If the input is idl
        // followed by dath_zm, the dath_zm test fails, idl is read, and the trailing dath_zm is
        // then reported as an unexpected node.
        if (dath_zm.CanDeserialize(xr, "dath_zm", "http://tempuri.org/ds032002")) o.dath_zm = dath_zm.Deserialize(xr); // sequence
        if (idl.CanDeserialize(xr, "idl", "http://tempuri.org/ds032002")) o.idl = idl.Deserialize(xr); // sequence
        // Anything other than the end tag at this point is reported. The reader then advances
        // until it is back at the start depth, which is the element's end tag.
        if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3501});
          while (xr.Read() && xr.Depth != iElementStart) ;  // skip to end tag
        }
      } else xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the empty element, so the caller resumes on the following
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Collects every exception, including trailing content after the root, which is reported as
    /// NotFullyParsedException. ThrowExceptionsIfAny then raises them together once parsing is
    /// finished.
    /// </summary>
    public static _pece_zmType Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        _pece_zmType o = null;
        try { o=(_pece_zmType)Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) { xr.AddException(e); }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    /// <summary>
    /// The string is encoded as UTF-8 before parsing.
    /// </summary>
    public static _pece_zmType Deserialize(string s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null); }
    public static _pece_zmType DeserializeFromFile(string path) { using (var fs = File.OpenRead(path)) { return Deserialize(fs, null); } }
    /// <summary>
    /// Only the file read is asynchronous, and parsing runs synchronously on the in-memory copy.
    /// Position is reset because CopyToAsync leaves the stream at its end.
    /// </summary>
    public static async Task<_pece_zmType> DeserializeFromFileAsync(string path) { using (var ms = new MemoryStream()) using (FileStream fs = File.OpenRead(path)) { await fs.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms, null); } }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
    
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}pece_zm");
        path = path==null ? "" : path+"/";
        path +=  "Q{http://tempuri.org/ds032002}pece_zm" + (index==null ? "" : ("["+(index+1)+"]"));
      }
      this.ValidateDath_zm(ctx, path: path);
      this.ValidateIdl(ctx, path: path);
      this.ValidateInd_p_pzt(ctx, path: path);
      this.ValidateInd_p_pdn(ctx, path: path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateDath_zm(ValidationContext ctx, string path = null) {
      // sequence
      if (this.dath_zm != null) this.dath_zm.Validate(ctx: ctx, path: (path==null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}dath_zm", anonymous: false, index: 0);
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}dath_zm", "Required"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=633});
    }
    /// <summary>
    /// idl is optional, so a null idl adds no violation.
    /// </summary>
    public void ValidateIdl(ValidationContext ctx, string path = null) {
      // sequence
      if (this.idl != null) this.idl.Validate(ctx: ctx, path: (path==null ? "" : path+"/") + "Q{http://tempuri.org/ds032002}idl", anonymous: false, index: 0);
    }
    public void ValidateInd_p_pzt(ValidationContext ctx, string path = null) {
      // A null value gives a Required violation. Otherwise the value must be exactly "A" or "N",
      // and the comparison is case-sensitive, so "a" gives an Enumeration violation.
      if (ind_p_pzt != null) { string[] valid = {"A","N"}; if (!valid.Contains(ind_p_pzt??"")) ctx.AddViolation(new SchemaViolation(path + "[@ind_p_pzt]", "Enumeration", "new []{\"A\", \"N\"}", ind_p_pzt, $"{ind_p_pzt}"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3507}); } else ctx.AddViolation(new SchemaViolation(path + "[@ind_p_pzt]", "Required"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3507});
    }
    /// <summary>
    /// Applies the same rules to ind_p_pdn.
    /// </summary>
    public void ValidateInd_p_pdn(ValidationContext ctx, string path = null) {
      if (ind_p_pdn != null) { string[] valid = {"A","N"}; if (!valid.Contains(ind_p_pdn??"")) ctx.AddViolation(new SchemaViolation(path + "[@ind_p_pdn]", "Enumeration", "new []{\"A\", \"N\"}", ind_p_pdn, $"{ind_p_pdn}"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3515}); } else ctx.AddViolation(new SchemaViolation(path + "[@ind_p_pdn]", "Required"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=3515});
    }


    // /xs:schema/xs:element[@name="pece_zm"]/xs:complexType # Q{http://tempuri.org/ds032002}_pece_zmType
    // this._pece_zmType
    protected dath_zm _dath_zm;
    protected idl _idl;
    protected string _ind_p_pzt;
    protected string _ind_p_pdn;

    // C:\hg\dasta4\ds032002.xsd:633
    [Field(Label="dath_zm", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pece_zmType:dath_zm", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public dath_zm dath_zm { get => _dath_zm; set { if (value!=_dath_zm) { _dath_zm = value; if (value!=null) value.__Parent = this; NotifyPropertyChanged(nameof(dath_zm)); } } }
    /// <summary>
    /// Like dath_zm, the setter acts only when the reference changes. It points the new child's
    /// __Parent at this object, but a replaced child keeps its old __Parent.
    /// </summary>
    [Field(Label="idl", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pece_zmType:idl", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public idl idl { get => _idl; set { if (value!=_idl) { _idl = value; if (value!=null) value.__Parent = this; NotifyPropertyChanged(nameof(idl)); } } }
    /// <summary>
    /// String setters compare by value, so assigning an equal string raises no notification.
    /// </summary>
    [Field(Label="ind_p_pzt", Enumeration = new string[]{"A","N"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pece_zmType:ind_p_pzt", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string ind_p_pzt { get => _ind_p_pzt; set { if (value!=_ind_p_pzt) { _ind_p_pzt = value; NotifyPropertyChanged(nameof(ind_p_pzt)); } } }
    [Field(Label="ind_p_pdn", Enumeration = new string[]{"A","N"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pece_zmType:ind_p_pdn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string ind_p_pdn { get => _ind_p_pdn; set { if (value!=_ind_p_pdn) { _ind_p_pdn = value; NotifyPropertyChanged(nameof(ind_p_pdn)); } } }

    /// <summary>
    /// The back-reference is filled in by the container's setters. XmlIgnore and NotMapped keep it
    /// out of XML serialization and Entity Framework mapping.
    /// </summary>
    [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pece_zmType:__Parent")]
    [NotMapped]
    [XmlIgnore]
    public object __Parent {
      get;
      set;
    }
    /// <summary>
    /// Maps into the urn_cz pece_zmType, creating a fresh dath_xxType and idlType for each non-null
    /// child. An exception is handed to ctx, and dest is returned with whatever was copied before
    /// the failure. Null children leave dest's existing values untouched.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType dest, MappingContext ctx) {
      try {
        if (this.dath_zm != null) { dest.dath_zm = dath_zm.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx); }
        if (this.idl != null) { dest.idl = idl.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType(), ctx); }
        dest.ind_p_pzt=ind_p_pzt; // Atomic
        dest.ind_p_pdn=ind_p_pdn; // Atomic
      } catch (Exception e) {
        ctx.AddException(e);
      }
      return dest;
    }
    public _pece_zmType CopyTo(_pece_zmType dest, MappingContext ctx) {
      // If dest was already filled in this context, it is returned as is, which stops repeated
      // work and endless recursion on shared references.
      if (!ctx.DestInstances.Add(dest)) return dest;
      this.CopyToAtomic(dest);
      // Unlike the cross-namespace overload, a null child here also clears the corresponding child
      // in dest.
      if (this.dath_zm != null) dest.dath_zm = this.dath_zm.CopyTo(ctx.GetInstance(this.dath_zm), ctx); else dest.dath_zm = null;
      if (this.idl != null) dest.idl = this.idl.CopyTo(ctx.GetInstance(this.idl), ctx); else dest.idl = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// The InitDefaults dath_zm in the new object is replaced by CopyTo: it is either set to a copy
    /// of this object's dath_zm or cleared.
    /// </summary>
    public object Clone() { return CopyTo(new _pece_zmType(), new MappingContext()); }
    public _pece_zmType CopyToAtomic(_pece_zmType dest) {
      dest.ind_p_pzt=ind_p_pzt;
      dest.ind_p_pdn=ind_p_pdn;
      return dest;
    }
    /// <summary>
    /// Empty parts are dropped. For example, with null children, ind_p_pzt "A" and a null
    /// ind_p_pdn, the result is "A".
    /// </summary>
    public override string ToString() { var ss=new [] { $"{this.dath_zm}", $"{this.idl}", $"{ind_p_pzt}", $"{ind_p_pdn}" }; return LinqUtil.Join(ss.Where(o=>o!=""), ", "); }
    /// <summary>
    /// Registers this object in ctx before visiting its children. If the object is already mapped,
    /// the children of its existing node are reused, so shared or cyclic references are not
    /// expanded again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx==null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "_pece_zmType" };
      Node sameNode;
      if (ctx.TryGetNode(this, out sameNode)) { _n.AddChildrenFromTypeNode(sameNode); return _n; }
      ctx.AddNode(this, _n);
      // Attributes are always added, with "" shown for null, while children are added only when
      // non-null. MinOccurs reflects required (1) versus optional (0).
      _n.Add(new Node() { Name = "ind_p_pzt", Label = "ind_p_pzt", Value = ind_p_pzt ?? "", ValueObj = ind_p_pzt, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() { Name = "ind_p_pdn", Label = "ind_p_pdn", Value = ind_p_pdn ?? "", ValueObj = ind_p_pdn, MinOccurs = 1, MaxOccurs = 1 });
      if (this.dath_zm != null) _n.Add(((ITree)this.dath_zm).ToNode(new Node() { Name = "dath_zm", Label = "dath_zm", ValueObj = this.dath_zm, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      if (this.idl != null) _n.Add(((ITree)this.idl).ToNode(new Node() { Name = "idl", Label = "idl", ValueObj = this.idl, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
