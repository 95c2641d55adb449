/*
 * Models the XAdES SignaturePolicyIdType: a required policy identifier and policy hash, plus
 * optional ds:Transforms and policy qualifiers. Each of these is kept as a child object whose
 * __Parent is set to this instance. Serialize and Deserialize walk the four children in the same
 * fixed order, and the reader checks each child only once, so element order in the XML matters.
 * Validate reports Required violations for the two mandatory children and delegates to any child
 * that is present. ToNode builds a tree of Nodes with occurrence limits matching those rules.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
  [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType")]
  public class SignaturePolicyIdType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    /// <summary>
    /// Through InitDefaults, this constructor pre-fills the two required children. A deserialized
    /// object therefore keeps a default SigPolicyId or SigPolicyHash when the XML lacks it. Passing
    /// false leaves all four children null.
    /// </summary>
    public SignaturePolicyIdType()
    {
      InitDefaults();
    }

    public SignaturePolicyIdType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Each new child runs its own InitDefaults, so defaults cascade down the tree. Assigning
    /// through the properties also sets each child's parent to this object.
    /// </summary>
    public virtual void InitDefaults()
    {
        SigPolicyId = new ObjectIdentifierType();
        SigPolicyId.InitDefaults();
        
        SigPolicyHash = new DigestAlgAndValueType();
        SigPolicyHash.InitDefaults();
    }

    public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Subscriber exceptions are caught and traced, so the tree listener is notified regardless.
   /// </summary>
   protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        var eh = PropertyChanged;
        if(eh!=null) eh(this,new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception e)
      {
        Trace.WriteLine(e.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Element order here matches the order Deserialize expects. Transforms is written in the
    /// XML-DSig namespace and the rest in the XAdES namespace.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteSerializableElement(SigPolicyId,"SigPolicyId", "http://uri.etsi.org/01903/v1.3.2#");
      xw.WriteSerializableElement(Transforms,"Transforms", "http://www.w3.org/2000/09/xmldsig#");
      xw.WriteSerializableElement(SigPolicyHash,"SigPolicyHash", "http://uri.etsi.org/01903/v1.3.2#");
      xw.WriteSerializableElement(SigPolicyQualifiers,"SigPolicyQualifiers", "http://uri.etsi.org/01903/v1.3.2#");
    }
    
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("SignaturePolicyIdType", "http://uri.etsi.org/01903/v1.3.2#");
      Serialize(xw);
      xw.WriteEndElement ();
    }
    public static SignaturePolicyIdType Deserialize(XmlReaderEx xr)
    {
      SignaturePolicyIdType res = new SignaturePolicyIdType();
      
      if (!xr.IsEmptyElement)
      {
        int startDepth = xr.Depth;
        xr.ObjectParsingStart(res);
        xr.Read();
        // Each child is tried once, in schema order, against the current node. If SigPolicyHash
        // came before SigPolicyId, the first two checks would fail and SigPolicyHash would be
        // read. The later SigPolicyId would then be skipped by the loop below, leaving the default
        // from the constructor.
        if (ObjectIdentifierType.CanDeserialize(xr,"SigPolicyId","http://uri.etsi.org/01903/v1.3.2#")) res.SigPolicyId = ObjectIdentifierType.Deserialize(xr);
        if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms.CanDeserialize(xr,"Transforms","http://www.w3.org/2000/09/xmldsig#")) res.Transforms = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms.Deserialize(xr);
        if (DigestAlgAndValueType.CanDeserialize(xr,"SigPolicyHash","http://uri.etsi.org/01903/v1.3.2#")) res.SigPolicyHash = DigestAlgAndValueType.Deserialize(xr);
        if (SigPolicyQualifiersListType.CanDeserialize(xr,"SigPolicyQualifiers","http://uri.etsi.org/01903/v1.3.2#")) res.SigPolicyQualifiers = SigPolicyQualifiersListType.Deserialize(xr);
        
        // Skips any unread content up to this element's end tag at startDepth. The Read after the
        // branch then moves past that end tag, or past an empty element.
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != startDepth) {;}
      }
      else
        xr.ObjectParsingStart(res);
      xr.Read();
      xr.ObjectParsingEnd(res);
      return res;
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Derived classes pass calledFromDerived so that the before and after hooks on the context run
    /// only once for the whole object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null ,bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
       if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
       ValidateSigPolicyId(ctx, path);
       ValidateTransforms(ctx, path);
       ValidateSigPolicyHash(ctx, path);
       ValidateSigPolicyQualifiers(ctx, path);
       if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateSigPolicyId(ValidationContext ctx, string path = null )
    {
       if (SigPolicyId != null) 
       {
         SigPolicyId.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyId", false, false, 0);
       }
       else
         ctx.AddViolation(new SchemaViolation (path+"/"+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyId","Required",null,null,null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 253 });
    }

    /// <summary>
    /// Transforms is optional, so a missing value adds no violation.
    /// </summary>
    public void ValidateTransforms(ValidationContext ctx, string path = null )
    {
       if (Transforms != null) 
       {
         Transforms.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2000/09/xmldsig#}Transforms", false, false, 0);
       }
    }

    /// <summary>
    /// A missing SigPolicyHash is a Required violation, as for SigPolicyId.
    /// </summary>
    public void ValidateSigPolicyHash(ValidationContext ctx, string path = null )
    {
       if (SigPolicyHash != null) 
       {
         SigPolicyHash.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyHash", false, false, 0);
       }
       else
         ctx.AddViolation(new SchemaViolation (path+"/"+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyHash","Required",null,null,null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 255 });
    }

    public void ValidateSigPolicyQualifiers(ValidationContext ctx, string path = null )
    {
       if (SigPolicyQualifiers != null) 
       {
         SigPolicyQualifiers.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyQualifiers", false, false, 0);
       }
    }
    
    protected ObjectIdentifierType _SigPolicyId;
    [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", Label="SigPolicyId", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType:SigPolicyId")]
    public ObjectIdentifierType SigPolicyId {
      get { return _SigPolicyId; }
      set {
        // The setters compare references, so only a different object has its parent set and raises
        // the change notification.
        if (value!=_SigPolicyId) {
          _SigPolicyId = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("SigPolicyId");
        }
      }
    }

    protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms _Transforms;
    [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", Label="ds:Transforms", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType:Transforms")]
    public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms Transforms {
      get { return _Transforms; }
      set {
        if (value!=_Transforms) {
          _Transforms = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("Transforms");
        }
      }
    }

    protected DigestAlgAndValueType _SigPolicyHash;
    [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", Label="SigPolicyHash", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType:SigPolicyHash")]
    public DigestAlgAndValueType SigPolicyHash {
      get { return _SigPolicyHash; }
      set {
        if (value!=_SigPolicyHash) {
          _SigPolicyHash = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("SigPolicyHash");
        }
      }
    }

    protected SigPolicyQualifiersListType _SigPolicyQualifiers;
    [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", Label="SigPolicyQualifiers", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType:SigPolicyQualifiers")]
    public SigPolicyQualifiersListType SigPolicyQualifiers {
      get { return _SigPolicyQualifiers; }
      set {
        if (value!=_SigPolicyQualifiers) {
          _SigPolicyQualifiers = value;
          if (value!=null) value.__Parent = this;
          NotifyPropertyChanged("SigPolicyQualifiers");
        }
      }
    }

    /// <summary>
    /// Filled in by the setter of whichever object adopts this instance; it stays null until then.
    /// </summary>
    private object _p_Parent;
    [XmlIgnore]
    [Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdType:__Parent", Required=true, Optional=false)]
    [NotMapped]
    public object __Parent {
      get { return this._p_Parent; }
      set { this._p_Parent = value; }
    }

    /// <summary>
    /// SigPolicyId is not part of the text. Null children turn into empty strings and are dropped
    /// before the rest are joined with ", ".
    /// </summary>
    public override string ToString()
    {
      var ss = new[] { Transforms+"", SigPolicyHash+"", SigPolicyQualifiers+"",  };
      return ss.Where(o => o!="").Join(", ");
    }

    /// <summary>
    /// The context maps each object once. If this instance was already visited, its existing node's
    /// children are copied and recursion stops. Required children get MinOccurs 1 and optional ones
    /// 0, all with MaxOccurs 1; null children get no node.
    /// </summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "SignaturePolicyIdType" };
      Node srcN;
      if (ctx.TryGetNode(this, out srcN)) { _n.AddChildrenFromTypeNode(srcN); return _n; }
      ctx.AddNode(this, _n);
      if (SigPolicyId != null) _n.Add(((ITree)SigPolicyId).ToNode(new Node{ Name="SigPolicyId", Label="SigPolicyId", ValueObj = SigPolicyId, MinOccurs=1, MaxOccurs=1 }, ctx));
      if (Transforms != null) _n.Add(((ITree)Transforms).ToNode(new Node{ Name="Transforms", Label="ds:Transforms", ValueObj = Transforms, MinOccurs=0, MaxOccurs=1 }, ctx));
      if (SigPolicyHash != null) _n.Add(((ITree)SigPolicyHash).ToNode(new Node{ Name="SigPolicyHash", Label="SigPolicyHash", ValueObj = SigPolicyHash, MinOccurs=1, MaxOccurs=1 }, ctx));
      if (SigPolicyQualifiers != null) _n.Add(((ITree)SigPolicyQualifiers).ToNode(new Node{ Name="SigPolicyQualifiers", Label="SigPolicyQualifiers", ValueObj = SigPolicyQualifiers, MinOccurs=0, MaxOccurs=1 }, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
