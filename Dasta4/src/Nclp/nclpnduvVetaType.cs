/*
 * Holds one record of string attributes klic, n32, n55 and poradi plus two optional dates,
 * plati_od and plati_do, and moves it between XML attributes, schema validation, change-action
 * lists and a display tree. Deserialize fills a new instance from the reader's attributes and then
 * skips any child content, while Serialize writes the same six values back as attributes. Validate
 * runs one check per field and adds violations to the context instead of throwing. GetActions
 * diffs two instances into update actions, and ProcessDocumentAction applies such an action by
 * path. Every property setter raises change notification only when the value really changes.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Linq.Expressions;

namespace Dasta4.Nclp
{
  /// <summary>
  /// Every value lives in an XML attribute, so the element carries no child content of its own and
  /// the reader skips any children it meets.
  /// </summary>
  [DataContract(Name="nclpnduvVetaType", Namespace="")]
  [FieldAttribute(NodeUri="nclpnduvVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
  public class nclpnduvVetaType : INativeSerializable, IValidatable, IVersioned<nclpnduvVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
  {
    public nclpnduvVetaType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves the instance without defaults; GetActions uses this to build a blank
    /// baseline to diff against.
    /// </summary>
    public nclpnduvVetaType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// A handler that throws is caught and traced, so one faulty subscriber cannot stop the setter.
    /// NotifyListener still runs afterwards in every case.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName= "")
    {
      try {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception exc) { Trace.WriteLine(exc.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attributes only, so the caller must already have opened the element;
    /// SerializeAsElement does that for a standalone record.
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
      xw.WriteStartElement("nclpnduvVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Each attribute is read only if present and parsed inside xr.Try, tagged with the same schema
    /// file and position that the matching Validate method reports. A missing attribute leaves the
    /// property null, so a record without klic still loads and is caught later by ValidateKlic.
    /// </summary>
    public static nclpnduvVetaType Deserialize(XmlReaderEx xr)
    {
      nclpnduvVetaType o = new nclpnduvVetaType();
      if (xr.MoveToAttribute("klic", "")) xr.Try(()=> o.klic= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 630);
      if (xr.MoveToAttribute("n32", "")) xr.Try(()=> o.n32= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 631);
      if (xr.MoveToAttribute("n55", "")) xr.Try(()=> o.n55= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 632);
      if (xr.MoveToAttribute("poradi", "")) xr.Try(()=> o.poradi= xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 633);
      if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=> o.plati_od= Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 634);
      if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=> o.plati_do= Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 635);
      xr.MoveToElement(); //Moves the reader back to the element node if not already there.
      // For a non-empty element the depth is saved so that any unexpected children are skipped.
      // For example, at depth 1 with one child at depth 2, the loop reads past the child and stops
      // on the end tag at depth 1.
      if (!xr.IsEmptyElement)
      {
        int d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          while (xr.Read() && xr.Depth != d) { }
        }
      }
      else xr.ObjectParsingStart(o);
      // This consumes the end tag, or the empty element itself, so the reader is left on the node
      // after this record.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// The before and after context hooks run only for a direct call; a derived type passing
    /// calledFromDerived=true runs just the field checks and handles the hooks itself.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path= null, bool anonymous= true, bool calledFromDerived= false, int? index= 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }


    /// <summary>
    /// klic is the only required field, so null gives a Required violation. A present value must be
    /// 1 to 8 characters long: an empty string fails MinLength, and "ABCDEFGHI" fails MaxLength
    /// with actual length 9.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path= null)
    {
      if (klic != null)
      {
        if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=630 });
        if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=630 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=630 });
    }

    /// <summary>
    /// Null is allowed; a present value must be 1 to 32 characters long, so an empty string still
    /// fails MinLength.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path= null)
    {
      if (n32 != null)
      {
        if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=631 });
        if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=631 });
      }
    }

    /// <summary>
    /// Null is allowed; a present value must be 1 to 55 characters long.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path= null)
    {
      if (n55 != null)
      {
        if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=632 });
        if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=632 });
      }
    }

    /// <summary>
    /// Null is allowed; a present value must be 1 to 6 characters long, so "1234567" fails
    /// MaxLength.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path= null)
    {
      if (poradi != null)
      {
        if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=633 });
        if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=633 });
      }
    }

    /// <summary>
    /// No facets apply to the date, so a present value adds no violation.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path= null)
    {
      if (plati_od != null)
      {
        //none
      }
    }

    public void ValidatePlati_do(ValidationContext ctx, string path= null)
    {
      if (plati_do != null)
      {
        //none
      }
    }

    [XmlIgnore][NotMapped]
    public BlockType Block { get; set; }
    /// <summary>
    /// Both access-control objects are created on first read, so the getters never return null.
    /// </summary>
    [NotMapped][XmlIgnore]
    public AccessControl AccessControl
    {
      get
      {
        return _AccessControl ?? (_AccessControl= new AccessControl());
      }
    }
    AccessControl _AccessControl;
    [NotMapped][XmlIgnore]
    public AccessControl AccessControlPrev
    {
      get
      {
        return _AccessControlPrev ?? (_AccessControlPrev= new AccessControl());
      }
    }
    AccessControl _AccessControlPrev;

    /// <summary>
    /// A null path is treated as "" and matches nothing. The prefix guards route to nested
    /// switches. For example, "plati_do" passes the "p" guard, skips "poradi", passes the "plati_"
    /// guard and sets plati_do from DateValue. Paths that match no case, such as "n99", change no
    /// field.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      switch (action.Path??"")
      {
        case "klic":
          this.klic= action.Value._choice_0.StringValue;
          break;
        case var _ when (action.Path??"").StartsWith("n"):
          switch (action.Path??"")
          {
            case "n32":
              this.n32= action.Value._choice_0.StringValue;
              break;
            case "n55":
              this.n55= action.Value._choice_0.StringValue;
              break;
          } // switch (action.Path??"")
          break;
        case var _ when (action.Path??"").StartsWith("p"):
          switch (action.Path??"")
          {
            case "poradi":
              this.poradi= action.Value._choice_0.StringValue;
              break;
            case var _ when (action.Path??"").StartsWith("plati_"):
              switch (action.Path??"")
              {
                case "plati_od":
                  this.plati_od= action.Value._choice_0.DateValue;
                  break;
                case "plati_do":
                  this.plati_do= action.Value._choice_0.DateValue;
                  break;
              } // switch (action.Path??"")
              break;
          } // switch (action.Path??"")
          break;
      } // switch (action.Path??"")
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException if newVersion is a different type.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (nclpnduvVetaType) newVersion);
    }

    /// <summary>
    /// With a null newVersion the record counts as newly created: a create action is added, then
    /// this is diffed against a blank instance. Every non-null field therefore becomes an update
    /// from null.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, nclpnduvVetaType newVersion)
    {
      List<DocumentAction> a= new List<DocumentAction>();
      nclpnduvVetaType o= this;
      if (newVersion == null)
      {
        o = new nclpnduvVetaType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(a, this);
        a.AddRange(o.GetActions(ctx, newVersion));
        return a;
      }
      // Each field that differs adds one update with its old and new value. A record whose only
      // difference is poradi "1" versus "2" yields exactly one action.
      if (o.klic != newVersion.klic) UtilIVersioned.AddUpdate(a, "klic", o.klic, newVersion.klic);
      if (o.n32 != newVersion.n32) UtilIVersioned.AddUpdate(a, "n32", o.n32, newVersion.n32);
      if (o.n55 != newVersion.n55) UtilIVersioned.AddUpdate(a, "n55", o.n55, newVersion.n55);
      if (o.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(a, "poradi", o.poradi, newVersion.poradi);
      if (o.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(a, "plati_od", o.plati_od, newVersion.plati_od);
      if (o.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(a, "plati_do", o.plati_do, newVersion.plati_do);
      return a;
    }

    /// <summary>
    /// Setting the same string again raises no notification, because string inequality compares
    /// contents.
    /// </summary>
    [DataMember(Name="klic")]
    [MaxLength(8)]
    [FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpnduvVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [XmlAttribute(AttributeName="klic")]
    public string klic
    {
      get
      {
        return _klic;
      }
      set
      {
        if (value != _klic)
        {
          _klic = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _klic;
    [DataMember(Name="n32")]
    [MaxLength(32)]
    [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpnduvVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [XmlAttribute(AttributeName="n32")]
    public string n32
    {
      get
      {
        return _n32;
      }
      set
      {
        if (value != _n32)
        {
          _n32 = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _n32;
    [DataMember(Name="n55")]
    [MaxLength(55)]
    [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpnduvVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [XmlAttribute(AttributeName="n55")]
    public string n55
    {
      get
      {
        return _n55;
      }
      set
      {
        if (value != _n55)
        {
          _n55 = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _n55;
    [DataMember(Name="poradi")]
    [MaxLength(6)]
    [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpnduvVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [XmlAttribute(AttributeName="poradi")]
    public string poradi
    {
      get
      {
        return _poradi;
      }
      set
      {
        if (value != _poradi)
        {
          _poradi = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _poradi;
    [DataMember(Name="plati_od")]
    [FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclpnduvVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public Date? plati_od
    {
      get
      {
        return _plati_od;
      }
      set
      {
        if (value != _plati_od)
        {
          _plati_od = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected Date? _plati_od;
    [DataMember(Name="plati_do")]
    [FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclpnduvVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public Date? plati_do
    {
      get
      {
        return _plati_do;
      }
      set
      {
        if (value != _plati_do)
        {
          _plati_do = value;
          NotifyPropertyChanged();
        }
      }
    }

    protected Date? _plati_do;
    /// <summary>
    /// Holds the owning object; Serialize and ToNode do not write it.
    /// </summary>
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [NotMapped]
    [FieldAttribute(Required=true, Optional=false, NodeUri="nclpnduvVetaType:__Parent")]
    [XmlIgnore]
    public object __Parent { get; set; }
    /// <summary>
    /// Empty parts are dropped, including null dates, which become "". For example, klic "A",
    /// poradi "2" and all else null give "A, 2".
    /// </summary>
    public override string ToString() {
    string[] a= new string[] {klic??"", n32??"", n55??"", poradi??"", plati_od+"", plati_do+""};
      return LinqUtil.Join(a.Where(o=> o != ""), ", ");
    }

    /// <summary>
    /// The context maps each object to one node. If this record is already mapped, its children are
    /// copied from that node and no new fields are added, which also stops endless recursion when
    /// the object graph repeats.
    /// </summary>
    public virtual Node ToNode(Node _n= null, INodeMap ctx= null)
    {
      if (ctx == null) ctx= new MappingContextBase();
      if (_n == null) _n= new Node() { Name= "nclpnduvVetaType" };
      Node _typeNode;
      if (ctx.TryGetNode(this, out _typeNode))
      {
        _n.AddChildrenFromTypeNode(_typeNode);
        return _n;
      }
      // The node is registered before its children are added, so any re-entry during mapping finds
      // it through TryGetNode.
      ctx.AddNode(this, _n);
      // klic is always added, with Value "" when null, matching MinOccurs=1. The optional fields
      // below appear only when set.
      _n.Add(new Node() { Name="klic", Label= "klic", Value= klic??"", ValueObj= klic, MinOccurs=1, MaxOccurs=1 });
      if (n32 != null) _n.Add(new Node() { Name="n32", Label= "n32", Value= n32??"", ValueObj= n32, MinOccurs=0, MaxOccurs=1 });
      if (n55 != null) _n.Add(new Node() { Name="n55", Label= "n55", Value= n55??"", ValueObj= n55, MinOccurs=0, MaxOccurs=1 });
      if (poradi != null) _n.Add(new Node() { Name="poradi", Label= "poradi", Value= poradi??"", ValueObj= poradi, MinOccurs=0, MaxOccurs=1 });
      if (plati_od != null) _n.Add(new Node() { Name="plati_od", Label= "plati_od", Value= plati_od+"", ValueObj= plati_od, MinOccurs=0, MaxOccurs=1 });
      if (plati_do != null) _n.Add(new Node() { Name="plati_do", Label= "plati_do", Value= plati_do+"", ValueObj= plati_do, MinOccurs=0, MaxOccurs=1 });
      // The node keeps a reference back to this record as its value object.
      _n.ValueObj= this;
      return _n;
    }
  }
}
