/*
 * Holds one record of four string attributes and two optional dates. It reads and writes that
 * record as XML attributes, checks it against length and required-field rules, and turns
 * differences between two versions into update actions that ProcessDocumentAction can apply again
 * field by field. Every property setter raises a change notification only when the value really
 * changes, and ToNode and ToString build display forms from the same fields. Deserialize skips any
 * child content, so only attributes survive a round trip through XML.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using XmlDocumentationAttribute = obvaRel.Util.FieldAttribute;

#nullable disable
#pragma warning disable 1591

namespace Dasta4.Nclp
{
  [DataContract(Name="ncmpstmVetaType", Namespace="")]
  [XmlDocumentation(NodeUri="ncmpstmVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
  public class ncmpstmVetaType : INativeSerializable, IValidatable, IVersioned<ncmpstmVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
  {
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
    #region netValue-370116852
    /// <summary>
    /// Back-reference to the owning object, exposed through __Parent; it is not written by
    /// Serialize.
    /// </summary>
    private object _parent;
    #endregion
    public ncmpstmVetaType()
    {
      InitDefaults();
    }
    /// <summary>
    /// Passing false leaves InitDefaults uncalled; GetActions uses this to get a blank instance to
    /// diff against.
    /// </summary>
    public ncmpstmVetaType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    public virtual void InitDefaults()
    {

    }

    #region implementation INotifyPropertyChanged
    #region netEvent-435399165

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    #endregion
    #region netFunc-370218935

    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // Exceptions thrown by subscribers are traced and swallowed, so a faulty handler cannot
      // abort the setter that raised the event.
      try
      {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }
      // Runs after the event whether or not a handler threw, so the listener hook sees every
      // change.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #endregion
    #endregion

    #region implementation INativeSerializable

    /// <summary>
    /// Serialization called by netSerialization not by application.
    /// Called by ncmpstmVetaType.SerializeAsElement()
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      // Only attributes are written, in the order the fields are declared; the element start and
      // end belong to SerializeAsElement or the caller.
      xw.WriteAttribute(klic, "klic", "");
      xw.WriteAttribute(n32, "n32", "");
      xw.WriteAttribute(n55, "n55", "");
      xw.WriteAttribute(poradi, "poradi", "");
      // Dates are converted to text with XmlConvertAtomic; Deserialize reads them back with
      // Date.Parse.
      xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    }
    /// <summary>
    /// Serialization called by application
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      // The element is written in the empty namespace, matching the empty namespace that
      // Deserialize and the attribute writes use.
      xw.WriteStartElement("ncmpstmVetaType", "");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Deserialization called by netSerialization and by application
    /// </summary>
    public static ncmpstmVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new ncmpstmVetaType();
      // Each attribute is read only if present, so a missing one leaves the field null. The read
      // goes through xr.Try together with a schema location, so a parse failure is tied to that
      // spot.
      if (xr.MoveToAttribute("klic", ""))
        xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1060);
      if (xr.MoveToAttribute("n32", ""))
        xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1061);
      if (xr.MoveToAttribute("n55", ""))
        xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1062);
      if (xr.MoveToAttribute("poradi", ""))
        xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1063);
      if (xr.MoveToAttribute("plati_od", ""))
        xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1064);
      if (xr.MoveToAttribute("plati_do", ""))
        xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 1065);
      // Returns the reader from the last attribute to the element itself, so IsEmptyElement and
      // Depth describe the element.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The element's own depth; the loop below reads until it returns to this depth, which is
        // the matching end tag.
        int depth = xr.Depth;
        // ObjectParsingStart is called in both branches before the final Read, so the reader hooks
        // always see a start and an end for each object.
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          // Child nodes are read and thrown away. For <ncmpstmVetaType
          // klic="A"><x/></ncmpstmVetaType> at depth d, the first Read lands on <x/> at d+1, the
          // loop then reads the end tag at depth d and stops.
          while (xr.Read())
          {
            if (xr.Depth == depth)
              break;
            
          }
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller's reader sits on the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// CanDeserialize called by netSerialization to deserialize multiple choice
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // All three of namespace, local name and element node type must match, so text or end-tag
      // nodes with the same name are rejected.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// Validation
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // A derived type calling in with calledFromDerived true skips both context hooks and handles
      // them itself, so they run once per object.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateKlic(ctx, path);
      ValidateN32(ctx, path);
      ValidateN55(ctx, path);
      ValidatePoradi(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.klic != null)
      {
        // Length rules apply only to a non-null value: klic "" gives a MinLength violation, and a
        // 9-character klic gives MaxLength (limit 8). Null falls to the Required branch.
        if (klic.Length < 1)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1060});
        if (klic.Length > 8)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1060});
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1060});
    }
    /// <summary>
    /// n32 is optional, so null adds no violation; a set value must be 1 to 32 characters.
    /// </summary>
    public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.n32 != null)
      {
        if (n32.Length < 1)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1061});
        if (n32.Length > 32)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1061});
      }
    }
    /// <summary>
    /// Same optional rule as n32, with a range of 1 to 55 characters.
    /// </summary>
    public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.n55 != null)
      {
        if (n55.Length < 1)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1062});
        if (n55.Length > 55)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1062});
      }
    }
    /// <summary>
    /// Same optional rule, with a range of 1 to 6 characters.
    /// </summary>
    public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (this.poradi != null)
      {
        if (poradi.Length < 1)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1063});
        if (poradi.Length > 6)
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=1063});
      }
    }
    public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (plati_od.HasValue)
      {
      }
    }
    public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if (plati_do.HasValue)
      {
      }
    }

    #endregion
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
      get
      {
        return this._block;
      }
      set
      {
        this._block = value;
      }
    }

    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    /// <summary>
    /// AccessControl
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      get
      {
        // Created on first read and then reused, so callers never get null.
        return this._AccessControl ??= new();
      }
    }

    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// AccessControlPrev
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      get
      {
        // Created lazily in the same way as AccessControl.
        return this._AccessControlPrev ??= new();
      }
    }

    #region implementation IProcessActions
    /// <summary>
    /// Applies one action by field name. A null path becomes "", which, like any unknown path,
    /// matches no case and changes nothing. Assigning through the properties raises change
    /// notifications.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      switch (action.Path ?? "")
      {
        case "klic": this.klic = action.Value._choice_0.StringValue; break;
        case "n32": this.n32 = action.Value._choice_0.StringValue; break;
        case "n55": this.n55 = action.Value._choice_0.StringValue; break;
        case "poradi": this.poradi = action.Value._choice_0.StringValue; break;
        // Date fields take DateValue; the four string fields take StringValue.
        case "plati_od": this.plati_od = action.Value._choice_0.DateValue; break;
        case "plati_do": this.plati_do = action.Value._choice_0.DateValue; break;
      }
    }
    #endregion
    #region implement IVersioned
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      // Non-generic entry point. The cast throws InvalidCastException if newVersion is some other
      // type; null passes through as a create.
      return GetActions(ctx, (ncmpstmVetaType)newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ncmpstmVetaType newVersion)
    {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var x = this;
      // No new version means this object is new. It emits a create action and then diffs a blank
      // instance against this, so each field already set yields an update from null; for example
      // klic "A" with n32 unset gives a create action plus an update of klic from null to "A".
      if (newVersion == null)
      {
        x = new ncmpstmVetaType(false);
        newVersion = this;
        actions.AddCreateAction(this);
        actions.AddRange(x.GetActions(ctx, newVersion));
        return actions;
      }
      // One update per field that differs, each carrying the old and new value, in declaration
      // order.
      if (x.klic != newVersion.klic) actions.AddUpdate("klic", x.klic, newVersion.klic);
      if (x.n32 != newVersion.n32) actions.AddUpdate("n32", x.n32, newVersion.n32);
      if (x.n55 != newVersion.n55) actions.AddUpdate("n55", x.n55, newVersion.n55);
      if (x.poradi != newVersion.poradi) actions.AddUpdate("poradi", x.poradi, newVersion.poradi);
      // Reports a change when exactly one side is null, or when both are set and differ; two nulls
      // give no action.
      if ((x.plati_od == null) != (newVersion.plati_od == null) || x.plati_od != null && x.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", x.plati_od, newVersion.plati_od);
      if ((x.plati_do == null) != (newVersion.plati_do == null) || x.plati_do != null && x.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", x.plati_do, newVersion.plati_do);
      return actions;
    }
    #endregion
    protected string _klic;
    /// <summary>
    /// klic (string)
    /// </summary>
    [MaxLength(8)]
    [XmlDocumentation(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="ncmpstmVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="klic")]
    [XmlAttribute("klic")]
    public string klic
    {
      get
      {
        return this._klic;
      }
      set
      {
        // The value is stored and the event raised only when it differs, so assigning the same
        // string twice notifies once.
        if (value != this._klic)
        {
          this._klic = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _n32;
    /// <summary>
    /// n32 (string)
    /// </summary>
    [MaxLength(32)]
    [XmlDocumentation(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="ncmpstmVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="n32")]
    [XmlAttribute("n32")]
    public string n32
    {
      get
      {
        return this._n32;
      }
      set
      {
        if (value != this._n32)
        {
          this._n32 = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _n55;
    /// <summary>
    /// n55 (string)
    /// </summary>
    [MaxLength(55)]
    [XmlDocumentation(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="ncmpstmVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="n55")]
    [XmlAttribute("n55")]
    public string n55
    {
      get
      {
        return this._n55;
      }
      set
      {
        if (value != this._n55)
        {
          this._n55 = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected string _poradi;
    /// <summary>
    /// poradi (string)
    /// </summary>
    [MaxLength(6)]
    [XmlDocumentation(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ncmpstmVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="poradi")]
    [XmlAttribute("poradi")]
    public string poradi
    {
      get
      {
        return this._poradi;
      }
      set
      {
        if (value != this._poradi)
        {
          this._poradi = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
    /// <summary>
    /// plati_od (date)
    /// </summary>
    [XmlDocumentation(Label="plati_od", Optional=true, NodeUri="ncmpstmVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="plati_od")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_od
    {
      get
      {
        return this._plati_od;
      }
      set
      {
        // Compared as nullable values, so null to null raises nothing and null to a date does.
        if (value != this._plati_od)
        {
          this._plati_od = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
    /// <summary>
    /// plati_do (date)
    /// </summary>
    [XmlDocumentation(Label="plati_do", Optional=true, NodeUri="ncmpstmVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="plati_do")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_do
    {
      get
      {
        return this._plati_do;
      }
      set
      {
        if (value != this._plati_do)
        {
          this._plati_do = value;
          NotifyPropertyChanged();
        }
      }
    }
    #region netProperty-370116939
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlElement("__Parent")]
    [DataMember(Name="__Parent")]
    [XmlIgnore]
    [XmlDocumentation(Required=true, Optional=false, NodeUri="ncmpstmVetaType:__Parent")]
    public object __Parent
    {
      get
      {
        return this._parent;
      }
      set
      {
        this._parent = value;
      }
    }
    #endregion
    #region netToString-370117859
    public override string ToString()
    {
      // Unset values become "", including the nullable dates whose ToString is empty when they
      // have no value. The empty entries are then filtered out, so klic "A" with poradi "3" and
      // nothing else gives "A, 3".
      var args = new string[]{klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString()};
      return LinqUtil.Join(args.Where(o => o != ""), ", ");
    }
    #endregion
    #region netToNode-371595696
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // A fresh mapping context is used when none is given, so a single call still works without
      // shared state.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null)
      _n = new Node{Name="ncmpstmVetaType"};
      Node existingNode;
      // If this object was already mapped in the same context, its children are copied from the
      // existing node and nothing is added to the context again. An object reached twice is
      // therefore expanded only once.
      if (ctx.TryGetNode(this, out existingNode))
      {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
      }
      // Registered before the children are added, so a later visit to the same object within this
      // call finds it.
      ctx.AddNode(this, _n);
      // klic is always added because it is required (MinOccurs 1), with "" when it is null; the
      // optional fields below appear only when set.
      _n.Add(new Node{Name="klic", Label="klic", Value=(klic ?? ""), ValueObj=klic, MinOccurs=1, MaxOccurs=1});
      if (this.n32 != null)
      _n.Add(new Node{Name="n32", Label="n32", Value=(n32 ?? ""), ValueObj=n32, MinOccurs=0, MaxOccurs=1});
      if (this.n55 != null)
      _n.Add(new Node{Name="n55", Label="n55", Value=(n55 ?? ""), ValueObj=n55, MinOccurs=0, MaxOccurs=1});
      if (this.poradi != null)
      _n.Add(new Node{Name="poradi", Label="poradi", Value=(poradi ?? ""), ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
      if (this.plati_od.HasValue)
      _n.Add(new Node{Name="plati_od", Label="plati_od", Value=(""+plati_od), ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
      if (this.plati_do.HasValue)
      _n.Add(new Node{Name="plati_do", Label="plati_do", Value=(""+plati_do), ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
      // Links the node back to this instance so consumers of the tree can reach the source object.
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }
}
#pragma warning restore 1591
