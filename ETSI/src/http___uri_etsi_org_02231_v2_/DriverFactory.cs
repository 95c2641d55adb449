/*
 * Maps two XML element types of the 02231 v2 namespace to objects: one with a required boolean
 * Critical attribute plus arbitrary child content, and a list of Extension children. Each type
 * writes itself to an XmlWriter and reads itself from an XmlReaderEx that must sit on its start
 * element; reading leaves the reader just past the matching end element. Validation reports schema
 * violations to a ValidationContext under Q{namespace}name paths, and ToNode builds a display
 * tree. Parse errors are collected on the reader rather than thrown at once, and the stream entry
 * point hands them all to ThrowExceptionsIfAny at the end.
 */
using obvaRel.Util;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Xsd; 
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;


namespace ETSI.http___uri_etsi_org_02231_v2_
{    
    /// <summary>
    /// Element type with mixed content whose child list any and change notification are inherited
    /// from AnyType.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class ExtensionType 
        : AnyType, IMixedContent
    {
        public string __MixedContent { get; set; }

        public ExtensionType ()
        {
            this.InitDefaults ();
        }


        /// <summary>
        /// Passing false skips InitDefaults.
        /// </summary>
        public ExtensionType (bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        public override void InitDefaults ()
        {
            base.InitDefaults ();
        }

        /// <summary>
        /// The Critical attribute is written before the base content because XmlWriter accepts
        /// attributes only before any child content of the current element.
        /// </summary>
        public override void Serialize (XmlWriter xw)
        {
            XmlUtil.WriteAttribute (xw, this.Critical, "Critical", "");
            base.Serialize (xw);
        }

        public override void SerializeAsElement (XmlWriter xw)
        {
            xw.WriteStartElement ("ExtensionType", "http://uri.etsi.org/02231/v2#");
            Serialize (xw);
            xw.WriteEndElement ();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. A missing Critical attribute is recorded
        /// as a MissingAttributeException and parsing goes on, so Critical keeps its current value;
        /// the boolean conversion runs inside xr.Try with its schema location.
        /// </summary>
        public static ExtensionType Deserialize(XmlReaderEx xr)
        {

            var obj = new ExtensionType();
            if (xr.MoveToAttribute("Critical",""))
                xr.Try(() => obj.Critical = xr.ReadContentAsBoolean(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 105);
            else
            {
                xr.AddException(new MissingAttributeException("Missing required attribute 'Critical'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 102 });
            }
            
            // Returns from the attribute to the element so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The depth is kept so that leftover content can be skipped up to this element's
                // end tag.
                var rootDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                xr.SkipNonElement();
                var any=new BindingList<object>();
                // Collects consecutive children the mapper recognizes; the first child it cannot
                // map ends the loop.
                while(DeserializerMapper.CanDeserialize(xr,"","http://uri.etsi.org/02231/v2#"))
                {
                    any.Add(DeserializerMapper.Deserialize(xr));
                }
                obj.any = any.ToBindingList();
                // When an unmapped node stopped the loop, reads forward until the depth is back at
                // rootDepth, which is the end tag, discarding everything in between.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != rootDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(obj);

            // Moves past the end tag, or past the empty element, so the caller's loop sees the
            // next sibling. For an empty ExtensionType element with Critical="true" only the else
            // branch and this Read run.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        /// <summary>
        /// Content left after the root element is recorded as NotFullyParsedException, and any
        /// exception thrown while parsing is added to the same collection instead of escaping, so
        /// every problem is passed to ThrowExceptionsIfAny together.
        /// </summary>
        public static ExtensionType Deserialize(Stream sr, string path=null)
        {
            using (var xr = XmlReaderEx.Create(sr,null,path))
            {
                ExtensionType obj=null;
                try
                {
                    obj = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {                    
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();                
                return obj;
            }
        }

        public static ExtensionType Deserialize(string s)
        {

            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ExtensionType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous; parsing runs synchronously on the in-memory copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<ExtensionType> DeserializeFromFileAsync(string path)
        {
            using (var fs = new MemoryStream())
            {
                using (var f = File.OpenRead(path))
                {
                    await f.CopyToAsync(fs);
                }
                // CopyToAsync leaves the position at the end; without the reset the parser would
                // see an empty stream.
                fs.Position = 0;
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// True only when the reader is on an element start whose local name and namespace match
        /// the arguments.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        public override void Validate(ValidationContext ctx, string path=null,bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            base.Validate(ctx, path, anonymous, true);            
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}Extension");
            
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}Extension" + ( index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateCritical (ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
            
        }

        public void ValidateCritical(ValidationContext ctx, string path=null)
        { 
        }


		/// <summary>
		/// The setter raises a change notification only when the value actually changes.
		/// </summary>
		[Field(Label = "Critical", Required=true, Optional=false, NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionType:Critical", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public System.Boolean Critical
		{
		    get
		    {
				return _Critical;
		    }
		    set
		    {
		        if (!value.Equals(this._Critical))
		        {
		            this._Critical = value;
		            this.NotifyPropertyChanged("Critical");
		        }
		    }
		}
		protected System.Boolean _Critical;

		/// <summary>
		/// Excluded from XML and database mapping; ExtensionsListType sets it on its items to point
		/// at the owning list.
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionType:__Parent")]
		[NotMapped]
		[XmlIgnore]	
		public object __Parent { get; set;}


		/// <summary>
		/// Joins the non-empty parts: with no any items and Critical true the result is "Critical".
		/// </summary>
		public override string ToString()
		{
			String[] parts = {
				
				any==null?"":any.Select(o=>o+"").Join(", "),

				Critical?"Critical":
			""}; 
			return parts.Where(o=>o!="").Join(", ");
		}
        /// <summary>
        /// The context remembers objects already mapped; a repeated object copies the children of
        /// its earlier node instead of mapping again, so shared or cyclic references do not
        /// recurse. Critical is shown as one of two fixed strings, and only any items implementing
        /// ITree become child nodes.
        /// </summary>
        public  virtual Node ToNode(Node _n=null, INodeMap ctx = null)
        {            
            if (ctx == null)
                ctx = new MappingContextBase();
            
            if (_n == null)
                _n = new Node {Name = "ExtensionType"};

            Node existingNode;
            if (ctx.TryGetNode(this,out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            var classNode=_n;
			
			classNode.Add(new Node{ Name="Critical", Label="Critical", ValueObj=Critical?"Ano":"Ne", Value=Critical?"Ano":"Ne", MinOccurs=1,MaxOccurs=1});
            if (any!=null)
            {
                int anyIndex = 0;
                foreach (var o in any.OfType<ITree>())
                {                    
                    _n.Add(o.ToNode(null,ctx));
                    anyIndex++;
                }
            }
			
			_n.ValueObj=this;
            return _n;
        }
    }
}

namespace ETSI.http___uri_etsi_org_02231_v2_
{    
    /// <summary>
    /// List element type with its own change notification, holding Extension items that must number
    /// at least one to pass validation.
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionsListType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class ExtensionsListType 
        :  INativeSerializable,  IValidatable,  ITree, INotifyPropertyChanged
    {

        /// <summary>
        /// The empty list is assigned through the setter, which hooks its ListChanged handler.
        /// </summary>
        public ExtensionsListType ()
        {
			this.Extension=new System.ComponentModel.BindingList<Extension>();
            this.InitDefaults ();
        }


        /// <summary>
        /// This constructor does not create the list, so Extension stays null.
        /// </summary>
        public ExtensionsListType (bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        public virtual void InitDefaults ()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions from PropertyChanged handlers are caught and traced so that NotifyListener
        /// still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged!=null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());    
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each item is written as an Extension element; the foreach casts every item to
        /// INativeSerializable.
        /// </summary>
        public virtual void Serialize (XmlWriter xw)
        {
			if (this.Extension!= null)
			{
				foreach (INativeSerializable o in this.Extension)
				{
					XmlUtil.WriteSerializableElement(xw, o, "Extension", "http://uri.etsi.org/02231/v2#");
				}
			}
        }

        public virtual void SerializeAsElement (XmlWriter xw)
        {
            xw.WriteStartElement ("ExtensionsListType", "http://uri.etsi.org/02231/v2#");
            Serialize (xw);
            xw.WriteEndElement ();
        }

        /// <summary>
        /// Reads consecutive Extension children; an element with none yields an empty list, and the
        /// required count is only checked by Validate.
        /// </summary>
        public static ExtensionsListType Deserialize(XmlReaderEx xr)
        {

            var obj = new ExtensionsListType();

            if (!xr.IsEmptyElement)
            {
                var rootDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                {
					var XExtension = new System.ComponentModel.BindingList<Extension>();
					while (ETSI.http___uri_etsi_org_02231_v2_.Extension.CanDeserialize(xr, "Extension", "http://uri.etsi.org/02231/v2#"))
					{
						XExtension.Add(ETSI.http___uri_etsi_org_02231_v2_.Extension.Deserialize(xr));
					}
					// Assigning through the setter sets each item's __Parent and subscribes to
					// list changes.
					obj.Extension = XExtension;
				}
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != rootDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(obj);

            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// The path is used as given; unlike ExtensionType no index is appended here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null,bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {            
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateExtension (ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
            
        }

        public void ValidateExtension(ValidationContext ctx, string path=null)
        { 
			
			if (this.Extension!= null && this.Extension.Count()>0)
			{
				int minIndex = 0;
				foreach (var v in this.Extension)
				{
				    v.Validate(ctx, (path==null?"":path + "/") + "Q{http://uri.etsi.org/02231/v2#}Extension" + "["+ (minIndex+1) +"]", anonymous: false,index:minIndex);
				    minIndex++;
				}
			}
			else
			ctx.AddViolation(new SchemaViolation(path+"/Q{http://uri.etsi.org/02231/v2#}Extension", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 101});
        }


		[Field(Label = "tsl:Extension", MinOccurs = 1,MaxOccurs=Int32.MaxValue, Optional=false, NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionsListType:Extension", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public System.ComponentModel.BindingList<global::ETSI.http___uri_etsi_org_02231_v2_.Extension> Extension
		{
		    get
		    {
				return _Extension;
		    }
		    set
		    {
		        // Reference comparison, so assigning the same list again does nothing.
		        if (value!= this._Extension)
		        {
		            this._Extension = value;
					if (value!=null)
					{
						foreach (var o in value)
						{
							o.__Parent=this;
						}
						// The handler captures value, so it always indexes the list it was
						// attached to; items added later get their __Parent set and listeners are
						// notified.
						this.Extension.ListChanged += (sender, e)=>
						{
							if (e.ListChangedType==System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex]!=null)
								value[e.NewIndex].__Parent=this;
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Extension"));
						};
					}
		            this.NotifyPropertyChanged("Extension");
		        }
		    }
		}
		protected System.ComponentModel.BindingList<global::ETSI.http___uri_etsi_org_02231_v2_.Extension> _Extension;

		[XmlIgnore]
		[NotMapped]	
		[Field(Required=true, Optional=false, NodeUri = "http://uri.etsi.org/02231/v2#:ExtensionsListType:__Parent")]
		public object __Parent { get; set;}


		/// <summary>
		/// Produces the items' own strings joined by ", ", or an empty string for a null or empty
		/// list.
		/// </summary>
		public override string ToString()
		{
			String[] parts = {
				
				Extension==null?"":
				Extension.Select(o=>o+"").Join(", ")
			}; 
			return parts.Where(o=>o!="").Join(", ");
		}
        /// <summary>
        /// Mapped objects are tracked in ctx as in ExtensionType.ToNode; each ITree item becomes a
        /// node named Extension with a 0-based Index, and items that are not ITree are skipped
        /// without using an index.
        /// </summary>
        public  virtual Node ToNode(Node _n=null, INodeMap ctx = null)
        {            
            if (ctx == null)
                ctx = new MappingContextBase();
            
            if (_n == null)
                _n = new Node {Name = "ExtensionsListType"};

            Node existingNode;
            if (ctx.TryGetNode(this,out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            var classNode=_n;
			
			if (Extension != null)
			{
				int anyIndex = 0;
				foreach (var o in Extension.OfType<ITree>())
				{
				    classNode.Add(o.ToNode(new Node{Name="Extension", Label="tsl:Extension", ValueObj=o, Index=anyIndex,MinOccurs=1, MaxOccurs=Int32.MaxValue},ctx));
				    anyIndex++;
				}
			}
			
			_n.ValueObj=this;
            return _n;
        }
    }
}
