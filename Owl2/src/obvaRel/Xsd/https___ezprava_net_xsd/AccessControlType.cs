using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using System.Threading.Tasks;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
  /// <summary>
  /// Access control of a document or object: the Private flag and the users that may read it.
  /// </summary>
  [Field(NodeUri = "https://belrolix.net/xsd:AccessControlType", XsdFile = @"C:\git\belrolix\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd")]
  public class AccessControlType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    public AccessControlType()
    {
      // The default constructor starts with an empty user list; passing false leaves it null,
      // which Serialize, Validate, ToString and ToNode all tolerate.
      InitDefaults();
    }

    public AccessControlType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
      this.UserAccessControl = new BindingList<UserAccessControlType>();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        // A subscriber's exception is traced rather than rethrown, so the tree listener below
        // still gets notified.
        if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }

      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    public virtual void Serialize(XmlWriter xw)
    {
      // Private is written before the user entries, the same order Deserialize expects when
      // reading.
      xw.WriteElement(this.Private, "Private", "https://belrolix.net/xsd");
      if (this.UserAccessControl != null)
        foreach (var o in this.UserAccessControl)
          xw.WriteSerializableElement(o, "UserAccessControl", "https://belrolix.net/xsd");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("AccessControlType", "https://belrolix.net/xsd");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    public static AccessControlType Deserialize(XmlReaderEx xr)
    {
      var o = new AccessControlType();
      // For an empty element no children are read, but the constructor has already set an empty
      // list, and ObjectParsingStart is still called so it stays paired with ObjectParsingEnd.
      if (!xr.IsEmptyElement)
      {
        // The start depth lets the skip loop below discard unrecognised trailing children up to
        // this element's end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Elements are matched only in schema order; Private is read only when it is the current
        // element.
        if (xr.IsElement("Private", "https://belrolix.net/xsd"))
          xr.Try(() => o.Private = xr.ReadElementContentAsBoolean());
        var list = new BindingList<UserAccessControlType>();
        // The loop relies on each Deserialize call moving the reader past the entry it read, so
        // consecutive UserAccessControl siblings are taken in turn.
        while (UserAccessControlType.CanDeserialize(xr, "UserAccessControl", "https://belrolix.net/xsd"))
          list.Add(UserAccessControlType.Deserialize(xr));
        // Assigning through the setter sets each entry's __Parent to this object.
        o.UserAccessControl = list;
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != depth) ;
      }
      else
        xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the empty element, leaving the reader after this object
      // for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static AccessControlType Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        AccessControlType result = null;
        try
        {
          result = Deserialize(xr);
          // Content left after the root element is recorded as an error; it is gathered with any
          // parse exception and passed to ThrowExceptionsIfAny.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex) { xr.AddException(ex); }
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }

    /// <summary>
    /// The string is encoded as UTF-8 bytes before parsing.
    /// </summary>
    public static AccessControlType Deserialize(string s) { using (var sr = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) return Deserialize(sr); }

    public static AccessControlType DeserializeFromFile(string path)
    {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)); }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if (this.UserAccessControl != null)
      {
        int i = 0;
        foreach (var o in this.UserAccessControl)
          o.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}UserAccessControl[" + (++i) + "]", false, false, i - 1);
      }
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    [Field(Label = "Private", Optional = true, NodeUri = "https://belrolix.net/xsd:AccessControlType:Private")]
    public bool? Private
    {
      get { return _Private; }
      set
      {
        // Assigning the same value raises no notification.
        if (value != _Private)
        {
          _Private = value;
          NotifyPropertyChanged();
        }
      }
    }
    protected bool? _Private;

    [Field(Label = "UserAccessControl", Optional = true, NodeUri = "https://belrolix.net/xsd:AccessControlType:UserAccessControl")]
    public BindingList<UserAccessControlType> UserAccessControl
    {
      get { return _UserAccessControl; }
      set
      {
        // The comparison is by reference, so reassigning the same list instance does nothing, and
        // entries added to the list later do not get __Parent from here.
        if (value != _UserAccessControl)
        {
          _UserAccessControl = value;
          if (value != null) foreach (var o in value) o.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    protected BindingList<UserAccessControlType> _UserAccessControl;

    /// <summary>
    /// The grants and denials that turn these users into those of newVersion: one grant for the
    /// users added, one deny for the users removed.
    /// </summary>
    public List<AccessControlAction> GetAcls(AccessControlType newVersion)
    {
      var result = new List<AccessControlAction>();
      // Entries without an Identity are ignored on both sides; a null list counts as empty, so a
      // null newVersion yields one deny for every current user.
      var oldUsers = (UserAccessControl ?? new BindingList<UserAccessControlType>()).Where(o => o.Identity != null).ToArray();
      var newUsers = newVersion == null || newVersion.UserAccessControl == null ? new UserAccessControlType[0] : newVersion.UserAccessControl.Where(o => o.Identity != null).ToArray();
      // Matching uses Identity.Address only. With old {a,b} and new {b,c}, added is {c} and
      // removed is {a}: one grant for c, one deny for a. Equal sets give an empty result.
      var added = newUsers.Where(n => !oldUsers.Any(o => o.Identity.Address == n.Identity.Address)).ToArray();
      var removed = oldUsers.Where(o => !newUsers.Any(n => n.Identity.Address == o.Identity.Address)).ToArray();
      // The identities are copied, so the action shares no objects with either version.
      if (added.Any())
        result.Add(new AccessControlAction { Identity = added.Select(o => o.Identity.CopyTo(new IdentityType(), new MappingContext())).ToBindingList() });
      if (removed.Any())
        result.Add(new AccessControlAction { Deny = true, Identity = removed.Select(o => o.Identity.CopyTo(new IdentityType(), new MappingContext())).ToBindingList() });
      return result;
    }

    /// <summary>
    /// A grant adds its users that are not there yet, a deny removes its users.
    /// </summary>
    public void ProcessAcl(AccessControlActionType acl)
    {
      // The list is created through the setter, so the change is notified.
      if (UserAccessControl == null) UserAccessControl = new BindingList<UserAccessControlType>();
      foreach (var identity in acl.Identity)
      {
        // A deny removes every entry with the address; a grant adds only when none exists, so
        // repeated grants do not duplicate entries.
        var existing = UserAccessControl.Where(o => o.Identity != null && o.Identity.Address == identity.Address).ToArray();
        if (acl.Deny == true)
          foreach (var o in existing) UserAccessControl.Remove(o);
        else if (!existing.Any())
          UserAccessControl.Add(new UserAccessControlType { Identity = identity.CopyTo(new IdentityType(), new MappingContext()) });
      }
    }

    public AccessControlType CopyTo(AccessControlType dest, MappingContext ctx)
    {
      CopyToAtomic(dest);
      // A non-empty source replaces the destination list with copies. An empty or null source
      // instead clears the destination's list in place, and leaves a null one null.
      if (this.UserAccessControl != null && this.UserAccessControl.Any())
        dest.UserAccessControl = this.UserAccessControl.Select(o => o.CopyTo(ctx.GetInstance<UserAccessControlType>(o), ctx)).ToBindingList();
      else if (dest.UserAccessControl != null)
        dest.UserAccessControl.Clear();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return CopyTo(new AccessControlType(), new MappingContext());
    }

    public AccessControlType CopyToAtomic(AccessControlType dest)
    {
      dest.Private = this.Private;
      return dest;
    }

    [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:AccessControlType:__Parent")]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // With Private true and two users this gives "Private, u1, u2"; empty parts are dropped, so
      // Private not true and no users gives "".
      var props = new string[]
      {
        this.Private == true ? "Private" : "",
        this.UserAccessControl == null ? "" : this.UserAccessControl.Select(o => "" + o).Join(", ")
      }.Where(o => o != "");
      return string.Join(", ", props);
    }

    public Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      Node n;
      // An object already mapped returns its existing node, so an object reached twice appears
      // once.
      if (ctx.TryGetNode(this, out n))
        return n;
      if (_n == null) _n = new Node { Name = "AccessControlType" };
      // Shows "Ano" only when Private is true and "Ne" for false or null; ValueObj keeps the raw
      // nullable value.
      _n.Add(new Node { Name = "Private", Label = "Private", Value = this.Private == true ? "Ano" : "Ne", ValueObj = this.Private, MinOccurs = 0, MaxOccurs = 1 });
      if (this.UserAccessControl != null)
      {
        var i = 0;
        foreach (var o in this.UserAccessControl)
          _n.Add(o.ToNode(new Node { Name = "UserAccessControl", Label = "UserAccessControl", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
      }
      _n.ValueObj = this;
      return ctx.AddNode(this, _n);
    }
  }
}
