using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
{
#region LdapAuthorizationType

/// <summary>
/// Representation of LdapAuthorizationType XML Schema type.
/// </summary>
[Field(NodeUri = "https://belrolix.net/dorsaRel:LdapAuthorizationType", XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
public class LdapAuthorizationType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
{
  /// <summary>
  /// Create new instance of LdapAuthorizationType.
  /// </summary>
  public LdapAuthorizationType() 
  {
    Authorization = new BindingList<IcpAuthorizationType>();
    InitDefaults();
  }

  /// <summary>
  /// Create new instance of LdapAuthorizationType.
  /// </summary>
  /// <param name="initDefaults">Specifies whether should be default values initialized.</param>
  public LdapAuthorizationType(bool initDefaults) 
  {
    // This overload leaves Authorization null, unlike the parameterless constructor; Serialize,
    // ValidateAuthorization, ToString and ToNode all tolerate null, and validation reports it as a
    // missing required value.
    if (initDefaults) InitDefaults();
  }

  /// <summary>
  /// Initialize default values for all attributes and subelements.
  /// </summary>
  public virtual void InitDefaults() {}

  #region Notifying properties
  /// <summary>
  /// Occurs when some property changes its value.
  /// </summary>
  public event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Invokes <see cref="PropertyChanged"/> event.
  /// </summary>
  /// <param name="propertyName">The name of the property that changes its value.</param>
  protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") 
  {
    // A handler exception is traced and swallowed so that the listener notification below still
    // runs.
    try {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    } catch (Exception ex) {
      Trace.WriteLine(ex.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  #endregion Notifying properties

  #region Serialization

  /// <summary>
  /// Serialize all properties and fields as XML atributes and child elements.
  /// </summary>
  public virtual void Serialize(XmlWriter xw)
  {
    xw.WriteElement(this.MemberOf, "MemberOf", "https://belrolix.net/dorsaRel");
    if(Authorization!=null) foreach(INativeSerializable obj in Authorization) xw.WriteSerializableElement(obj, "Authorization", "https://belrolix.net/dorsaRel");
  }

  /// <summary>
  /// Serialize this element with its all properties and fields to XML.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw)
  {
    xw.WriteStartElement("LdapAuthorizationType", "https://belrolix.net/dorsaRel");
    this.Serialize(xw);
    xw.WriteEndElement();
  }

  /// <summary>
  /// Create new instance and initialize it corresponding given XML.
  /// </summary>
  public static LdapAuthorizationType Deserialize(XmlReaderEx xr)
  {
    var o = new LdapAuthorizationType();

    if(!xr.IsEmptyElement) {
      int myDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();
      if(xr.IsElement("MemberOf", "https://belrolix.net/dorsaRel")&&!xr.SkipNill()) { xr.Try(()=>o.MemberOf = xr.ReadElementContentAsString(), @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", 705); }
      // Collects consecutive Authorization elements only; an element with any other name stops the
      // loop and is skipped by the depth scan below.
      var Authorization = new BindingList<IcpAuthorizationType>();
      while(IcpAuthorizationType.CanDeserialize(xr, "Authorization", "https://belrolix.net/dorsaRel")) Authorization.Add(IcpAuthorizationType.Deserialize(xr));
      o.Authorization = Authorization;
      // If child parsing stopped before this element's end tag, unknown trailing content is
      // skipped by reading until depth returns to this element's depth, so the final Read below
      // always moves past the end tag.
      if (xr.NodeType!=XmlNodeType.EndElement) while (xr.Read() && xr.Depth != myDepth) { };
    } else xr.ObjectParsingStart(o);
    // Advances past the end tag, or past the self-closing element, leaving the reader on the next
    // sibling for the caller.
    xr.Read();
    xr.ObjectParsingEnd(o);

    return o;
  }

  /// <summary>
  /// Test if we can deserialize element of given name from current XML position.
  /// </summary>
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
  {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
  }
  #endregion Serialization

  /// <summary>
  /// Validate this instance.
  /// </summary>
  /// <param name="ctx">Validation context.</param>
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
  {
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    ValidateMemberOf(ctx, path);
    ValidateAuthorization(ctx, path);
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  public void ValidateMemberOf(ValidationContext ctx, string path = null)
  {
    // A null MemberOf counts as missing and gets a Required violation; an empty string passes,
    // because only the 1000-character limit is checked.
    if(MemberOf is String) {
      if(MemberOf.Length > 1000) ctx.AddViolation(new SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}MemberOf", "MaxLength", "1000", MemberOf.Length, MemberOf) { XsdPath = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", XsdLineNr = 705 });
    } else ctx.AddViolation(new SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}MemberOf", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", XsdLineNr = 705 });
  }
  public void ValidateAuthorization(ValidationContext ctx, string path = null)
  {
    // At least one entry is required to satisfy MinOccurs = 1; child paths use 1-based indexes, so
    // the first entry is reported as Authorization[1] while the index passed on is 0.
    if(Authorization != null && Authorization.Count() > 0) {
      int __i_Authorization = 0;
      foreach(IValidatable __tmp in Authorization) { __tmp.Validate(ctx, (path==null?"":path+"/")+"Q{https://belrolix.net/dorsaRel}Authorization["+(__i_Authorization+1)+"]", false, false, __i_Authorization); __i_Authorization++; }
    } else ctx.AddViolation(new SchemaViolation(path+"/Q{https://belrolix.net/dorsaRel}Authorization", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd", XsdLineNr = 718 });
  }

  #region Properties

  /// <summary>
  /// Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local. DN skupiny, jíž musí být uživatel členem.
  /// </summary>
  [Field(Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local. DN skupiny, jíž musí být uživatel členem.", MaxLength = 1000, Required = true, Optional = false, NodeUri = "https://belrolix.net/dorsaRel:LdapAuthorizationType:MemberOf", XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
  [Display(Name="MemberOf")]
  [MaxLength(1000)]
  public String MemberOf
  {
	get { return _MemberOf;	}
	// Setting the same reference or an equal string raises no notification.
	set { if (value != _MemberOf) { _MemberOf = value; NotifyPropertyChanged("MemberOf"); } }
  }
  /// <summary>
  /// Nastavte, ke kterým IČP smí člen této skupiny přistupovat.
  /// </summary>
  [Field(Label = "IČP", MinOccurs = 1, MaxOccurs = 2147483647, Description = "Nastavte, ke kterým IČP smí člen této skupiny přistupovat.", Optional = false, NodeUri = "https://belrolix.net/dorsaRel:LdapAuthorizationType:Authorization", XsdFile = @"C:\git\belrolix\dorsaRel\generated\rensaVik.xsd")]
  [Display(Name="IČP")]
  public BindingList<IcpAuthorizationType> Authorization
  {
	get { return _Authorization;	}
	set { if (value != _Authorization) {
		  _Authorization = value;
		  if(value != null) {
			// Items already in the assigned list get their parent here; items added later get it
			// in the ListChanged handler below, so every item reachable through Authorization
			// points back to this instance.
			foreach(IcpAuthorizationType o in value) o.__Parent = this;
			// The handler captures this instance and reads the Authorization property, not the
			// list it was attached to; replacing the list does not detach it, so a previously
			// assigned list keeps raising notifications and indexes into whichever list is
			// current.
			Authorization.ListChanged += (sender, e) => {
			  if (e.ListChangedType == ListChangedType.ItemAdded && Authorization[e.NewIndex] != null)
			    Authorization[e.NewIndex].__Parent = this;
			  // Edits inside the list, such as add, remove or reset, reach the listener but do not
			  // raise PropertyChanged; bound controls see only whole-list replacement through the
			  // setter.
			  this.NotifyListener(new PropertyChangedEventArgs("Authorization"));
			} ;
		  }
		  NotifyPropertyChanged("Authorization"); } }
  }
  [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/dorsaRel:LdapAuthorizationType:__Parent")]
  [NotMapped]
  [System.Xml.Serialization.XmlIgnore]
  public object __Parent
  {
	get { return _Parent;	}
	set { _Parent = value; }
  }
  // Backing fields

  protected String _MemberOf;
  protected BindingList<IcpAuthorizationType> _Authorization;
  private Object _Parent;
  #endregion Properties

  #region Mapping
  /// <summary>
  /// Copy all properties and fields from instance of LdapAuthorization to the instance of LdapAuthorizationType.
  /// </summary>
  public LdapAuthorizationType CopyFrom(LdapAuthorization src)
  {
    MemberOf = src.MemberOf;
    // A null source list keeps the current Authorization; an empty one replaces it with a new
    // empty list.
    if(src.Authorization!=null) Authorization = src.Authorization.Select(o=> new IcpAuthorizationType().CopyFrom(o)).ToBindingList();
    return this;
  }
  /// <summary>
  /// Copy all properties and fields from instance of LdapAuthorizationType to the instance of LdapAuthorization.
  /// </summary>
  public LdapAuthorization CopyTo(LdapAuthorization dest, MappingContext ctx)
  {
    CopyToAtomic(dest);
    if(Authorization!=null && Authorization.Any()) dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorization>(o), ctx)).ToBindingList();
    else if(dest.Authorization != null) dest.Authorization.Clear();
    ctx.AfterCopy(this, dest);
    return dest;
  }
  /// <summary>
  /// Copy simple properties and fields from instance of LdapAuthorizationType to the instance of LdapAuthorization.
  /// </summary>
  public LdapAuthorization CopyToAtomic(LdapAuthorization dest)
  {
    dest.MemberOf = this.MemberOf;
    return dest;
  }
  /// <summary>
  /// Copy all properties and fields from instance of LdapAuthorizationType to the instance of LdapAuthorizationType.
  /// </summary>
  public LdapAuthorizationType CopyTo(LdapAuthorizationType dest, MappingContext ctx)
  {
    // Returns early when this destination was already filled in the same context, so shared or
    // cyclic references are copied once instead of recursing.
    if (!ctx.DestInstances.Add(dest)) return dest;
    CopyToAtomic(dest);
    // An empty or null source leaves dest.Authorization untouched, unlike the overload for
    // LdapAuthorization, which clears the destination list.
    if(Authorization!=null && Authorization.Any()) dest.Authorization = Authorization.Select(o => o.CopyTo(ctx.GetInstance<IcpAuthorizationType>(o), ctx)).ToBindingList();
    ctx.AfterCopy(this, dest);
    return dest;
  }
  /// <summary>
  /// Returns a copy of this instance. This is the same as CopyTo(new LdapAuthorizationType(), new MappingContext());
  /// </summary>
  public object Clone()
  {
    return CopyTo(new LdapAuthorizationType(), new MappingContext());
  }
  /// <summary>
  /// Copy simple properties and fields from instance of LdapAuthorizationType to the instance of LdapAuthorizationType.
  /// </summary>
  public LdapAuthorizationType CopyToAtomic(LdapAuthorizationType dest)
  {
    dest.MemberOf = this.MemberOf;
    return dest;
  }
  #endregion Mapping

  /// <summary>
  /// Return all elements separated by comma.
  /// </summary>
  public override string ToString()
  {
    // Null parts become empty strings and are then filtered out; for example MemberOf "CN=A" with
    // no entries gives "CN=A" with no trailing comma.
    String[] arr = { (MemberOf==null?"":MemberOf),(Authorization==null?"":Authorization.Select(o => "" + o).Join(", ")) };
    return arr.Where(o => o!="").Join(", ");
  }

  #region ITree
  /// <summary>
  /// Convert this instance to a <see cref="Node"/> instance.
  /// </summary>
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
  {
    if(ctx == null) ctx = new MappingContextBase();
    if(_n == null) _n = new Node() {Name = "LdapAuthorizationType"};
    Node _cachedInstance;
    // An instance already mapped in this context reuses its cached node's children instead of
    // being converted again, which stops endless recursion on cycles.
    if(ctx.TryGetNode(this, out _cachedInstance)) {
      _n.AddChildrenFromTypeNode(_cachedInstance);
      return _n;
    }
    // Registered before the children are built so that a back-reference found during recursion
    // hits the cache.
    ctx.AddNode(this, _n);

    _n.Add(new Node{Name = "MemberOf", Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local. DN skupiny, jíž musí být uživatel členem.", Value = (MemberOf==null?"":MemberOf), ValueObj = MemberOf, MinOccurs = 1, MaxOccurs = 1});
    if(Authorization!=null) {
      int __i_Authorization = 0;
      foreach(var __tmp in Authorization.OfType<ITree>()) { _n.Add(__tmp.ToNode(new Node{Name = "Authorization", Label = "IČP", Description = "Nastavte, ke kterým IČP smí člen této skupiny přistupovat.", ValueObj = __tmp, Index = __i_Authorization, MinOccurs = 1, MaxOccurs = Int32.MaxValue}, ctx)); __i_Authorization++; }
    }
    _n.ValueObj = this;
    return _n;
  }
  #endregion ITree
}
#endregion LdapAuthorizationType
}
