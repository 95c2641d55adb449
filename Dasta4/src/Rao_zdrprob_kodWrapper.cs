/*
 * Wraps the required rao_zdrprob_kod text element of the ds_ip namespace so it can be parsed from
 * XML, written back, checked against a 1 to 5 character limit, compared with a newer version to
 * produce update actions and shown as a tree node. Parsing goes through the property setter, which
 * raises change notifications to PropertyChanged subscribers and the tree listener. Incoming
 * document actions set the same property, and ToNode exposes it with its label for display.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Dasta4
{
  [Field(NodeUri="Rao_zdrprob_kodWrapper")]
  [DataContract(Namespace="", Name="Rao_zdrprob_kodWrapper")]
  public class Rao_zdrprob_kodWrapper : INativeSerializable, IValidatable, IVersioned<Rao_zdrprob_kodWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged 
  {
    protected string _rao_zdrprob_kod;

    #region Constructors
    public Rao_zdrprob_kodWrapper()
    {
      this.InitDefaults();
    }
    
    /// <summary>
    /// The false form skips InitDefaults and serves as the empty baseline that GetActions diffs
    /// against.
    /// </summary>
    public Rao_zdrprob_kodWrapper(bool initDefaults)
    {
      if (initDefaults) this.InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }
    #endregion
    #region Notify properties
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The tree listener is notified even when a PropertyChanged subscriber throws, because the
    /// exception is only traced.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        var handler = PropertyChanged;
        if (handler != null)
          handler(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }

      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
    #region Serialize
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      obvaRel.Util.XmlUtil.WriteElement(xw, rao_zdrprob_kod, "rao_zdrprob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Serialize writes just the inner code element; this adds the enclosing wrapper tag with no
    /// namespace.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("Rao_zdrprob_kodWrapper", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    #endregion
    #region Deserialize
    public static Rao_zdrprob_kodWrapper Deserialize(XmlReaderEx xr)
    {
      int startDepth;

      // Attributes in the xmlns or xsi namespaces are tolerated on the first attribute; another
      // namespace is recorded as an unexpected attribute and parsing continues.
      if (xr.MoveToFirstAttribute())
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          xr.AddException(new UnexpectedAttributeException(xr));
      }

      Rao_zdrprob_kodWrapper o = new Rao_zdrprob_kodWrapper();
      xr.MoveToElement();
      Action startParse = null;
      if (!xr.IsEmptyElement)
      {
        startDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // The child is optional in the reader: if it is missing or nil the field remains null,
        // leaving the Required check in validation to catch it.
        if (xr.IsElement("rao_zdrprob_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
        {
          // ReadElementContentAsString also moves the reader past the child's end tag, so the
          // end-tag check below sees the wrapper's closing tag.
          xr.Try(startParse ?? (startParse = () =>
          {

            o.rao_zdrprob_kod = xr.ReadElementContentAsString();
          })
          ,
          @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd",2671 // xsdLineNr
          ); // Try
        }
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          // Surplus content is reported once, then skipped by reading until the depth returns to
          // the wrapper's saved level.
          xr.AddException(new UnexpectedNodeException(xr));
          while (xr.Read() && xr.Depth != startDepth) ;
        }
      }
      else
      {
        xr.ObjectParsingStart(o);
      }
      // This read consumes the closing tag, or the empty element itself, so the caller continues
      // at the following node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion
    #region Validate
    /// <summary>
    /// The hooks around the field check are left to the outermost caller when calledFromDerived is
    /// true.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateRao_zdrprob_kod(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateRao_zdrprob_kod(ValidationContext ctx, string path = null)
    {
      if (this.rao_zdrprob_kod != null)
      {
        if (this.rao_zdrprob_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_zdrprob_kod", "MinLength", "1", this.rao_zdrprob_kod.Length, this.rao_zdrprob_kod) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2671 });;
        // Example: a code of six characters such as ABCDEF exceeds 5 and adds a MaxLength
        // violation; a null code instead adds Required in the else branch.
        if (this.rao_zdrprob_kod.Length > 5) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_zdrprob_kod", "MaxLength", "5", this.rao_zdrprob_kod.Length, this.rao_zdrprob_kod) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2671 });;
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rao_zdrprob_kod", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2671 });;
    }

    #endregion
    #region Helper Properties
    [NotMapped, XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    [NotMapped, XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      get { return _AccessControl ?? (_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [NotMapped, XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    #endregion
    #region IProcessActions
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      var path = action.Path ?? "";

      // Only the exact 15 character path rao_zdrprob_kod applies the action's string value; any
      // other path leaves the object unchanged.
      if (path.Length == 15 && path[0] == 'r' && path[1] == 'a' && path[2] == 'o' && path[3] == '_' && path[4] == 'z' && path[5] == 'd' && path[6] == 'r' && path[7] == 'p' && path[8] == 'r' && path[9] == 'o' && path[10] == 'b' && path[11] == '_' && path[12] == 'k' && path[13] == 'o' && path[14] == 'd' && true)
      {
        this.rao_zdrprob_kod = action.Value._choice_0.StringValue;
      }
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // The cast throws InvalidCastException if newVersion is a different type.
      return GetActions(ctx, (Rao_zdrprob_kodWrapper)newVersion);
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Rao_zdrprob_kodWrapper newVersion)
    {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var o = this;
      // A null newVersion marks this as new: after the create action, this is compared with a
      // blank instance so each non-null value becomes an update from null.
      if (newVersion == null)
      {
        o = new Rao_zdrprob_kodWrapper(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);

        actions.AddRange(o.GetActions(ctx, newVersion));
        return actions;
      }
      if (o.rao_zdrprob_kod != newVersion.rao_zdrprob_kod) UtilIVersioned.AddUpdate(actions, "rao_zdrprob_kod", o.rao_zdrprob_kod, newVersion.rao_zdrprob_kod);
      return actions;
    }
    #endregion
    #region Fields
    [DataMember(Name="rao_zdrprob_kod")]
    [XmlElement(ElementName="rao_zdrprob_kod")]
    [MaxLength(5)]
    [Field(Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", Label="zdravotní problémy osoby", Description="(požadované)", MinLength=1, MaxLength=5, NodeUri="Rao_zdrprob_kodWrapper:rao_zdrprob_kod")]
    public string rao_zdrprob_kod 
    {
      get { return this._rao_zdrprob_kod; }
      set {
        // Setting the same value again raises no notification.
        if (value != this._rao_zdrprob_kod)
        {
          this._rao_zdrprob_kod = value;
          NotifyPropertyChanged("rao_zdrprob_kod");
        }
      }
    }
    [DataMember(Name="__Parent")]
    [NotMapped, XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [Field(Optional=false, Required=true, NodeUri="Rao_zdrprob_kodWrapper:__Parent")]
    public object __Parent { get; set; }
    #endregion
    #region ToString
    public override string ToString()
    {
      var l = new [] { rao_zdrprob_kod ?? ""};
      return LinqUtil.Join(l.Where(o => o != ""), ", ");
    }
    #endregion
    #region ToNode
    /// <summary>
    /// If ctx is null a new mapping context is made, so repeated objects are detected only within
    /// one call.
    /// </summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "Rao_zdrprob_kodWrapper" };
      Node refNode;
      // An object met before in this context has its earlier node's children copied rather than
      // being registered a second time.
      if (ctx.TryGetNode(this, out refNode))
      {
        _n.AddChildrenFromTypeNode(refNode);
        return _n;
      }

      ctx.AddNode(this, _n);
      // MinOccurs and MaxOccurs of 1 mark the code as a single required value; Value uses an empty
      // string for null.
      _n.Add(new Node() { Name = "rao_zdrprob_kod", Label="zdravotní problémy osoby", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFN.htm", Description="(požadované)", Value = this.rao_zdrprob_kod ?? "", ValueObj = this.rao_zdrprob_kod, MinOccurs = 1, MaxOccurs = 1 } );
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }

}
