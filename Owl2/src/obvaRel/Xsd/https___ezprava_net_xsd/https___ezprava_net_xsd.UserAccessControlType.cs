/*
 * Represents a schema element holding one required Identity child and converts it to and from XML,
 * validates it, copies it and maps it into a Node tree. Deserialize reads the Identity child,
 * skips any other content and fills a new instance. Validate builds an indexed path and checks
 * Identity, reporting a Required violation when it is null. The Identity setter links the child
 * back through __Parent and raises change notifications. CopyTo, Clone and ToNode each go through
 * their context objects, so an instance met twice is handled only once.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
  [Field(NodeUri = "https://ezprava.net/xsd:UserAccessControlType", XsdFile = @"C:\git\ezprava\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd")]
  public class UserAccessControlType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    public UserAccessControlType()
    {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves Identity null, and Validate then reports it as a Required violation.
    /// </summary>
    public UserAccessControlType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
      this.Identity = new IdentityType();
    } // InitDefaults

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      // Exceptions thrown by handlers are only traced, so the tree listener below is still
      // notified.
      try
      {
        if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      // Avoid exceptions while sending notifications
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }

      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteSerializableElement(xw, this.Identity, "Identity", "https://ezprava.net/xsd");;
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("UserAccessControlType", "https://ezprava.net/xsd");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// The parameterless constructor already sets a default IdentityType, so a missing Identity
    /// element leaves that empty default in place rather than null.
    /// </summary>
    public static UserAccessControlType Deserialize(XmlReaderEx xr)
    {
      UserAccessControlType newInstance = new UserAccessControlType();
      if (!xr.IsEmptyElement)
      {
        // Depth is the depth of the opening tag, so the skip loop below stops on the matching end
        // tag, past any unknown or extra child elements.
        var depth = xr.Depth;
        xr.ObjectParsingStart(newInstance);
        xr.Read();

        // Identity is read only if it is the first child; if another element comes first, it and
        // everything after it are skipped.
        if (IdentityType.CanDeserialize(xr, "Identity", "https://ezprava.net/xsd")) newInstance.Identity = IdentityType.Deserialize(xr);
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != depth) ;
      }
      else
      {
        xr.ObjectParsingStart(newInstance);
      }
      // This moves past the end tag, or past an empty element, so the caller's reader sits on the
      // next sibling.
      xr.Read();
      xr.ObjectParsingEnd(newInstance);
      return newInstance;
    }

    public static UserAccessControlType Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        UserAccessControlType result = null;
        // Deserialize
        try
        {
          result = Deserialize(xr);
          // Content left after the root element is recorded as a NotFullyParsedException instead
          // of being silently ignored.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex) { xr.AddException(ex); }

        // Errors from parsing and from trailing content are collected on the reader first and
        // handed to ThrowExceptionsIfAny only here.
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }

    public static UserAccessControlType Deserialize(string s) { using (var sr = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) return Deserialize(sr); }

    public static UserAccessControlType DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }
    
    public async static Task<UserAccessControlType> DeserializeFromFileAsync(string path)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        using (var fs = System.IO.File.OpenRead(path))
        {
          // The whole file is read into memory asynchronously, but parsing itself runs
          // synchronously on the copy.
          await fs.CopyToAsync(ms);
        }
        // The copy leaves the position at the end, so it must be rewound or the parser would see
        // no data.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)); }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);

      if (anonymous)
      {
        index = ctx.GetCountOfElementAndIncrement("Q{https://ezprava.net/xsd}UserAccessControl");
        // For example, path "Root" with a counter value of 0 gives
        // "Root/Q{…}UserAccessControl[1]", because the index is shown one-based.
        path = (path == null ? "" : path + "/") + "Q{https://ezprava.net/xsd}UserAccessControl" + (index == null ? "" : "[" + (index + 1) + "]");
      }
      this.ValidateIdentity(ctx, path);

      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateIdentity(ValidationContext ctx, string path = null) 
    {
      if (this.Identity != null) this.Identity.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://ezprava.net/xsd}Identity", false, false, 0);
        else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{https://ezprava.net/xsd}Identity", "Required"){ XsdPath = @"C:\git\ezprava\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd", XsdLineNr = 17 });
    }

    [Field(Label = "Identity", Required = true, Optional = false, NodeUri = "https://ezprava.net/xsd:UserAccessControlType:Identity")]
    public IdentityType Identity
    {
      set
      {
        // This is a reference comparison, so assigning the same instance again neither re-links
        // the parent nor raises a notification.
        if (value != _Identity)
        {
          _Identity = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }

      get { return _Identity; }
    }
    protected IdentityType _Identity;

    public UserAccessControlType CopyTo(UserAccessControlType dest, MappingContext ctx)
    {
      // GetInstance supplies the target for the copied child from the context, and the child's own
      // CopyTo fills it.
      if (this.Identity != null)
        dest.Identity = this.Identity.CopyTo(ctx.GetInstance<IdentityType>(this.Identity), ctx);
      else
        dest.Identity = null;

      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone() 
    {
      return CopyTo(new UserAccessControlType(), new MappingContext());
    }

    /// <summary>
    /// Returns dest unchanged, because the type has no simple-valued members to copy.
    /// </summary>
    public UserAccessControlType CopyToAtomic(UserAccessControlType dest)
    {
      return dest;
    }

    [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "https://ezprava.net/xsd:UserAccessControlType:__Parent")]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // Empty strings are dropped, so an instance without Identity yields an empty string.
      var props = new string[]
      {
        "" + (this.Identity)
      }.Where(o => o != "");
      return string.Join(", ", props);
    }

    public Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      Node n;
      // An object already mapped in ctx returns its existing node, so shared or cyclic references
      // do not make duplicate nodes.
      if (ctx.TryGetNode(this, out n)) // Do not serialize twice
        return n;

      if (_n == null) _n = new Node { Name = "UserAccessControlType" };

      if (this.Identity != null)
        _n.Add(this.Identity.ToNode(new Node { Name = "Identity", Label = "Identity", ValueObj = this.Identity, MinOccurs = 1, MaxOccurs = 1 }, ctx));

      _n.ValueObj = this; // Backreference to this typed model object
      return ctx.AddNode(this, _n);
    }

    public static UserAccessControlType FromCert(X509Certificate2 cert)
    {
      return (new UserAccessControlType
      {
        Identity = new IdentityType
        {
          Address = new string(cert.GetNameInfo(X509NameType.SimpleName, false).Take(8).ToArray())
        }
      });
    }
  }
}
