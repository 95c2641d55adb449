/*
 * Holds four optional attribute values, each limited to "0" or "1" when present, and moves them
 * between XML, schema validation, change tracking, copying and a display tree. Deserialize reads
 * the attributes from an XmlReaderEx, reports any stray attribute or child content to the reader,
 * and fills a new instance through the property setters, so change notifications run while
 * parsing. Serialize writes the values back as attributes only. GetActions compares two instances
 * field by field to produce update actions, and ProcessDocumentAction applies one such action by
 * attribute name. CopyTo and ToNode each take a context that records instances already handled, so
 * an object met twice is processed only once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Collections.Generic;
  using System.Linq;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using HS = obvaRel.Xsd.https___ezprava_net_xsd;
  
  [DataContract(Name = "rizikaType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
  [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  public class rizikaType : INativeSerializable, IValidatable, IVersioned<rizikaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing delegate for PropertyChanged; the event accessors replace it lock-free rather than
    /// mutating it.
    /// </summary>
    private PropertyChangedEventHandler propertyChanged;
    /// <summary>
    /// Stays null until the AccessControl getter first runs and creates it.
    /// </summary>
    private HS.AccessControl _AccessControl;
    private HS.AccessControl _AccessControlPrev;
    
    // omez_pohyb
    protected string _omez_pohyb;
    
    // branici_sevreni
    protected string _branici_sevreni;
    
    // deformace
    protected string _deformace;
    
    // hostile_thorax
    protected string _hostile_thorax;
    
    // TREE
    private BlockType block;
    
    /// <summary>
    /// Owner reference exposed through __Parent; no method in this class sets it.
    /// </summary>
    private object parent;
    
    /// <summary>
    /// InitDefaults is empty here but virtual, so an override runs on every instance built with
    /// this constructor, including those made by Deserialize and Clone.
    /// </summary>
    public rizikaType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline instance in
    /// its create case.
    /// </summary>
    public rizikaType(bool initDefaults) {
      if(initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults() {
    }

    /// <summary>
    /// Each accessor retries combine-and-swap until CompareExchange finds the delegate unchanged
    /// since it was read, so two threads subscribing at once cannot overwrite each other's handler.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler handler3 = this.propertyChanged;
        PropertyChangedEventHandler handler2;
        do {
          handler2 = handler3;
          PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
          handler3 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, handler2);
        }
        while (handler3 != handler2);
      }
      remove {
        PropertyChangedEventHandler handler3 = this.propertyChanged;
        PropertyChangedEventHandler handler2;
        do {
          handler2 = handler3;
          PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
          handler3 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, handler2);
        }
        while (handler3 != handler2);
      }
    }

    /// <summary>
    /// CallerMemberName supplies the calling setter's name, e.g. "deformace". A throwing handler is
    /// caught and traced so the setter still completes, and NotifyListener runs whether or not
    /// handlers exist or fail.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if(this.propertyChanged != null)
          this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch(Exception e) {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attributes only, so the caller must already have an element open; SerializeAsElement
    /// wraps this in one.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, this.omez_pohyb, "omez_pohyb", @"");
      XmlUtil.WriteAttribute(xw, this.branici_sevreni, "branici_sevreni", @"");
      XmlUtil.WriteAttribute(xw, this.deformace, "deformace", @"");
      XmlUtil.WriteAttribute(xw, this.hostile_thorax, "hostile_thorax", @"");
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("rizikaType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag and leaves it just past that element, so the
    /// caller can continue with the next sibling.
    /// </summary>
    public static rizikaType Deserialize(XmlReaderEx xr) {
      # line 951 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
      // Keys are namespace plus ":" plus local name; these attributes are unqualified, so their
      // namespace is empty and, for example, deformace is keyed as ":deformace".
      HashSet<string> ns = new HashSet<string>() {
          ":omez_pohyb", ":branici_sevreni", ":deformace", ":hostile_thorax"
      };
      if(xr.MoveToFirstAttribute())
        do {
          // Namespace declarations and xsi attributes are let through; any other unknown attribute
          // is recorded on the reader and parsing carries on rather than stopping.
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr){
                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 951});
        } while(xr.MoveToNextAttribute());
      rizikaType o = new rizikaType();
      # line 952 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
      // An absent attribute leaves its property null, which validation treats as allowed.
      if(xr.MoveToAttribute("omez_pohyb", ""))
        xr.Try(()=> { o.omez_pohyb = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 952);
      # line 957 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
      if(xr.MoveToAttribute("branici_sevreni", ""))
        xr.Try(()=> { o.branici_sevreni = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 957);
      # line 962 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
      if(xr.MoveToAttribute("deformace", ""))
        xr.Try(()=> { o.deformace = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 962);
      # line 967 "C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd"
      if(xr.MoveToAttribute("hostile_thorax", ""))
        xr.Try(()=> { o.hostile_thorax = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 967);
      // Returns from the last attribute to the element, so IsEmptyElement and Depth below describe
      // the element itself.
      xr.MoveToElement();
      // The type allows no child content. After the start tag, anything other than the end tag is
      // reported once and skipped: with the element at depth 3 and child text at depth 4, reading
      // stops at the end tag back at depth 3.
      if(!xr.IsEmptyElement) {
        int d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (!(xr.NodeType == XmlNodeType.EndElement)) {
          xr.AddException(new UnexpectedNodeException(xr){
              XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 951});
          while (xr.Read() && xr.Depth != d);
        }
      } else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the reader sits on whatever follows.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Matches only the node type, name and namespace; attributes are not checked here.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if(!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      this.ValidateOmez_pohyb(ctx, path);
      this.ValidateBranici_sevreni(ctx, path);
      this.ValidateDeformace(ctx, path);
      this.ValidateHostile_thorax(ctx, path);
      if(!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Null passes because the attribute is optional; any other value must be exactly "0" or "1",
    /// so "2", "" or " 1" each add one violation.
    /// </summary>
    public void ValidateOmez_pohyb(ValidationContext ctx, string path = null) {
      if(this.omez_pohyb != null) {
        # line 2 "schema.xsd"
        string[] enums = new [] {
          @"0", 
          @"1"};
        if(!enums.Contains(this.omez_pohyb ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@omez_pohyb]", @"Enumeration", @"new []{""0"", ""1""}", omez_pohyb, omez_pohyb){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 952});
      }
    }

    /// <summary>
    /// Same rule as omez_pohyb, reported under this attribute's path and its own schema position.
    /// </summary>
    public void ValidateBranici_sevreni(ValidationContext ctx, string path = null) {
      if(this.branici_sevreni != null) {
        # line 2 "schema.xsd"
        string[] enums = new [] {
          @"0", 
          @"1"};
        if(!enums.Contains(this.branici_sevreni ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@branici_sevreni]", @"Enumeration", @"new []{""0"", ""1""}", branici_sevreni, branici_sevreni){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 957});
      }
    }

    public void ValidateDeformace(ValidationContext ctx, string path = null) {
      if(this.deformace != null) {
        # line 2 "schema.xsd"
        string[] enums = new [] {
          @"0", 
          @"1"};
        if(!enums.Contains(this.deformace ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@deformace]", @"Enumeration", @"new []{""0"", ""1""}", deformace, deformace){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 962});
      }
    }

    /// <summary>
    /// Same "0"/"1" rule; as with the others, a violation is recorded in ctx and nothing throws.
    /// </summary>
    public void ValidateHostile_thorax(ValidationContext ctx, string path = null) {
      if(this.hostile_thorax != null) {
        # line 2 "schema.xsd"
        string[] enums = new [] {
          @"0", 
          @"1"};
        if(!enums.Contains(this.hostile_thorax ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@hostile_thorax]", @"Enumeration", @"new []{""0"", ""1""}", hostile_thorax, hostile_thorax){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 967});
      }
    }

    // TREE
    [NotMapped]
    [XmlIgnore]
    public BlockType Block {
      get { return block; }
      set { this.block = value; }
    }
    
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl {
      // Creates the object on first read and keeps it, so this getter never returns null.
      get { return this._AccessControl = this._AccessControl ?? new HS.AccessControl(); }
    }
    
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev {
      // Same lazy creation as AccessControl, kept in a separate field.
      get { return this._AccessControlPrev = this._AccessControlPrev ?? new HS.AccessControl(); }
    }
    
    /// <summary>
    /// Path must equal one attribute name exactly, case-sensitive; a null path is treated as "" and
    /// an unmatched path changes nothing. The new value goes through the setter, so listeners are
    /// notified.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      string p = action.Path ?? "";
      if(p.Length == 10 && p[0] == 'o' && p[1] == 'm' && p[2] == 'e' && p[3] == 'z' && p[4] == '_' && p[5] == 'p' && p[6] == 'o' && p[7] == 'h' && p[8] == 'y' && p[9] == 'b') { this.omez_pohyb = action.Value._choice_0.StringValue; return; }
      if(p.Length == 15 && p[0] == 'b' && p[1] == 'r' && p[2] == 'a' && p[3] == 'n' && p[4] == 'i' && p[5] == 'c' && p[6] == 'i' && p[7] == '_' && p[8] == 's' && p[9] == 'e' && p[10] == 'v' && p[11] == 'r' && p[12] == 'e' && p[13] == 'n' && p[14] == 'i') { this.branici_sevreni = action.Value._choice_0.StringValue; return; }
      if(p.Length == 9 && p[0] == 'd' && p[1] == 'e' && p[2] == 'f' && p[3] == 'o' && p[4] == 'r' && p[5] == 'm' && p[6] == 'a' && p[7] == 'c' && p[8] == 'e') { this.deformace = action.Value._choice_0.StringValue; return; }
      if(p.Length == 14 && p[0] == 'h' && p[1] == 'o' && p[2] == 's' && p[3] == 't' && p[4] == 'i' && p[5] == 'l' && p[6] == 'e' && p[7] == '_' && p[8] == 't' && p[9] == 'h' && p[10] == 'o' && p[11] == 'r' && p[12] == 'a' && p[13] == 'x') { this.hostile_thorax = action.Value._choice_0.StringValue; return; }
    }
    
    /// <summary>
    /// A null newVersion passes through the cast and selects the create case; an object of another
    /// type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return this.GetActions(ctx, (rizikaType)newVersion);
    }
    
    /// <summary>
    /// this is the old version; each differing field adds one update carrying the old and new
    /// values.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, rizikaType newVersion) {
      List<DocumentAction> actions = new List<DocumentAction>();
      rizikaType prev = this;
      
      // CREATE
      if(newVersion == null) {
        // Create case: this is treated as the new object. A create action is followed by a diff
        // from a blank instance, so each non-null field becomes an update; with only deformace "1"
        // set, the result is a create plus one deformace update.
        prev = new rizikaType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(prev.GetActions(ctx, newVersion));
        return actions;
      }
      
      // omez_pohyb
      if(prev.omez_pohyb != newVersion.omez_pohyb)
        actions.AddUpdate("omez_pohyb", prev.omez_pohyb, newVersion.omez_pohyb);
      
      // branici_sevreni
      if(prev.branici_sevreni != newVersion.branici_sevreni)
        actions.AddUpdate("branici_sevreni", prev.branici_sevreni, newVersion.branici_sevreni);
      
      // deformace
      if(prev.deformace != newVersion.deformace)
        actions.AddUpdate("deformace", prev.deformace, newVersion.deformace);
      
      // hostile_thorax
      if(prev.hostile_thorax != newVersion.hostile_thorax)
        actions.AddUpdate("hostile_thorax", prev.hostile_thorax, newVersion.hostile_thorax);
      
      // An empty list means the two versions carry the same four values.
      return actions;
    }

    // omez_pohyb
    [DataMember(Name = "omez_pohyb")]
    [XmlAttribute(AttributeName = "omez_pohyb")]
    [FieldAttribute(Label = "omez_pohyb", Description = "Omezená pohyblivost či soběstačnost (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new string[] { "0", "1" }, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType:omez_pohyb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string omez_pohyb {
      get { return this._omez_pohyb; }
      // Assigning the current value does nothing, so repeated copies or action replays raise no
      // notification.
      set { if(value != this._omez_pohyb) { this._omez_pohyb = value; NotifyPropertyChanged(); }}
    }
    
    // branici_sevreni
    [DataMember(Name = "branici_sevreni")]
    [XmlAttribute(AttributeName = "branici_sevreni")]
    [FieldAttribute(Label = "branici_sevreni", Description = "Stavy bránící sevření aorty jako porcelánová aorta (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new string[] { "0", "1" }, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType:branici_sevreni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string branici_sevreni {
      get { return this._branici_sevreni; }
      set { if(value != this._branici_sevreni) { this._branici_sevreni = value; NotifyPropertyChanged(); }}
    }
    
    // deformace
    [DataMember(Name = "deformace")]
    [XmlAttribute(AttributeName = "deformace")]
    [FieldAttribute(Label = "deformace", Description = "Deformace hrudníku (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new string[] { "0", "1" }, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType:deformace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string deformace {
      get { return this._deformace; }
      set { if(value != this._deformace) { this._deformace = value; NotifyPropertyChanged(); }}
    }
    
    // hostile_thorax
    [DataMember(Name = "hostile_thorax")]
    [XmlAttribute(AttributeName = "hostile_thorax")]
    [FieldAttribute(Label = "hostile_thorax", Description = "Hostile thorax, např. po ozáření (pouze pro typ výkonu 4, 5 a 6)", Enumeration = new string[] { "0", "1" }, Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType:hostile_thorax", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string hostile_thorax {
      get { return this._hostile_thorax; }
      // Like the other setters, notification fires only after the field has changed.
      set { if(value != this._hostile_thorax) { this._hostile_thorax = value; NotifyPropertyChanged(); }}
    }
    
    // __Parent
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:rizikaType:__Parent")]
    public object __Parent {
      // Plain storage; copying, cloning and ToNode do not carry it over.
      get { return parent; }
      set { this.parent = value; }
    }

    /// <summary>
    /// When the context reports dest as already added, the copy is skipped and dest returned as it
    /// is, so an instance reached twice in one mapping is filled only once.
    /// </summary>
    public rizikaType CopyTo(rizikaType dest, MappingContext ctx) {
      if(!ctx.DestInstances.Add(dest))
        return dest;
      this.CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Each clone gets a fresh context and a new instance whose InitDefaults runs before the four
    /// values overwrite it.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new rizikaType(), new MappingContext());
    }
  
    /// <summary>
    /// Copies only the four attribute strings, without touching the context, parent, Block or
    /// access-control objects.
    /// </summary>
    public rizikaType CopyToAtomic(rizikaType dest) {
      dest.omez_pohyb = this.omez_pohyb;
      dest.branici_sevreni = this.branici_sevreni;
      dest.deformace = this.deformace;
      dest.hostile_thorax = this.hostile_thorax;
      return dest;
    }

    /// <summary>
    /// Joins the non-empty values with ", " and drops names, so omez_pohyb "1" and deformace "0"
    /// with the others null give "1, 0".
    /// </summary>
    public override string ToString() {
      string[] texts = new [] {
        this.omez_pohyb ?? "",
        this.branici_sevreni ?? "",
        this.deformace ?? "",
        this.hostile_thorax ?? ""
      };
      return texts.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// When ctx already maps this instance, the existing node's children are copied into _n instead
    /// of being rebuilt. Otherwise this is registered before children are added, so a later
    /// reference back to it finds the node. Null attributes get no child node, which fits MinOccurs
    /// 0.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if(ctx == null)
        ctx = new MappingContextBase();
      if(_n == null)
        _n = new Node() { Name = "rizikaType" };
      Node the;
      if(ctx.TryGetNode(this, out the)) {
        _n.AddChildrenFromTypeNode(the);
        return _n;
      }
      ctx.AddNode(this, _n);
      if(this.omez_pohyb != null)
        _n.Add(new Node() { Name = "omez_pohyb", Label = "omez_pohyb", Description = "Omezená pohyblivost či soběstačnost (pouze pro typ výkonu 4, 5 a 6)", Value = this.omez_pohyb ?? "", ValueObj = omez_pohyb, MinOccurs = 0, MaxOccurs = 1});
      if(this.branici_sevreni != null)
        _n.Add(new Node() { Name = "branici_sevreni", Label = "branici_sevreni", Description = "Stavy bránící sevření aorty jako porcelánová aorta (pouze pro typ výkonu 4, 5 a 6)", Value = this.branici_sevreni ?? "", ValueObj = branici_sevreni, MinOccurs = 0, MaxOccurs = 1});
      if(this.deformace != null)
        _n.Add(new Node() { Name = "deformace", Label = "deformace", Description = "Deformace hrudníku (pouze pro typ výkonu 4, 5 a 6)", Value = this.deformace ?? "", ValueObj = deformace, MinOccurs = 0, MaxOccurs = 1});
      if(this.hostile_thorax != null)
        _n.Add(new Node() { Name = "hostile_thorax", Label = "hostile_thorax", Description = "Hostile thorax, např. po ozáření (pouze pro typ výkonu 4, 5 a 6)", Value = this.hostile_thorax ?? "", ValueObj = hostile_thorax, MinOccurs = 0, MaxOccurs = 1});
      // Ties the node back to this instance so tree consumers can reach the object.
      _n.ValueObj = this;
      return _n;
    }
  }
}
