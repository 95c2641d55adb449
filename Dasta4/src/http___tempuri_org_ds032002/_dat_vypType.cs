/*
 * Holds one text value with an optional "format" attribute and moves it between XML and objects.
 * The XML readers (from a reader, stream, string or file) record problems on the reader as they go
 * and raise them together at the end, while Serialize writes the attribute and then the text.
 * Validation checks that format is "DT" when present and that Value is not null. Property setters
 * raise change events and notify the tree listener. CopyTo, Clone and ToNode copy the instance or
 * map it to a GUI node.
 */
using System ;
using System.Linq ;
using obvaRel.Util ;
using obvaRel.Xsd ;

namespace Dasta4.http___tempuri_org_ds032002
{
	
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dat_vypType",
		XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_vypType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable 
		, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		private const string __xsdPath = "C:\\hg\\dasta4\\ds032002.xsd";

	    #region INotifyPropertyChanged & NotifyListener chaining

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// An exception from a PropertyChanged subscriber is caught and traced, so a failing
        /// handler cannot abort the setter. The tree listener is notified afterwards in every case,
        /// even when nobody subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
        	try {
        		if (PropertyChanged != null)
        		{
            		PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        		}
        	}
        	catch(Exception ex) 
        	{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
        	}
        	obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    	#region Serialization/Deserialization
        public virtual string SerializeToString()
        {
            return Value;
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
           // The attribute goes out before the value because an XmlWriter accepts attributes only
           // before element content.
           obvaRel.Util.XmlUtil.WriteAttribute(xw, format, "format", "");
           obvaRel.Util.XmlUtil.WriteValue(xw, Value);
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
           xw.WriteStartElement("_dat_vypType", "http://tempuri.org/ds032002");
           this.Serialize(xw);
           xw.WriteEndElement();
        }
        
        /// <summary>
        /// The xr and src arguments are not used. When o is given it is reused and only its Value
        /// is replaced, so an existing format is kept.
        /// </summary>
        public static _dat_vypType DeserializeFromString(string val, _dat_vypType o=null, obvaRel.Xsd.IExceptionTracker xr=null, object src=null)
        {
            o = o ?? new _dat_vypType();
            o.Value = val;
            return o;
        }
                
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element. Attributes are keyed as namespace + ":" + local name. An unqualified format
        /// gives ":format" and is accepted, but format in any other namespace is recorded as
        /// unexpected. Parsing still continues after that.
        /// </summary>
        public static _dat_vypType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
	            var expectedAttributes = new System.Collections.Generic.HashSet<string> { ":format" };
			
