/*
 * Holds the list of SigPolicyQualifier elements of the XAdES SigPolicyQualifiersListType and moves
 * it between XML, validation and a display tree. Deserialize reads the qualifiers into a
 * BindingList, and Serialize writes them back as sibling elements. The property setter wires the
 * list up so each item points back to this object and list changes reach the tree listener.
 * Validate requires at least one qualifier, and ToNode builds a Node tree, using the mapping
 * context so each object is mapped only once.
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
  [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:SigPolicyQualifiersListType")]
  public class SigPolicyQualifiersListType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
  {
    /// <summary>
    /// Only this constructor creates the empty list. The bool overload leaves SigPolicyQualifier
    /// null, which Serialize skips and Validate reports as a missing required element.
    /// </summary>
    public SigPolicyQualifiersListType()
    {
      SigPolicyQualifier = new BindingList<AnyType>();
      InitDefaults();
    }

    public SigPolicyQualifiersListType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Errors thrown by PropertyChanged subscribers are caught and traced, so the tree listener
   /// below is still notified.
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
    /// Writes only the children, one SigPolicyQualifier element per item, with no enclosing
    /// element; SerializeAsElement adds the wrapper. A null list writes nothing.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
      if (SigPolicyQualifier != null)
        foreach (INativeSerializable ns in SigPolicyQualifier)
        {
          xw.WriteSerializableElement(ns,"SigPolicyQualifier", "http://uri.etsi.org/01903/v1.3.2#");
        }
    }
    
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("SigPolicyQualifiersListType", "http://uri.etsi.org/01903/v1.3.2#");
      Serialize(xw);
      xw.WriteEndElement ();
    }
    /// <summary>
    /// Expects the reader on this element's start tag and leaves it on the node after the matching
    /// end tag, so a parent can go on to the next sibling.
    /// </summary>
    public static SigPolicyQualifiersListType Deserialize(XmlReaderEx xr)
    {
      SigPolicyQualifiersListType res = new SigPolicyQualifiersListType();
      
      if (!xr.IsEmptyElement)
      {
        int startDepth = xr.Depth;
        xr.ObjectParsingStart(res);
        xr.Read();
        
       				// Only a consecutive run of SigPolicyQualifier children is collected.
       				// Assigning the list through the property sets each item's parent and hooks
       				// change tracking.
       				BindingList<AnyType> l = new BindingList<AnyType>();
       				while (AnyType.CanDeserialize(xr,"SigPolicyQualifier","http://uri.etsi.org/01903/v1.3.2#")) {
       					l.Add(AnyType.Deserialize(xr));
       				}
       				res.SigPolicyQualifier = l;
        
        // Any remaining content, such as an unexpected element, is read past until the reader is
        // back at the start depth, which is this element's end tag.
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

    public virtual void Validate(ValidationContext ctx, string path = null ,bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
       if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
       ValidateSigPolicyQualifier(ctx, path);
       if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateSigPolicyQualifier(ValidationContext ctx, string path = null )
    {
       if (SigPolicyQualifier != null && SigPolicyQualifier.Count() > 0) 
       {
         var index = 0;
         foreach (IValidatable i in SigPolicyQualifier)
         {
           i.Validate(ctx,(path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyQualifier["+(index+1)+ "]", false, false, index);
           index++;
         }
       }
       else
         ctx.AddViolation(new SchemaViolation (path+"/"+"Q{http://uri.etsi.org/01903/v1.3.2#}SigPolicyQualifier","Required",null,null,null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 261 });
    }
    
    protected BindingList<AnyType> _SigPolicyQualifier;
    [Field(XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", Label="SigPolicyQualifier", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:SigPolicyQualifiersListType:SigPolicyQualifier")]
    public BindingList<AnyType> SigPolicyQualifier {
      get { return _SigPolicyQualifier; }
      set {
        // This is a reference comparison, so assigning the same list again neither rewires nor
        // notifies.
        if (value!=_SigPolicyQualifier) {
          _SigPolicyQualifier = value;
          if (value!=null) {
            foreach(AnyType x in value) {
              x.__Parent = this;
            }
            // Only ItemAdded sets a parent, on the item at NewIndex; every kind of change raises a
            // SigPolicyQualifier notification on the tree listener.
            EventHandler<ListChangedEventArgs> handler = (sender, e) => {
              if (e.ListChangedType == ListChangedType.ItemAdded) {
                if (SigPolicyQualifier[e.NewIndex]!=null) {
                  SigPolicyQualifier[e.NewIndex].__Parent = this;
                }
              }
              this.NotifyListener(new PropertyChangedEventArgs("SigPolicyQualifier"));
            };
            SigPolicyQualifier.ListChanged += new ListChangedEventHandler(handler);
          }
          NotifyPropertyChanged("SigPolicyQualifier");
        }
      }
    }

    private object _p_Parent;
    [XmlIgnore]
    [Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SigPolicyQualifiersListType:__Parent", Required=true, Optional=false)]
    [NotMapped]
    public object __Parent {
      get { return this._p_Parent; }
      set { this._p_Parent = value; }
    }

    public override string ToString()
    {
      var ss = new[] { SigPolicyQualifier == null ? "" : SigPolicyQualifier.Select(o => o+"").Join(", ")+"",  };
      return ss.Where(o => o!="").Join(", ");
    }

    /// <summary>
    /// Registers this object in the context before visiting children, so a repeated or cyclic
    /// reference finds the existing node and only copies its children. Items that do not implement
    /// ITree get no node and are not counted in Index.
    /// </summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "SigPolicyQualifiersListType" };
      Node srcN;
      if (ctx.TryGetNode(this, out srcN)) { _n.AddChildrenFromTypeNode(srcN); return _n; }
      ctx.AddNode(this, _n);
      if (SigPolicyQualifier  != null) {
        var index = 0; foreach (ITree x in SigPolicyQualifier.OfType<ITree>()) { _n.Add(x.ToNode(new Node{ Name="SigPolicyQualifier", Label="SigPolicyQualifier", ValueObj = x, Index=index, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx)); index++; }
      }
      _n.ValueObj = this;
      return _n;
    }
  }
}
