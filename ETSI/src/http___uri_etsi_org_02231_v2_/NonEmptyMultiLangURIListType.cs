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

[Field(NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIListType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
public class NonEmptyMultiLangURIListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
{
   public NonEmptyMultiLangURIListType()
   {
      // This constructor starts with an empty list, so Serialize writes nothing until items are
      // added; the bool overload leaves URI null instead.
      URI = new BindingList<NonEmptyMultiLangURIType>();
      InitDefaults();
   }

   public NonEmptyMultiLangURIListType(bool initDefaults)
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
                  XmlUtil.WriteSerializableElement(xw, member, "URI", "http://uri.etsi.org/02231/v2#");
                }
            }
   }

   public virtual void SerializeAsElement(XmlWriter xw)
   {
            xw.WriteStartElement("NonEmptyMultiLangURIListType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
                    xw.WriteEndElement();
        }

   public static NonEmptyMultiLangURIListType Deserialize(XmlReaderEx xr)
   {
      NonEmptyMultiLangURIListType ret =   new NonEmptyMultiLangURIListType();
      // An empty element such as <X/> has no children, so URI keeps the empty list from the
      // constructor.
      if (!xr.IsEmptyElement)
      {
         int startDepth = xr.Depth;
         xr.ObjectParsingStart(ret); 
   
         xr.Read();

         var URI = new BindingList<NonEmptyMultiLangURIType>();
         // Reads consecutive URI children; the first node that is not a URI element in this
         // namespace ends the loop.
         while (NonEmptyMultiLangURIType.CanDeserialize(xr, "URI", "http://uri.etsi.org/02231/v2#"))
         {
            URI.Add(NonEmptyMultiLangURIType.Deserialize(xr));
         }
         ret.URI = URI;      
      
         // Anything left after the URI run is skipped until the reader is back at the start depth,
         // on this element's end tag.
         if (xr.NodeType != XmlNodeType.EndElement) {while (xr.Read() && xr.Depth != startDepth) ; }
      }
      else
      {
         xr.ObjectParsingStart(ret); 
      }   
      
      // Moves past the end tag, or past the empty element, so the caller continues at the next
      // sibling.
      xr.Read();
      
      xr.ObjectParsingEnd(ret); 
      return ret;
   }

   public static NonEmptyMultiLangURIListType Deserialize(Stream sr, String path = null)
   {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
         NonEmptyMultiLangURIListType res = null;
         try
         {
            res = Deserialize(xr);
            // Content left after the root counts as an incomplete parse; it is collected with any
            // thrown error, and ThrowExceptionsIfAny then raises the collected errors.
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

   public static NonEmptyMultiLangURIListType Deserialize(string s)
   {
     return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); 
   }

   public static NonEmptyMultiLangURIListType DeserializeFromFile(string path)
   {
      using(var fs = File.OpenRead(path))
      {
         return Deserialize(fs);
      }     
   }

   public static async Task<NonEmptyMultiLangURIListType> DeserializeFromFileAsync(string path)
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
      // An anonymous call appends a SchemeInformationURI segment whose index comes from the
      // context counter plus one; a counter value of 0 gives SchemeInformationURI[1].
      if (anonymous)
      {
         index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}SchemeInformationURI");
         path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeInformationURI" + (index == null ? "" : "[" + (index  + 1) + "]");                        
      } 

      ValidateURI(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
   }

   public void ValidateURI(ValidationContext ctx, string path = null)
   {
      // A null or empty list breaks MinOccurs = 1 and is reported as Required. Otherwise each item
      // is validated non-anonymously with a 1-based path; the second item gets .../Q{...}URI[2]
      // and index 1.
      if (URI != null && URI.Count() > 0)
      {
           int i = 0;
           foreach (IValidatable item in URI)
         {
               item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}URI" + "[" + (i + 1) + "]", false, false, i);
               i = i + 1;
         }
      }
        else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/02231/v2#}URI", "Required") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr = 146 }); 
   }

   protected BindingList<NonEmptyMultiLangURIType> _URI;
   [Field(Label = "URI", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIListType:URI", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
   public BindingList<NonEmptyMultiLangURIType> URI
    {
        get {return _URI;}
        set 
        {
         // Assigning the same list does nothing. A new list makes this object the parent of each
         // item it already holds. It also gets a ListChanged handler that sets the parent of added
         // items and notifies the tree listener.
         if (value != this._URI)
         {
            this._URI = value;
                        if (value != null)
                        {
                            foreach(var o in value)
                            {
                                o.__Parent = this;
                            }
                            URI.ListChanged += (sender, e) =>
                            {
                                if (e.ListChangedType == ListChangedType.ItemAdded)
                                {
                     if (URI[e.NewIndex] != null) {URI[e.NewIndex].__Parent = this;}
                  }
                  this.NotifyListener(new PropertyChangedEventArgs("URI"));
                };               
            }
            NotifyPropertyChanged("URI");
         } 
      }
   }

	protected object __Parent_; 
	[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIListType:__Parent")]
	[XmlIgnore]
   [NotMapped]
	public object __Parent { get {return __Parent_;} set {__Parent_ = value;} }
   
	public override string ToString()
	{
      // Joins the item strings with ", "; the outer filter turns a null or empty list into "".
      string[] tmp = {(URI == null ? "" : URI.Select(o => "" + o).Join(", "))}; return tmp.Where(o => o != "").Join(", ");
   }
   
   public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
   {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "NonEmptyMultiLangURIListType" }; 
      Node typeNode;
      // An object already mapped in this context is not walked again; the new node copies the
      // children of its existing node.
      if (ctx.TryGetNode(this, out typeNode))
      {
         _n.AddChildrenFromTypeNode(typeNode);
       }
      else
      {
         // The object is registered before its children are mapped, so a child walk that reaches
         // this object again finds the entry.
         ctx.AddNode(this, _n);
                if (URI != null)
                {
               int i = 0;
                    // Only items that implement ITree get a child node, and the index counts only
                    // those items.
                    foreach (ITree member in URI.OfType<ITree>())
                    {
                 _n.Add(member.ToNode(new Node() { Name = "URI", Label = "URI", ValueObj = member, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                        i = i + 1;
                    }
             }

         _n.ValueObj = this;
      }
      return _n;
  }
}
}
