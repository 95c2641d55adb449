/*
 * Represents one XML element with two unqualified string attributes, zarizeni and odd, and one
 * child element, lekari. Deserialize reads the attributes and then the child from an XmlReaderEx,
 * and Serialize writes them back in the same order. Validate records length and presence rules in
 * a ValidationContext. GetActions compares two instances to produce document actions, and
 * ProcessDocumentAction applies such an action by property path. CopyTo, Clone and ToNode walk the
 * same three members and use a context to recognise objects they have already visited. Each
 * property setter raises change notification only when its value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;


using obvaRel.Xsd;
using XmlReaderEx = obvaRel.Xsd.XmlReaderEx;
using UnexpectedNodeException = obvaRel.Xsd.UnexpectedNodeException;
using UnexpectedAttributeException = obvaRel.Xsd.UnexpectedAttributeException;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Util;
using Dasta4;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv
{
  [DataContract(Name="nrpatvToxikologieZarizeniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
  [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologieZarizeniType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
  public class nrpatvToxikologieZarizeniType : INativeSerializable, IValidatable, IVersioned<nrpatvToxikologieZarizeniType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Created lazily by the AccessControl getter, so it stays null until first read.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    protected lekariType _lekari;
    protected string _zarizeni;
    protected string _odd;

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// An exception thrown by a PropertyChanged subscriber is caught and traced, so one failing
    /// handler cannot abort the setter that called this. NotifyListener still runs afterwards in
    /// every case.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null) 
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }
    
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #region Generated serialization code

    /// <summary>
    /// InitDefaults gives a new instance an empty lekari. The bool overload with false skips this,
    /// and GetActions relies on that to build a fully blank baseline.
    /// </summary>
    public nrpatvToxikologieZarizeniType() { InitDefaults(); }
    public nrpatvToxikologieZarizeniType(bool initDefaults) { if (initDefaults) InitDefaults(); }
    public virtual void InitDefaults() {
      this.lekari = new lekariType();
    }


    /// <summary>
    /// Attributes must be written before the child element, because XmlWriter cannot add attributes
    /// once element content has started.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteAttribute(zarizeni, "zarizeni", "");
      xw.WriteAttribute(odd, "odd", "");
      xw.WriteSerializableElement(lekari, "lekari", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
    }

    /// <summary>
    /// Wraps the attributes and child in an element named after the type, in the type's namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("nrpatvToxikologieZarizeniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static nrpatvToxikologieZarizeniType Deserialize(XmlReaderEx xr)
    {
      
      {
        // Each attribute is keyed as namespace + ":" + local name. Unqualified attributes have an
        // empty namespace, so zarizeni becomes ":zarizeni". Namespace declarations and xsi
        // attributes are skipped, and any other attribute is recorded as an exception without
        // stopping parsing.
        if (xr.MoveToFirstAttribute()) 
        {
          HashSet<string> knownAttributes = new HashSet<string>{":zarizeni", ":odd"};
          do
          {
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
              !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
            )
              xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=319 });
          } while (xr.MoveToNextAttribute());
        }
      }
      // The default constructor already sets lekari to a new empty lekariType. If the input has no
      // lekari element, o.lekari stays that empty object rather than null, so ValidateLekari will
      // not report it as Required.
      nrpatvToxikologieZarizeniType o = new nrpatvToxikologieZarizeniType();
      if (xr.MoveToAttribute("zarizeni", "")) xr.Try(
        delegate
        {
          
          o.zarizeni = xr.ReadContentAsString();
        }
        , "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 327
      );
      if (xr.MoveToAttribute("odd", "")) xr.Try(
        delegate
        {
          
          o.odd = xr.ReadContentAsString();
        }
        , "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 332
      );
      // Moves the reader back from the last attribute to the element itself, so that
      // IsEmptyElement and Depth describe the element.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) 
      {
        // This depth is the target for skipping. When the reader reaches it again, it is on this
        // element's end tag.
        int parentDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Advances from the start tag to the first child node, where lekari is expected.
        xr.Read();
        if (lekariType.CanDeserialize(xr, "lekari", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv"))
          o.lekari = lekariType.Deserialize(xr);
      
        // After the optional lekari, only the end tag is allowed. Anything else is reported once,
        // and the loop reads past all remaining content until it returns to the element's own
        // depth.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=319 });
          while (xr.Read() && xr.Depth != parentDepth) {} // Proceed to next element on depth of this element start
        }
      }
      else
        xr.ObjectParsingStart(o);
    
      // Steps past the end tag, or past a self-closing element, so the caller continues at the
      // next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// A derived type passes calledFromDerived=true so that the before and after hooks run once, in
    /// the derived call, instead of twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateLekari(ctx, path);
      ValidateZarizeni(ctx, path);
      ValidateOdd(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateLekari(ValidationContext ctx, string path=null)
    {
      if (this.lekari != null)
      {
        // With a null path the child path is just "Q{ns}lekari". With path "/x" it becomes
        // "/x/Q{ns}lekari".
        lekari.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv" + "}lekari", false, false, 0);
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "/" + "Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv" + "}lekari", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=321 });
    }

    public void ValidateZarizeni(ValidationContext ctx, string path=null)
    {
      if (this.zarizeni != null)
      {
        // zarizeni is required and must be 1 to 11 characters long. "" gives MinLength with actual
        // 0, a 12-character code gives MaxLength with actual 12, and null gives Required.
        if (this.zarizeni.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@zarizeni]", "MinLength", "1", this.zarizeni.Length, this.zarizeni) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=327 });
        if (this.zarizeni.Length > 11) ctx.AddViolation(new SchemaViolation(path + "[@zarizeni]", "MaxLength", "11", this.zarizeni.Length, this.zarizeni) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=327 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@zarizeni]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=327 });
    }

    /// <summary>
    /// odd is optional, so null produces no violation. When present it must be 1 or 2 characters,
    /// so "ABC" gives MaxLength with actual 3.
    /// </summary>
    public void ValidateOdd(ValidationContext ctx, string path=null)
    {
      if (this.odd != null)
      {
        if (this.odd.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@odd]", "MinLength", "1", this.odd.Length, this.odd) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=332 });
        if (this.odd.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@odd]", "MaxLength", "2", this.odd.Length, this.odd) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr=332 });
      }
    }

    #endregion Generated serialization code
    #region Properties

    [NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
    
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
      // Created on first access, so callers never receive null.
      get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    [NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
      get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    /// <summary>
    /// Path is matched character by character against the three member names. A path that matches
    /// none of them is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      string path = action.Path ?? "";
      if (path.Length == 6 && path[0] == 'l' && path[1] == 'e' && path[2] == 'k' && path[3] == 'a' && path[4] == 'r' && path[5] == 'i') 
      {
        // Only lekari supports delete, set and update. Any other kind throws. The two attribute
        // branches below assign action.Value whatever the kind is.
        if (action.ActionKind == "delete")
          this.lekari = null;
        else if (action.ActionKind == "set")
          this.lekari = action.GetValue<lekariType>();
        else if (action.ActionKind == "update")
          UtilIVersioned.ApplyChanges<lekariType>(action.ChildBlocks, this.lekari);
        else
          throw new Exception("Invalid action kind: " + action.ActionKind);
      }
      else if (path.Length == 8 && path[0] == 'z' && path[1] == 'a' && path[2] == 'r' && path[3] == 'i' && path[4] == 'z' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') 
      {
        this.zarizeni = action.Value._choice_0.StringValue;
      }
      else if (path.Length == 3 && path[0] == 'o' && path[1] == 'd' && path[2] == 'd') 
      {
        this.odd = action.Value._choice_0.StringValue;
      }
    }

    /// <summary>
    /// A null newVersion casts to null and takes the creation branch. An object of another type
    /// throws InvalidCastException.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (nrpatvToxikologieZarizeniType)newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrpatvToxikologieZarizeniType newVersion)
    {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var curVersion = this;
    
      // With no new version, this instance is treated as newly created. A create action is emitted
      // first, then a blank instance (constructed without defaults) is compared against this one,
      // so every non-null member becomes an update.
      if (newVersion == null)
      {
        curVersion = new nrpatvToxikologieZarizeniType(false);
    
        // Set null values on everything in current instance
        curVersion.lekari = null;
        newVersion = this;
    
        actions.AddCreateAction(this);
        actions.AddRange(curVersion.GetActions(ctx, newVersion));
        return actions; //No other processing is needed
      }
    
      // lekari is passed on whenever either side is non-null, and AddObjectUpdate decides what the
      // difference means. The string attributes use value equality, so equal text produces no
      // action.
      if (curVersion.lekari != null || newVersion.lekari != null) actions.AddObjectUpdate(ctx, "lekari", curVersion.lekari, newVersion.lekari);
      if (curVersion.zarizeni != newVersion.zarizeni) actions.AddUpdate("zarizeni", curVersion.zarizeni, newVersion.zarizeni);
      if (curVersion.odd != newVersion.odd) actions.AddUpdate("odd", curVersion.odd, newVersion.odd);
      return actions;
    }

    [XmlElement(ElementName="lekari")]
    [DataMember(Name="lekari")]
    [Field(Label="lekari", Description="Seznam lékařů tohoto zařízení, kteří se na pitvě podíleli.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologieZarizeniType:lekari", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public lekariType lekari
    {
      get { return _lekari; }
      // Uses reference comparison, so assigning the same object does nothing. A newly assigned
      // object gets this instance as its __Parent.
      set { if (!ReferenceEquals(value, _lekari)) { _lekari = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("lekari"); } }
    }

    [MaxLength(11)]
    [XmlAttribute(AttributeName="zarizeni")]
    [DataMember(Name="zarizeni")]
    [Field(Label="zarizeni", Description="Kód zdravotnického zařízení dle číselníku ZdravotnickeZarizeni.", MinLength=1, MaxLength=11, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologieZarizeniType:zarizeni", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public string zarizeni
    {
      get { return _zarizeni; }
      // String != compares content, so assigning equal text raises no notification.
      set { if (value != _zarizeni) { _zarizeni = value; NotifyPropertyChanged("zarizeni"); } }
    }

    [MaxLength(2)]
    [XmlAttribute(AttributeName="odd")]
    [DataMember(Name="odd")]
    [Field(Label="odd", Description="Kód oddělení dle číselníku Oddeleni.", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologieZarizeniType:odd", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public string odd
    {
      get { return _odd; }
      // Same rule as zarizeni: equal text is not stored again and raises no notification.
      set { if (value != _odd) { _odd = value; NotifyPropertyChanged("odd"); } }
    }

    [NotMapped]
    [XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [DataMember(Name="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvToxikologieZarizeniType:__Parent")]
    public object __Parent { get; set; }

    /// <summary>
    /// DestInstances records each destination once. If dest is already present, it is returned
    /// unchanged, which stops repeated or cyclic copying.
    /// </summary>
    public nrpatvToxikologieZarizeniType CopyTo(nrpatvToxikologieZarizeniType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) 
        return dest;

      CopyToAtomic(dest);
      // The destination lekari comes from ctx for this source object and is then filled
      // recursively with the same context. A null source lekari gives a null destination lekari.
      if (lekari != null) dest.lekari = lekari.CopyTo(ctx.GetInstance<lekariType>(lekari), ctx); else dest.lekari = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      // The default lekari created by the constructor is immediately replaced by CopyTo.
      return CopyTo(new nrpatvToxikologieZarizeniType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the two string attributes and leaves lekari untouched.
    /// </summary>
    public nrpatvToxikologieZarizeniType CopyToAtomic(nrpatvToxikologieZarizeniType dest)
    {
      dest.zarizeni = zarizeni;
      dest.odd = odd;
      return dest;
    }

    #endregion Properties

    public override string ToString()
    {
      // string.Concat turns a null lekari into "". Empty parts are then dropped, so zarizeni "123"
      // with odd null and an empty lekari yields "123".
      var parts = new[] { string.Concat(lekari), zarizeni ?? "", odd ?? "" };
      return parts.Where(o => o != "").Join(", ");
    }

    #region ITree

    /// <summary>
    /// Missing arguments get a fresh context and a node named after the type. Both can be supplied
    /// by a parent that is building a larger tree.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();
      
      if (_n == null)
        _n = new Node() { Name = "nrpatvToxikologieZarizeniType" };
    
      Node existing;
      // If this object was already mapped, the new node only points to the existing one through
      // TypeNode, so shared or cyclic references are not expanded again.
      if (ctx.TryGetNode(this, out existing))
      {
        _n.TypeNode = existing;
        return _n;
      }
    
      // Registered before the children are built, so a child that leads back to this object finds
      // the entry.
      ctx.AddNode(this, _n);
      // zarizeni is always added, with "" shown for null, because its MinOccurs is 1. odd and
      // lekari are added only when they are non-null.
      _n.Add(new Node() { Name = "zarizeni", Label = "zarizeni", Description = "Kód zdravotnického zařízení dle číselníku ZdravotnickeZarizeni.", Value = this.zarizeni ?? "", ValueObj = zarizeni, MinOccurs = 1, MaxOccurs = 1});
      if (this.odd != null) _n.Add(new Node() { Name = "odd", Label = "odd", Description = "Kód oddělení dle číselníku Oddeleni.", Value = this.odd ?? "", ValueObj = odd, MinOccurs = 0, MaxOccurs = 1});
      if (lekari != null) _n.Add(lekari.ToNode(new Node() { Name = "lekari", Label = "lekari", Description = "Seznam lékařů tohoto zařízení, kteří se na pitvě podíleli.", ValueObj = this.lekari, MinOccurs = 1, MaxOccurs = 1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
    #endregion ITree
  }
}
