/*
 * Wraps one required text code element, prob_stad_kod in the ds_ip namespace, in an object that
 * can be read from and written to XML, validated against length limits, diffed into update
 * actions, changed by incoming actions and mapped into a display tree. Deserialize builds an
 * instance from an XmlReaderEx positioned on the wrapper element and fills the code through the
 * property setter. The setter raises change notifications for both PropertyChanged subscribers and
 * the tree listener. Validate and GetActions only read that same field, so the wrapper's whole
 * state is the one string plus the helper and parent properties.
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
  [Field(NodeUri="Prob_stad_kodWrapper2")]
  [DataContract(Namespace="", Name="Prob_stad_kodWrapper2")]
  public class Prob_stad_kodWrapper2 : INativeSerializable, IValidatable, IVersioned<Prob_stad_kodWrapper2>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged 
  {
    protected string _prob_stad_kod;

    #region Constructors
    public Prob_stad_kodWrapper2()
    {
      this.InitDefaults();
    }
    
    /// <summary>
    /// Passing false leaves InitDefaults uncalled; GetActions uses this to get a blank baseline
    /// instance.
    /// </summary>
    public Prob_stad_kodWrapper2(bool initDefaults)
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
    /// Handler exceptions are caught and traced so one faulty subscriber cannot stop the tree
    /// listener below from being notified, which happens on every call.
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
      obvaRel.Util.XmlUtil.WriteElement(xw, prob_stad_kod, "prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      // The wrapper element is written with an empty namespace, while Serialize puts the child
      // code element in the ds_ip namespace.
      xw.WriteStartElement("Prob_stad_kodWrapper2", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    #endregion
    #region Deserialize
    public static Prob_stad_kodWrapper2 Deserialize(XmlReaderEx xr)
    {
      int startDepth;

      // Only the first attribute is inspected; namespace declarations and xsi attributes pass,
      // anything else is recorded on the reader rather than thrown.
      if (xr.MoveToFirstAttribute())
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          xr.AddException(new UnexpectedAttributeException(xr));
      }

      Prob_stad_kodWrapper2 o = new Prob_stad_kodWrapper2();
      xr.MoveToElement();
      Action startParse = null;
      if (!xr.IsEmptyElement)
      {
        // The wrapper's depth is saved so that, after an unexpected node, the skip loop below can
        // read forward until it is back at this element's level.
        startDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // When the child is absent or marked nil, the code stays null, and Validate later reports
        // it as Required.
        if (xr.IsElement("prob_stad_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
        {
          // Try runs the read and records failures against the schema location, so a bad value is
          // reported instead of aborting the parse.
          xr.Try(startParse ?? (startParse = () =>
          {

            o.prob_stad_kod = xr.ReadElementContentAsString();
          })
          ,
          @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd",2859 // xsdLineNr
          ); // Try
        }
        // After the optional child, the reader must be on the wrapper's end tag; any other node is
        // reported and skipped.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr));
          while (xr.Read() && xr.Depth != startDepth) ;
        }
      }
      else
      {
        xr.ObjectParsingStart(o);
      }
      // This final Read moves past the end tag or the empty element, leaving the reader on the
      // next sibling for the caller.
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
    /// When a derived class calls this with calledFromDerived true, the before and after hooks are
    /// skipped so they run only once, from the outermost call.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateProb_stad_kod(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateProb_stad_kod(ValidationContext ctx, string path = null)
    {
      if (this.prob_stad_kod != null)
      {
        // Example: an empty string has length 0 and gets a MinLength violation; a 33 character
        // code exceeds 32 and gets a MaxLength violation.
        if (this.prob_stad_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "MinLength", "1", this.prob_stad_kod.Length, this.prob_stad_kod) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2859 });;
        if (this.prob_stad_kod.Length > 32) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "MaxLength", "32", this.prob_stad_kod.Length, this.prob_stad_kod) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2859 });;
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prob_stad_kod", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", XsdLineNr = 2859 });;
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

      // The path must equal prob_stad_kod exactly, compared character by character; a null path
      // becomes empty and, like any other path, is ignored.
      if (path.Length == 13 && path[0] == 'p' && path[1] == 'r' && path[2] == 'o' && path[3] == 'b' && path[4] == '_' && path[5] == 's' && path[6] == 't' && path[7] == 'a' && path[8] == 'd' && path[9] == '_' && path[10] == 'k' && path[11] == 'o' && path[12] == 'd' && true)
      {
        // Assigning through the property means a real change raises notifications.
        this.prob_stad_kod = action.Value._choice_0.StringValue;
      }
    }

    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (Prob_stad_kodWrapper2)newVersion);
    }

    /// <summary>
    /// With a null newVersion, this object counts as newly created: a create action is added, then
    /// this is diffed against a blank instance, so a code of T1 yields an update from null to T1.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Prob_stad_kodWrapper2 newVersion)
    {
      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      var o = this;
      if (newVersion == null)
      {
        o = new Prob_stad_kodWrapper2(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);

        actions.AddRange(o.GetActions(ctx, newVersion));
        return actions;
      }
      // String inequality here compares values, so an update is added only when the text actually
      // differs, including null versus empty.
      if (o.prob_stad_kod != newVersion.prob_stad_kod) UtilIVersioned.AddUpdate(actions, "prob_stad_kod", o.prob_stad_kod, newVersion.prob_stad_kod);
      return actions;
    }
    #endregion
    #region Fields
    [DataMember(Name="prob_stad_kod")]
    [XmlElement(ElementName="prob_stad_kod")]
    [MaxLength(32)]
    [Field(Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042501\xsd\ds_ip-4.13.01.xsd", Label="stádium onemocnění - kód A.2.7.1.8", Description="Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena"
      + " klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace"
      + " nemocí pro onkologii). (volitelné)", MinLength=1, MaxLength=32, NodeUri="Prob_stad_kodWrapper2:prob_stad_kod")]
    public string prob_stad_kod 
    {
      get { return this._prob_stad_kod; }
      set {
        if (value != this._prob_stad_kod)
        {
          this._prob_stad_kod = value;
          NotifyPropertyChanged("prob_stad_kod");
        }
      }
    }
    [DataMember(Name="__Parent")]
    [NotMapped, XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [Field(Optional=false, Required=true, NodeUri="Prob_stad_kodWrapper2:__Parent")]
    public object __Parent { get; set; }
    #endregion
    #region ToString
    public override string ToString()
    {
      // A null code becomes empty and is filtered out, so nothing is joined.
      var l = new [] { prob_stad_kod ?? ""};
      return LinqUtil.Join(l.Where(o => o != ""), ", ");
    }
    #endregion
    #region ToNode
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "Prob_stad_kodWrapper2" };
      Node refNode;
      // An object already mapped in this context reuses its earlier node's children instead of
      // being mapped again; registering before adding children makes any later encounter take this
      // path.
      if (ctx.TryGetNode(this, out refNode))
      {
        _n.AddChildrenFromTypeNode(refNode);
        return _n;
      }

      ctx.AddNode(this, _n);
      // Value shows an empty string for a null code, while ValueObj keeps the raw value.
      _n.Add(new Node() { Name = "prob_stad_kod", Label="stádium onemocnění - kód A.2.7.1.8", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFW.htm", Description="Stadium/grading problému dle zvolené škály kódem. Jako výchozí byla zvolena"
      + " klasifikace TNM (klasifikace zhoubných novotvarů) a MKN-O (mezinárodní klasifikace"
      + " nemocí pro onkologii). (volitelné)", Value = this.prob_stad_kod ?? "", ValueObj = this.prob_stad_kod, MinOccurs = 1, MaxOccurs = 1 } );
      _n.ValueObj = this;
      return _n;
    }
    #endregion
  }

}