	            do
	            {
	                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
	                 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
	                 && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
	                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
	                        {XsdPath=__xsdPath, XsdLineNr=528});
	            }
	            while (xr.MoveToNextAttribute());
            }
			
            var o = new _dat_vypType();
			
            if (xr.MoveToAttribute("format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), __xsdPath, 532);
			
            // Returns from the attributes to the element so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement) {
                // The element's depth is saved so that stray child content can be skipped up to
                // this element's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString stops at the first child element or end tag. For <e></e> it
                // yields "", which passes the Required check. For <e/> this branch is skipped,
                // Value stays null and Validate later reports Required.
                o.Value = xr.ReadContentAsString();
                
                // For example, with text<x/> as content, reading stops at <x/>. An UnexpectedNode
                // exception is recorded and the loop reads on until the depth returns to the
                // element's depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
		            xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
		                {XsdPath=__xsdPath, XsdLineNr=528});
		            while (xr.Read() && xr.Depth != depth)
		            {
		            }
                }
            } else
            {
               xr.ObjectParsingStart(o);
            }
            
            // Moves past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// A parse exception is added to the reader's list, not propagated directly. Content left
        /// over after the root element is also recorded. Everything collected is then passed to
        /// ThrowExceptionsIfAny before o is returned.
        /// </summary>
        public static _dat_vypType Deserialize(System.IO.Stream sr, string path=null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
            	_dat_vypType o=null;
		        try {
		           o = _dat_vypType.Deserialize(xr);
			       if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
		        }
		        catch (Exception ex) {
		            xr.AddException(ex);
		        }
		        xr.ThrowExceptionsIfAny();
		        return o;
            }
        }
        public static _dat_vypType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return _dat_vypType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public static _dat_vypType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return _dat_vypType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_dat_vypType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _dat_vypType.Deserialize(ms, null);
                }
            }
        }
    	#endregion
            
        /// <summary>
        /// Inspects only the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
        	return (xr.NamespaceURI == ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        protected string _format;
        protected string _Value;
        
        #region Validation
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
            	index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_vyp");
            	path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_vyp" + (index==null ? "" : "[" + (index+1) + "]"); 
            }
            
            ValidateFormat(ctx , path);
            Validate_Value(ctx , path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (format != null)
            {
                // An optional attribute: null is accepted. Any other value must equal "DT"
                // exactly, with matching case.
                if (!(new[]{"DT"}.Contains(format??"")))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@format]", "Enumeration", "new []{\"DT\"}", format, format)
						{XsdPath=__xsdPath, XsdLineNr=532});
			}
		}
		
    	public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            // Only null fails here. An empty string counts as present.
            if ( Value != null)
            {
			} else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null)
					{XsdPath=__xsdPath, XsdLineNr=528});
		}
        #endregion
        
        [FieldAttribute(Label="format"
            ,Enumeration=new string[]{"DT"}
              , Optional=true
  		, NodeUri = "http://tempuri.org/ds032002:_dat_vypType:format"
		, XsdFile = "C:\\hg\\dasta4\\ds032002.xsd"
		)]
        public string format 
        {
        	get 
        	{
                return this._format;
            }
            set {
                // An event is raised only when the new string differs in value from the stored
                // one.
                if (value != this._format) {
                    this._format = value;
                    NotifyPropertyChanged("format");
                }
            }
        }
        
        [FieldAttribute(Required=true
              , Optional=false
		, NodeUri = "http://tempuri.org/ds032002:_dat_vypType:Value")]
        public string Value 
        {
        	get 
        	{
                return this._Value;
            }
            set {
                if (value != this._Value) {
                    this._Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// Excluded from XML serialization and not copied by CopyToAtomic.
        /// </summary>
        object parent;
        [System.Xml.Serialization.XmlIgnore] 
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required=true
              , Optional=false
		, NodeUri = "http://tempuri.org/ds032002:_dat_vypType:__Parent")]
        public object __Parent 
        {
        	get 
        	{
                return this.parent;
            }
            set {
                this.parent = value;
            }
        } 
        
        #region Default Init and CallInit
        public _dat_vypType()
        {
            InitDefaults();
        }
		
        /// <summary>
        /// Passing false skips InitDefaults.
        /// </summary>
        public _dat_vypType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
		
        public virtual void InitDefaults()
        {
        }
        #endregion 

        /// <summary>
        /// DestInstances records each destination that has been filled. A destination that is
        /// already in the set is returned untouched, so a shared or cyclic reference is not copied
        /// twice.
        /// </summary>
        public _dat_vypType CopyTo(_dat_vypType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);    
            ctx.AfterCopy(this, dest);
            return dest;
        }

		public object Clone()
        {
            return this.CopyTo(new _dat_vypType(), new MappingContext());
        }
		
		/// <summary>
		/// Copies through the property setters, so dest raises change events for the values that
		/// differ. The parent reference is not copied.
		/// </summary>
		public _dat_vypType CopyToAtomic(_dat_vypType dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
							        
        public override string ToString()
        {
            // Joins the non-empty parts with ", ". A null format with Value "abc" gives "abc", and
            // format "DT" with Value "x" gives "DT, x".
            return obvaRel.Util.LinqUtil.Join((new[]{format??"",Value??""}).Where(o=>o!=""), ", "); 
        }
        
        #region Export to: Gui, Tree

        /// <summary>
        /// The map keeps each instance to one node. If this object was already mapped, its children
        /// are copied from that earlier node into _n and the method returns. Otherwise the format
        /// child is added only when format is set, and the Value child always, with MinOccurs 1.
        /// </summary>
        public virtual obvaRel.Xsd.Node  ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
          	if (_n == null) _n = new obvaRel.Xsd.Node{ Name = "_dat_vypType" };
			if (ctx.TryGetNode(this, out var node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
            
            if (format != null) _n.Add(new obvaRel.Xsd.Node{ Name = "format", Label = "format", Value = format??"", ValueObj = format, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node{ Name = "Value", Label = "Value", Value = Value??"", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
           
           _n.ValueObj = this;
           
           return _n;
        }
        #endregion 
    }
    
}
