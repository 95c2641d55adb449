/*
 * Holds three string attributes, icp, jmeno and prijmeni, and carries them between XML, a
 * validation context, change-action lists, copies and display trees. Deserialize reads the
 * attributes from an XmlReaderEx and records unknown attributes or any child content on the reader
 * instead of stopping. Serialize writes the attributes back into an element that the caller or
 * SerializeAsElement has opened. Each property setter notifies PropertyChanged subscribers and
 * tree listeners only when the value really changes. GetActions diffs two instances into update
 * actions, and ProcessDocumentAction applies such an action by its path name.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
  using obvaRel.Xsd;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.ComponentModel.DataAnnotations.Schema;

  using System;
  using System.Xml;
  using System.Linq;
  using System.Diagnostics;
  using System.ComponentModel;
  using System.Runtime.Serialization;
  using obvaRel.Util;


  /// <summary>
  /// The contract name and namespace here are the same element name and namespace that
  /// SerializeAsElement writes, so both serialization routes agree on the element's identity.
  /// </summary>
  [DataContract(Name="pitvaToxikologieLekarType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
  [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:pitvaToxikologieLekarType", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
  public class pitvaToxikologieLekarType : INativeSerializable, IValidatable, IVersioned<pitvaToxikologieLekarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Deserialize and Clone use this constructor; InitDefaults is empty here but virtual, so a
    /// derived type can seed values.
    /// </summary>
    public pitvaToxikologieLekarType() { 
      InitDefaults();
    }

    /// <summary>
    /// GetActions passes false to get a bare baseline, so an override of InitDefaults cannot hide
    /// fields from the creation diff.
    /// </summary>
    public pitvaToxikologieLekarType(bool initDefaults) { 
      if (initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults() {
    }


    private PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler _origHandler;
        PropertyChangedEventHandler _newHandler;
        // Retries until no other thread has replaced the delegate between the read and the
        // CompareExchange; without the loop a concurrent subscription could be lost.
        do {
          _origHandler = _propertyChanged;
          _newHandler = (PropertyChangedEventHandler)Delegate.Combine(_origHandler, value);
        } while (System.Threading.Interlocked.CompareExchange(ref _propertyChanged, _newHandler, _origHandler) != _origHandler);
      }

      remove {
        PropertyChangedEventHandler _origHandler;
        PropertyChangedEventHandler _newHandler;
        do {
          _origHandler = _propertyChanged;
          // Delegate.Remove yields null once the last handler is gone, which puts the field back
          // into the null state that NotifyPropertyChanged checks.
          _newHandler = (PropertyChangedEventHandler)Delegate.Remove(_origHandler, value);
        } while (System.Threading.Interlocked.CompareExchange(ref _propertyChanged, _newHandler, _origHandler) != _origHandler);
      }
    }

  
    /// <summary>
    /// CallerMemberName supplies the setter's property name, e.g. "jmeno" when called from the
    /// jmeno setter.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      try {
      // Handler exceptions are caught and traced, so a failing subscriber neither aborts the
      // setter nor skips the tree notification below.
      if (_propertyChanged != null)
        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        } catch(System.Exception ex) {
          Trace.WriteLine(ex.ToString());
        }
      // Notify tree listeners about changed field
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attributes only, so an element must already be open on the writer.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      xw.WriteAttribute(icp, "icp", @"");
      xw.WriteAttribute(jmeno, "jmeno", @"");
      xw.WriteAttribute(prijmeni, "prijmeni", @"");
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement(@"pitvaToxikologieLekarType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
      Serialize(xw);
      xw.WriteEndElement();
    }


    /// <summary>
    /// Expects the reader on the element's start tag and leaves it after the element's end. Missing
    /// attributes leave properties null; Validate reports them as Required later.
    /// </summary>
    public static pitvaToxikologieLekarType Deserialize(XmlReaderEx xr) {
      if (xr.MoveToFirstAttribute()) {
        var xmlnsAttributes = new HashSet<string>{":icp", ":jmeno", ":prijmeni"};
        do {
          // Keys are namespace + ":" + local name, so a plain attribute icp becomes ":icp" and
          // matches, while foo becomes ":foo" and is reported. Namespace declarations and xsi
          // attributes are skipped.
          if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !xmlnsAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 404 });
        } while (xr.MoveToNextAttribute());
      }
      // The object is built even after unknown attributes, so one bad attribute does not lose the
      // others.
      var o = new pitvaToxikologieLekarType();
      if (xr.MoveToAttribute(@"icp", @"")) xr.Try(() => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 405);
      if (xr.MoveToAttribute(@"jmeno", @"")) xr.Try(() => o.jmeno = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 410);
      if (xr.MoveToAttribute(@"prijmeni", @"")) xr.Try(() => o.prijmeni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", 415);
      // Returns the reader from the attributes to the element, so IsEmptyElement and Depth below
      // describe the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // The type has no child content. Any node other than the end tag right away is reported
        // once, and then the reader skips to the saved depth. For <e><x/></e>, Read lands on x one
        // level deeper, the error is added, and the next Read reaches </e> at the saved depth.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 404 });
          while (xr.Read() && xr.Depth != depth);
        }
      } else
        xr.ObjectParsingStart(o);
      // Both branches have already called ObjectParsingStart. This Read moves past the end tag or
      // the empty element, so the caller continues at the next node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// The caller supplies the element name and namespace, so the same type can be matched under
    /// whatever element name the parent schema uses.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// A derived Validate passes calledFromDerived=true to reuse the field checks without running
    /// the before and after hooks twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateIcp(ctx, path);
      ValidateJmeno(ctx, path);
      ValidatePrijmeni(ctx, path);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Null gives a Required violation. Otherwise the length must be 1 to 8: "" reports MinLength
    /// with actual 0, and a 9-character value reports MaxLength with actual 9.
    /// </summary>
    public void ValidateIcp(ValidationContext ctx, string path = null) {
      if ((object)icp != null) {
        if (icp.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + @"[@icp]", @"MinLength", "1", icp.Length, icp) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 405 });
        if (icp.Length > 8)
          ctx.AddViolation(new SchemaViolation(path + @"[@icp]", @"MaxLength", "8", icp.Length, icp) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 405 });
      } else
        ctx.AddViolation(new SchemaViolation(path + @"[@icp]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 405 });
    }

    /// <summary>
    /// Same pattern as ValidateIcp, with an upper bound of 30.
    /// </summary>
    public void ValidateJmeno(ValidationContext ctx, string path = null) {
      if ((object)jmeno != null) {
        if (jmeno.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + @"[@jmeno]", @"MinLength", "1", jmeno.Length, jmeno) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 410 });
        if (jmeno.Length > 30)
          ctx.AddViolation(new SchemaViolation(path + @"[@jmeno]", @"MaxLength", "30", jmeno.Length, jmeno) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 410 });
      } else
        ctx.AddViolation(new SchemaViolation(path + @"[@jmeno]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 410 });
    }

    /// <summary>
    /// Same pattern as ValidateIcp, with an upper bound of 30.
    /// </summary>
    public void ValidatePrijmeni(ValidationContext ctx, string path = null) {
      if ((object)prijmeni != null) {
        if (prijmeni.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + @"[@prijmeni]", @"MinLength", "1", prijmeni.Length, prijmeni) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 415 });
        if (prijmeni.Length > 30)
          ctx.AddViolation(new SchemaViolation(path + @"[@prijmeni]", @"MaxLength", "30", prijmeni.Length, prijmeni) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 415 });
      } else
        ctx.AddViolation(new SchemaViolation(path + @"[@prijmeni]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 415 });
    }


    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
      get;
      set;
    }


    /// <summary>
    /// Created lazily on first read, so callers never see null; XML and mapping skip it.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
      get {
        return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    /// <summary>
    /// Lazily created like AccessControl and kept separate from it.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    /// <summary>
    /// A null path becomes "" and matches nothing, so the action is ignored, just like any unknown
    /// path. Matches go through the setters, so change notifications fire.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
      string path;
      path = action.Path ?? "";
      if (path.Length == 3 && path[0] == 'i' && path[1] == 'c' && path[2] == 'p') {
        icp = action.Value._choice_0.StringValue;
      } else if (path.Length == 5 && path[0] == 'j' && path[1] == 'm' && path[2] == 'e' && path[3] == 'n' && path[4] == 'o') {
        jmeno = action.Value._choice_0.StringValue;
      } else if (path.Length == 8 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == 'm' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') {
        prijmeni = action.Value._choice_0.StringValue;
      }
    }

    /// <summary>
    /// A newVersion of another type throws InvalidCastException; null passes through and selects
    /// the creation branch.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (pitvaToxikologieLekarType)newVersion);
    }


    /// <summary>
    /// Treats this as the old version. With null it records creation: a create action, then a diff
    /// of a blank instance against this. For example, icp="1", jmeno=null, prijmeni="B" yields a
    /// create action plus updates for icp and prijmeni only.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, pitvaToxikologieLekarType newVersion) {
      var props = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var prevVersion = this;
      if(newVersion == null) {
        prevVersion = new pitvaToxikologieLekarType(false);
        newVersion = this;
        props.AddCreateAction(this);
        props.AddRange(prevVersion.GetActions(ctx, newVersion));
        return props;
      }
      // String != compares contents, so equal values in distinct instances produce no update.
      if (prevVersion.icp != newVersion.icp)
        props.AddUpdate(@"icp", prevVersion.icp, newVersion.icp);
      if (prevVersion.jmeno != newVersion.jmeno)
        props.AddUpdate(@"jmeno", prevVersion.jmeno, newVersion.jmeno);
      if (prevVersion.prijmeni != newVersion.prijmeni)
        props.AddUpdate(@"prijmeni", prevVersion.prijmeni, newVersion.prijmeni);
      return props;
    }

    /// <summary>
    /// Writing the backing field directly skips change notification.
    /// </summary>
    protected string _icp;
    /// <summary>
    /// The MaxLength annotation carries only the upper bound; the lower bound and presence are
    /// enforced by ValidateIcp.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    [Field(Label="icp", Description="IČP lékaře.", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:pitvaToxikologieLekarType:icp", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
    [DataMember(Name="icp")]
    [XmlAttribute(AttributeName="icp")]
    public string icp {
      get {
        return this._icp;
      }
      set {
        // Assigning an equal value raises nothing. CopyToAtomic and ProcessDocumentAction also go
        // through this check.
        if (value != this._icp) {
          this._icp=value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _jmeno;
    [System.ComponentModel.DataAnnotations.MaxLength(30)]
    [Field(Label="jmeno", Description="Jméno lékaře.", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:pitvaToxikologieLekarType:jmeno", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
    [DataMember(Name="jmeno")]
    [XmlAttribute(AttributeName="jmeno")]
    public string jmeno {
      get {
        return this._jmeno;
      }
      set {
        if (value != this._jmeno) {
          this._jmeno=value;
          NotifyPropertyChanged();
        }
      }
    }

    protected string _prijmeni;
    [System.ComponentModel.DataAnnotations.MaxLength(30)]
    [Field(Label="prijmeni", Description="Příjmení lékaře.", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:pitvaToxikologieLekarType:prijmeni", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
    [DataMember(Name="prijmeni")]
    [XmlAttribute(AttributeName="prijmeni")]
    public string prijmeni {
      get {
        return this._prijmeni;
      }
      set {
        if (value != this._prijmeni) {
          this._prijmeni=value;
          NotifyPropertyChanged();
        }
      }
    }


    /// <summary>
    /// Plain storage: nothing in this type assigns it, raises notifications for it, or copies it.
    /// </summary>
    object _parent;
    [NotMapped]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:pitvaToxikologieLekarType:__Parent")]
    [XmlIgnore]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    public object __Parent { 
      get => _parent; 
      set => _parent = value; 
    } 
    public pitvaToxikologieLekarType CopyTo(pitvaToxikologieLekarType dest, MappingContext ctx) {
      // If dest was already filled within this context, it is returned as is, so shared or cyclic
      // references are not copied twice.
      if (!ctx.DestInstances.Add(dest)) 
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// Uses a fresh context, so the copy gets only the three strings; __Parent, Block and the
    /// access-control objects stay unset or lazily new.
    /// </summary>
    public object Clone() {
      return CopyTo(new pitvaToxikologieLekarType(), new MappingContext());
    } 

    /// <summary>
    /// Copies without the context bookkeeping; setters on dest raise their own notifications.
    /// </summary>
    public pitvaToxikologieLekarType CopyToAtomic(pitvaToxikologieLekarType dest) {
      dest.icp=icp;
      dest.jmeno=jmeno;
      dest.prijmeni=prijmeni;
      return dest;
    }



    public override string ToString() {
      // Null and empty values are dropped before joining, so icp="1", jmeno=null, prijmeni="B"
      // gives "1, B".
      var tmp = new string[]{
         icp ?? "" 
        , jmeno ?? "" 
        , prijmeni ?? "" };
      return LinqUtil.Join(tmp.Where(o => o != "")
        , @", ");
    }

    virtual public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if (ctx == null)
        ctx = new MappingContextBase();
      if (_n == null) {
        _n = new obvaRel.Xsd.Node{Name = "pitvaToxikologieLekarType"};
      }
      obvaRel.Xsd.Node n;
      // An instance already mapped in ctx gets a reference to its existing node through TypeNode
      // instead of rebuilt children, which stops endless recursion on repeated references.
      if (ctx.TryGetNode(this, out n)) {
        _n.TypeNode = n;
        return _n;
      }
      // Registered before the children are added, so any later lookup of this instance finds this
      // node.
      ctx.AddNode(this, _n);
      // Value shows null as "", while ValueObj keeps the null, so consumers can tell missing from
      // empty.
      _n.Add(new obvaRel.Xsd.Node{Name=@"icp", Label = "icp", Description = "IČP lékaře.", Value = icp ?? "", ValueObj = icp, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new obvaRel.Xsd.Node{Name=@"jmeno", Label = "jmeno", Description = "Jméno lékaře.", Value = jmeno ?? "", ValueObj = jmeno, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new obvaRel.Xsd.Node{Name=@"prijmeni", Label = "prijmeni", Description = "Příjmení lékaře.", Value = prijmeni ?? "", ValueObj = prijmeni, MinOccurs = 1, MaxOccurs = 1});
      _n.ValueObj = this;
      return _n;
    }
  
                }
}
