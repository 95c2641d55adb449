/*
 * Holds one required text value with two optional string attributes, format and typ, and moves it
 * between XML, a plain string, a node tree, copies and lists of change actions. Deserialize checks
 * and reads the attributes first, then the text content, and leaves the reader just past the
 * element; Serialize writes attributes then text, so it must run inside an element already opened,
 * as SerializeAsElement does. Property setters raise change notifications only when the new value
 * differs. Validate checks the attributes against fixed lists and requires Value, while GetActions
 * compares two instances field by field and ProcessDocumentAction applies one such change back by
 * its path name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
  using System;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using System.Xml;
  using obvaRel.Xsd;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Runtime.Serialization;
  using System.Collections.Generic;
  using System.Linq;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  
  
  [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat1Type", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
  [DataContractAttribute(Name="dat1Type", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
  public class dat1Type : System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat1Type>, obvaRel.Xsd.ITree, obvaRel.Util.INativeSerializable, ICloneable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IProcessActions {
    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { 
      // Exceptions from PropertyChanged subscribers are caught and traced, so a failing handler
      // cannot break the setter, and NotifyListener still runs afterwards.
      try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception xcp) { System.Diagnostics.Trace.WriteLine(xcp.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    } // NotifyPropertyChanged

    public dat1Type() {
      InitDefaults();
    } // constructor
    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline instance to
    /// diff against.
    /// </summary>
    public dat1Type(bool initDefaults) { if (initDefaults) InitDefaults(); } // constructor

    public virtual void InitDefaults() {
    } // InitDefaults
    /// <summary>
    /// Only Value is returned; format and typ are not part of the string form, and
    /// DeserializeFromString likewise sets only Value.
    /// </summary>
    public virtual string SerializeToString() { return Value; }

    public virtual void Serialize(XmlWriter xw) {
      xw.WriteAttribute(format, "format", "");
      xw.WriteAttribute(typ, "typ", "");
      xw.WriteValue(Value);
    } // Serialize
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("dat1Type", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
      Serialize(xw);
      xw.WriteEndElement();
    } // Serialize

    /// <summary>
    /// When o is supplied it is reused and only its Value is overwritten, so its existing format
    /// and typ remain.
    /// </summary>
    public static dat1Type DeserializeFromString(string val, dat1Type o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
      if (o == null) o = new dat1Type();
      o.Value = val;
      return o;
    } // DeserializeFromString
    /// <summary>
    /// Expects the reader positioned on the element's start tag.
    /// </summary>
    public static dat1Type Deserialize(XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) { // attributy
        // Keys are namespace plus ":" plus local name, so the unqualified attribute format yields
        // ":format"; a namespaced format would be reported as unexpected, while xmlns declarations
        // and xsi attributes are let through.
        var test = new HashSet<string>() { ":format", ":typ" };
        do
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !test.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 57 });
        while (xr.MoveToNextAttribute());
      }
      // Unexpected attributes are only recorded; parsing continues, and the known ones are then
      // fetched by name so their order in the document does not matter.
      var o = new dat1Type();
      if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 60);
      if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", 61);
      // Returns from the attribute to the element so IsEmptyElement and Depth describe the element
      // itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // Depth is kept so that stray content can be skipped up to this element's own end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read(); // nastavi typ
        // Reading stops at the first non-text node; for <dat1Type>12<x/></dat1Type> Value becomes
        // "12", the reader sits on <x/>, an UnexpectedNodeException is added and reading skips
        // until depth returns to the end tag.
        o.Value = xr.ReadContentAsString();
        if (xr.NodeType != XmlNodeType.EndElement) { // malo by skoncit elementem obsahujicim text
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 57 });
          while (xr.Read() && xr.Depth != depth) ; // skip body of unknown element
        } // if not end elem
      } else
        xr.ObjectParsingStart(o);
      // Moves past the end tag or the empty element so the parent's parser continues at the next
      // sibling.
      xr.Read(); // continue in parent elem
      xr.ObjectParsingEnd(o);
      return o;
    } // Deserialize

    /// <summary>
    /// Matches only a start element with the given name and namespace; attributes and content are
    /// not inspected.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
    /// <param name="index">Pokud je validován prvek v seznamu, nese pozici v seznamu, else null.</param>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateFormat(ctx, path);
      ValidateTyp(ctx, path);
      Validate_Value(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    } // Validate
    public void ValidateFormat(ValidationContext ctx, string path = null) {
      if (format != null) {
        // Comparison is exact and case-sensitive, so "d" is a violation; a null format is not
        // checked at all.
        String[] test = new String[] { "D", "DT", "DTS", "MR", "R" };
        if (!test.Contains(format ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\", \"DTS\", \"MR\", \"R\"}", format, format) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 60 });
      }
    } // ValidateFormat
    public void ValidateTyp(ValidationContext ctx, string path = null) {
      if (typ != null) {
        String[] test = new String[] { "A", "O", "L", "I" };
        if (!test.Contains(typ ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"A\", \"O\", \"L\", \"I\"}", typ, typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 61 });
        // A typ of "AO" produces two violations, Enumeration and Length, while "a" produces only
        // Enumeration.
        if (typ.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Length", "1", typ.Length, typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 61 });
      }
    } // Validate_typ
    public void Validate_Value(ValidationContext ctx, string path = null) {
      // Only null fails here; an empty string passes.
      if (Value == null) ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 57 });
    } // Validate_Value

    #region accessControl
    BlockType _Block;
    AccessControl _AccessControl = null;
    AccessControl _AccessControlPrev = null;

    [XmlIgnore]
    [NotMapped]
    public BlockType Block {
      get { return _Block; }
      set { _Block = value; }
    }

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new AccessControl(); } }

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); } }

    #endregion

    public void ProcessDocumentAction(DocumentActionType action) {
      // A null path becomes "" and, like any unknown path, matches no case and changes nothing.
      switch (action.Path ?? "") {
        case "format": format = action.Value._choice_0.StringValue; break;
        case "typ": typ = action.Value._choice_0.StringValue; break;
        case "Value": Value = action.Value._choice_0.StringValue; break;
      } // switch
    } // ProcessDocumentAction
    /// <summary>
    /// Casts the argument, so another type throws InvalidCastException, while null passes through
    /// and is treated as creation.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (dat1Type) newVersion); }
    public List<DocumentAction> GetActions(ActionsContext ctx, dat1Type newVersion) { // musi mit stejny prototyp jako IProcessActions.GetActions()
      var res = new List<DocumentAction>();
      var oldVersion = this;
      // Creation is expressed as a create action plus updates from a blank instance; with format
      // "D", typ null and Value "x" the result is create, format null to "D", Value null to "x".
      if (newVersion == null) { /* create */
        oldVersion = new dat1Type(false);
        newVersion = this;
        res.AddCreateAction(this);
        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
      } else { /* update */
        // Object.Equals compares strings by value and treats two nulls as equal, so unchanged
        // fields yield no update.
        if (!Object.Equals(oldVersion.format, newVersion.format)) res.AddUpdate("format", oldVersion.format, newVersion.format);
        if (!Object.Equals(oldVersion.typ, newVersion.typ)) res.AddUpdate("typ", oldVersion.typ, newVersion.typ);
        if (!Object.Equals(oldVersion.Value, newVersion.Value)) res.AddUpdate("Value", oldVersion.Value, newVersion.Value);
        return res;
      } // if..else
    } // GetDocumentActions

    /*********************************** properties *************************************/
    protected string _format = default(string);
    [System.Xml.Serialization.XmlAttribute(AttributeName="format")]
    [Field(Label=@"format", Enumeration=new string[] {@"D", @"DT", @"DTS", @"MR", @"R"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat1Type:format", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
    [DataMember(Name="format")]
    public string format { get { return _format; } set { if (value != _format) { _format = value; NotifyPropertyChanged("format"); } } }

    protected string _typ = default(string);
    [MaxLength(1)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
    [Field(Label=@"typ", Enumeration=new string[] {@"A", @"O", @"L", @"I"}, Length=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat1Type:typ", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
    [DataMember(Name="typ")]
    public string typ { get { return _typ; } set { if (value != _typ) { _typ = value; NotifyPropertyChanged("typ"); } } }

    protected string _Value = default(string);
    [System.Xml.Serialization.XmlElement(ElementName="Value")]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat1Type:Value")]
    [DataMember(Name="Value")]
    public string Value { get { return _Value; } set { if (value != _Value) { _Value = value; NotifyPropertyChanged("Value"); } } }

    object _Parent = default(object);
    /// <summary>
    /// __Parent is excluded from XML serialization and is neither copied by CopyToAtomic nor set
    /// anywhere in this class.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dat1Type:__Parent")]
    [DataMember(Name="__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    #region generated code
    public dat1Type CopyTo(dat1Type dest, MappingContext ctx) {
      // When the context reports dest as already added, it is returned without copying again,
      // which prevents repeated work or loops through shared objects.
      if (!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    } // CopyTo
    /// <summary>
    /// The new instance runs InitDefaults before its three fields are overwritten from this one.
    /// </summary>
    public object Clone() { return CopyTo(new dat1Type(), new MappingContext()); }
    /// <summary>
    /// Copies through the property setters, so dest raises notifications for each field that
    /// changes; the mapping context is not touched.
    /// </summary>
    public dat1Type CopyToAtomic(dat1Type dest) {
      dest.format = format;
      dest.typ = typ;
      dest.Value = Value;
      return dest;
    } // CopyToAtomic

    public override string ToString() {
      // Null and empty parts are dropped before joining, so format "DT", typ null, Value "5" gives
      // "DT, 5".
      String[] strings = new String[] { format ?? "", typ ?? "", Value ?? "" };
      return strings.Where(o => o != "").Join(", ");
    } // ToString
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new Node {Name = @"dat1Type"};
      Node existings;
      // If this instance already has a node in ctx, that node's children are added to _n and
      // nothing is rebuilt; otherwise it is registered before children are added so later
      // references find it.
      if (ctx.TryGetNode(this, out existings)) { _n.AddChildrenFromTypeNode(existings); return _n; } else ctx.AddNode(this, _n);
      // Optional attributes become child nodes only when non-null, whereas Value is always added,
      // shown as "" when null while ValueObj keeps the null.
      if (format != null) _n.Add(new Node {Name = "format", Label = "format", Value = (format ?? "").ToString(), ValueObj = format, MinOccurs = 0, MaxOccurs = 1});
      if (typ != null) _n.Add(new Node {Name = "typ", Label = "typ", Value = (typ ?? "").ToString(), ValueObj = typ, MinOccurs = 0, MaxOccurs = 1});
      _n.Add(new Node {Name = "Value", Label = "Value", Value = (Value ?? "").ToString(), ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
      _n.ValueObj = this;
      return _n;
    } // ToNode
    #endregion
  } // dat1Type
} // Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
