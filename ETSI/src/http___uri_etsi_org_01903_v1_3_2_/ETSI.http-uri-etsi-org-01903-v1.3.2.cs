/*
 * Maps the XAdES SPUserNotice and NoticeReference XML content to two bindable classes:
 * SPUserNoticeType holds an optional NoticeReferenceType and explicit text, and
 * NoticeReferenceType holds an organization string and a list of notice numbers. Each class writes
 * its children with Serialize and reads them back with a forward-only Deserialize that leaves the
 * reader past the element's end tag. Validate walks the children and reports missing required ones
 * to a ValidationContext. Property setters raise change notifications and set each child's
 * __Parent back-pointer, and ToNode builds a Node tree, using an INodeMap so an object already
 * mapped is not mapped again.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
  using ETSI.http___uri_etsi_org_01903_v1_3_2_;
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Diagnostics;
  using System.IO;
  using System.Threading.Tasks;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Linq;
  [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SPUserNoticeType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
  public class SPUserNoticeType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// CallerMemberName fills propertyName with the calling property's name. Exceptions from
    /// PropertyChanged subscribers are caught and traced, so a failing handler cannot abort the
    /// setter, and NotifyListener is still called with the same name afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch(Exception exc)
      {
        Trace.WriteLine(exc.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    public SPUserNoticeType()
    {
      InitDefaults();
    }
    
    /// <summary>
    /// Passing false skips InitDefaults; here InitDefaults is empty, so both constructors give the
    /// same object.
    /// </summary>
    public SPUserNoticeType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    
    /// <summary>
    /// Runs from the constructor through a virtual call, so an override executes before any derived
    /// constructor body.
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    
    /// <summary>
    /// Writes only the child elements, without a wrapping start tag, in the schema order NoticeRef
    /// then ExplicitText that Deserialize reads back.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteSerializableElement(NoticeRef, "NoticeRef", "http://uri.etsi.org/01903/v1.3.2#");
      xw.WriteElement(ExplicitText, "ExplicitText", "http://uri.etsi.org/01903/v1.3.2#");
    }
    
    /// <summary>
    /// The wrapper element is named after the type, SPUserNoticeType, not the SPUserNotice name
    /// used in validation paths.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("SPUserNoticeType", "http://uri.etsi.org/01903/v1.3.2#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on the element's start tag. For a non-empty element it records the depth,
    /// steps into the content and reads each optional child only if it is the current node, in
    /// schema order, so a child out of order is not read into its property. Both branches finish
    /// with one Read that moves past the end tag or the empty element, leaving the caller on the
    /// next node.
    /// </summary>
    public static SPUserNoticeType Deserialize(XmlReaderEx xr)
    {
      var __res = new SPUserNoticeType();
      if(!xr.IsEmptyElement)
      {
        var __depth = xr.Depth;
        xr.ObjectParsingStart(__res);
        xr.Read();
        if(NoticeReferenceType.CanDeserialize(xr, "NoticeRef", "http://uri.etsi.org/01903/v1.3.2#"))
          __res.NoticeRef = NoticeReferenceType.Deserialize(xr);
        if(xr.IsElement("ExplicitText", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
        {
          // ReadElementContentAsString also advances the reader past the ExplicitText end tag, so
          // the check below starts after it.
          xr.Try(() => __res.ExplicitText = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 269);
        }
        // Any content left after the known children is skipped by reading until the reader is back
        // at the start depth, which is this element's end tag; that content is dropped without
        // error.
        if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          for(; xr.Read() && xr.Depth != __depth;)
          {
          }
        }
      }
      else
        xr.ObjectParsingStart(__res);
      xr.Read();
      xr.ObjectParsingEnd(__res);
      return __res;
    }
    
    /// <summary>
    /// Deserialize does not check the element's name. Content left before end of file is recorded
    /// as a NotFullyParsedException, and parse exceptions are handed to the reader with
    /// AddException rather than thrown at once; ThrowExceptionsIfAny is called before returning.
    /// </summary>
    public static SPUserNoticeType Deserialize(Stream sr, string path = null)
    {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
        SPUserNoticeType __res = null;
        try
        {
          __res = Deserialize(xr);
          if(!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception exc)
        {
          xr.AddException(exc);
        }
        xr.ThrowExceptionsIfAny();
        return __res;
      }
     }
    
    public static SPUserNoticeType Deserialize(string s)
    {
      // Encodes the string as UTF-8 and parses it through the stream overload, so the same
      // end-of-document checks apply.
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static SPUserNoticeType DeserializeFromFile(string path)
    {
      using(var fs = File.OpenRead(path))
        return Deserialize(fs);
    }
    
    /// <summary>
    /// Only the file read is asynchronous: the file is copied into memory, rewound to position 0 so
    /// parsing starts at the first byte, then parsed synchronously.
    /// </summary>
    public static async Task<SPUserNoticeType> DeserializeFromFileAsync(string path)
    {
      using(var ms = new MemoryStream())
      {
        using(var fs = File.OpenRead(path))
          await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    /// <summary>
    /// True only when the reader is on a start tag with the given local name and namespace; the
    /// element's content is not inspected.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// When anonymous, the path gets an SPUserNotice segment with a 1-based index from a counter in
    /// ctx: if the counter returns 0, path "a" becomes "a/Q{...}SPUserNotice[1]". The index
    /// argument is otherwise unused. A derived class passes calledFromDerived to skip
    /// OnBeforeValidate and ctx.Validate here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if(!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if(anonymous)
      {
        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SPUserNotice");
        path = (path == null ? "" : path + "/") + ("Q{http://uri.etsi.org/01903/v1.3.2#}SPUserNotice") + (index.HasValue ? "["+(index + 1)+"]" : "");
      }
      ValidateNoticeRef(ctx, path);
      ValidateExplicitText(ctx, path);
      if(!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    public void ValidateNoticeRef(ValidationContext ctx, string path = null)
    {
      if(this.NoticeRef != null)
      {
        // Passing anonymous false gives the child a NoticeRef segment without an index.
        this.NoticeRef.Validate(ctx, (path == null ? "" : path + "/") + ("Q{http://uri.etsi.org/01903/v1.3.2#}NoticeRef"), false);
      }
    }
    
    /// <summary>
    /// Adds no violations: ExplicitText is optional and no restriction on its value is checked.
    /// </summary>
    public void ValidateExplicitText(ValidationContext ctx, string path = null)
    {
      if(this.ExplicitText != null)
      {
      }
    }
    
    [FieldAttribute(Label = "NoticeRef", Optional = true, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SPUserNoticeType:NoticeRef")]
    public NoticeReferenceType NoticeRef
    {
      get
      {
        return _NoticeRef;
      }
      set
      {
        // Reassigning the same reference raises nothing; a new non-null child gets this object as
        // its __Parent.
        if(value != _NoticeRef)
        {
          _NoticeRef = value;
          if (value != null)
            value.__Parent = this;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [FieldAttribute(Label = "ExplicitText", Optional = true, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SPUserNoticeType:ExplicitText")]
    public string ExplicitText
    {
      get
      {
        return _ExplicitText;
      }
      set
      {
        // String != compares content, so setting equal text raises no notification.
        if(value != _ExplicitText)
        {
          _ExplicitText = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    protected NoticeReferenceType _NoticeRef;
    
    protected string _ExplicitText;
    
    /// <summary>
    /// Kept out of XML serialization and database mapping; it is set by the owner's property
    /// setters.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SPUserNoticeType:__Parent")]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // Joins the non-empty parts with ", ": with NoticeRef null and ExplicitText "See policy" the
      // result is "See policy".
      return (new string[] { NoticeRef == null ? "" : NoticeRef.ToString(), ExplicitText ?? "" }).Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// _n is the node to fill, named "SPUserNoticeType" when not supplied, and ctx defaults to a
    /// new MappingContextBase. If ctx already holds a node for this object, its children are copied
    /// into _n and mapping stops; otherwise this object is registered before its children are
    /// mapped, so a child that refers back to it takes the first branch instead of recursing.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if(ctx == null)
        ctx = new MappingContextBase();
      if(_n == null)
        _n = new Node { Name = "SPUserNoticeType" };
      Node __node;
      if(ctx.TryGetNode(this, out __node))
      {
        _n.AddChildrenFromTypeNode(__node);
        return _n;
      }
      ctx.AddNode(this, _n);
      if(NoticeRef != null)
        _n.Add(NoticeRef.ToNode(new Node { Name = "NoticeRef", Label = "NoticeRef", ValueObj = NoticeRef, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if(ExplicitText != null)
        _n.Add(new Node { Name = "ExplicitText", Label = "ExplicitText", Value = ExplicitText ?? "", ValueObj = ExplicitText, MinOccurs = 0, MaxOccurs = 1 });
      _n.ValueObj = this;
      return _n;
    }
  }
  [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:NoticeReferenceType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
  public class NoticeReferenceType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch(Exception exc)
      {
        Trace.WriteLine(exc.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    public NoticeReferenceType()
    {
      InitDefaults();
    }
    
    public NoticeReferenceType(bool initDefaults)
    {
      if (initDefaults)
        InitDefaults();
    }
    
    public virtual void InitDefaults()
    {
      // A new object starts with a NoticeNumbers list, assigned through the property so its
      // __Parent is set; the constructor given false leaves it null, which Validate reports as
      // Required.
      NoticeNumbers = new IntegerListType();
    }
    
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteElement(Organization, "Organization", "http://uri.etsi.org/01903/v1.3.2#");
      xw.WriteSerializableElement(NoticeNumbers, "NoticeNumbers", "http://uri.etsi.org/01903/v1.3.2#");
    }
    
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("NoticeReferenceType", "http://uri.etsi.org/01903/v1.3.2#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Reads Organization then NoticeNumbers, each only when it is the current node. The
    /// constructor already created a NoticeNumbers list, so when that element is absent the default
    /// list stays and Validate does not report it missing.
    /// </summary>
    public static NoticeReferenceType Deserialize(XmlReaderEx xr)
    {
      var __res = new NoticeReferenceType();
      if(!xr.IsEmptyElement)
      {
        var __depth = xr.Depth;
        xr.ObjectParsingStart(__res);
        xr.Read();
        if(xr.IsElement("Organization", "http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
        {
          xr.Try(() => __res.Organization = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 274);
        }
        if(IntegerListType.CanDeserialize(xr, "NoticeNumbers", "http://uri.etsi.org/01903/v1.3.2#"))
          __res.NoticeNumbers = IntegerListType.Deserialize(xr);
        if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          for(; xr.Read() && xr.Depth != __depth;)
          {
          }
        }
      }
      else
        xr.ObjectParsingStart(__res);
      xr.Read();
      xr.ObjectParsingEnd(__res);
      return __res;
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    /// <summary>
    /// Unlike SPUserNoticeType.Validate, no segment or index is added for this element, even when
    /// anonymous; the caller's path goes to the child checks unchanged.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if(!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      ValidateOrganization(ctx, path);
      ValidateNoticeNumbers(ctx, path);
      if(!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// A null Organization adds a Required violation; with path null the concatenation gives
    /// "/Q{...}Organization".
    /// </summary>
    public void ValidateOrganization(ValidationContext ctx, string path = null)
    {
      if(this.Organization != null)
      {
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "/" + ("Q{http://uri.etsi.org/01903/v1.3.2#}Organization"), "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 274});
    }
    
    /// <summary>
    /// A present list validates itself under a NoticeNumbers segment; a null one adds a Required
    /// violation.
    /// </summary>
    public void ValidateNoticeNumbers(ValidationContext ctx, string path = null)
    {
      if(this.NoticeNumbers != null)
      {
        this.NoticeNumbers.Validate(ctx, (path == null ? "" : path + "/") + ("Q{http://uri.etsi.org/01903/v1.3.2#}NoticeNumbers"), false);
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "/" + ("Q{http://uri.etsi.org/01903/v1.3.2#}NoticeNumbers"), "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 275});
    }
    
    [FieldAttribute(Label = "Organization", Required = true, Optional = false, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:NoticeReferenceType:Organization")]
    public string Organization
    {
      get
      {
        return _Organization;
      }
      set
      {
        if(value != _Organization)
        {
          _Organization = value;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    [FieldAttribute(Label = "NoticeNumbers", Required = true, Optional = false, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:NoticeReferenceType:NoticeNumbers")]
    public IntegerListType NoticeNumbers
    {
      get
      {
        return _NoticeNumbers;
      }
      set
      {
        if(value != _NoticeNumbers)
        {
          _NoticeNumbers = value;
          if (value != null)
            value.__Parent = this;
          this.NotifyPropertyChanged();
        }
      }
    }
    
    protected string _Organization;
    
    protected IntegerListType _NoticeNumbers;
    
    [NotMapped]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:NoticeReferenceType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    public object __Parent { get; set; }

    public override string ToString()
    {
      // NoticeNumbers + "" turns a null list into an empty string, which the filter drops.
      return (new string[] { Organization ?? "", NoticeNumbers + "" }).Where(o => o != "").Join(", ");
    }
    
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if(ctx == null)
        ctx = new MappingContextBase();
      if(_n == null)
        _n = new Node { Name = "NoticeReferenceType" };
      Node __node;
      if(ctx.TryGetNode(this, out __node))
      {
        _n.AddChildrenFromTypeNode(__node);
        return _n;
      }
      ctx.AddNode(this, _n);
      // Organization is always added, with an empty Value when null, since it is required with
      // MinOccurs 1; NoticeNumbers is added only when present.
      _n.Add(new Node { Name = "Organization", Label = "Organization", Value = Organization ?? "", ValueObj = Organization, MinOccurs = 1, MaxOccurs = 1 });
      if(NoticeNumbers != null)
        _n.Add(NoticeNumbers.ToNode(new Node { Name = "NoticeNumbers", Label = "NoticeNumbers", ValueObj = NoticeNumbers, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
