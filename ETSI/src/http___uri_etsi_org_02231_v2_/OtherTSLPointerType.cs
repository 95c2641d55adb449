using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;
using FieldAttribute = obvaRel.Util.FieldAttribute;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
  /// <summary><p>Complex type that identifies non-Union European Trusted Lists Providers' TSLs within a Union European Trusted Lists Provider's TSL</p></summary>
  [Field(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:OtherTSLPointerType")]
  public class OtherTSLPointerType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    /// <summary>Serializes the content of the object.</summary>
    /// <param name="xw"><see cref="XmlWriter"/> object.</param>
    public virtual void Serialize(XmlWriter xw)
    {
      // The children are written in schema sequence order, the same order Deserialize reads them
      // back. Deserialize checks each child once in a fixed order, so reordering these calls would
      // make the output unreadable by it. A null TSLLocation is still passed through even though
      // it is a required element.
      XmlUtil.WriteSerializableElement(xw, ServiceDigitalIdentities, "ServiceDigitalIdentities", "http://uri.etsi.org/02231/v2#");
      XmlUtil.WriteElement(xw, TSLLocation, "TSLLocation", "http://uri.etsi.org/02231/v2#");
      XmlUtil.WriteSerializableElement(xw, AdditionalInformation, "AdditionalInformation", "http://uri.etsi.org/02231/v2#");
    }
    /// <summary>Generic form of serializable type as an element.</summary>
    /// <param name="xw"><see cref="XmlWriter"/> object.</param>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("OtherTSLPointerType", "http://uri.etsi.org/02231/v2#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>Deserialize object of <see cref="OtherTSLPointerType"/> type.</summary>
    /// <param name="xr"><see cref="XmlReader"/> object.</param>
    /// <returns>Deserialized object.</returns>
    public static OtherTSLPointerType Deserialize(XmlReaderEx xr)
    {
      var o = new OtherTSLPointerType();
      
      // An empty element such as <OtherTSLPointer/> has no children and no end tag, so the child
      // reads are skipped and only the single Read below is needed to step past it.
      if (!xr.IsEmptyElement)
      {
        // The starting depth is kept so the skip loop below can stop when the reader is back at
        // this element's level, past any unknown or out-of-order children.
        var xrDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Moves off the start tag onto the first child. Each child check below expects the reader
        // to sit on that child's start tag.
        xr.Read();
        
        // ServiceDigitalIdentities
        if (ServiceDigitalIdentities.CanDeserialize(xr, "ServiceDigitalIdentities", "http://uri.etsi.org/02231/v2#"))
          o.ServiceDigitalIdentities = ServiceDigitalIdentities.Deserialize(xr);
        
        // TSLLocation
        if (xr.IsElement("TSLLocation", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
        {
          // Only an element with content reaches this read, because SkipNill has already consumed
          // a nil element. The file path and 277 are passed to Try so a read failure can report
          // the schema location of the TSLLocation declaration.
          xr.Try(() => o.TSLLocation = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 277);
        }
        
        // AdditionalInformation
        if (AdditionalInformation.CanDeserialize(xr, "AdditionalInformation", "http://uri.etsi.org/02231/v2#"))
          o.AdditionalInformation = AdditionalInformation.Deserialize(xr);
        
        // skip to the end of element if any content remains
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != xrDepth);
      }
      else
      {
        xr.ObjectParsingStart(o);
      }
      
      // Steps past the end tag, or past the empty element, so the caller's reader is on the next
      // sibling. This stays outside the branches because both cases need it.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>Deserializes object of <see cref="OtherTSLPointerType"/> from XML stream.</summary>
    /// <param name="sr"><see cref="Stream"/> containing the object in XML, or filename.</param>
    /// <param name="path">If deserializing from <see cref="Stream"/> that has no target filename in
    /// its <see cref="Stream.CanSeek"/> and/or <see cref="Stream.CanRead"/>, you can specify the filename or URI path manually.</param>
    /// <returns>Deserialized object.</returns>
    public static OtherTSLPointerType Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        OtherTSLPointerType result = null;
        try
        {
          result = Deserialize(xr);
          // Content left after the root element is recorded as an error, not ignored, so trailing
          // data fails the whole parse.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          // Exceptions are collected rather than rethrown at once, so one throw below can report
          // them together with any parse errors gathered by the reader.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }
    /// <summary>Deserializes object of <see cref="OtherTSLPointerType"/> from XML string.</summary>
    /// <param name="s">XML string to read.</param>/// <returns>Deserialized object.</returns>
    public static OtherTSLPointerType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes, so an encoding named in the XML declaration must
      // agree with UTF-8 for non-ASCII text to round-trip.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    /// <summary>Deserializes object of <see cref="OtherTSLPointerType"/> from XML file.</summary>
    /// <param name="path">Path and filename of the XML file.</param>
    /// <returns>Deserialized object.</returns>
    public static OtherTSLPointerType DeserializeFromFile(string path)
    {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs, null);
    }
    /// <summary>Asynchronously deserializes object of <see cref="OtherTSLPointerType"/> from XML file.</summary>
    /// <param name="path">Path and filename of the XML file.</param>
    /// <returns>Deserialized object.</returns>
    public static async Task<OtherTSLPointerType> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream())
      {
        using (var fs = File.OpenRead(path))
        {
          // The whole file is copied into memory asynchronously, and the parse itself then runs
          // synchronously on that buffer. The file is read asynchronously, but the parsing is not.
          await fs.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms, null);
        }
      }
    }
    /// <summary>Determines whether it is possible to deserialize an object of the <see cref="OtherTSLPointerType"/> type from current position from <see cref="XmlReader"/>.</summary>
    /// <param name="xr"><see cref="XmlReader"/> object.</param>
    /// <param name="localName">Local name part of the qualified name.</param>
    /// <param name="ns">The URN of the namespace of the node. If ns is empty or null, no namespace matching is performed.</param>
    /// <returns><c>True</c> iff <see cref="XmlReader.NodeType"/> is <c>Element</c>,
    /// local name of the element matches <c>localName</c> and
    /// <see cref="XmlReader.NamespaceURI"/> matches <c>ns</c>.</returns>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // The namespace and local name are compared with ordinal string equality, so a null or empty
      // ns matches only an element whose NamespaceURI is exactly that value.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>Validation method that is called within the <see cref="obvaRel.Xsd.IValidatable.Validate(ValidationContext, string, bool, bool, int?)"/>.</summary>
    /// <param name="ctx">Current validation context.</param>
    /// <param name="path">XML path of current object.</param>
    /// <param name="anonymous">True if the object is anonymous (unnamed type), false otherwise.</param>
    /// <param name="calledFromDerived">Method is called from derived class.</param>
    /// <param name="index">Array index of the object if collection or null.</param>
    public virtual void Validate(ValidationContext ctx, string path = null,
      bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // A derived class calls this with calledFromDerived set to true and fires the before and
      // after hooks itself, so these hooks run only once per object.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      
      if (anonymous)
      {
        // An anonymous occurrence gets a running index from the context. For example, the third
        // OtherTSLPointer validated gets index 2, and its path ends in OtherTSLPointer[3], because
        // XPath counts from one.
        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}OtherTSLPointer");
        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}OtherTSLPointer" +
               (index != null ? "[" + (index + 1) + "]" : "");
      }
      
      ValidateServiceDigitalIdentities(ctx, path);
      
      ValidateTSLLocation(ctx, path);
      
      ValidateAdditionalInformation(ctx, path);
      // Per-object validation runs only after all child elements have been checked.
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    /// <summary>Validation method for 'ServiceDigitalIdentities' constraint within 'OtherTSLPointerType'.</summary>
    /// <param name="ctx">Current validation context.</param>
    /// <param name="path">XML path of validated object.</param>
    public void ValidateServiceDigitalIdentities(ValidationContext ctx, string path = null)
    {
      if (ServiceDigitalIdentities != null)
      {
        ServiceDigitalIdentities.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentities", false, false, 0);
      }
    }
    /// <summary>Data validation method for 'TSLLocation' constraint within 'OtherTSLPointerType'.</summary>
    /// <param name="ctx">Current validation context.</param>
    /// <param name="path">XML path of validated object.</param>
    public void ValidateTSLLocation(ValidationContext ctx, string path = null)
    {
      // Null and empty are reported separately: null breaks the Required rule, and an empty string
      // breaks the NEString MinLength of 1.
      if (TSLLocation != null)
      {
        if (TSLLocation.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}TSLLocation", "MinLength", "1", TSLLocation.Length, TSLLocation){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 277});
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}TSLLocation", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 277});
    }
    /// <summary>Validation method for 'AdditionalInformation' constraint within 'OtherTSLPointerType'.</summary>
    /// <param name="ctx">Current validation context.</param>
    /// <param name="path">XML path of validated object.</param>
    public void ValidateAdditionalInformation(ValidationContext ctx, string path = null)
    {
      if (AdditionalInformation != null)
      {
        AdditionalInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}AdditionalInformation", false, false, 0);
      }
    }
    /// <summary>Is raised when a property on this object is set.</summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>Notify all subscribed objects (both <see cref="PropertyChanged"/> and
    /// objects implementing <see cref="IListener"/>) about changed property.</summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // A failing subscriber is traced but not rethrown, so one bad handler cannot stop the
      // listener notification on the next line or undo the property set.
      try
      {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception e)
      {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>Default constructor.</summary>
    public OtherTSLPointerType()
    {
      InitDefaults();
    }
    /// <summary>Constructor with parameter <c>initDefaults</c>.</summary>
    public OtherTSLPointerType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    /// <summary>Init all default <c>required</c> objects in structure.</summary>
    public virtual void InitDefaults()
    {
    }
    
    #region _OtherTSLPointerType_ServiceDigitalIdentities constraints
    /// <summary>Element <c><tsl:ServiceDigitalIdentities></c> of type <c><anonymous></c>. Required <c>no</c>.</summary>
    protected ServiceDigitalIdentities _ServiceDigitalIdentities;
    /// <summary>Element <c><tsl:ServiceDigitalIdentities></c> of type <c><anonymous></c>. Required <c>no</c>.</summary>
    [Field(Label = "tsl:ServiceDigitalIdentities", Optional = true, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:OtherTSLPointerType:ServiceDigitalIdentities")]
    public ServiceDigitalIdentities ServiceDigitalIdentities
    {
      get {return _ServiceDigitalIdentities;}
      set
      {
        // This is a reference comparison, so assigning the same instance again raises no change
        // event.
        if (value != _ServiceDigitalIdentities)
        {
          _ServiceDigitalIdentities = value;
          // The assigned child is given this object as its parent. The previous child's parent
          // link is not cleared.
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    #endregion

    #region _OtherTSLPointerType_TSLLocation constraints
    /// <summary>Element <c><TSLLocation></c> of type <c>NEString</c>, restriction of <c>http://www.w3.org/2001/XMLSchema:string</c>. Required <c>yes</c>.</summary>
    protected string _TSLLocation;
    /// <summary>Element <c><TSLLocation></c> of type <c>NEString</c>, restriction of <c>http://www.w3.org/2001/XMLSchema:string</c>. Required <c>yes</c>.</summary>
    [Field(Label = "TSLLocation", MinLength = 1, Required = true, Optional = false, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:OtherTSLPointerType:TSLLocation")]
    public string TSLLocation
    {
      get {return _TSLLocation;}
      set
      {
        // This is string value equality, so assigning an equal string raises no change event.
        if (value != _TSLLocation)
        {
            _TSLLocation = value;
            NotifyPropertyChanged();
        }
      }
    }
    #endregion

    #region _OtherTSLPointerType_AdditionalInformation constraints
    /// <summary>Element <c><tsl:AdditionalInformation></c> of type <c><anonymous></c>. Required <c>no</c>.</summary>
    protected AdditionalInformation _AdditionalInformation;
    /// <summary>Element <c><tsl:AdditionalInformation></c> of type <c><anonymous></c>. Required <c>no</c>.</summary>
    [Field(Label = "tsl:AdditionalInformation", Optional = true, XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:OtherTSLPointerType:AdditionalInformation")]
    public AdditionalInformation AdditionalInformation
    {
      get {return _AdditionalInformation;}
      set
      {
        if (value != _AdditionalInformation)
        {
          _AdditionalInformation = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    #endregion

    #region __Parent
    private object _parent;
    /// <summary>Reference to parent object.</summary>
    [XmlIgnore, NotMapped]
    [Field(Required=true, Optional=false, NodeUri = "http://uri.etsi.org/02231/v2#:OtherTSLPointerType:__Parent")]
    public object __Parent
    {
      get => _parent;
      set => _parent = value;
    }
    #endregion

    /// <summary>Return an approximated readable version of object. Not intended for serialization purposes.</summary>
    /// <returns>Readable string.</returns>
    public override string ToString()
    {
      // Empty fields are dropped from the output, so a null TSLLocation does not leave a dangling
      // ", " in the result.
      var fields = new[] {$"{ServiceDigitalIdentities}", TSLLocation ?? "", $"{AdditionalInformation}"};
      return fields.Where(o => o != "").Join(", ");
    }
    /// <summary>Create node representation of object.</summary>
    /// <returns>Populated node.</returns>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node(){Name = "OtherTSLPointerType"};
      
      // If this object has already been mapped in this context, its children are copied from the
      // existing node and not rebuilt. This keeps shared references or cycles in the object graph
      // from recursing forever.
      if (ctx.TryGetNode(this, out var typeNode))
      {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      // The node is registered before the children are visited, so any child that refers back to
      // this object finds it through TryGetNode.
      ctx.AddNode(this, _n);
      if (ServiceDigitalIdentities != null) _n.Add(ServiceDigitalIdentities.ToNode(new Node(){Name = "ServiceDigitalIdentities", Label="tsl:ServiceDigitalIdentities", ValueObj = ServiceDigitalIdentities, MinOccurs = 0, MaxOccurs = 1}, ctx));
      // TSLLocation always gets a node, since it is a required element, even when its value is
      // null. It is shown as an empty string in that case.
      _n.Add(new Node(){Name = "TSLLocation", Label="TSLLocation", Value = TSLLocation ?? "", ValueObj = TSLLocation, MinOccurs = 1, MaxOccurs = 1});
      if (AdditionalInformation != null) _n.Add(AdditionalInformation.ToNode(new Node(){Name = "AdditionalInformation", Label="tsl:AdditionalInformation", ValueObj = AdditionalInformation, MinOccurs = 0, MaxOccurs = 1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
