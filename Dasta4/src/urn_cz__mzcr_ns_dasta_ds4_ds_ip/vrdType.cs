/*
 * Holds a block with an optional nazvy child, a required dat_dv date and an optional vrdAny child,
 * and carries it through XML reading and writing, schema validation, version diffing, copying and
 * display trees. Deserialize and Serialize handle the children in one fixed order, and reading
 * errors are gathered on the reader instead of being thrown. GetActions compares two instances and
 * produces document actions, and ProcessDocumentAction applies one action back by its path. The
 * property setters link each child to this object through __Parent and raise change notifications.
 * CopyTo maps the block onto its own type or onto the http___tempuri_org_ds032002 types.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using urn_cz__mzcr_ns_dasta_ds4_ds_type = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using http___tempuri_org_ds032002 = Dasta4.http___tempuri_org_ds032002;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
#pragma warning disable 109

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  [DataContract(Name = "vrdType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [Field(Label = "*vrd - vyšetření laboratorní pro sdělení datumu",Description = "Sdělení datumu, kdy bude dodán plnohodnotný výsledek. Fakultativní zástupný blok.",NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrdType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  public class vrdType : INativeSerializable, IValidatable, IVersioned<vrdType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing fields are assigned only inside the property setters, so the __Parent link and the
    /// change notification always go with a change.
    /// </summary>
    protected nazvyType _nazvy;
    protected Date? _dat_dv;
    protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrdAny;
    #region Constructors
    /// <summary>
    /// Runs InitDefaults, which is empty here but virtual, so a derived type can fill in its own
    /// defaults.
    /// </summary>
    public vrdType(){
      InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to diff
    /// against.
    /// </summary>
    public vrdType(bool initDefaults){
      if (initDefaults) InitDefaults();
    }
    #endregion Constructors
    public virtual void InitDefaults() {
    }
    #region INotifyPropertyChanged
    /// <summary>
    /// Holds the combined handler list, which the event accessors change without locking.
    /// </summary>
    private PropertyChangedEventHandler propertyChanged = null;
    public event PropertyChangedEventHandler PropertyChanged {
      // Compare-and-swap loop: it combines the handler with a snapshot and retries if another
      // thread replaced the field in the meantime, so no concurrent subscription is lost.
      add { 
        PropertyChangedEventHandler a_, ch_ = propertyChanged;
        do {
          a_ = ch_;
          PropertyChangedEventHandler n_ = (PropertyChangedEventHandler)Delegate.Combine(a_, value);
          ch_ = System.Threading.Interlocked.CompareExchange(ref propertyChanged, n_, a_);
        } while(a_ != ch_);
      }
      // Uses the same retry loop with Delegate.Remove; removing a handler that was never added
      // leaves the list as it was.
      remove {
        PropertyChangedEventHandler a_, ch_ = propertyChanged;
        do {
          a_ = ch_;
          PropertyChangedEventHandler n_ = (PropertyChangedEventHandler)Delegate.Remove(a_, value);
          ch_ = System.Threading.Interlocked.CompareExchange(ref propertyChanged, n_, a_);
        } while(a_ != ch_);
      }
    }
    /// <summary>
    /// Handler exceptions are caught and traced so that a failing subscriber cannot abort a setter,
    /// and NotifyListener still runs afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try {
        if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch(Exception exc) {
        System.Diagnostics.Trace.WriteLine(exc.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion INotifyPropertyChanged
    /// <summary>
    /// Writes only the children, in schema order, without a wrapping element; SerializeAsElement or
    /// the caller writes the start and end tags. A null dat_dv is passed to WriteElement as null.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteSerializableElement(nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      xw.WriteElement(dat_dv == null ? null : XmlConvertAtomic.ToString(dat_dv), "dat_dv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      xw.WriteSerializableElement(vrdAny, "vrdAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("vrdType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the start tag of the element. Only the first attribute is checked.
    /// </summary>
    public static vrdType Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        // Namespace declarations and xsi attributes are allowed; any other attribute records an
        // UnexpectedAttributeException, and parsing carries on.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1367 });
      }
      vrdType o = new vrdType();
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // Keeps the element depth so that recovery can skip forward to this element's own end tag.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Every child is optional and is matched only at its place in the order, so a child that
        // comes out of order is left for the unexpected-node handling below.
        if (nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nazvy = nazvyType.Deserialize(xr);
        // dat_dv is read only when SkipNill returns false; a parse failure goes through xr.Try
        // with the schema line instead of throwing.
        if (xr.IsElement("dat_dv", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
          xr.Try(() => o.dat_dv = Date.Parse(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1370);
        }
        if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrdAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vrdAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
        // Anything left before the end tag records one UnexpectedNodeException, then reading skips
        // nodes until the saved depth comes back or the input ends.
        if (!(xr.NodeType == XmlNodeType.EndElement))
        {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1367});
          do if (!xr.Read()) break; while (xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag or the empty element, so the caller sees the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Only element nodes with exactly this local name and namespace match; attributes and text
    /// never do.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// calledFromDerived suppresses the before and after hooks, so a derived type that calls this
    /// runs them once itself. The order is the before hook, the three children, then ctx.Validate.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateNazvy(ctx, path);
      ValidateDat_dv(ctx, path);
      ValidateVrdAny(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateNazvy(ValidationContext ctx, string path = null)
    {
      if (nazvy != null) {
        // The child path is the parent path plus "/" plus Q{namespace}nazvy; a null path gives
        // only the Q{...}nazvy part.
        nazvy.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false, false, 0);
      }
    }
    public void ValidateDat_dv(ValidationContext ctx, string path = null)
    {
      // dat_dv is required: a null value adds a Required violation, and a present value gets no
      // further check.
      if (dat_dv != null) {
      } else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_dv", "Required", null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1370});
    }
    public void ValidateVrdAny(ValidationContext ctx, string path = null)
    {
      if (vrdAny != null) {
        vrdAny.Validate(ctx, (path==null?"":path+"/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrdAny", false, false, 0);
      }
    }
    #region Common elements
    [XmlIgnore]
    [NotMapped]
    public BlockType Block { get; set; }
    private AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl { get {
      // Created lazily on first read, so this getter never returns null.
      if (_AccessControl == null) _AccessControl = new AccessControl();
      return _AccessControl;
    }}
    private AccessControl _AccessControlPrev;
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControlPrev { get {
      if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
      return _AccessControlPrev;
    }}
    #endregion Common elements
    /// <summary>
    /// Applies one action chosen by its Path. A null path becomes "" and, like any unknown path,
    /// does nothing. The object children accept delete, set and update; any other kind throws.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      switch(action.Path ?? "") {
      case "nazvy":
        if (action.ActionKind == "delete") nazvy = null;
        else if (action.ActionKind == "set") nazvy = action.GetValue<nazvyType>();
        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<nazvyType>(nazvy);
        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
        break;
      case "dat_dv":
        // dat_dv takes its date from the action value whatever ActionKind is.
        dat_dv = action.Value._choice_0.DateValue.Value;
        break;
      case "vrdAny":
        if (action.ActionKind == "delete") vrdAny = null;
        else if (action.ActionKind == "set") vrdAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrdAny);
        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
        break;
      }
    }
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (vrdType)newVersion);
    }
    /// <summary>
    /// Diffs this object as the previous version against newVersion. With a null newVersion, this
    /// is treated as newly created: a create action is emitted, then a diff against a blank
    /// instance built without defaults adds an action for each member that is set.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, vrdType newVersion) {
      var actions = new List<DocumentAction>();
      vrdType prev = this;
      if (newVersion == null) {
        prev = new vrdType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(prev.GetActions(ctx, newVersion));
        return actions;
      }
      // Object children are passed on whenever either side is non-null, and AddObjectUpdate
      // decides what to emit; dat_dv is compared by value and is added only when it differs.
      if (prev.nazvy != null || newVersion.nazvy != null) actions.AddObjectUpdate(ctx, "nazvy", prev.nazvy, newVersion.nazvy);
      if (prev.dat_dv != newVersion.dat_dv) actions.AddUpdate("dat_dv", prev.dat_dv, newVersion.dat_dv);
      if (prev.vrdAny != null || newVersion.vrdAny != null) actions.AddObjectUpdate(ctx, "vrdAny", prev.vrdAny, newVersion.vrdAny);
      return actions;
    }
    [Field(Label = "nadpisy pro tvorbu nálezů",Description = "pokyny: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#nazvy_pok\">nazvy - pokyny</a>",Optional = true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrdType:nazvy",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name = "nazvy")]
    [XmlElement(ElementName="nazvy")]
    public nazvyType nazvy {
      get {
        return this._nazvy;
      }
      set {
        // Compares by reference, so assigning the same instance does nothing and raises no
        // notification. The new child's __Parent is set to this; the previous child's __Parent is
        // not touched.
        if ((this._nazvy != value)) {
          this._nazvy = value;
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("nazvy");
        }
      }
    }
    [Field(Label = "datum dodání výsledku",Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#dat_dv_pok\">dat_dv - pokyny</a>",Required = true,Optional = false,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrdType:dat_dv",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name = "dat_dv")]
    [XmlElement(ElementName="dat_dv")]
    public Date? dat_dv {
      get {
        return this._dat_dv;
      }
      set {
        // Nullable comparison: null against null counts as equal, and null against a date counts
        // as a change.
        if ((this._dat_dv != value)) {
          this._dat_dv = value;
          this.NotifyPropertyChanged("dat_dv");
        }
      }
    }
    [Field(Label = "firemní blok",Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",Optional = true,NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrdType:vrdAny",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name = "vrdAny")]
    [XmlElement(ElementName="vrdAny")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrdAny {
      get {
        return this._vrdAny;
      }
      set {
        if ((this._vrdAny != value)) {
          this._vrdAny = value;
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("vrdAny");
        }
      }
    }

    /// <summary>
    /// Back-reference to the owning object, set by the child setters of the parent; XmlIgnore and
    /// NotMapped keep it out of XML and out of mapping.
    /// </summary>
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrdType:__Parent")]
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName="__Parent")]
    [XmlIgnore]
    [NotMapped]
    public object __Parent { get; set; }
    #region Copying
    /// <summary>
    /// Casts dest to _vrdType, fills it through the overload below, and returns the same dest.
    /// </summary>
    public http___tempuri_org_ds032002.vrd CopyTo(http___tempuri_org_ds032002.vrd dest, MappingContext ctx) {
      CopyTo((http___tempuri_org_ds032002._vrdType)dest, ctx);
      return dest;
    }
    /// <summary>
    /// Copies only nazvy and dat_dv, with dat_dv turned into its string form. Exceptions are
    /// recorded on ctx, so dest may be left partly filled.
    /// </summary>
    public http___tempuri_org_ds032002._vrdType CopyTo(http___tempuri_org_ds032002._vrdType dest, MappingContext ctx) {
      try {
        if (nazvy != null) { dest.nazvy = nazvy.CopyTo(new http___tempuri_org_ds032002.nazvy(), ctx); }
        if (dat_dv != null) dest.dat_dv = new http___tempuri_org_ds032002.dat_dv { Value = dat_dv == null ? null : XmlConvertAtomic.ToString(dat_dv) };
      } catch(Exception exc) { ctx.AddException(exc); }
      return dest;
    }
    public vrdType CopyTo(vrdType dest, MappingContext ctx) {
      // DestInstances is a set: if dest was already filled, it is returned at once, which stops
      // cycles and repeated work on shared objects.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // ctx.GetInstance maps the same source child to one destination instance; a null source
      // child clears the one on dest.
      if (nazvy != null) { dest.nazvy = nazvy.CopyTo(ctx.GetInstance(nazvy), ctx); } else { dest.nazvy = null; }
      if (vrdAny != null) { dest.vrdAny = vrdAny.CopyTo(ctx.GetInstance(vrdAny), ctx); } else { dest.vrdAny = null; }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    /// <summary>
    /// Makes a deep copy through a fresh MappingContext, so nothing is shared with earlier copies.
    /// </summary>
    public object Clone() {
      return CopyTo(new vrdType(), new MappingContext());
    }
    /// <summary>
    /// Copies the value member dat_dv only; the object children are handled by CopyTo.
    /// </summary>
    public vrdType CopyToAtomic(vrdType dest) {
      dest.dat_dv = dat_dv;
      return dest;
    }
    #endregion Copying
    /// <summary>
    /// Joins the non-empty string forms with ", ", so an object with only dat_dv set gives just the
    /// date text and an empty object gives "".
    /// </summary>
    public override string ToString() {
      var items = new [] { ""+ nazvy, ""+ dat_dv, ""+ vrdAny };
      return items.Where(o => o != "").Join(", ");
    }
    #region ITree
    /// <summary>Serializuje název elementu do nástroje pro zápis výpisu "tree"</summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
      // ctx remembers the node built for each object. If this object already has one, its children
      // are copied into _n instead of recursing again, which ends shared or cyclic references.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node {Name="vrdType"};
      Node type;
      if (ctx.TryGetNode(this, out type)) { _n.AddChildrenFromTypeNode(type); return _n; }
      // The node is registered before the children are added, so a path that leads back to this
      // object finds it.
      ctx.AddNode(this, _n);
      if (nazvy != null) _n.Add(((ITree)nazvy).ToNode(new Node{Name="nazvy",Label="nadpisy pro tvorbu nálezů",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm",Description="pokyny: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#nazvy_pok\">nazvy - pokyny</a>",ValueObj=nazvy,MinOccurs=(Int32)0,MaxOccurs=(Int32)1}, ctx));
      // The dat_dv node is always added, even when the date is null, in which case Value is "".
      _n.Add(new Node{Name="dat_dv",Label="datum dodání výsledku",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACF.htm",Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACF.htm#dat_dv_pok\">dat_dv - pokyny</a>",Value=""+ dat_dv,ValueObj=dat_dv,MinOccurs=(Int32)1,MaxOccurs=(Int32)1});
      if (vrdAny != null) _n.Add(((ITree)vrdAny).ToNode(new Node{Name="vrdAny",Label="firemní blok",DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",ValueObj=vrdAny,MinOccurs=(Int32)0,MaxOccurs=(Int32)1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
    #endregion ITree
  }
}
