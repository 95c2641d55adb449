/*
 * Models the XML Schema annotation element as an object tree. It holds an optional id and an
 * ordered list of choice items, each wrapping either an appinfo or a documentation child. The
 * outer type reads and writes XML, validates, copies and maps itself to Node trees, and passes the
 * matching work down to each choice item. The item list's setter links every item back to its
 * owner and forwards list edits as property-change notifications. The two read-only properties at
 * the top summarise that list: the joined documentation text and the first GUI markup found in
 * appinfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Crypto;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Schema;
#pragma warning disable CS1591
namespace XMLSchema {
		namespace http___www_w3_org_2001_XMLSchema  {
			
				    [Field(XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType")]
    public class _annotationType : openAttrs, INativeSerializable, System.ComponentModel.INotifyPropertyChanged, IValidatable, obvaRel.Xsd.AtomicTypes.IOpenAttrs, ITree, ICloneable
    {
        public string Documentation {
            get {
                // Takes only the items that carry documentation, in list order, and joins their
                // mixed content with CRLF. For example, two items with "A" and "B" give "A\r\nB".
                // Appinfo items add nothing.
                return LinqUtil.Join(_choice_0.Where(o => o.documentation != null).Select(o=>o.documentation.__MixedContent), "\r\n");
            }
        }
        public obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup GuiMarkup {
            get  {
                // Looks through the any-content of every appinfo item in list order and returns
                // the first entry that is a GuiMarkup. It returns null when there is none.
                return _choice_0.Where(o=>o.appinfo!=null).SelectMany<_annotationType.__choiceType_0, obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup>(o => o.appinfo.any.Select(x => x as obvaRel.Xsd.https___belrolix_net_ns.GuiMarkup)).FirstOrDefault(o => o != null);
            }
        }
		#region members	
        /// <summary>
        /// Backing list for the choice items; replace it through the _choice_0 setter so parent
        /// links and the change handler are set up.
        /// </summary>
        protected BindingList<__choiceType_0> __choice_0;
        [Field(Label="_choice_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:_choice_0")]
        public BindingList<__choiceType_0> _choice_0 {
            get { return __choice_0; }
            set {
                // The reference comparison means assigning the same list again neither re-parents
                // items nor raises a notification.
                if ((value!=__choice_0)) {
    				__choice_0 = value;
                    if (value!=null) {
                        // Sets the back-reference on every item already in the list when it is
                        // assigned.
                        foreach (var o in value) o.__Parent=this;
                        // Items added later get their parent set here. Every kind of list change,
                        // including removals and edits, is reported to listeners as a change of
                        // "_choice_0".
                        value.ListChanged+=(sender, e) => {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null))
                            	_choice_0[e.NewIndex].__Parent=this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("_choice_0"));                      
                        };
                    }
    				NotifyPropertyChanged("_choice_0");
                }
            }
        }

		protected String _id;
		///<summary>
		/// id (ID) use: optional 
		///</summary>
		[Field(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:id")]
		public String id {
			get { return _id; }
			set {
                // Only a different value raises the "id" notification, so setting an equal string
                // is silent.
                if ((value!=_id)) {
    				_id=value;
    				NotifyPropertyChanged("id");
                }
			}
		}
		#endregion members
		
		#region Constructors
		public _annotationType() : base() {
            // The parameterless constructor always starts with an empty list, so an empty XML
            // element deserializes to zero items rather than a null list.
            _choice_0 = new BindingList<__choiceType_0>();
            InitDefaults();
		}

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves _choice_0 null and runs
        /// InitDefaults only when asked.
        /// </summary>
        public _annotationType(bool initDefaults):base(){
            if (initDefaults) InitDefaults();
        }

        public override void InitDefaults() {
            base.InitDefaults();
        }
		#endregion Constructors

		#region Serialize
		public override void Serialize(XmlWriter xw) {
            // The id attribute is written before base.Serialize and before any child element,
            // because XmlWriter accepts attributes only before element content.
            xw.WriteAttribute(id, "id", "");
            base.Serialize(xw);

            if (_choice_0 != null) {
                // Items are written in list order, which keeps the document order of appinfo and
                // documentation children when the XML is written back.
                foreach (var o in _choice_0) xw.WriteOpaqueSerializableElement(o);
            }
		}
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_annotationType", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);    
            xw.WriteEndElement();        
        }

        public static _annotationType Deserialize(XmlReaderEx xr) {
			var o = new _annotationType();
			{
				// The id attribute is read while the reader still sits on the start tag. The read
				// runs inside xr.Try, so a failed read is handled by the reader rather than
				// aborting the parse.
				if(xr.MoveToAttribute("id","")) xr.Try(()=>o.id=xr.ReadContentAsString());
			}

            // Returns from the attribute to the element node so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is recorded so that any unrecognised trailing children can
                // be skipped until the reader is back at this level.
                int deep=xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();


                var col_choice_0=new BindingList<__choiceType_0>();
				// Reads items for as long as the reader is on an xs:appinfo or xs:documentation
				// element. Each call consumes one such child.
				while(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) {
                    col_choice_0.Add(__choiceType_0.Deserialize(xr));
                } 				
				o._choice_0=col_choice_0;

                // Anything left that is not the end tag is skipped by reading forward until the
                // depth matches the start element again.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != deep);
            } else 
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader is
			// positioned after this annotation.
			xr.Read();
            xr.ObjectParsingEnd(o);
			return o;
		}
		public static _annotationType Deserialize(Stream sr, string path=null) {
			using( obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr,null,path)) {
				_annotationType o = null;
                try {
					o=Deserialize(xr);
                    // A successful parse that still leaves input unread is recorded as a
                    // NotFullyParsedException, not ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }catch(Exception ex) {
                    xr.AddException(ex);
                }
                // Exceptions from parsing and the trailing-content check are collected on the
                // reader first, then handed to ThrowExceptionsIfAny before the result is returned.
                xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _annotationType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes, so it is parsed through the same stream path
			// as a file.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static _annotationType DeserializeFromFile(string path) {
            using (var sr=System.IO.File.OpenRead(path))
                return Deserialize(sr);
		}
		public async static Task<_annotationType> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously, and the file is closed before
            // parsing starts. Parsing itself then runs synchronously on the buffer.
            using (var ms = new MemoryStream()) {
                using (var sr=System.IO.File.OpenRead(path))
                    await sr.CopyToAsync(ms);
                // CopyToAsync leaves the buffer positioned at its end, so it must be rewound
                // before reading.
                ms.Position=0;
                return Deserialize(ms);
            }
        }		
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only an element node whose namespace and local name both equal the given
            // values.
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
        }
		#endregion Serialize
	


		#region Validation
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
            // The base is validated first with calledFromDerived set to true, so the before and
            // after hooks below run once for this object rather than also from the base.
            base.Validate(ctx, path, anonymous, true, 0);

            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}annotation");
                path = (path == null ? "" : path+ "/")+ "Q{http://www.w3.org/2001/XMLSchema}annotation" + (index.HasValue ? "[" + (index+1) + "]" : "");
            }

            Validate_choice_0(ctx, path);
            ValidateId(ctx, path);
            if (!calledFromDerived) ctx.Validate(this,path, anonymous);
		}
        #region ctx
        public void Validate_choice_0(ValidationContext ctx, string path=null) {


            if (_choice_0 != null && _choice_0.Count() > 0) {
			    var index =0;
                // Each item receives its 0-based position, so the first appinfo child is reported
                // at ".../appinfo[1]".
                foreach(var o in _choice_0) { 
                     o.Validate(ctx, path, true, false, index);
                     index++;
                }
            }
        }
        public  void ValidateId(ValidationContext ctx, string path=null) {
            if (id != null) {
                
            }
        }
        #endregion ctx
        #endregion Validation


        #region CopyTo
        public _annotationType CopyTo(_annotationType dest, MappingContext ctx)
        {
            // Scalar values are copied first, then the item list is rebuilt below.
            this.CopyToAtomic(dest);
            
            // Each item is copied into the instance that the mapping context supplies for it, and
            // the results form a new list that goes through the setter and gets re-parented. An
            // empty or null source list clears the destination's existing list instead of
            // replacing it.
            if (_choice_0 !=null && _choice_0.Any()) dest._choice_0 =_choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o),ctx)).ToBindingList(); else if (dest._choice_0 != null) dest._choice_0.Clear();
            ctx.AfterCopy(this, dest);
			return dest;
		}

        public object Clone () {
            // A fresh MappingContext means this clone shares no instance mappings with any other
            // copy operation.
            return CopyTo(new _annotationType(), new MappingContext());
		}
		#endregion CopyTo
		
		#region CopyToAtomic
        public _annotationType CopyToAtomic(_annotationType dest) {
            // Assigns anyAttribute and id straight from this instance without going through the
            // mapping context.
            dest.anyAttribute=this.anyAttribute;
            dest.id=id;
			return dest;
		}
		#endregion CopyToAtomic
		
		
		

        #region To String
        public override string ToString() {
            // Parts that are empty strings are dropped before joining with ", ". For example, no
            // extra attributes, items printing "X" and "Y", and id "a1" give "X, Y, a1".
            var ss = new[] {
                string.Concat(anyAttribute),
                _choice_0 == null ? "" : LinqUtil.Join(_choice_0.Select(o => string.Concat(o)), ", "),id??"",
                     }.Where(o => o!="");
            return LinqUtil.Join(ss, ", ");
		}
		#endregion To String


		#region ToNode
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase() ;
    		if (_n == null) _n = new Node() { Name = "_annotationType" };
    		Node n;
            // If this object was already mapped in the context, the existing node's children are
            // copied into _n and no new mapping is made.
            if (ctx.TryGetNode(this, out n)) {
                 _n.AddChildrenFromTypeNode(n);
                return _n;
            } else {	
   				// The object is registered before its children are built, so a later reference
   				// back to it during the walk finds this node.
   				ctx.AddNode(this, _n);
                // An id node is added only when id is set, while an anyAttribute node is always
                // added.
                if (id != null) _n.Add(new Node { Name="id", Label="id", Value=( id??""), ValueObj = id, MinOccurs=0, MaxOccurs=1});
                _n.Add(new Node { Name="anyAttribute", Label="anyAttribute", Value=( string.Concat(this.anyAttribute)), ValueObj = this.anyAttribute, MinOccurs=1, MaxOccurs=1});
                
                if (_choice_0 !=null) {
                    int index =0;
                    foreach(var o in _choice_0.OfType<ITree>()) {
	                    // Each item is handed a node named "_choice_0" that carries its list
	                    // position in Index, and the item fills that node in or returns one of its
	                    // own.
	                    _n.Add(o.ToNode(new Node{ Name="_choice_0", Label="_choice_0", ValueObj = o, Index = index, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                        index++;
                    }
                }
				
                _n.ValueObj = this;
                return _n;
            }
		}
		#endregion ToNode

        [Field(NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, System.ComponentModel.INotifyPropertyChanged, IValidatable, ITree, ICloneable, IChoice
        {
			#region members	
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// An exception thrown by a PropertyChanged handler is written to the trace and
            /// swallowed, so NotifyListener still runs afterwards.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
                 if (PropertyChanged != null) {
                    try { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
                    catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            protected appinfo _appinfo;
            [Field(Label="xs:appinfo", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:_choice_0:appinfo")]
            public appinfo appinfo {
                get { return _appinfo; }
                set {
                    if ((value!=_appinfo)) {
                        _appinfo=value;
                        // Only a non-null value gets its parent set to this item. Clearing the
                        // member leaves the old child's parent untouched.
                        if (value!=null) value.__Parent = this;
                        NotifyPropertyChanged("appinfo");
                    }
                }
            }

            protected documentation _documentation;
            [Field(Label="xs:documentation", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:_choice_0:documentation")]
            public documentation documentation {
                get { return _documentation; }
                set {
                    if ((value!=_documentation)) {
                        _documentation=value;
                        if (value!=null) value.__Parent = this;
                        NotifyPropertyChanged("documentation");
                    }
                }
            }
            /// <summary>
            /// Owner back-reference, set by the owning annotation's list setter and handler. Its
            /// attributes keep it out of XmlSerializer output and Entity Framework mapping.
            /// </summary>
            [NotMapped][XmlIgnore][Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_annotationType:_choice_0:__Parent")]
            public object __Parent {get;set;}

			#endregion members
			
			#region Serialize
            public virtual void Serialize(XmlWriter xw)
            {
                // Both members are passed to the writer. Deserialize sets at most one of them, so
                // a parsed item normally has a single child.
                xw.WriteSerializableElement(this.appinfo, "appinfo", "http://www.w3.org/2001/XMLSchema");
                xw.WriteSerializableElement(this.documentation, "documentation", "http://www.w3.org/2001/XMLSchema");
            }    
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);    
                xw.WriteEndElement();        
            }

            public static _annotationType.__choiceType_0 Deserialize(XmlReaderEx xr) {
			    var o = new _annotationType.__choiceType_0();
                xr.ObjectParsingStart(o);
                {
                    // Appinfo is tried first. Documentation is looked for only when no appinfo was
                    // read, so one call consumes at most one child element.
                    if (appinfo.CanDeserialize(xr, "appinfo", "http://www.w3.org/2001/XMLSchema")) o.appinfo = appinfo.Deserialize(xr);
                }
                if (o.appinfo!=null) {
                } else {
                	{
                        if (documentation.CanDeserialize(xr, "documentation", "http://www.w3.org/2001/XMLSchema")) o.documentation = documentation.Deserialize(xr);
                    }
                    if (o.documentation!=null) {
                    } else {
                    }
                }

                xr.ObjectParsingEnd(o);
                return o;
		    }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // True when the reader is on an xs:appinfo or xs:documentation element. This is
                // the test the owner's read loop uses to decide whether another item follows.
                return appinfo.CanDeserialize(xr, "appinfo", "http://www.w3.org/2001/XMLSchema") ||documentation.CanDeserialize(xr, "documentation", "http://www.w3.org/2001/XMLSchema");
            }

			#endregion Serialize
		

			#region Validation
            public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if (this.appinfo != null) {
                    this.appinfo.Validate(ctx, (path==null?"":path+"/") + "Q{http://www.w3.org/2001/XMLSchema}" + "appinfo" + (index.HasValue ? "[" + (index+1) + "]" : ""), false, false, 0);
                } else if (this.documentation != null) {
                    this.documentation.Validate(ctx, (path==null?"":path+"/") + "Q{http://www.w3.org/2001/XMLSchema}" + "documentation" + (index.HasValue ? "[" + (index+1) + "]" : ""), false, false, 0);
                } else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null,null,null));
				
                if (!calledFromDerived) ctx.Validate(this,path, anonymous);
            }
			#region ctx
            public void ValidateAppinfo(ValidationContext ctx, string path=null) {
                if (this.appinfo != null) {
                    // Unlike Validate, these per-member helpers build the path without a position
                    // index.
                    this.appinfo.Validate(ctx, (path==null?"":path+"/") + "Q{http://www.w3.org/2001/XMLSchema}" + "appinfo", false, false, 0);
                }
            }
            public void ValidateDocumentation(ValidationContext ctx, string path=null) {
                if (this.documentation != null) {
                    this.documentation.Validate(ctx, (path==null?"":path+"/") + "Q{http://www.w3.org/2001/XMLSchema}" + "documentation", false, false, 0);
                }
            }
			#endregion ctx

			#endregion Validation

			#region CopyTo
            public _annotationType.__choiceType_0 CopyTo(_annotationType.__choiceType_0 dest, MappingContext ctx) {
            	// A null source member clears the destination member, so the copy matches the
            	// source's choice exactly.
            	if (this.appinfo!=null) dest.appinfo=this.appinfo.CopyTo(ctx.GetInstance<appinfo>(this.appinfo),ctx); else dest.appinfo=null;
            	if (this.documentation!=null) dest.documentation=this.documentation.CopyTo(ctx.GetInstance<documentation>(this.documentation),ctx); else dest.documentation=null;

                ctx.AfterCopy(this, dest);
			    return dest;
		    }

            public object Clone() {
                return CopyTo(new _annotationType.__choiceType_0(), new MappingContext());
		    }
			#endregion CopyTo
		
			#region CopyToAtomic
            public _annotationType.__choiceType_0 CopyToAtomic(_annotationType.__choiceType_0 dest) {  
                return dest;
		    }
			#endregion CopyToAtomic		


			#region To String
            public object GetValue() {
                // Returns whichever member is set, preferring appinfo, or null for an empty item.
                if (this.appinfo != null) return this.appinfo;
                else if (this.documentation != null) return this.documentation;
                else return null;
            }

            public override string ToString()
            {
                // An empty item returns null here rather than an empty string.
                if (this.appinfo != null) return this.appinfo.ToString();
                else if (this.documentation != null) return this.documentation.ToString();
                else return null;
            }
			#endregion To String

			#region ToNode
            public virtual Node ToNode(Node _n = null, INodeMap ctx=null) {
            	if (ctx==null) ctx = new MappingContextBase();
                if (_n==null) _n = new Node() { Name = "_choice_0" };
				Node n;
                // Already-mapped items reuse the children of their existing node, as in the
                // owner's ToNode.
                if (ctx.TryGetNode(this, out n)) {
                     _n.AddChildrenFromTypeNode(n);
                    return _n;
                } else {	
                    ctx.AddNode(this, _n);
                // When a member is set, the node returned to the caller is the member's own node,
                // not _n, so the owner's tree shows the appinfo or documentation node directly in
                // the item's place.
                _n.ValueObj = this;
                    if (this.appinfo != null) {
                     return ((ITree)this.appinfo).ToNode(new Node { Name="appinfo", Label="xs:appinfo",ValueObj = this.appinfo, MinOccurs=1, MaxOccurs=1}, ctx);
                    } else if (this.documentation != null) {
                     return ((ITree)this.documentation).ToNode(new Node { Name="documentation", Label="xs:documentation",ValueObj = this.documentation, MinOccurs=1, MaxOccurs=1}, ctx);
                    } else return _n;
                }
			}
			#endregion ToNode
		}
	}
} //////Namespace XMLSchema.http___www_w3_org_2001_XMLSchema 

}
#pragma warning restore CS1591
