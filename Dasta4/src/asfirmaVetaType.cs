/*
 * Maps one record type with five attributes (klic, n55, poradi and the dates plati_od and
 * plati_do) to and from XML and checks it against length rules. Deserialize reads attributes from
 * an XmlReaderEx and records problems on the reader instead of throwing, while Validate reports
 * rule breaks to a ValidationContext. GetActions and ProcessDocumentAction form a pair: the first
 * lists per-attribute changes between two instances, and the second applies one such change back
 * onto an instance. The properties raise change notifications only on real changes, and the copy,
 * ToString and ToNode members all read those same properties.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {


/// <summary>
/// asfirmaVetaType
/// </summary>
[FieldAttribute(NodeUri="asfirmaVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[DataContract(Namespace="", Name="asfirmaVetaType")]
public class asfirmaVetaType : INativeSerializable, IValidatable, IVersioned<asfirmaVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

  public asfirmaVetaType()
  {
    // Calls the virtual InitDefaults, so a derived override runs before the derived constructor
    // body has run.
    InitDefaults();
  }
  ///<summary>For derived classes _after_ base class constructor is complete. Can be used for custom initialization rather than Init()</summary>
  public asfirmaVetaType(bool initDefaults)
  {
    // Passing false leaves the object blank; GetActions relies on this to build an empty baseline
    // to diff against.
    if(initDefaults) InitDefaults();
  }
  public virtual void InitDefaults()
  {
  }

  ///<summary>Required by INotifyPropertyChanged</summary>
  public event PropertyChangedEventHandler PropertyChanged;
  protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = ""){
    // An exception from a subscriber is traced and swallowed, so one failing handler cannot abort
    // a property set.
    try { 
      if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    } catch(System.Exception e) {
      System.Diagnostics.Trace.WriteLine(e.ToString());
    }
    // Runs even when a handler threw, because it sits outside the try.
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  
  
  #region Serialization/Validation
  /// <summary>Serialize attributes only which belong to this class</summary>
  public virtual void Serialize(System.Xml.XmlWriter xw){
    xw.WriteAttribute(this.klic, "klic", "");
    xw.WriteAttribute(this.n55, "n55", "");
    xw.WriteAttribute(this.poradi, "poradi", "");
    // Dates go through XmlConvertAtomic so they are written in the same text form that Date.Parse
    // reads back in Deserialize.
    xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
    xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
  }

  /// <summary>Serialize attributes and child elements</summary>
  public virtual void SerializeAsElement(System.Xml.XmlWriter xw){
    // The element is named after the type and has no namespace, matching what CanDeserialize is
    // normally asked to accept.
    xw.WriteStartElement("asfirmaVetaType", "");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  public static asfirmaVetaType Deserialize(XmlReaderEx xr){
    //parse attributes
    if(xr.MoveToFirstAttribute()){
      // Keys are namespace plus ":" plus local name, so an attribute in no namespace such as klic
      // becomes ":klic".
      var prefixesAllowed = new System.Collections.Generic.HashSet<string>{":klic", ":n55", ":poradi", ":plati_od", ":plati_do"};
      // In a do-while, continue jumps to the MoveToNextAttribute condition, so skipped attributes
      // still advance the reader.
      do {
        if(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue;
        if(prefixesAllowed.Contains(xr.NamespaceURI + ":" + xr.LocalName)) continue;
        // An unknown attribute, for example foo, gives ":foo", which is not in the set; it is
        // recorded on the reader and parsing goes on.
        xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 891});
      } while(xr.MoveToNextAttribute());
    }
    
    var o = new asfirmaVetaType();

    // Each attribute is read inside Try, so a bad value such as an unparsable date is logged with
    // its schema line and leaves that property null.
    if(xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 892);
    if(xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 893);
    if(xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 894);
    if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 895);
    if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 896);
    // Needed before IsEmptyElement and Depth are checked, since those describe the element only
    // when the reader is on it and not on an attribute.
    xr.MoveToElement(); //Moves the reader back to the element node.

    if(!xr.IsEmptyElement){
      var depth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read(); //skip start tag

      // The type has no child elements, so anything other than an immediate end tag is unexpected
      // content.
      if(xr.NodeType != System.Xml.XmlNodeType.EndElement){
       xr.AddException(new UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 891});
       // Reads until the depth returns to the element's own depth, which leaves the reader on its
       // end tag.
       while(xr.Read() && xr.Depth != depth){} //skip to end
      }

    } else {
      xr.ObjectParsingStart(o);
    }
    // For both empty and non-empty elements this steps past the element, so the caller's next read
    // starts at the following sibling.
    xr.Read(); //move to the closing tag or next element
    xr.ObjectParsingEnd(o);
    return o;
  }
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    // All three must match; an attribute or end tag with the right name is rejected.
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
  }
  
  
  /// <summary>Validate this instance. path does not include the index for named element</summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
  {
    // A derived class passes calledFromDerived true so the before and after hooks run once, around
    // its whole validation rather than this part.
    if(!calledFromDerived){ ctx.OnBeforeValidate(this, path, anonymous);  }
    ValidateKlic(ctx, path);
    ValidateN55(ctx, path);
    ValidatePoradi(ctx, path);
    ValidatePlati_od(ctx, path);
    ValidatePlati_do(ctx, path);
    if(!calledFromDerived){ ctx.Validate(this, path, anonymous);  }
  }
  public void ValidateKlic(ValidationContext ctx, string path = null)
  {
    if (klic != null) {
      // An empty string fails only this check; a nine-character klic such as "ABCDEFGHI" fails
      // only the MaxLength check below.
      if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 892});
      if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 892});
    } else {
      // klic is the one required attribute, so null is a violation here, while null n55 and poradi
      // are accepted.
      ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 892});
    }
  }
  public void ValidateN55(ValidationContext ctx, string path = null)
  {
    if (n55 != null) {
      if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 893});
      // n55 accepts 1 to 55 characters when present.
      if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 893});
    }
  }
  public void ValidatePoradi(ValidationContext ctx, string path = null)
  {
    if (poradi != null) {
      if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 894});
      // poradi accepts 1 to 6 characters when present.
      if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 894});
    }
  }
  public void ValidatePlati_od(ValidationContext ctx, string path = null)
  {
    if (plati_od != null) {
    }
  }
  public void ValidatePlati_do(ValidationContext ctx, string path = null)
  {
    if (plati_do != null) {
    }
  }

  #endregion
  #region Members
  
///<summary>_Block</summary>
[XmlIgnore]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public https___ezprava_net_xsd.BlockType Block { get; set; }

[XmlIgnore]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public https___ezprava_net_xsd.AccessControl AccessControl
{
  get
  {
    // Created lazily on first read, so this getter never returns null and callers need no null
    // check.
    if(_AccessControl == null) _AccessControl = new https___ezprava_net_xsd.AccessControl();
    return _AccessControl;
  }
}
https___ezprava_net_xsd.AccessControl _AccessControl;
[XmlIgnore]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
public https___ezprava_net_xsd.AccessControl AccessControlPrev
{
  get
  {
    // Same lazy creation as AccessControl, kept as a separate instance.
    if(_AccessControlPrev == null) _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
    return _AccessControlPrev;
  }
}
https___ezprava_net_xsd.AccessControl _AccessControlPrev;

  /// <summary>Apply DocumentActionType which can represent a change (delta) that should be applied to this object</summary>
  public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
  {
    // A null path is treated as empty, and any path that matches no case is ignored without error.
    switch(action.Path ?? "") {
      case "klic": klic = action.Value._choice_0.StringValue; break;
      case "n55": n55 = action.Value._choice_0.StringValue; break;
      case "poradi": poradi = action.Value._choice_0.StringValue; break;
      case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
      case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
    }
  }
  
  /// <summary>Get a list of actions which, when applied to this object, result in object passed as a parameter</summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
  {
    // A null argument stays null after the cast and takes the deletion branch; an object of
    // another type throws an InvalidCastException.
    return GetActions(ctx, (asfirmaVetaType)newVersion);    
  }
  
  /// <summary>Get a list of actions which, when applied to this object, result in object passed as a parameter</summary>
  public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, asfirmaVetaType newVersion)
  {
    var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
    var oldVersion = this;
    // The diff is reversed here: a blank instance stands as the old version and this as the new
    // one, so every non-null field yields an update. For example, klic "A" with n55 null gives one
    // klic update and none for n55.
    if(newVersion == null){ // newVersion deleted
      oldVersion = new asfirmaVetaType(false);
      newVersion = this;

      actions.AddCreateAction(this);
      actions.AddRange(oldVersion.GetActions(ctx, newVersion));
      return actions;
    }
    // String != compares values, so equal text in different string objects produces no action.
    if(oldVersion.klic != newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
    if(oldVersion.n55 != newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
    if(oldVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
    // The nullable comparison treats null and a date as different, and two nulls as equal.
    if(oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
    if(oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

    return actions;
  }

  
  [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
  [System.ComponentModel.DataAnnotations.MaxLength(8)]
  [Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="asfirmaVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataMember(Name="klic")]
  public string klic { get { return _klic; }
    // The event fires only when the value changes; assigning the current value again raises
    // nothing.
    set { if(value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } }
  }
  protected string _klic;

  [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="asfirmaVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [System.ComponentModel.DataAnnotations.MaxLength(55)]
  [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
  [DataMember(Name="n55")]
  public string n55 { get { return _n55; }
    set { if(value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } }
  }
  protected string _n55;

  [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="asfirmaVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [System.ComponentModel.DataAnnotations.MaxLength(6)]
  [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
  [DataMember(Name="poradi")]
  public string poradi { get { return _poradi; }
    set { if(value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } }
  }
  protected string _poradi;

  [Field(Label="plati_od", Optional=true, NodeUri="asfirmaVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataMember(Name="plati_od")]
  public Date? plati_od { get { return _plati_od; }
    set { if(value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
  }
  protected Date? _plati_od;

  [Field(Label="plati_do", Optional=true, NodeUri="asfirmaVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
  [DataMember(Name="plati_do")]
  public Date? plati_do { get { return _plati_do; }
    set { if(value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
  }
  protected Date? _plati_do;
  #endregion

  /// <summary>Parent node in navigable tree structure</summary>
  [XmlIgnore]
  [XmlElement(ElementName="__Parent")]
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [Field(Required=true, Optional=false, NodeUri="asfirmaVetaType:__Parent")]
  [DataMember(Name="__Parent")]
  public object __Parent{get; set;}


  #region Copy
  /// <summary>Copy all properties to a new instance</summary>
  public asfirmaVetaType CopyTo(asfirmaVetaType dest, MappingContext ctx)
  {
    // When the context has already seen dest, it is returned unchanged, so cyclic copies end
    // instead of recursing.
    if(!ctx.DestInstances.Add(dest)) return dest; //prevent infinite recursion
    
    CopyToAtomic(dest);
    
    ctx.AfterCopy(this, dest);
    return dest;
  }

  /// <summary>
  /// A fresh MappingContext means nothing counts as already copied.
  /// </summary>
  public object Clone(){ return CopyTo(new asfirmaVetaType(), new MappingContext()); }
  public asfirmaVetaType CopyToAtomic(asfirmaVetaType dest)
  {
    // Assigns through the setters, so dest raises change events for each field that differs.
    dest.klic = this.klic;
    dest.n55 = this.n55;
    dest.poradi = this.poradi;
    dest.plati_od = this.plati_od;
    dest.plati_do = this.plati_do;
    return dest;
  }
  #endregion

  public override string ToString()
  {
      // A null date concatenated with "" becomes "", so it is dropped with the empty strings; klic
      // "K1", n55 null and poradi "3" give "K1, 3".
      var s = new [] { klic ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
      return s.Where(o => o != "").Join(", "); 
  }


  /// <summary>Convert to generic Node class</summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    // Without a caller's context each call maps on its own, and shared references are not
    // detected.
    if(ctx == null) ctx = new MappingContextBase();
    if(_n == null) _n = new Node(){ Name = "asfirmaVetaType" };
    
    Node typeNode;
    // An object that was mapped before is not expanded again; its earlier node's children are
    // copied instead, which stops cycles.
    if(ctx.TryGetNode(this, out typeNode)){ _n.AddChildrenFromTypeNode(typeNode); return _n; } //already serialized
    ctx.AddNode(this, _n);

    // klic is always added, even when null, in which case Value is "", because MinOccurs is 1; the
    // other fields appear only when set.
    _n.Add(new Node(){ Name = "klic", Label = "klic", Value = klic+"", ValueObj = klic, MinOccurs=1, MaxOccurs=1 });
		
		if (n55 != null) _n.Add(new Node(){ Name = "n55", Label = "n55", Value = n55+"", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });
		if (poradi != null) _n.Add(new Node(){ Name = "poradi", Label = "poradi", Value = poradi+"", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
		if (plati_od != null) _n.Add(new Node(){ Name = "plati_od", Label = "plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });
		if (plati_do != null) _n.Add(new Node(){ Name = "plati_do", Label = "plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
    
    // Lets consumers of the node tree get back to the source object.
    _n.ValueObj = this;
    return _n;
  }
}
}
