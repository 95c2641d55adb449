namespace ETSI.http___uri_etsi_org_02231_v2_
{
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.IO;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Threading.Tasks;    
using System.ComponentModel.DataAnnotations.Schema;

[Field(NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyURIListType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
public class NonEmptyURIListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
{
   public NonEmptyURIListType()
   {
      // Both constructors leave URI as the empty list from its field initializer.
      InitDefaults();
   }

   public NonEmptyURIListType(bool initDefaults)
   {
      if (initDefaults) InitDefaults();
   }

   public virtual void InitDefaults()
   {
   }

   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Any exception thrown by a PropertyChanged handler is written to Trace, so the tree-listener
   /// notification after it still runs.
   /// </summary>
   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
   {
      try
      {
         if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
   }

   public virtual void Serialize(XmlWriter xw)
   {
                if (URI != null)
                {
                    foreach (var member in URI)
                    {
                        // Each string becomes its own URI element; a null or empty list writes no
                        // children.
                        XmlUtil.WriteElement(xw, member, "URI", "http://uri.etsi.org/02231/v2#");
                }
            }
   }

   public virtual void SerializeAsElement(XmlWriter xw)
   {
            xw.WriteStartElement("NonEmptyURIListType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
                    xw.WriteEndElement();
        }

   public static NonEmptyURIListType Deserialize(XmlReaderEx xr)
   {
      NonEmptyURIListType ret =   new NonEmptyURIListType();
      if (!xr.IsEmptyElement)
      {
         int startDepth = xr.Depth;
         xr.ObjectParsingStart(ret); 
   
         xr.Read();

         var URI = new BindingList<string>();
            // The loop ends at the first node that is not a URI element in this namespace, or when
            // SkipNill returns true. ReadElementContentAsString moves the reader past each element
            // it reads.
            while (xr.IsElement("URI", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
            {
                URI.Add(xr.ReadElementContentAsString());
         }
            // The collected strings are handed to the setter as a BindingList built from the local
            // list.
            ret.URI = URI.ToBindingList();
      
         // Anything after the URI run is skipped until the reader is back at the start depth, on
         // the end tag.
         if (xr.NodeType != XmlNodeType.EndElement) {while (xr.Read() && xr.Depth != startDepth) ; }
      }
      else
      {
         xr.ObjectParsingStart(ret); 
      }   
      
      // Moves past the end tag or the empty element, so the caller continues at the next sibling.
      xr.Read();
      
      xr.ObjectParsingEnd(ret); 
      return ret;
   }

   public static NonEmptyURIListType Deserialize(Stream sr, String path = null)
   {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
         NonEmptyURIListType res = null;
         try
         {
            res = Deserialize(xr);
            // Content left after the root counts as an incomplete parse; ThrowExceptionsIfAny
            // raises it together with any error caught below.
            if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
         }
         catch(Exception ex)
         {
            xr.AddException(ex); 
         }  
         xr.ThrowExceptionsIfAny();
         return res;
      }
   }

   public static NonEmptyURIListType Deserialize(string s)
   {
     return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); 
   }

   public static NonEmptyURIListType DeserializeFromFile(string path)
   {
      using(var fs = File.OpenRead(path))
      {
         return Deserialize(fs);
      }     
   }

   public static async Task<NonEmptyURIListType> DeserializeFromFileAsync(string path)
   {
      using(MemoryStream ms = new MemoryStream())
      using(var fs = File.OpenRead(path))
      {
         // The whole file is buffered asynchronously, then parsed synchronously from memory.
         await fs.CopyToAsync(ms);
         ms.Position = 0;
         return Deserialize(ms);
      }     
   }

   public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
   {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
   }
   
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
   {   
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // An anonymous call appends a DistributionPoints segment whose index is the context counter
      // plus one; a counter value of 2 gives DistributionPoints[3].
      if (anonymous)
      {
         index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}DistributionPoints");
         path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}DistributionPoints" + (index == null ? "" : "[" + (index  + 1) + "]");                        
      } 

      ValidateURI(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
   }

   public void ValidateURI(ValidationContext ctx, string path = null)
   {
      // A null or empty list is reported as Required. Otherwise every string is checked against
      // MinLength 1; an empty third string yields a violation at path/URI[3].
      if (URI != null && URI.Count() > 0)
      {
           int i = 0;
           foreach (String item in URI)
         {
               if (item.Length < 1) {ctx.AddViolation(new SchemaViolation(path + "/" + "URI" + "[" + (i + 1) + "]", "MinLength", "1", item.Length, item) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 152 });}
               i = i + 1;
         }
      }
        else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/02231/v2#}URI", "Required") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 152 }); 
   }

   /// <summary>
   /// The list is created here, so it is non-null after either constructor until the setter assigns
   /// null.
   /// </summary>
   protected BindingList<String> _URI = new BindingList<String>();
   [Field(Label = "URI", MinOccurs = 1, MaxOccurs = 2147483647, MinLength = 1, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyURIListType:URI", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
   public BindingList<String> URI
    {
        get {return _URI;}
        set 
        {
         // Only a different list raises the change notification. Strings carry no parent, so no
         // ListChanged handler is attached here.
         if (value != this._URI)
         {
            this._URI = value;
         NotifyPropertyChanged("URI");
         } 
      }
   }

	protected object __Parent_; 
	[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyURIListType:__Parent")]
	[XmlIgnore]
   [NotMapped]
	public object __Parent { get {return __Parent_;} set {__Parent_ = value;} }
   
	public override string ToString()
	{
      // Joins the strings with ", "; a null or empty list gives "".
      string[] tmp = {(URI == null ? "" : URI.Select(o => "" + o).Join(", "))}; return tmp.Where(o => o != "").Join(", ");
   }
   
   public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
   {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "NonEmptyURIListType" }; 
      Node typeNode;
      // An object already mapped in this context copies the children of its existing node instead
      // of being rebuilt.
      if (ctx.TryGetNode(this, out typeNode))
      {
         _n.AddChildrenFromTypeNode(typeNode);
       }
      else
      {
         ctx.AddNode(this, _n);
         // The whole list becomes one child node whose Value is the strings joined with ", ", for
         // example "a, b" for the items a and b; an empty list adds no child.
         if (URI != null && URI.Any()) _n.Add(new Node() { Name = "URI", Label = "URI", Value = URI.Select(o => "" + o).Join(", ") ?? "", ValueObj = URI.Select(o => "" + o).Join(", "), MinOccurs = 1, MaxOccurs = Int32.MaxValue} );
         
         _n.ValueObj = this;
      }
      return _n;
  }
}
}
