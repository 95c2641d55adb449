/*
 * LdapConfigType holds LDAP settings for editing in a GUI: a required primary path, an optional
 * group, and lists of failover paths and authorization entries. Values round-trip through XML via
 * Serialize and Deserialize, are checked by Validate against required and length rules, are
 * mirrored to and from LdapConfig by CopyFrom and CopyTo, and are exposed as a Node tree by
 * ToNode. Property setters raise change notifications and keep each list item's __Parent pointing
 * back at this object, so tree listeners also see edits to the nested lists. The second partial
 * part backs TestAuthenticate_stub with a dialog that tries a login against the configured path
 * and group.
 */
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
  using System;
  using System.Xml;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using obvaRel.Util;
  using MappingContext = rensaVik.MappingContext;
  using obvaRel.Xsd;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  
  /// <summary>
  /// LDAP konfigurace
  /// </summary>
  [GuiMarkup(Label = "LdapConfigType")]
  [Field(NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
  public partial class LdapConfigType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    
    /// <summary>
    /// Both lists start empty, so serialization and tree building find collections. Assigning them
    /// through the properties also sets each item's parent and hooks the list-change handlers
    /// before InitDefaults runs.
    /// </summary>
    public LdapConfigType() {
      FailoverPaths = new BindingList <LdapPathType>();
      Authorization = new BindingList <LdapAuthorizationType>();
      InitDefaults();
    }
    
    /// <summary>
    /// With this constructor all four fields stay null. Serialize, Validate and ToNode then skip
    /// the lists through their null checks.
    /// </summary>
    public LdapConfigType(bool initDefaults) {
      if (initDefaults) {
        InitDefaults();
      }
    }
    
    public virtual void InitDefaults() {}
    
    private PropertyChangedEventHandler onPropertyChanged;
    public event PropertyChangedEventHandler PropertyChanged {
      // This is a lock-free add. It reads the current delegate and builds the combined one.
      // CompareExchange stores it only if no other thread replaced the field meanwhile; otherwise
      // the loop retries with the newer value. Remove follows the same pattern with
      // Delegate.Remove.
      add { var init = onPropertyChanged; PropertyChangedEventHandler assumed; do { assumed = init; var o = (PropertyChangedEventHandler)Delegate.Combine(assumed, value); init = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, o, assumed); } while (!ReferenceEquals(init, assumed)); }
      remove { var init = onPropertyChanged; PropertyChangedEventHandler assumed; do { assumed = init; var o = (PropertyChangedEventHandler)Delegate.Remove(assumed, value); init = System.Threading.Interlocked.CompareExchange(ref onPropertyChanged, o, assumed); } while (!ReferenceEquals(init, assumed)); }
    }

    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
      // A throwing subscriber is caught and traced, so the tree listener notification on the next
      // line still runs.
      try { if (onPropertyChanged != null) onPropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex); }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    
    protected string _Path;
    
    protected string _MemberOf;
    
    protected BindingList <LdapPathType> _FailoverPaths;
    
    protected BindingList <LdapAuthorizationType> _Authorization;
    
    /// <summary>
    /// Only child elements are written here; the caller supplies the enclosing element, as
    /// SerializeAsElement does. The order Path, MemberOf, FailoverPaths, Authorization must match
    /// Deserialize, which reads children in that fixed sequence.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      XmlUtil.WriteElement(xw, Path, "Path", "https://ezprava.net/eZpravaWindowsServiceGui");
      XmlUtil.WriteElement(xw, MemberOf, "MemberOf", "https://ezprava.net/eZpravaWindowsServiceGui");
      if (FailoverPaths != null) {
        foreach (var o in FailoverPaths) {
          var v = o as INativeSerializable;
          /* sequence-primitive-native-serializable */ 
          XmlUtil.WriteSerializableElement(xw, v, "FailoverPaths", "https://ezprava.net/eZpravaWindowsServiceGui");
        }
      }
      if (Authorization != null) {
        foreach (var o in Authorization) {
          var v = o as INativeSerializable;
          /* sequence-primitive-native-serializable */ 
          XmlUtil.WriteSerializableElement(xw, v, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui");
        }
      }
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("LdapConfigType", "https://ezprava.net/eZpravaWindowsServiceGui");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// The reader must be on this object's start element. It reads children in schema order, then
    /// skips any remaining nodes until it is back at the starting depth. It finishes on the node
    /// after the end tag, or after the empty element.
    /// </summary>
    public static LdapConfigType Deserialize(XmlReaderEx xr) {
      // Deserialize LdapConfigType
      var localDepth = xr.Depth;
      var o = new LdapConfigType();
      if (!xr.IsEmptyElement) {
        // Begin hook
        xr.ObjectParsingStart(o);
        // Step 1 of Deserialize LdapConfigType
        xr.Read();
        // Deserialize child nodes: Path
        if (xr.IsElement("Path", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) {
          xr.Try(() => o.Path = xr.ReadElementContentAsString(), @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 741);
        }
        // Deserialize child nodes: MemberOf
        if (xr.IsElement("MemberOf", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) {
          xr.Try(() => o.MemberOf = xr.ReadElementContentAsString(), @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 754);
        }
        // Deserialize child nodes: FailoverPaths
        var failoverPaths = new BindingList <LdapPathType>();
        // Consecutive elements named FailoverPaths are collected until a different node appears.
        // For example, three adjacent FailoverPaths elements give a list of three items.
        while (LdapPathType.CanDeserialize(xr, "FailoverPaths", "https://ezprava.net/eZpravaWindowsServiceGui")) {
          failoverPaths.Add(LdapPathType.Deserialize(xr));
        }
        // The list is assigned even when no elements matched, so the result holds an empty list
        // rather than null. The setter also sets each item's __Parent.
        o.FailoverPaths = failoverPaths;
        // Deserialize child nodes: Authorization
        var authorization = new BindingList <LdapAuthorizationType>();
        while (LdapAuthorizationType.CanDeserialize(xr, "Authorization", "https://ezprava.net/eZpravaWindowsServiceGui")) {
          authorization.Add(LdapAuthorizationType.Deserialize(xr));
        }
        o.Authorization = authorization;
        // Step 3 of Deserialize LdapConfigType
        if (xr.NodeType != XmlNodeType.EndElement) {
          while (xr.Read() && xr.Depth != localDepth);
        }
      } else {
        // Begin hook
        xr.ObjectParsingStart(o);
      }
      // This final Read steps past the end tag or the empty element, so the caller continues at
      // the next sibling.
      xr.Read();
      // End hook
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// Only the reader's current node name, namespace and node type are checked; the content is not
    /// examined.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    /// <summary>
    /// calledFromDerived suppresses the before and after context hooks, so a derived type can wrap
    /// these field checks in its own single pair. The order is: the OnBeforeValidate hook, then the
    /// four field checks, then ctx.Validate.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if (!calledFromDerived) {
        ctx.OnBeforeValidate(this, path, anonymous);
      }
      ValidatePath(ctx, path);
      ValidateMemberOf(ctx, path);
      ValidateFailoverPaths(ctx, path);
      ValidateAuthorization(ctx, path);
      if (!calledFromDerived) {
        ctx.Validate(this, path, anonymous);
      }
    }
    
    /// <summary>
    /// Path
    /// </summary>
    [obvaRel.Util.Field(Label = "Path", Description = "Např. LDAP://abc.corp.example:389/DC=corp,DC=example", MaxLength = 1000, Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType:Path", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    [Display(Name = @"Path")]
    [MaxLength(1000)]
    public string Path {
      get {
        return _Path;
      }
      set {
        if (value != _Path) {
          _Path = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// Path is required. Null adds a Required violation, and a string longer than 1000 characters
    /// adds a MaxLength violation carrying the actual length. An empty string passes both checks.
    /// </summary>
    public void ValidatePath(ValidationContext ctx, string path = null) {
      if (Path != null) {
        if (Path.Length > 1000) ctx.AddViolation(new SchemaViolation(path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Path", "MaxLength", "1000", Path.Length, Path) { XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 741});
      } else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Path", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 741});
      }
    }
    
    /// <summary>
    /// MemberOf
    /// </summary>
    [obvaRel.Util.Field(Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=corp,DC=example. Uživatel, který je členem této skupiny má autorizaci pro všechna IČP.", MaxLength = 1000, Optional = true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType:MemberOf", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    [Display(Name = @"MemberOf")]
    [MaxLength(1000)]
    public string MemberOf {
      get {
        return _MemberOf;
      }
      set {
        if (value != _MemberOf) {
          _MemberOf = value;
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// MemberOf is optional, so null is accepted and only its length is checked.
    /// </summary>
    public void ValidateMemberOf(ValidationContext ctx, string path = null) {
      if (MemberOf != null) {
        if (MemberOf.Length > 1000) ctx.AddViolation(new SchemaViolation(path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}MemberOf", "MaxLength", "1000", MemberOf.Length, MemberOf) { XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 754});
      }
    }
    
    /// <summary>
    /// FailoverPaths
    /// </summary>
    [obvaRel.Util.Field(Label = "FailoverPaths", Description = "Nastavte záložní servery, které budou volány v případě výpadku serveru zadaného v Path.", Optional = true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType:FailoverPaths", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    [Display(Name = @"FailoverPaths")]
    public BindingList <LdapPathType> FailoverPaths {
      get {
        return _FailoverPaths;
      }
      set {
        // Comparison is by reference, so assigning the same list instance again does nothing. The
        // handler re-parents newly added items and forwards every kind of list change to the tree
        // listener under the name FailoverPaths.
        if (value != _FailoverPaths) {
          _FailoverPaths = value;
          if (value != null) {
            foreach (var o in value) {
              o.__Parent = this;
            }
            FailoverPaths.ListChanged += (sender, e) => {
              // Only additions are re-parented; removed items keep their existing __Parent value.
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && FailoverPaths[e.NewIndex] != null) {
                FailoverPaths[e.NewIndex].__Parent = this;
              }
              TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("FailoverPaths"));
            };
          }
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// Autorizace
    /// </summary>
    [obvaRel.Util.Field(Label = "Autorizace", Description = "Nastavte, ke kterým IČP smí uživatel dané LDAP skupiny přistupovat.", Optional = true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType:Authorization", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    [Display(Name = @"Autorizace")]
    public BindingList <LdapAuthorizationType> Authorization {
      get {
        return _Authorization;
      }
      set {
        // This works like FailoverPaths: items of the new list get this object as parent, and
        // later list changes are reported under the name Authorization.
        if (value != _Authorization) {
          _Authorization = value;
          if (value != null) {
            foreach (var o in value) {
              o.__Parent = this;
            }
            Authorization.ListChanged += (sender, e) => {
              if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && Authorization[e.NewIndex] != null) {
                Authorization[e.NewIndex].__Parent = this;
              }
              TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("Authorization"));
            };
          }
          NotifyPropertyChanged();
        }
      }
    }
    
    /// <summary>
    /// Each child gets a 1-based position in its path but a 0-based index argument. For example,
    /// with path "/R" the first item is validated at "/R/Q{ns}FailoverPaths[1]" with index 0. When
    /// path is null, there is no leading slash.
    /// </summary>
    public void ValidateFailoverPaths(ValidationContext ctx, string path = null) {
      if (FailoverPaths != null && FailoverPaths.Count() > 0) {
        var i = 0;
        foreach (var o in FailoverPaths) {
          o.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}FailoverPaths[" + (i + 1) + "]", false, false, i);
          i++;
        }
      }
    }
    
    /// <summary>
    /// This uses the same numbering scheme as ValidateFailoverPaths: position i+1 appears in the
    /// path string, and i is passed as the index.
    /// </summary>
    public void ValidateAuthorization(ValidationContext ctx, string path = null) {
      if (Authorization != null && Authorization.Count() > 0) {
        var i = 0;
        foreach (var o in Authorization) {
          o.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://ezprava.net/eZpravaWindowsServiceGui}Authorization[" + (i + 1) + "]", false, false, i);
          i++;
        }
      }
    }
    
    /// <summary>
    /// This field is set by the owner's list setters and handlers. The property is excluded from
    /// XML serialization and from mapping.
    /// </summary>
    protected object _ParentField;
    
    /// <summary>
    /// Parent object in tree data structure.
    /// </summary>
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapConfigType:__Parent")]
    [XmlIgnore]
    [NotMapped]
    public object __Parent {
      get {
        return _ParentField;
      }
      set {
        _ParentField = value;
      }
    }
    
    /// <summary>
    /// Scalars are always copied. A null source list leaves the current list untouched; otherwise a
    /// new item is built for each source element. The method returns this, so calls can be chained.
    /// </summary>
    public LdapConfigType CopyFrom(LdapConfig src) {
      Path = src.Path;
      MemberOf = src.MemberOf;
      if (src.FailoverPaths != null) {
        FailoverPaths = (from o in src.FailoverPaths select new LdapPathType().CopyFrom(o)).ToBindingList();
      }
      if (src.Authorization != null) {
        Authorization = (from o in src.Authorization select new LdapAuthorizationType().CopyFrom(o)).ToBindingList();
      }
      return this;
    }
    
    /// <summary>
    /// GetInstance supplies the destination object for each child. When the local list is null or
    /// empty, the destination list is cleared so it does not keep old entries. AfterCopy runs last,
    /// once the lists are filled.
    /// </summary>
    public LdapConfig CopyTo(LdapConfig dest, MappingContext ctx) {
      CopyToAtomic(dest);
      if (FailoverPaths != null && FailoverPaths.Any()) {
        dest.FailoverPaths = (from o in FailoverPaths select o.CopyTo(ctx.GetInstance<LdapPath>(o), ctx)).ToBindingList();
      } else if (dest.FailoverPaths != null) {
        dest.FailoverPaths.Clear();
      }
      if (Authorization != null && Authorization.Any()) {
        dest.Authorization = (from o in Authorization select o.CopyTo(ctx.GetInstance<LdapAuthorization>(o), ctx)).ToBindingList();
      } else if (dest.Authorization != null) {
        dest.Authorization.Clear();
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public LdapConfig CopyToAtomic(LdapConfig dest) {
      dest.Path = Path;
      dest.MemberOf = MemberOf;
      return dest;
    }
    
    public LdapConfigType CopyTo(LdapConfigType dest, MappingContext ctx) {
      // When Add reports the destination is already recorded in this context, the method returns
      // at once. This way each destination is filled once per context. Here, unlike the LdapConfig
      // overload, empty source lists leave the destination lists unchanged.
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      if (FailoverPaths != null && FailoverPaths.Any()) {
        dest.FailoverPaths = (from o in FailoverPaths select o.CopyTo(ctx.GetInstance<LdapPathType>(o), ctx)).ToBindingList();
      }
      if (Authorization != null && Authorization.Any()) {
        dest.Authorization = (from o in Authorization select o.CopyTo(ctx.GetInstance<LdapAuthorizationType>(o), ctx)).ToBindingList();
      }
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public System.Object Clone() {
      // A fresh context is used and each child is copied through its own CopyTo, so the clone gets
      // new item objects.
      return CopyTo(new LdapConfigType(), new MappingContext());
    }
    
    public LdapConfigType CopyToAtomic(LdapConfigType dest) {
      dest.Path = Path;
      dest.MemberOf = MemberOf;
      return dest;
    }
    
    /// <summary>
    /// This public entry forwards to the partial method, which the second partial part implements
    /// with the test dialog.
    /// </summary>
    public void TestAuthenticate_stub() {
      TestAuthenticate_partial();
    }
    
    public override string ToString() {
      return (new[] { Path ?? "", MemberOf ?? "", FailoverPaths == null ? "" : (from o in FailoverPaths select "" + o).Join(", "), Authorization == null ? "" : (from o in Authorization select "" + o).Join(", ") }).Where(o => o != "").Join(@", ");
    }
    
    /// <summary>
    /// The context remembers objects that are already mapped. On a revisit, the children of the
    /// earlier node are copied instead of recursing again. The object is registered before its
    /// children are added, so descendants that refer back to it are found in the map.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) {
        _n = new Node() { Name = "LdapConfigType" };
      }
      Node o;
      if (ctx.TryGetNode(this, out o)) {
        // If object is already in map then simply copy children nodes from existing definition
        _n.AddChildrenFromTypeNode(o);
        return _n;
      }
      ctx.AddNode(this, _n);
      {
        // Path is always emitted with MinOccurs 1, showing "" when it is null. MemberOf is emitted
        // only when set.
        _n.Add(new Node() { Name = "Path", Label = "Path", Description = "Např. LDAP://abc.corp.example:389/DC=corp,DC=example", Value = Path ?? "", ValueObj = Path, MinOccurs = 1, MaxOccurs = 1 });
      }
      if (MemberOf != null) {
        _n.Add(new Node() { Name = "MemberOf", Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=corp,DC=example. Uživatel, který je členem této skupiny má autorizaci pro všechna IČP.", Value = MemberOf ?? "", ValueObj = MemberOf, MinOccurs = 0, MaxOccurs = 1 });
      }
      if (FailoverPaths != null) {
        var i = 0;
        // OfType skips null and non-ITree entries, and i counts only the items that are emitted.
        foreach (var child in FailoverPaths.OfType<ITree>()) {
          var childNode = child;
          _n.Add(childNode.ToNode(new Node() { Name = "FailoverPaths", Label = "FailoverPaths", Description = "Nastavte záložní servery, které budou volány v případě výpadku serveru zadaného v Path.", ValueObj = childNode, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
          i++;
        }
      }
      if (Authorization != null) {
        var i = 0;
        foreach (var child in Authorization.OfType<ITree>()) {
          var childNode = child;
          _n.Add(childNode.ToNode(new Node() { Name = "Authorization", Label = "Autorizace", Description = "Nastavte, ke kterým IČP smí uživatel dané LDAP skupiny přistupovat.", ValueObj = childNode, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
          i++;
        }
      }
      _n.ValueObj = this;
      return _n;
    }
    partial void TestAuthenticate_partial();
  }
}
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using obvaRel.Controls;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Crypto;
  using System.Xml;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using ActiveDirectory;
  
  /// <summary>
  /// LDAP konfigurace
  /// </summary>
  public partial class LdapConfigType  {
    
    /// <summary>
    /// The dialog edits a separate login object seeded with this Path and MemberOf, so nothing
    /// typed into it changes this configuration.
    /// </summary>
    partial void TestAuthenticate_partial() {
      var ldapLogin = new LdapLoginType() { Path = Path, MemberOf = MemberOf };
      
      var dialog = FormDialog.GetDialog(ldapLogin, "Test LDAP", () => {
        
        try {
          var ad = new LDAP(ldapLogin.Path, ldapLogin.MemberOf);
          // A non-null search result counts as success. A null result is turned into an exception,
          // so both kinds of failure reach the same error display.
          var res = ad.Search(ldapLogin.Username, ldapLogin.Password, ldapLogin.MemberOf);
          if (res != null) {
            var memberOf = res.Properties["memberof"];
            // The memberof values are joined with blank lines so the user can copy a group name
            // into MemberOf.
            var memberOfStr = memberOf.OfType<string>().Join("\r\n\r\n");
            MessageBoxEx.ShowInfo("Uživatel byl úspěšně autentifikován.\r\nMemberOf (zkopírujte pomocí Ctrl+C):\r\n\r\n" + memberOfStr, "Úspěch");
            return true;
          } else {
            throw new Exception("Uživatel není členem " + ldapLogin.MemberOf);
          }
        } catch (Exception ex) {
          // The error is shown and execution falls through to return false.
          MessageBoxEx.Show(ex, false);
        }
        
        return false;
      });
      
      // ShowDialog blocks until the user closes the dialog.
      dialog.ShowDialog();
    }
  }
}
