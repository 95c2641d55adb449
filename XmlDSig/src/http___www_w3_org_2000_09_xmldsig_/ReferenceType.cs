using System;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
  [Field(NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
  public class ReferenceType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <param name="initDefaults">Initializes default values if true.</param>
    public ReferenceType(bool initDefaults)
    {
      // Passing false leaves DigestMethod null, which skips allocating a child that a deserializer
      // or copier is about to replace anyway.
      if (initDefaults) InitDefaults();
    }
    
    /// <remarks>Initializes default values just like the default constructor.</remarks>
    public ReferenceType()
    {
      InitDefaults();
    }
    
    /// <summary>Initializes values to defaults, recursively.</summary>
    public virtual void InitDefaults()
    {
      DigestMethod = new DigestMethod();
    }
    
    private PropertyChangedEventHandler _PropertyChanged;
    
    /// <summary>Raised when property changed.</summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler _old;
        PropertyChangedEventHandler _new;
        PropertyChangedEventHandler _value=(PropertyChangedEventHandler)value;
        // The retry loop makes a subscribe safe when other threads subscribe or unsubscribe at the
        // same time. It retries until no other thread has replaced the handler between the read
        // and the swap.
        do
        {
          _old=_PropertyChanged;
          _new=(PropertyChangedEventHandler)Delegate.Combine(_old, _value);
        } while (System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, _new, _old)!=_old);
        return;
      }
      remove
      {
        PropertyChangedEventHandler _old;
        PropertyChangedEventHandler _new;
        PropertyChangedEventHandler _value=(PropertyChangedEventHandler)value;
        // Same compare-and-swap loop as add. Removing a handler that was never added leaves the
        // list unchanged.
        do
        {
          _old=_PropertyChanged;
          _new=(PropertyChangedEventHandler)Delegate.Remove(_old, _value);
        } while (System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, _new, _old)!=_old);
        return;
      }
    }
    
    /// <summary>Invokes PropertyChanged with the given name of the changed property.</summary>
    /// <param name="propertyName">Optional name of the changed property.</param>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName="")
    {
      // Exceptions thrown by subscribers are traced and swallowed, so a failing handler never
      // stops a property set. The listener below is still notified.
      try { {
        if (_PropertyChanged!=null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }}
      catch (Exception _ex)
      {
        System.Diagnostics.Trace.WriteLine(_ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>Serializes the object into XML writer.</summary>
    /// <param name="xw">XmlWriter to serialize into.</param>
    public virtual void Serialize(XmlWriter xw)
    {
      // Attributes must be written before any child element, so this order has to be kept.
      XmlUtil.WriteAttribute(xw, Id, "Id", "");
      XmlUtil.WriteAttribute(xw, URI, "URI", "");
      XmlUtil.WriteAttribute(xw, Type, "Type", "");
      XmlUtil.WriteSerializableElement(xw, Transforms, "Transforms", "http://www.w3.org/2000/09/xmldsig#");
      XmlUtil.WriteSerializableElement(xw, DigestMethod, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
      // A null DigestValue is written as an empty element rather than omitted, so the output
      // always contains DigestValue.
      XmlUtil.WriteElement(xw, DigestValue==null?"":Convert.ToBase64String(DigestValue), "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
    }
    
    /// <summary>Serializes the object into XML writer. Writes also the opening and closing element such as &lt;ReferenceType&gt; ... &lt;/ReferenceType&gt;.</summary>
    /// <param name="xw">XmlWriter to serialize into.</param>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("ReferenceType", "http://www.w3.org/2000/09/xmldsig#");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>Deserializes the object from XML reader.</summary>
    /// <param name="xr">XmlReader to deserialize from.</param>
    public static ReferenceType Deserialize(XmlReaderEx xr)
    {
      // The default constructor fills DigestMethod with a new instance, so if the XML has no
      // DigestMethod element the result still carries an empty one rather than null.
      ReferenceType o=new ReferenceType();
      
      if (xr.MoveToAttribute("Id", ""))
        xr.Try(() => o.Id=xr.ReadContentAsString());
      if (xr.MoveToAttribute("URI", ""))
        xr.Try(() => o.URI=xr.ReadContentAsString());
      if (xr.MoveToAttribute("Type", ""))
        xr.Try(() => o.Type=xr.ReadContentAsString());
      // Returns from the attribute nodes to the element, so IsEmptyElement and Depth below
      // describe the element itself and not the last attribute.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var _depth=xr.Depth;
        xr.ObjectParsingStart(o);
        
        // Steps from the start tag to the first child. Children are matched in schema order
        // (Transforms, DigestMethod, DigestValue), so a child that appears out of that order is
        // not read here and is passed over by the skip loop.
        xr.Read();
        if (Transforms.CanDeserialize(xr, "Transforms", "http://www.w3.org/2000/09/xmldsig#"))
          o.Transforms=Transforms.Deserialize(xr);
        if (DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#"))
          o.DigestMethod=DigestMethod.Deserialize(xr);
        if (xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#"))
          xr.Try(() => o.DigestValue=Convert.FromBase64String(xr.ReadElementContentAsString()));
        // If the DigestValue read stopped short of the closing tag, or an unknown child is
        // present, this skips forward until the reader is back at the depth of this element, so
        // the Read below consumes the end tag and leaves the reader on the next sibling.
        if (xr.NodeType!=XmlNodeType.EndElement)
        {
          while (xr.Read() && xr.Depth!=_depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Runs for empty and non-empty elements alike. It moves past the element's end tag, or past
      // the self-closing tag, so the caller resumes on the next node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>Deserializes the object from the given stream.</summary>
    /// <param name="sr">Source stream containing serialized XML object.</param>
    /// <param name="path">Path to the actual file, if any, for diagnostic purposes.</param>
    public static ReferenceType Deserialize(Stream sr, string path=null)
    {
      using (XmlReaderEx xr=XmlReaderEx.Create(sr, null, path))
      {
        ReferenceType o=null;
        try {
          o=Deserialize(xr);
          // A document that still has content after the root element counts as an error, even when
          // the object itself was read without problems.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception _ex)
        {
          xr.AddException(_ex);
        }
        // Errors gathered during parsing, including the not-fully-parsed case, are thrown together
        // here. When nothing was gathered, the object is returned, and it is null only if
        // Deserialize threw.
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    /// <summary>Deserializes the object from the given string.</summary>
    /// <param name="s">Source string containing serialized XML object.</param>
    public static ReferenceType Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes, so an encoding named in the XML declaration is not
      // what decides how the text is read.
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    /// <summary>Deserializes the object from the given file.</summary>
    /// <param name="path">Path to the XML file to read from.</param>
    public static ReferenceType DeserializeFromFile(string path)
    {
      using (FileStream fs=File.OpenRead(path))
        return Deserialize(fs);
    }
    
    /// <summary>Deserializes the object from the given file asynchronously.</summary>
    /// <param name="path">Path to the XML file to read from.</param>
    public static async Task<ReferenceType> DeserializeFromFileAsync(string path)
    {
      using (var ms=new MemoryStream())
      using (FileStream fs=File.OpenRead(path))
      {
        // The file is fully buffered into memory asynchronously, and parsing then runs
        // synchronously on the buffer. Memory use therefore grows with the file size.
        await fs.CopyToAsync(ms);
        ms.Position=0;
        return ReferenceType.Deserialize(ms);
      }
    }
    
    /// <summary>Tests if the given XmlReader is positioned on the element which can be deserialized to this object.</summary>
    /// <param name="xr">XmlReader to read from.</param>
    /// <param name="localName">Element local name.</param>
    /// <param name="ns">Element namespace URI.</param>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // The NodeType check matters because an end tag with the same name and namespace would
      // otherwise match.
      return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
    }
    
    /// <summary>Validates the object and adds violations to the given ValidationContext.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    /// <param name="anonymous">If true, the root object is assumed to be anonymous (whose type is child of xs:any object).</param>
    /// <param name="calledFromDerived">Allow Validate handlers to call base.Validate(...) and differentiate the calls context.</param>
    /// <param name="index">The index of the object within the parent collection. If it is null, it is not associated with any collection.</param>
    public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
    {
      // With calledFromDerived set, both the before hook and the final ctx.Validate are skipped,
      // so a derived Validate can call this method without triggering them twice.
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      
      // For an anonymous root, the path segment and its one-based index come from a per-context
      // counter. For example, the second anonymous Reference validated with the same context gets
      // the path "Q{...}Reference[2]".
      if (anonymous)
      {
        index=ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}Reference");
        path=path==null?"":path + "/";
        path += "Q{http://www.w3.org/2000/09/xmldsig#}Reference" + (index==null?"":"["+(index+1)+"]");
      }
      
      ValidateTransforms(ctx, path);
      ValidateDigestMethod(ctx, path);
      ValidateDigestValue(ctx, path);
      ValidateId(ctx, path);
      ValidateURI(ctx, path);
      ValidateType(ctx, path);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>Validates the Transforms property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateTransforms(ValidationContext ctx, string path=null)
    {
      if (Transforms!=null)
      {
        /* min/max for this element is 0/1, so it is not a list, but single object */
        Transforms.Validate(ctx, (path==null?"":path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Transforms", anonymous:false, calledFromDerived:false, index:0);
      }
    }

    /// <summary>Validates the DigestMethod property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateDigestMethod(ValidationContext ctx, string path=null)
    {
      if (DigestMethod!=null)
      {
        /* min/max for this element is 1/1, so it is not a list, but single object */
        DigestMethod.Validate(ctx, (path==null?"":path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", anonymous:false, calledFromDerived:false, index:0);
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", "Required", null, null, null) { XsdPath="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr=87 });
    }

    /// <summary>Validates the DigestValue property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateDigestValue(ValidationContext ctx, string path=null)
    {
      if (DigestValue!=null)
      {
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestValue", "Required", null, null, null) { XsdPath="C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr=87 });
    }

    /// <summary>Validates the Id property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateId(ValidationContext ctx, string path=null)
    {
      if (Id!=null)
      {
      }
    }

    /// <summary>Validates the URI property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateURI(ValidationContext ctx, string path=null)
    {
      if (URI!=null)
      {
      }
    }

    /// <summary>Validates the Type property.</summary>
    /// <param name="ctx">The validation context to add the possible violations to.</param>
    /// <param name="path">The actual xml path of the object. Can be null.</param>
    public void ValidateType(ValidationContext ctx, string path=null)
    {
      if (Type!=null)
      {
      }
    }

    /// <summary>Element ds:Transforms</summary>
    [Field(Label="ds:Transforms", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:Transforms")]
    public Transforms Transforms
    {
      get { return _Transforms; }
      set {
        // Setting the same reference again raises no notification. A new non-null child is given
        // this object as its parent, and a replaced child keeps its old __Parent value.
        if (value!=_Transforms)
        {
          _Transforms=value;
          if (value!=null) value.__Parent=this;
          NotifyPropertyChanged("Transforms");
        }
      }
    }
    
    /// <summary>Element ds:DigestMethod</summary>
    [Field(Label="ds:DigestMethod", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:DigestMethod")]
    public DigestMethod DigestMethod
    {
      get { return _DigestMethod; }
      set {
        if (value!=_DigestMethod)
        {
          _DigestMethod=value;
          if (value!=null) value.__Parent=this;
          NotifyPropertyChanged("DigestMethod");
        }
      }
    }
    
    /// <summary>Element ds:DigestValue</summary>
    [Field(Label="ds:DigestValue", Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:DigestValue")]
    public byte[] DigestValue
    {
      get { return _DigestValue; }
      set {
        // This compares array references, not contents, so assigning an equal but distinct array
        // still raises PropertyChanged.
        if (value!=_DigestValue)
        {
          _DigestValue=value;
          NotifyPropertyChanged(nameof(DigestValue));
        }
      }
    }
    
    /// <summary>Attribute Id</summary>
    [Field(Label="Id", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:Id")]
    public string Id
    {
      get { return _Id; }
      set {
        if (value!=_Id)
        {
          _Id=value;
          NotifyPropertyChanged(nameof(Id));
        }
      }
    }
    
    /// <summary>Attribute URI</summary>
    [Field(Label="URI", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:URI")]
    public string URI
    {
      get { return _URI; }
      set {
        if (value!=_URI)
        {
          _URI=value;
          NotifyPropertyChanged(nameof(URI));
        }
      }
    }
    
    /// <summary>Attribute Type</summary>
    [Field(Label="Type", Optional=true, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:Type")]
    public string Type
    {
      get { return _Type; }
      set {
        if (value!=_Type)
        {
          _Type=value;
          NotifyPropertyChanged(nameof(Type));
        }
      }
    }
    
    /// <summary>Copies all data to the destination object using Copy-Constructor mapping. The destination object is expected to be of the same type or subtype-compatible.</summary>
    /// <param name="dest">The destination object.</param>
    /// <param name="ctx">The mapping context. Pass the same for all objects in the tree to cache mapped objects.</param>
    public ReferenceType CopyTo(ReferenceType dest, MappingContext ctx)
    {
      // The atomic copy shares the DigestValue array with the source instead of copying it, so
      // changes to the bytes show in both objects. Child objects, by contrast, are copied deeply
      // below.
      CopyToAtomic(dest);
      // ctx.GetInstance lets a child that is reached more than once in one copy map to a single
      // destination. For that reason, the same context must be passed through the whole tree.
      if (Transforms!=null) dest.Transforms=Transforms.CopyTo(ctx.GetInstance<Transforms>(Transforms), ctx);
      else dest.Transforms=null;
      if (DigestMethod!=null) dest.DigestMethod=DigestMethod.CopyTo(ctx.GetInstance<DigestMethod>(DigestMethod), ctx);
      else dest.DigestMethod=null;
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>Creates a deep copy of this object by copy-constructor.</summary>
    public object Clone()
    {
      // The new instance starts with a default DigestMethod. CopyTo then replaces it, or sets it
      // to null when the source has none.
      return CopyTo(new ReferenceType(), new MappingContext());
    }
    
    /// <summary>Copies all data to the destination object - shallow copy.</summary>
    /// <param name="dest">The destination object.</param>
    public ReferenceType CopyToAtomic(ReferenceType dest)
    {
      dest.DigestValue=DigestValue;
      dest.Id=Id;
      dest.URI=URI;
      dest.Type=Type;
      return dest;
    }
    /// <summary>The parent object. Present only for non-root objects.</summary>
    [Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2000/09/xmldsig#:ReferenceType:__Parent")]
    [NotMapped]
    [XmlIgnore]
    public object __Parent { get; set; }
    /// <summary>Returns string representation of the object.</summary>
    public override string ToString()
    {
      var s=new [] {""+Transforms, ""+DigestMethod, ""+DigestValue, URI??"", Type??""};
      // Empty parts are dropped, so an object with nothing set gives an empty string. Id is not
      // part of this text.
      return s.Where(o => o!="").Join(", ");
    }
    
    /// <summary>Creates tree of Nodes with string representation of the object hierarchy.</summary>
    /// <param name="_n">The destination node. If null, it is created.</param>
    /// <param name="ctx">The mapping context.</param>
    public Node ToNode(Node _n=null, INodeMap ctx=null)
    {
      if (ctx==null)
        ctx=new MappingContextBase();
      Node n;
      // A node already built for this object in the same context is returned as is, and _n is
      // ignored in that case. This keeps shared or cyclic references from being expanded twice.
      if (ctx.TryGetNode(this, out n)) return n;
      if (_n==null) _n=new Node { Name = "ReferenceType" };
      if (Id!=null)
        _n.Add(new Node { Name = "Id", Label = "Id", Value = Id??"", ValueObj=Id, MinOccurs=0, MaxOccurs=1 });
      if (URI!=null)
        _n.Add(new Node { Name = "URI", Label = "URI", Value = URI??"", ValueObj=URI, MinOccurs=0, MaxOccurs=1 });
      if (Type!=null)
        _n.Add(new Node { Name = "Type", Label = "Type", Value = Type??"", ValueObj=Type, MinOccurs=0, MaxOccurs=1 });
      if (Transforms!=null)
        _n.Add(Transforms.ToNode(new Node { Name = "Transforms", Label = "ds:Transforms", ValueObj=Transforms, MinOccurs=0, MaxOccurs=1}, ctx));
      if (DigestMethod!=null)
        _n.Add(DigestMethod.ToNode(new Node { Name = "DigestMethod", Label = "ds:DigestMethod", ValueObj=DigestMethod, MinOccurs=1, MaxOccurs=1}, ctx));
      // DigestValue is always added, even when it is null, because the schema requires exactly
      // one. Attributes and optional children are added only when they are set.
      _n.Add(new Node { Name = "DigestValue", Label = "ds:DigestValue", Value = ""+DigestValue, ValueObj=DigestValue, MinOccurs=1, MaxOccurs=1 });
      _n.ValueObj=this;
      return ctx.AddNode(this, _n);
    }
    
    protected Transforms _Transforms;
    protected DigestMethod _DigestMethod;
    protected byte[] _DigestValue;
    protected string _Id;
    protected string _URI;
    protected string _Type;
  }
}
