/*
 * Defines two single-field wrapper types, one holding an idku string and one an idku_ref string,
 * each of which can write and read itself as XML in the ds_ip namespace, check its schema rules,
 * diff itself against another version into document actions, apply such actions and map itself
 * into a Node tree. Data usually enters through the static Deserialize, which assigns the field
 * through its property setter, so change notifications fire there too. Each setter raises
 * PropertyChanged and then notifies TreeExtensions. The TRACE define keeps the Trace.WriteLine
 * calls that log handler exceptions compiled in.
 */
#define TRACE

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using Ez = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
  /// <summary>
  /// Wraps one required idku string that must match the identifier pattern and be 1 to 40
  /// characters long; the mirror class Idku_refWrapper below differs only in having no pattern or
  /// length checks.
  /// </summary>
  [DataContract(Name = "IdkuWrapper", Namespace = "")]
  [Field(NodeUri = "IdkuWrapper")]
  public class IdkuWrapper : INativeSerializable, IValidatable, IVersioned<IdkuWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
  {
    /// <summary>
    /// Backing fields for the lazily created AccessControl and AccessControlPrev getters; they stay
    /// null until first read.
    /// </summary>
    private Ez.AccessControl _AccessControl;
    private Ez.AccessControl _AccessControlPrev;
    protected string _idku;

    public IdkuWrapper()
    {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves InitDefaults uncalled; GetActions uses this to get a blank baseline to
    /// diff against.
    /// </summary>
    public IdkuWrapper(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// A throwing subscriber is caught and traced, so TreeExtensions.NotifyListener still runs for
    /// every change whatever the handlers do.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        var handler = PropertyChanged;
        if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the inner idku element in the ds_ip namespace; SerializeAsElement supplies the
    /// enclosing element.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteElement(xw, idku, "idku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// The wrapper element has an empty namespace while its child is namespace-qualified, so a
    /// reader has to match the two separately.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("IdkuWrapper", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the wrapper element and leaves it on the node after that element's
    /// end. Problems are handed to xr.AddException rather than thrown here, so one bad document
    /// still yields an object.
    /// </summary>
    public static IdkuWrapper Deserialize(XmlReaderEx xr)
    {
      // Namespace declarations and xsi attributes are tolerated; any other attribute here is
      // reported as unexpected.
      if (xr.MoveToFirstAttribute())
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          xr.AddException(new UnexpectedAttributeException(xr));
      }
      var o = new IdkuWrapper();
      xr.MoveToElement();
      // For a self-closing element there is no content to read, so idku stays null and Validate
      // will later report it as Required.
      if (!xr.IsEmptyElement)
      {
        // Recorded so that the skip loop below can recognise the end tag of this same element.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // A missing or nil idku child is not an error at this point; the field just remains null.
        if (xr.IsElement("idku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
        {
          xr.Try(() => o.idku = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2153);
        }
        // Anything left before the end tag, such as an unknown element, is reported once, and the
        // rest of the content is skipped.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr));
          // Reads until the depth is back at the wrapper's own depth, which is its end tag; the
          // Read after this block then steps past it.
          while (xr.Read() && xr.Depth != depth)
          {
          }
        }
      }
      else xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Checks only the reader's current node against the name and namespace the caller passes; it
    /// does not look at the wrapper's own element name.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// With calledFromDerived set to true only the field check runs, and the context's before and
    /// after hooks are left to the caller. A null path makes violation paths begin at
    /// "/Q{...}idku".
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateIdku(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Each check adds its own violation independently. For example, "" fails both the pattern and
    /// MinLength (two violations), "abc.12" fails only the pattern, because at least ten characters
    /// are needed, and a matching 41-character value fails only MaxLength, since the pattern has no
    /// upper bound.
    /// </summary>
    public void ValidateIdku(ValidationContext ctx, string path = null)
    {
      if (idku != null)
      {
        // "ABCDEFGH.12" matches: eight or more characters from the class, then a dot and one to
        // ten digits at the end.
        if (!Regex.IsMatch(idku ?? "", "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", RegexOptions.Singleline))
          ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", idku, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2153 });
        if (idku.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "MinLength", "1", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2153 });
        if (idku.Length > 40)
          ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "MaxLength", "40", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2153 });
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2153 });
    }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public Ez.BlockType Block { get; set; }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public Ez.AccessControl AccessControl
    {
      // Created on first read, so the getter never returns null and there is no setter.
      get { return _AccessControl ?? (_AccessControl = new Ez.AccessControl()); }
    }

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public Ez.AccessControl AccessControlPrev
    {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new Ez.AccessControl()); }
    }

    /// <summary>
    /// Only the path "idku" is applied; a null path is treated as "", and it and any other path are
    /// ignored.
    /// </summary>
    public void ProcessDocumentAction(Ez.DocumentActionType action)
    {
      string actionPath = action.Path ?? "";
      if (actionPath == "idku")
      {
        idku = action.Value._choice_0.StringValue;
      }
    }

    public List<Ez.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (IdkuWrapper)newVersion);
    }

    /// <summary>
    /// With a null newVersion, this object is treated as newly created. A create action is emitted,
    /// followed by the diff from a blank instance to this one. For example, idku "ABCDEFGH.1"
    /// yields the create action plus an update from null to "ABCDEFGH.1", while a null idku yields
    /// only the create action.
    /// </summary>
    public List<Ez.DocumentAction> GetActions(ActionsContext ctx, IdkuWrapper newVersion)
    {
      var actions = new List<Ez.DocumentAction>();
      IdkuWrapper oldVersion = this;
      if (newVersion == null)
      {
        oldVersion = new IdkuWrapper(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }
      // String comparison is by value, so equal contents produce no action.
      if (oldVersion.idku != newVersion.idku) UtilIVersioned.AddUpdate(actions, "idku", oldVersion.idku, newVersion.idku);
      return actions;
    }

    [XmlElement(ElementName = "idku")]
    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    [Field(Label = "výčet ID klinických událostí žádaných zpráv pacienta", Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength = 1, MaxLength = 40, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok\">idku - pokyny</a>", Required = true, Optional = false, NodeUri = "IdkuWrapper:idku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name = "idku")]
    public string idku
    {
      get { return _idku; }
      set
      {
        // Assigning an equal string raises no notification.
        if (value != _idku)
        {
          _idku = value;
          NotifyPropertyChanged("idku");
        }
      }
    }

    [XmlIgnore]
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [Field(Required = true, Optional = false, NodeUri = "IdkuWrapper:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // Empty strings are filtered out before joining, so a null or empty idku contributes
      // nothing.
      string[] values = new string[] { idku ?? "" };
      return LinqUtil.Join((IEnumerable)values.Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Registers this object in the mapping context before adding any children. When the object has
    /// already been mapped, the existing node's children are copied into _n instead of being built
    /// again, which keeps repeated references from being expanded twice.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "IdkuWrapper" };
      Node existing;
      // The lookup is by this object, so the same wrapper reached along two paths is mapped only
      // once.
      if (ctx.TryGetNode(this, out existing))
      {
        _n.AddChildrenFromTypeNode(existing);
        return _n;
      }
      ctx.AddNode(this, _n);
      // Value falls back to "" for display, while ValueObj keeps the raw value, including null.
      _n.Add(new Node() { Name = "idku", Label = "výčet ID klinických událostí žádaných zpráv pacienta", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok\">idku - pokyny</a>", Value = idku ?? "", ValueObj = idku, MinOccurs = 1, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
  }

  /// <summary>
  /// Wraps one required idku_ref string. It follows the same serialization, versioning and mapping
  /// flow as IdkuWrapper, but its validation checks only that the value is present.
  /// </summary>
  [Field(NodeUri = "Idku_refWrapper")]
  [DataContract(Name = "Idku_refWrapper", Namespace = "")]
  public class Idku_refWrapper : INativeSerializable, IValidatable, IVersioned<Idku_refWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
  {
    private Ez.AccessControl _AccessControl;
    private Ez.AccessControl _AccessControlPrev;
    protected string _idku_ref;

    public Idku_refWrapper()
    {
      InitDefaults();
    }

    public Idku_refWrapper(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        var handler = PropertyChanged;
        if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    public virtual void Serialize(XmlWriter xw)
    {
      XmlUtil.WriteElement(xw, idku_ref, "idku_ref", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("Idku_refWrapper", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// The flow matches IdkuWrapper.Deserialize; a missing or nil idku_ref child leaves the field
    /// null, which Validate then reports.
    /// </summary>
    public static Idku_refWrapper Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
          xr.AddException(new UnexpectedAttributeException(xr));
      }
      var o = new Idku_refWrapper();
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.IsElement("idku_ref", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
        {
          xr.Try(() => o.idku_ref = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2968);
        }
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr));
          while (xr.Read() && xr.Depth != depth)
          {
          }
        }
      }
      else xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateIdku_ref(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Only a null value is reported. An empty or oddly formed string passes, because no pattern or
    /// length rule is applied.
    /// </summary>
    public void ValidateIdku_ref(ValidationContext ctx, string path = null)
    {
      if (idku_ref == null)
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idku_ref", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2968 });
    }

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public Ez.BlockType Block { get; set; }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public Ez.AccessControl AccessControl
    {
      get { return _AccessControl ?? (_AccessControl = new Ez.AccessControl()); }
    }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public Ez.AccessControl AccessControlPrev
    {
      get { return _AccessControlPrev ?? (_AccessControlPrev = new Ez.AccessControl()); }
    }

    /// <summary>
    /// Applies only the "idku_ref" path; every other path, including a null one, leaves the object
    /// unchanged.
    /// </summary>
    public void ProcessDocumentAction(Ez.DocumentActionType action)
    {
      string actionPath = action.Path ?? "";
      if (actionPath == "idku_ref")
      {
        idku_ref = action.Value._choice_0.StringValue;
      }
    }

    public List<Ez.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (Idku_refWrapper)newVersion);
    }

    /// <summary>
    /// A null newVersion emits a create action, followed by the diff from a blank instance, so a
    /// non-null idku_ref also yields an update from null.
    /// </summary>
    public List<Ez.DocumentAction> GetActions(ActionsContext ctx, Idku_refWrapper newVersion)
    {
      var actions = new List<Ez.DocumentAction>();
      Idku_refWrapper oldVersion = this;
      if (newVersion == null)
      {
        oldVersion = new Idku_refWrapper(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }
      if (oldVersion.idku_ref != newVersion.idku_ref) UtilIVersioned.AddUpdate(actions, "idku_ref", oldVersion.idku_ref, newVersion.idku_ref);
      return actions;
    }

    [DataMember(Name = "idku_ref")]
    [XmlElement(ElementName = "idku_ref")]
    [Field(Label = "reference na příslušné ku_z", Description = "Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", Required = true, Optional = false, NodeUri = "Idku_refWrapper:idku_ref", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public string idku_ref
    {
      get { return _idku_ref; }
      set
      {
        // Assigning an equal string raises no notification.
        if (value != _idku_ref)
        {
          _idku_ref = value;
          NotifyPropertyChanged("idku_ref");
        }
      }
    }

    [XmlElement(ElementName = "__Parent")]
    [Field(Required = true, Optional = false, NodeUri = "Idku_refWrapper:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [DataMember(Name = "__Parent")]
    [XmlIgnore]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // An empty or null idku_ref is dropped before joining, leaving nothing to join.
      string[] values = new string[] { idku_ref ?? "" };
      return LinqUtil.Join((IEnumerable)values.Where(o => o != ""), ", ");
    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // The same cache lookup as IdkuWrapper.ToNode, keyed on this object, stops a wrapper that is
      // reached twice from being mapped twice.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "Idku_refWrapper" };
      Node existing;
      if (ctx.TryGetNode(this, out existing))
      {
        _n.AddChildrenFromTypeNode(existing);
        return _n;
      }
      ctx.AddNode(this, _n);
      _n.Add(new Node() { Name = "idku_ref", Label = "reference na příslušné ku_z", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFY.htm", Description = "Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", Value = idku_ref ?? "", ValueObj = idku_ref, MinOccurs = 1, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
  }
}
