/*
 * Holds one LDAP login record with four text values (Path, MemberOf, Username, Password) and
 * converts it to and from XML, checks it against schema limits, clones it, and builds a Node tree
 * from it. Setters raise change events, so a bound view and any listener see each edit. Serialize
 * and Deserialize use the same fixed element order, and Deserialize reads an element only in that
 * order. Validate and ToNode accept a shared context object, which tracks paths, counters or
 * objects already visited across a larger tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using static obvaRel.Util.LinqUtil;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning disable 108  // new keyword hiding
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui
{
  #region LdapLoginTypeType
  // Generated from: LdapLoginTypeType 
  [Field(NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
  public class LdapLoginTypeType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    #region Constructors
    /// <summary>
    /// Runs InitDefaults, which is virtual and empty here, so every property starts as null unless
    /// a subclass overrides it.
    /// </summary>
    public LdapLoginTypeType()
    {
      InitDefaults();
    } // LdapLoginTypeType

    /// <summary>
    /// Passing false skips InitDefaults entirely, even when a subclass overrides it.
    /// </summary>
    public LdapLoginTypeType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    } // LdapLoginTypeType

    // Load default values for attributes and elements from XSD
    public virtual void InitDefaults()
    {
    } // InitDefaults
    #endregion Constructors

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notifies property changed.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      // An exception from any PropertyChanged handler is written to Trace and not rethrown, so one
      // faulty subscriber cannot stop the update.
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex);
      }
      // Runs after the event whether or not a handler threw, so the listener is always told of the
      // change.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    } // NotifyPropertyChanged

    #region Serialization
    // Serialize contents of this class
    public virtual void Serialize(XmlWriter xw)
    {
      // The elements are written in the order Path, MemberOf, Username, Password; Deserialize
      // reads each only in that same order, so reordering these calls breaks round-tripping.
      XmlUtil.WriteElement(xw, Path, "Path", "https://ezprava.net/eZpravaWindowsServiceGui");

      XmlUtil.WriteElement(xw, MemberOf, "MemberOf", "https://ezprava.net/eZpravaWindowsServiceGui");

      XmlUtil.WriteElement(xw, Username, "Username", "https://ezprava.net/eZpravaWindowsServiceGui");

      XmlUtil.WriteElement(xw, Password, "Password", "https://ezprava.net/eZpravaWindowsServiceGui");
    } // Serialize

    // Serialize root element of this class
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      // Wraps the child elements in a LdapLoginTypeType element; Serialize alone writes only the
      // children.
      xw.WriteStartElement("LdapLoginTypeType", "https://ezprava.net/eZpravaWindowsServiceGui");
      Serialize(xw);
      xw.WriteEndElement();
    } // SerializeAsElement

    // Deserialize instance of this class from XML reader
    static public LdapLoginTypeType Deserialize(XmlReaderEx xr)
    {
      int elemDepth;
      LdapLoginTypeType o = new LdapLoginTypeType();

      // A self-closing element has no children, so the reader steps past it and returns an
      // instance whose four properties are still null.
      if (xr.IsEmptyElement)
      {
        xr.ObjectParsingStart(o);
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }

      // The starting depth is kept so the closing loop can skip unknown or misplaced content and
      // stop at this element's end tag.
      elemDepth = xr.Depth;
      xr.ObjectParsingStart(o);

      // Path
      xr.Read();
      // Each element is optional here; if it is absent, the check fails and the reader stays put
      // for the next element. Missing required values are reported later by Validate, not here.
      if (xr.IsElement("Path", "https://ezprava.net/eZpravaWindowsServiceGui"))
      {
        // When SkipNill returns true, the property is not read and stays null.
        if (!xr.SkipNill())
        {
          // The read runs through xr.Try together with the schema file and a number, the same
          // value used as XsdLineNr in ValidatePath. The error handling itself happens inside
          // XmlReaderEx.
          xr.Try(delegate { o.Path = xr.ReadElementContentAsString(); }, @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 1006);
        }
      }

      // MemberOf
      if (xr.IsElement("MemberOf", "https://ezprava.net/eZpravaWindowsServiceGui"))
      {
        if (!xr.SkipNill())
        {
          xr.Try(delegate { o.MemberOf = xr.ReadElementContentAsString(); }, @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 1019);
        }
      }

      // Username
      if (xr.IsElement("Username", "https://ezprava.net/eZpravaWindowsServiceGui"))
      {
        if (!xr.SkipNill())
        {
          xr.Try(delegate { o.Username = xr.ReadElementContentAsString(); }, @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 1032);
        }
      }

      // Password
      if (xr.IsElement("Password", "https://ezprava.net/eZpravaWindowsServiceGui"))
      {
        if (!xr.SkipNill())
        {
          xr.Try(delegate { o.Password = xr.ReadElementContentAsString(); }, @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", 1043);
        }
      }

      // Finish element if needed
      if (xr.NodeType != XmlNodeType.EndElement)
            while (xr.Read() && (xr.Depth != elemDepth));
      // If an element arrived out of order, it was not read above. The loop skips it, along with
      // any other leftover content, until the depth returns to elemDepth. This final Read then
      // moves past the end tag, so the caller's reader sits on whatever follows this element.
      xr.Read();

      xr.ObjectParsingEnd(o);
      return o;
    } // Deserialize

    /// <summary>
    /// Deserialize XML from stream
    /// </summary>
    static public LdapLoginTypeType Deserialize(Stream sr, string path = null)
    {
      // Errors go into the reader instead of surfacing one by one, then are thrown together at the
      // end. A value is returned only when nothing was collected.
      using (var xr = XmlReaderEx.Create(sr, path: path))
      {
        LdapLoginTypeType o = null;
        try
        {
          o = Deserialize(xr);
          // Content left after the root element counts as an error even when this object parsed
          // without problems.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          // A thrown exception is stored with any others already collected instead of escaping the
          // using block directly.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    } // Deserialize

    /// <summary>
    /// Deserialize XML from string
    /// </summary>
    static public LdapLoginTypeType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes before parsing.
      using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
        return Deserialize(ms);
    } // Deserialize

    /// <summary>
    /// Load XML from file and deserialize into an instance of this class
    /// </summary>
    static public LdapLoginTypeType DeserializeFromFile(string path)
    {
      using (FileStream sr = File.OpenRead(path))
        return Deserialize(sr);
    } // DeserializeFromFile

    /// <summary>
    /// Load XML from file and deserialize into an instance of this class
    /// </summary>
    async static public Task<LdapLoginTypeType> DeserializeFromFileAsync(string path)
    {
      // The whole file is read asynchronously into memory and closed, then parsed synchronously
      // from the buffer.
      using (var ms = new MemoryStream())
      {
        using (var s = File.OpenRead(path))
          await s.CopyToAsync(ms);
        // CopyToAsync leaves the position at the end of the buffer; without this rewind the parser
        // would see an empty stream.
        ms.Position = 0;
        return Deserialize(ms);
      }
    } // DeserializeFromFileAsync

    // Check current XML element is element to this class
    static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // All three must match: the right name in the wrong namespace, or an end tag with this name,
      // returns false.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    } // CanDeserialize
    #endregion Serialization

    #region Validation
    // Validate this instance and find XSD violations
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // A derived class that calls this sets calledFromDerived, so the before and after hooks run
      // only once, in the derived class.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      if (anonymous)
      {
        // The counter from the context replaces any index the caller passed.
        index = ctx.GetCountOfElementAndIncrement(@"Q{https://ezprava.net/eZpravaWindowsServiceGui}LdapLoginType");
        path = (path == null ? "" : path + @"/") + @"Q{https://ezprava.net/eZpravaWindowsServiceGui}LdapLoginType" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      
      // Each field check adds its own qualified child name to this path, so violations point at
      // the exact element.
      ValidatePath(ctx, path);
      ValidateMemberOf(ctx, path);
      ValidateUsername(ctx, path);
      ValidatePassword(ctx, path);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    } // Validate

    /// <summary>
    /// Path is required and may hold at most 1000 characters. A 1001-character value is reported as
    /// MaxLength with limit "1000", actual length 1001 and the value itself. A null value is
    /// reported as Required.
    /// </summary>
    public void ValidatePath(ValidationContext ctx, string path = null)
    {
      if (Path != null)
      {
        if (Path.Length > 1000)
          ctx.AddViolation(new SchemaViolation(path + @"/Q{https://ezprava.net/eZpravaWindowsServiceGui}Path", @"MaxLength", "1000", Path.Length, Path)
          {
            XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 1006
          });
      }
      else ctx.AddViolation(new SchemaViolation(path + @"/Q{https://ezprava.net/eZpravaWindowsServiceGui}Path", @"Required", null, null, null)
        {
          XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 1006
        });
    } // ValidatePath

    /// <summary>
    /// MemberOf is optional, so null adds no violation; only values longer than 1000 characters are
    /// reported.
    /// </summary>
    public void ValidateMemberOf(ValidationContext ctx, string path = null)
    {
      if (MemberOf != null)
      {
        if (MemberOf.Length > 1000)
          ctx.AddViolation(new SchemaViolation(path + @"/Q{https://ezprava.net/eZpravaWindowsServiceGui}MemberOf", @"MaxLength", "1000", MemberOf.Length, MemberOf)
          {
            XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 1019
          });
      }
    } // ValidateMemberOf

    /// <summary>
    /// Username has no length limit; the only check is that it is non-null, and an empty string
    /// passes.
    /// </summary>
    public void ValidateUsername(ValidationContext ctx, string path = null)
    {
      if (Username != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + @"/Q{https://ezprava.net/eZpravaWindowsServiceGui}Username", @"Required", null, null, null)
        {
          XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 1032
        });
    } // ValidateUsername

    /// <summary>
    /// Password, like Username, is checked only for presence.
    /// </summary>
    public void ValidatePassword(ValidationContext ctx, string path = null)
    {
      if (Password != null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + @"/Q{https://ezprava.net/eZpravaWindowsServiceGui}Password", @"Required", null, null, null)
        {
          XsdPath = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd", XsdLineNr = 1043
        });
    } // ValidatePassword
    #endregion Validation

    #region Members
    /// <summary>
    /// Each property keeps its value in a protected field; a subclass writing these fields directly
    /// bypasses the change notifications.
    /// </summary>
    protected string _Path = null;
    [MaxLength(1000)]
    [Display(Name = "Path")]
    [Field(Label = "Path", Description = "Např. LDAP://abc.zentavan.local:389/DC=zentavan,DC=local", MaxLength = 1000, Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType:Path", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    public string Path
    {
      get
      {
        return _Path;
      }

      set
      {
        // The string != operator compares content, so assigning an equal string raises no event.
        if (value != _Path)
        {
          _Path = value;
          NotifyPropertyChanged("Path");
        }
      }
    }

    protected string _MemberOf = null;
    [MaxLength(1000)]
    [Display(Name = "MemberOf")]
    [Field(Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local", MaxLength = 1000, Optional = true, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType:MemberOf", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    public string MemberOf
    {
      get
      {
        return _MemberOf;
      }

      set
      {
        if (value != _MemberOf)
        {
          _MemberOf = value;
          NotifyPropertyChanged("MemberOf");
        }
      }
    }

    protected string _Username = null;
    [Display(Name = "Uživatelské jméno")]
    [Field(Label = "Uživatelské jméno", Description = "Zadejte název účtu. Bude otestováno zda má účet přístup na LDAP server a splňuje výraz MemberOf.", Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType:Username", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    public string Username
    {
      get
      {
        return _Username;
      }

      set
      {
        if (value != _Username)
        {
          _Username = value;
          NotifyPropertyChanged("Username");
        }
      }
    }

    protected string _Password = null;
    [Display(Name = "Heslo")]
    [Field(Label = "Heslo", Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType:Password", XsdFile = @"C:\git\ezprava\eZpravaWindowsServiceGui\generated\eZpravaWindowsService.xsd")]
    public string Password
    {
      get
      {
        return _Password;
      }

      set
      {
        if (value != _Password)
        {
          _Password = value;
          NotifyPropertyChanged("Password");
        }
      }
    }

    /// <summary>
    /// __Parent is excluded from XML and database mapping, and it is never written by Serialize,
    /// validated, copied or added to the node tree.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    [Field(Required = true, Optional = false, NodeUri = "https://ezprava.net/eZpravaWindowsServiceGui:LdapLoginTypeType:__Parent")]
    public object __Parent { get; set; } = null;
    #endregion Members

    #region ICloneable
    // Copy contents of this class to the given instance
    public LdapLoginTypeType CopyTo(LdapLoginTypeType dest, MappingContext ctx)
    {
      // If the context already contains dest, it is returned unchanged, so an object reached twice
      // in one copy pass is filled only once.
      if (!ctx.DestInstances.Add(dest))
        return dest;

      // Assigning through the setters raises PropertyChanged on dest for each value that differs.
      CopyToAtomic(dest);
      // The context is notified only after all four values are in place.
      ctx.AfterCopy(this, dest);

      return dest;
    } // CopyTo

    // Clone this instance to new instance
    public object Clone()
    {
      // Uses a fresh context, so nothing from an earlier copy pass can stop this clone from being
      // filled.
      return this.CopyTo(new LdapLoginTypeType(), new MappingContext());
    } // Clone

    // Copy contents of this class to the given instance, no derived copies are called.
    public LdapLoginTypeType CopyToAtomic(LdapLoginTypeType dest)
    {
      dest.Path = this.Path;
      dest.MemberOf = this.MemberOf;
      dest.Username = this.Username;
      dest.Password = this.Password;
      return dest;
    } // CopyToAtomic
    #endregion ICloneable

    // Returns concatenation of all attributes and element values with comma separator
    public override string ToString()
    {
      // Null values become empty strings and are then dropped. For example, Path "a", MemberOf
      // null, Username "u" and Password "p" give "a, u, p".
      string[] l = new string[] { Path ?? "", MemberOf ?? "", Username ?? "", Password ?? "" };
      return l.Where(o => o != "").Join(", ");
    } // ToString

    #region ToNode
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // A missing context or node is created, so a top-level call needs no arguments.
      if (ctx == null)
        ctx = new MappingContextBase();

      if (_n == null)
        _n = new Node { Name = "LdapLoginTypeType" };

      Node __ApplicationIdentityNode;
      // An object already mapped in this context adds the children of its earlier node instead of
      // building them again, which keeps shared or cyclic references from expanding repeatedly.
      if (ctx.TryGetNode(this, out __ApplicationIdentityNode))
      {
        _n.AddChildrenFromTypeNode(__ApplicationIdentityNode);
        return _n;
      }
      else
      {
        // The node is registered before its children are added, so any later lookup of this object
        // in the same context finds it.
        ctx.AddNode(this, _n);

        // Path, Username and Password are always added with MinOccurs 1, even when null (Value
        // then becomes ""). MemberOf is added only when it is set and carries MinOccurs 0.
        _n.Add(new Node { Name = @"Path", Label = "Path", Description = "Např. LDAP://abc.zentavan.local:389/DC=zentavan,DC=local", Value = Path == null ? "" : Path.ToString(), ValueObj = Path, MinOccurs = 1, MaxOccurs = 1 });
        if (MemberOf != null)
        _n.Add(new Node { Name = @"MemberOf", Label = "MemberOf", Description = "Např. CN=ADMIN,OU=abc,DC=zentavan,DC=local", Value = MemberOf == null ? "" : MemberOf.ToString(), ValueObj = MemberOf, MinOccurs = 0, MaxOccurs = 1 });

        _n.Add(new Node { Name = @"Username", Label = "Uživatelské jméno", Description = "Zadejte název účtu. Bude otestováno zda má účet přístup na LDAP server a splňuje výraz MemberOf.", Value = Username == null ? "" : Username.ToString(), ValueObj = Username, MinOccurs = 1, MaxOccurs = 1 });

        _n.Add(new Node { Name = @"Password", Label = "Heslo", Value = Password == null ? "" : Password.ToString(), ValueObj = Password, MinOccurs = 1, MaxOccurs = 1 });

        // The node points back to this instance, so code working from the tree can reach the
        // source object.
        _n.ValueObj = this;
        return _n;
      }
    } // ToNode
    #endregion ToNode

  } // class LdapLoginTypeType
  #endregion LdapLoginTypeType
} // namespace eZpravaWindowsService.https___ezprava_net_eZpravaWindowsServiceGui
