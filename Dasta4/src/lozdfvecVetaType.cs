/*
 * Reads, writes, validates, copies, diffs and displays one XML element whose six attributes become
 * properties. Deserialize builds a new instance by assigning each attribute through its property
 * setter, while reporting unknown attributes and any child content; Serialize writes the same
 * attributes back. Each setter raises PropertyChanged only on a real change, so parsing, copying
 * and applying actions all notify listeners. Validate checks string lengths and that klic is
 * present. GetActions turns the differences between two instances into per-field updates that
 * ProcessDocumentAction can apply by path, and ToNode builds a display tree.
 */
#pragma warning disable 0169, 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
  /// <summary>
  /// All data sits in six attribute fields, plus parent, block and access-control references that
  /// Serialize does not write.
  /// </summary>
  [DataContract(Name="lozdfvecVetaType", Namespace="")]
  [Field(NodeUri="lozdfvecVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
  public class lozdfvecVetaType : INativeSerializable, IValidatable, IVersioned<lozdfvecVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    // implements INotifyPropertyChanged
    private PropertyChangedEventHandler _PropertyChanged;
    /// <summary>
    /// Both accessors use a compare-and-swap loop. Each reads the current delegate, builds the
    /// combined or reduced one, and retries if another thread replaced the field in between, so
    /// concurrent subscriptions are not lost and no lock is needed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler h, h2; do { h = _PropertyChanged; h2 = (PropertyChangedEventHandler)Delegate.Combine(h, value); } while (h != Interlocked.CompareExchange(ref _PropertyChanged, h2, h)); } remove { PropertyChangedEventHandler h, h2; do { h = _PropertyChanged; h2 = (PropertyChangedEventHandler)Delegate.Remove(h, value); } while (h != Interlocked.CompareExchange(ref _PropertyChanged, h2, h)); } }
    /// <summary>
    /// A throwing handler is only traced, so one subscriber cannot abort a setter, and
    /// NotifyListener still runs afterwards in every case.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName="") { try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception e) { Trace.WriteLine(e.ToString()); } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }

    // change tracking
     AccessControl _AccessControl;
     /// <summary>
     /// These are backing fields for the lazily created AccessControl and AccessControlPrev.
     /// CopyToAtomic and Clone do not carry them over.
     /// </summary>
     AccessControl _AccessControlPrev;
    /// <summary>
    /// These back the six attribute properties, and null means the attribute is absent. Validation
    /// reports absence only for klic.
    /// </summary>
    protected string _klic;
    protected string _n32;
    protected string _n55;
    protected string _poradi;
    protected Date? _plati_od;
    protected Date? _plati_do;

    /// <summary>
    /// InitDefaults sets nothing here, but derived types can override it.
    /// </summary>
    public lozdfvecVetaType() { InitDefaults(); }

    /// <summary>
    /// Passing false skips InitDefaults, and GetActions uses this to get a blank baseline to diff
    /// against.
    /// </summary>
    public lozdfvecVetaType(bool initDefaults) { if(initDefaults) InitDefaults(); }

    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Writes only attributes, into whatever element is currently open, and SerializeAsElement
    /// supplies that element. Dates are converted with XmlConvertAtomic.ToString.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, klic, "klic", "");
      XmlUtil.WriteAttribute(xw, n32, "n32", "");
      XmlUtil.WriteAttribute(xw, n55, "n55", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {

      xw.WriteStartElement("lozdfvecVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. Problems go to xr.AddException with a schema
    /// location instead of being thrown here, so an instance is returned even for bad input.
    /// </summary>
    public static lozdfvecVetaType Deserialize(XmlReaderEx xr)
    {
      if(xr.MoveToFirstAttribute())
      {
        // Keys are the namespace, then ":", then the local name, so an attribute with no namespace
        // such as klic is looked up as ":klic". Attributes in the xmlns and XML Schema instance
        // namespaces are skipped, and any other unknown attribute is reported without stopping the
        // parse.
        HashSet<string> allowedAttrs = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
        do { if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1421 }); } } while(xr.MoveToNextAttribute());
      }
      var o = new lozdfvecVetaType();
      // Each known attribute runs inside xr.Try with its own schema location. An absent attribute
      // leaves its property null.
      if(xr.MoveToAttribute("klic", "")) xr.Try(() => { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1422);
      if(xr.MoveToAttribute("n32", "")) xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1423);
      if(xr.MoveToAttribute("n55", "")) xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1424);
      if(xr.MoveToAttribute("poradi", "")) xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1425);
      // Dates are parsed from the attribute text with Date.Parse.
      if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1426);
      if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1427);
      // Returns from the attributes to the element, so that IsEmptyElement and Depth describe the
      // element itself.
      xr.MoveToElement();
      if(!xr.IsEmptyElement)
      {
        // The element may hold no content. If the first node after the start tag is not its end
        // tag, that node is reported once. The reader then skips forward until it is back at the
        // element's own depth, which is its end tag.
        var elemDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if(xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1421 }); while(xr.Read() && xr.Depth != elemDepth); }
      }
      else xr.ObjectParsingStart(o);
      // Consumes the end tag or the self-closing tag, leaving the reader past the element.
      // ObjectParsingStart has already run in both branches, and ObjectParsingEnd runs after.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// True only on an element start with exactly this local name and namespace, so attributes and
    /// end tags give false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

    /// <summary>
    /// calledFromDerived suppresses OnBeforeValidate and the final ctx.Validate, so an overriding
    /// type can make those calls once around its own checks. The index parameter is not used here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateKlic(ValidationContext ctx, string path = null)
    {
      if(klic != null)
      {
        if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1422});
        if(klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1422});
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1422 });
    }

    /// <summary>
    /// Null is accepted here. Otherwise the value must be 1 to 32 characters, so "" is reported as
    /// MinLength.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path = null)
    {
      if(n32 != null)
      {
        if(n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1423});
        if(n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1423});
      }
    }

    /// <summary>
    /// Uses the same rule with 55 characters as the upper bound.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path = null)
    {
      if(n55 != null)
      {
        if(n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1424});
        if(n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1424});
      }
    }

    /// <summary>
    /// Uses the same rule with 1 to 6 characters, so "1234567" is reported as MaxLength 6.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
      if(poradi != null)
      {
        if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1425});
        if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1425});
      }
    }

    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
      if(plati_od != null)
      {
      }
    }

    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
      if(plati_do != null)
      {
      }
    }
    
    /// <summary>
    /// Serialize does not write this property, and CopyToAtomic does not copy it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block { get; set; }

    // relationships
    [NotMapped, XmlIgnore]
    public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
    /// <summary>
    /// Both getters create an empty AccessControl on first read, so they never return null.
    /// </summary>
    [NotMapped, XmlIgnore]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

    //fields
    [MaxLength(1)]
    [DataMember(Name="klic")]
    [XmlAttribute(AttributeName="klic")]
    [Field(Label="klic", MinLength=1, MaxLength=1, Required = true, Optional=false, NodeUri="lozdfvecVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public string klic
    {
      get { return _klic; }
      // String inequality compares contents, so assigning an equal string raises no event.
      set { if(value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } }
    }
    [XmlAttribute(AttributeName="n32")]
    [DataMember(Name="n32")]
    [MaxLength(32)]
    [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lozdfvecVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public string n32
    {
      get { return _n32; }
      set { if(value != _n32) { _n32 = value; NotifyPropertyChanged("n32"); } }
    }
    [MaxLength(55)]
    [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lozdfvecVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="n55")]
    [XmlAttribute(AttributeName="n55")]
    public string n55
    {
      get { return _n55; }
      set { if(value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } }
    }
    [DataMember(Name="poradi")]
    [MaxLength(6)]
    [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lozdfvecVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [XmlAttribute(AttributeName="poradi")]
    public string poradi
    {
      get { return _poradi; }
      set { if(value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } }
    }
    [DataMember(Name="plati_od")]
    [Field(Label="plati_od", Optional=true, NodeUri="lozdfvecVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public Date? plati_od
    {
      get { return _plati_od; }
      // Nullable.Equals treats two nulls as equal and otherwise compares the dates, so only a real
      // change notifies.
      set { if(!Nullable.Equals(value,_plati_od)) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
    }
    [DataMember(Name="plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri="lozdfvecVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public Date? plati_do
    {
      get { return _plati_do; }
      set { if(!Nullable.Equals(value,_plati_do)) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
    }
    
    // parent pointer
    [NotMapped, XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri="lozdfvecVetaType:__Parent")]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    public object __Parent { get; set; }

    // copies into an existing instance
    public lozdfvecVetaType CopyTo(lozdfvecVetaType dest, MappingContext ctx)
    {
      // DestInstances acts as a visited set. If dest was already filled during this mapping, it is
      // returned unchanged, which stops repeated or cyclic copying. AfterCopy runs only on the
      // first visit.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    // all-purpose copy
    public object Clone()
    {
      // A fresh MappingContext keeps each clone independent. Only the six attribute values are
      // carried over, not Block, __Parent or access control.
      return CopyTo(new lozdfvecVetaType(), new MappingContext());
    }

    // copies atomic (leaf) fields, NOT CHANGE TRACKING
    public lozdfvecVetaType CopyToAtomic(lozdfvecVetaType dest)
    {
      // Assignments go through the destination's setters, so the destination raises
      // PropertyChanged for each value that differs.
      dest.klic = this.klic;
      dest.n32 = this.n32;
      dest.n55 = this.n55;
      dest.poradi = this.poradi;
      dest.plati_od = this.plati_od;
      dest.plati_do = this.plati_do;
      return dest;
    }

    public override string ToString()
    {
      // Null strings become "" and a null date formats as "", so absent values are dropped. For
      // example, klic "A" and poradi "12" with the others null gives "A, 12".
      string[] values = { klic ?? "",n32 ?? "",n55 ?? "",poradi ?? "",$"{plati_od}",$"{plati_do}" };
      return values.Where(o => o != "").Join(", ");
    }

    public void ProcessDocumentAction(DocumentActionType action)
    {
      // Path names one attribute, and a null or unknown path changes nothing. Strings are taken
      // from StringValue and dates from DateValue.
      switch(action.Path ?? "")
      {
        case "klic": klic = action.Value._choice_0.StringValue; break;
        case "n32": n32 = action.Value._choice_0.StringValue; break;
        case "n55": n55 = action.Value._choice_0.StringValue; break;
        case "poradi": poradi = action.Value._choice_0.StringValue; break;
        case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
        case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
      }
    }

    /// <summary>
    /// The cast fails for a newVersion of any other type, while null passes through to the typed
    /// overload.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lozdfvecVetaType)newVersion); }

    public List<DocumentAction> GetActions(ActionsContext ctx, lozdfvecVetaType newVersion)
    {
      List<DocumentAction> actions = new List<DocumentAction>();
      var o1 = this; lozdfvecVetaType o2 = newVersion;
      // With no new version, the result is a create action followed by updates from a blank
      // instance to this one, one per non-null field. For example, an instance with only klic "A"
      // and poradi "3" yields a create action, then the update klic null→"A", then poradi
      // null→"3".
      if(o2 == null) { o1 = new lozdfvecVetaType(false); o2 = this; actions.AddCreateAction(this); actions.AddRange(o1.GetActions(ctx, o2)); return actions; }
      // Each field that differs yields one update carrying the old and the new value. Equal fields
      // add nothing, so identical instances give an empty list.
      if(o1.klic != o2.klic) actions.AddUpdate("klic", o1.klic, o2.klic);
      if(o1.n32 != o2.n32) actions.AddUpdate("n32", o1.n32, o2.n32);
      if(o1.n55 != o2.n55) actions.AddUpdate("n55", o1.n55, o2.n55);
      if(o1.poradi != o2.poradi) actions.AddUpdate("poradi", o1.poradi, o2.poradi);
      if(o1.plati_od != o2.plati_od) actions.AddUpdate("plati_od", o1.plati_od, o2.plati_od);
      if(o1.plati_do != o2.plati_do) actions.AddUpdate("plati_do", o1.plati_do, o2.plati_do);
      return actions;

    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // Missing arguments get a new mapping context and a new node named after the type.
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node { Name = "lozdfvecVetaType" };
      Node dup;
      // If this instance is already mapped in ctx, the earlier node's children are added instead
      // of rebuilding them, so a shared or cyclic reference is expanded only once.
      if(ctx.TryGetNode(this, out dup)) { _n.AddChildrenFromTypeNode(dup); return _n; }
      ctx.AddNode(this, _n);
      // klic is always listed, with Value "" when null, because it is required. The optional
      // attributes appear only when set.
      _n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1 });
      if(n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1 });
      if(n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1 });
      if(poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
      if(plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = $"{plati_od}", ValueObj = plati_od, MinOccurs=0, MaxOccurs=1 });
      if(plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = $"{plati_do}", ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
      // ValueObj links the finished node back to this instance.
      _n.ValueObj = this;
      return _n;
    }
  }
}


#pragma warning restore 0169, 1591
