/*
 * Holds one record of six attributes and carries it between XML attributes, schema validation,
 * change actions and a display node tree. Deserialize reads each attribute through xr.Try, skips
 * any child content and brackets the new object with ObjectParsingStart and ObjectParsingEnd;
 * Serialize writes the same attributes back. Validate runs required and length checks per
 * attribute and only reports through the ValidationContext, never throwing. GetActions compares
 * two instances and emits one update per differing attribute, which ProcessDocumentAction can
 * replay by path. Each of the six attribute setters raises PropertyChanged only when the stored
 * value actually changes.
 */
namespace Dasta4.Uzis
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.Diagnostics.CodeAnalysis;
  using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.CompilerServices;
	using obvaRel.Xsd.https___ezprava_net_xsd;

[DataContract(Name="ciselnikTopografieVetaType", Namespace="")]
[Field(NodeUri="ciselnikTopografieVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
public class ciselnikTopografieVetaType: INativeSerializable, IValidatable, IVersioned<ciselnikTopografieVetaType>, IProcessActions, ITree, INotifyPropertyChanged
{

  public event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// Exceptions thrown by PropertyChanged subscribers are caught and written to the trace so a
  /// failing handler cannot abort the setter, but NotifyListener runs outside the try, so anything
  /// it throws reaches the setter's caller.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
  {
    try
    {
	    if (PropertyChanged != null)
	      PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    catch(Exception exc) 
    {
      System.Diagnostics.Trace.WriteLine(exc.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }

public ciselnikTopografieVetaType() { InitDefaults(); }
/// <summary>
/// GetActions uses the false form to build a blank comparison instance; InitDefaults is empty here,
/// so both constructors give the same state unless a derived type overrides it.
/// </summary>
public ciselnikTopografieVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
public virtual void InitDefaults()
{
}

  /// <summary>
  /// Writes only attributes, not the element itself, so an element must already be open on xw, as
  /// SerializeAsElement or a parent serializer arranges; the two dates go through
  /// XmlConvertAtomic.ToString first.
  /// </summary>
  public virtual void Serialize(XmlWriter xw)
  {
    xw.WriteAttribute(kod, "kod");
    xw.WriteAttribute(popis, "popis");
    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
    xw.WriteAttribute(poradi, "poradi");
    xw.WriteAttribute(nepripustne_pohlavi_kod, "nepripustne_pohlavi_kod");

  }

  /// <summary>
  /// Emits a complete element with no namespace around the attributes, for use when this record is
  /// written on its own.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("ciselnikTopografieVetaType", "");
    this.Serialize(xw);
    xw.WriteEndElement();
  }

  /// <summary>
  /// The reader must be on this element's start tag. Every attribute is read only if present, so a
  /// missing required one stays null here and is reported later by Validate; each xr.Try carries
  /// the same schema line number that the matching validator uses.
  /// </summary>
  public static ciselnikTopografieVetaType Deserialize(XmlReaderEx xr)
  {
    ciselnikTopografieVetaType o = new ciselnikTopografieVetaType();
    int nestedDepth;

    #region deserialize attributes of ciselnikTopografieVetaType

    if (xr.MoveToAttribute("kod", ""))
      xr.Try(() => o.kod = ( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);

    if (xr.MoveToAttribute("popis", ""))
      xr.Try(() => o.popis = ( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);

    if (xr.MoveToAttribute("plati_od", ""))
      xr.Try(() => o.plati_od = ( Date.Parse(xr.ReadContentAsString()) ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);

    if (xr.MoveToAttribute("plati_do", ""))
      xr.Try(() => o.plati_do = ( Date.Parse(xr.ReadContentAsString()) ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);

    if (xr.MoveToAttribute("poradi", ""))
      xr.Try(() => o.poradi = ( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);

    if (xr.MoveToAttribute("nepripustne_pohlavi_kod", ""))
      xr.Try(() => o.nepripustne_pohlavi_kod = ( xr.ReadContentAsString() ), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 444);


    #endregion

    // Returns from the last attribute to the element node so IsEmptyElement and Depth describe the
    // element itself.
    xr.MoveToElement();
    if (!xr.IsEmptyElement)
    {

      // This type defines no child content, so anything inside is skipped: for <x><y/></x> at
      // depth d, Read lands on y at d+1, which is not an end tag, and the loop reads on until </x>
      // brings Depth back to d.
      nestedDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();
      if (xr.NodeType != XmlNodeType.EndElement)
        while (xr.Read() && xr.Depth != nestedDepth) ;
    }
    else
      xr.ObjectParsingStart(o);

    // Steps past the end tag, or past the empty element, so the caller's reader is on the
    // following node before ObjectParsingEnd runs.
    xr.Read();
    xr.ObjectParsingEnd(o);

    return o;

  }

  /// <summary>
  /// Matches only an element start with exactly this local name and namespace, so callers must pass
  /// "" for the unqualified name used by SerializeAsElement.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return
    xr.NamespaceURI == ns &&
    xr.LocalName == localName && 
    xr.NodeType == XmlNodeType.Element;
  }

  /// <summary>
  /// The context hooks run only for a top-level call, so a derived type that calls this base method
  /// does not trigger them twice; all six checks always run and may each add violations.
  /// </summary>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
		if (!calledFromDerived)
		  ctx.OnBeforeValidate(this, path, anonymous);

    ValidateKod(ctx, path);
    ValidatePopis(ctx, path);
    ValidatePlati_od(ctx, path);
    ValidatePlati_do(ctx, path);
    ValidatePoradi(ctx, path);
    ValidateNepripustne_pohlavi_kod(ctx, path);

		if (!calledFromDerived)
		  ctx.Validate(this, path, anonymous);
  }

  /// <summary>
  /// kod is required: null gives one Required violation, "" gives MinLength, and a 31-character
  /// value gives MaxLength with 31 recorded as the actual length.
  /// </summary>
  public void ValidateKod(ValidationContext ctx, string path = null)
  {
    if (kod != null)
    {
      if (kod.Length < 1)
        ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
      if (kod.Length > 30)
        ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
    }
    else
    {
      ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
    }
  }

  /// <summary>
  /// Same pattern as kod with bounds 1 to 255; popis is also required, so null is a violation.
  /// </summary>
  public void ValidatePopis(ValidationContext ctx, string path = null)
  {
    if (popis != null)
    {
      if (popis.Length < 1)
        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
      if (popis.Length > 255)
        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
    }
    else
    {
      ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
    }
  }

  /// <summary>
  /// Only presence is checked; the date value itself is not compared with plati_do or any bound.
  /// </summary>
  public void ValidatePlati_od(ValidationContext ctx, string path = null)
  {
    if (!plati_od.HasValue)
    {
      ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 });
    }
  }

  /// <summary>
  /// No rule is applied to plati_do, so any value, including null, passes.
  /// </summary>
  public void ValidatePlati_do(ValidationContext ctx, string path = null)
  {
  }

  /// <summary>
  /// poradi is optional, so null passes; otherwise it must have 1 to 6 characters, and "1234567"
  /// yields one MaxLength violation.
  /// </summary>
  public void ValidatePoradi(ValidationContext ctx, string path = null)
  {
    if (poradi != null)
    {
      if (poradi.Length < 1)
        ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
      if (poradi.Length > 6)
        ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
    }
  }

  /// <summary>
  /// Both bounds are 1, so a present value must be exactly one character: "" yields MinLength and
  /// "ab" yields MaxLength.
  /// </summary>
  public void ValidateNepripustne_pohlavi_kod(ValidationContext ctx, string path = null)
  {
    if (nepripustne_pohlavi_kod != null)
    {
      if (nepripustne_pohlavi_kod.Length < 1)
        ctx.AddViolation(new SchemaViolation(path + "[@nepripustne_pohlavi_kod]", "MinLength", "1", nepripustne_pohlavi_kod.Length, nepripustne_pohlavi_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 444 });
      if (nepripustne_pohlavi_kod.Length > 1)
        ctx.AddViolation(new SchemaViolation(path + "[@nepripustne_pohlavi_kod]", "MaxLength", "1", nepripustne_pohlavi_kod.Length, nepripustne_pohlavi_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 444 });
    }
  }
////////////////////////////////////////////////////////////////////////
//    Intrerface IProcessActions implementation
////////////////////////////////////////////////////////////////////////

  [XmlIgnore, NotMapped]
  public BlockType Block
  {
    get { return _block; }
     set { _block = value; }
  }

  /// <summary>
  /// Block is kept in a plain field with no change notification.
  /// </summary>
  BlockType _block;
  [XmlIgnore, NotMapped]
  public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
  AccessControl _AccessControl;
  [NotMapped, XmlIgnore]
  public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
  AccessControl _AccessControlPrev;

  /// <summary>
  /// Applies one action by its path; a null path becomes "" and, like any unknown path, matches no
  /// case and changes nothing. Assignments go through the setters, so PropertyChanged fires on real
  /// changes. plati_od takes DateValue.Value while plati_do takes DateValue as is, so only plati_do
  /// can be set to null this way.
  /// </summary>
  public void ProcessDocumentAction(DocumentActionType action)
  {
   switch (action.Path ?? "")
    {
      case "kod":
        kod = action.Value._choice_0.StringValue;
        break;
      case "popis":
        popis = action.Value._choice_0.StringValue;
        break;
      case "plati_od":
        plati_od = action.Value._choice_0.DateValue.Value;
        break;
      case "plati_do":
        plati_do = action.Value._choice_0.DateValue;
        break;
      case "poradi":
        poradi = action.Value._choice_0.StringValue;
        break;
      case "nepripustne_pohlavi_kod":
        nepripustne_pohlavi_kod = action.Value._choice_0.StringValue;
        break;
    }
  }

  /// <summary>
  /// Casts to this type; a null newVersion stays null and leads to the create branch of the typed
  /// overload.
  /// </summary>
  public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
  {
    return GetActions (ctx, (ciselnikTopografieVetaType)newVersion);
  }

  /// <summary>
  /// this is the old version. With no new version, this is treated as newly created: a create
  /// action is added, then a blank instance is diffed against this, so kod "A" and popis "B" with
  /// the rest null give one create plus two updates.
  /// </summary>
  public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikTopografieVetaType newVersion)
  {
    var rslt = new List<DocumentAction>();
    var _oldVersion = this;
    if (newVersion == null)
    {
      _oldVersion = new ciselnikTopografieVetaType(false);
      newVersion = this;
      rslt.AddCreateAction(this);
      rslt.AddRange(_oldVersion.GetActions(ctx, newVersion));
      return rslt;
    }

    // Strings compare by value and the nullable dates with lifted equality; updates are added in
    // attribute order, and equal instances give an empty list.
    if (_oldVersion.kod != newVersion.kod)
      rslt.AddUpdate("kod", _oldVersion.kod, newVersion.kod);
    if (_oldVersion.popis != newVersion.popis)
      rslt.AddUpdate("popis", _oldVersion.popis, newVersion.popis);
    if (_oldVersion.plati_od != newVersion.plati_od)
      rslt.AddUpdate("plati_od", _oldVersion.plati_od, newVersion.plati_od);
    if (_oldVersion.plati_do != newVersion.plati_do)
      rslt.AddUpdate("plati_do", _oldVersion.plati_do, newVersion.plati_do);
    if (_oldVersion.poradi != newVersion.poradi)
      rslt.AddUpdate("poradi", _oldVersion.poradi, newVersion.poradi);
    if (_oldVersion.nepripustne_pohlavi_kod != newVersion.nepripustne_pohlavi_kod)
      rslt.AddUpdate("nepripustne_pohlavi_kod", _oldVersion.nepripustne_pohlavi_kod, newVersion.nepripustne_pohlavi_kod);

    return rslt;
  }

////////////////////////////////////////////////////////////////////////
// class attributes
////////////////////////////////////////////////////////////////////////

  [
  Field(Label="kod", Description="Kód položky", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="ciselnikTopografieVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	XmlAttribute(AttributeName = "kod"), 
	MaxLength(30), 
	DataMember(Name = "kod")
	]
  public string kod {get{ return _kod; } set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); } } }
  /// <summary>
  /// Backs kod; the setter compares by string value, so assigning the same text again raises no
  /// PropertyChanged.
  /// </summary>
  protected string _kod;

  [
  Field(Label="popis", Description="Popis položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikTopografieVetaType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	XmlAttribute(AttributeName = "popis"), 
	MaxLength(255), 
	DataMember(Name = "popis")
	]
  public string popis {get{ return _popis; } set { if (value != _popis) { _popis = value; NotifyPropertyChanged(); } } }
  protected string _popis;

  [
  Field(Label="plati_od", Description="Platnost od", Required=true, Optional=false, NodeUri="ciselnikTopografieVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	DataMember(Name = "plati_od")
	]
  public Date? plati_od {get{ return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } } }
  /// <summary>
  /// Stays null until set, which Validate reports as Required.
  /// </summary>
  protected Date? _plati_od;

  [
  Field(Label="plati_do", Optional=true, NodeUri="ciselnikTopografieVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	DataMember(Name = "plati_do")
	]
  public Date? plati_do {get{ return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } } }
  protected Date? _plati_do;

  [
  Field(Label="poradi", Description="Logické pořadí", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikTopografieVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	XmlAttribute(AttributeName = "poradi"), 
	MaxLength(6), 
	DataMember(Name = "poradi")
	]
  public string poradi {get{ return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } } }
  protected string _poradi;

  [
  Field(Label="nepripustne_pohlavi_kod", Description="Kód nelze použít u daného pohlaví", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikTopografieVetaType:nepripustne_pohlavi_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"),
	XmlAttribute(AttributeName = "nepripustne_pohlavi_kod"), 
	MaxLength(1), 
	DataMember(Name = "nepripustne_pohlavi_kod")
	]
  public string nepripustne_pohlavi_kod {get{ return _nepripustne_pohlavi_kod; } set { if (value != _nepripustne_pohlavi_kod) { _nepripustne_pohlavi_kod = value; NotifyPropertyChanged(); } } }
  protected string _nepripustne_pohlavi_kod;

  /// <summary>
  /// __Parent is a plain reference with no change notification; GetActions does not compare it and
  /// Serialize does not write it.
  /// </summary>
  [NotMapped, XmlIgnore, Field(Required=true, Optional=false, NodeUri="ciselnikTopografieVetaType:__Parent"), XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent")]
  public object __Parent {get{ return _parent; } set {  _parent = value; } }
  object _parent;

  /// <summary>
  /// Joins the non-empty values with ", "; null strings and null dates become "" and are dropped,
  /// so kod "A" and popis "B" with the rest null give "A, B".
  /// </summary>
  public override string ToString()
  {
    var arr = new string[] {
      kod??"",
      popis??"",
      ""+plati_od,
      ""+plati_do,
      poradi??"",
      nepripustne_pohlavi_kod??""};
    return obvaRel.Util.LinqUtil.Join(arr.Where(o=>o!=""), ", ");
  }

  /// <summary>
  /// ctx maps instances to nodes: an instance already mapped has the children of its existing node
  /// copied into _n instead of being expanded again. Required attributes are always added, with
  /// Value "" when null, while optional ones appear only when non-null.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node { Name = "ciselnikTopografieVetaType" };
    Node _node;
    if (ctx.TryGetNode(this, out _node))
    {
      _n.AddChildrenFromTypeNode(_node);
      return _n;
    }
    // Registering before adding children means any later lookup of this same instance during the
    // build finds this node.
    ctx.AddNode(this, _n);
    _n.Add(new Node { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
    _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
    _n.Add(new Node { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1 });
    if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
    if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
    if (nepripustne_pohlavi_kod != null) _n.Add(new Node { Name = "nepripustne_pohlavi_kod", Label = "nepripustne_pohlavi_kod", Description = "Kód nelze použít u daného pohlaví", Value = nepripustne_pohlavi_kod ?? "", ValueObj = nepripustne_pohlavi_kod, MinOccurs = 0, MaxOccurs = 1 });
  // Points the node back at this record so consumers can reach the source object.
  _n.ValueObj = this;
  return _n;
 }
}
}
