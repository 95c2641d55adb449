/*
 * Models a text block made of an autor list, a required ptext, an optional choice between ktext
 * and priloha lists, and an optional textAny, and converts it between XML, a Node tree, the
 * _textType/_text_objType shapes and lists of document actions. Property setters point each
 * child's __Parent back at its owner and raise change notifications, and list setters also hook
 * ListChanged so items added later get the same treatment. Deserialize reads children in the same
 * fixed order that Serialize writes them, and collects problems on the reader until the stream
 * entry point throws them together. Validate, ToNode and CopyTo walk the same members and call
 * each child's method of the same name, passing one shared context that records violations,
 * visited nodes or copied instances. GetActions turns the difference between two versions into
 * actions, and ProcessDocumentAction applies one such action back onto an instance by member path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// The outer element holds autor, ptext, the anonymous choice and textAny, in that order; the
    /// nested __choiceType_0 carries the ktext/priloha alternative, whose elements appear inline
    /// inside the text element with no wrapper of their own.
    /// </summary>
    [DataContract(Name = nameof(textType), Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(
        Label=@"*text - obsah textového bloku",
        Description=@"Blok pro textové zprávy.",
        XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType")]
    public class textType : INativeSerializable, IValidatable, IVersioned<textType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable	{
		    
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Any exception thrown by a subscriber is written to Trace and swallowed, so one faulty
        /// handler cannot break a property assignment; NotifyListener runs afterwards whether or
        /// not the event had subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			try
			{
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
			{
				Trace.WriteLine(e);
			}

			// This is reached even when PropertyChanged is null, so listeners registered through
			// NotifyListener still see every change.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		    

        /// <summary>
        /// Starts with an empty autor list, so code that appends to autor can rely on it being
        /// non-null, and with a fresh ptext from InitDefaults.
        /// </summary>
        public textType()
        {
			this.autor = new BindingList<autorType>();
	    	this.InitDefaults();
        }
        
		/// <summary>
		/// Creates no autor list, and with initDefaults false ptext stays null as well; GetActions
		/// uses this form as an empty baseline to compare against.
		/// </summary>
		public textType(bool initDefaults) 
		{
			if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Virtual so a derived type can seed more members; here it only gives the required ptext
        /// an empty instance.
        /// </summary>
        public virtual void InitDefaults()
        {
			this.ptext = new ptext();
        }

        ///<summary>jméno autora textu</summary>
        [FieldAttribute(Label=@"jméno autora textu", Description=@"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="autor")]
        [DataMember(Name="autor")]
        public BindingList<autorType> autor
        {

            get {         
                return _autor;
            } 
            
            // Assigning a list makes this object the __Parent of every element already in it and
            // subscribes to ListChanged on that list.
            set {
                // Reassigning the same list returns early, which avoids a second ListChanged
                // subscription and a redundant notification.
                if (object.ReferenceEquals(value, _autor)) return;
           		_autor = value;
           		if (value != null)
           		{
                    foreach (autorType el in value)
                    {
                        el.__Parent = this;
                    }
                    // Items added to the list later are parented through this handler, and every
                    // list change, not only additions, is forwarded to NotifyListener under the
                    // name autor.
                    this.autor.ListChanged += (sender, e) =>
                    {
                    	// The null check on the added slot lets a null item be inserted without
                    	// throwing inside the handler.
                    	if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                    	{    
                    		value[e.NewIndex].__Parent = this;
                    	}
                    	this.NotifyListener(new PropertyChangedEventArgs(nameof(textType.autor)));
                    };
           		}
                this.NotifyPropertyChanged();
            }
        }
        
        protected BindingList<autorType> _autor;

        ///<summary>vlastní prostý text</summary>
        [FieldAttribute(Label=@"vlastní prostý text", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ptext_pok"">ptext - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:ptext", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="ptext")]
        [DataMember(Name="ptext")]
        public ptext ptext
        {

            get {         
                return _ptext;
            } 
            
            // Same pattern as the other single-valued members: the same reference returns early,
            // otherwise the new value is parented and a change is raised; assigning null only
            // clears the field.
            set {
                if (object.ReferenceEquals(value, _ptext)) return;
           		_ptext = value;
           		if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged();
            }
        }
        
        protected ptext _ptext;

        /// <summary>
        /// Holds whichever of ktext or priloha the element carries; null when neither was present.
        /// </summary>
        [FieldAttribute(Label=@"_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="_choice_0")]
        [DataMember(Name="_choice_0")]
        public __choiceType_0 _choice_0
        {

            get {         
                return __choice_0;
            } 
            
            set {
                // ReferenceEquals rather than Equals, so assigning an equal but distinct choice
                // object still replaces and re-parents it.
                if (object.ReferenceEquals(value, __choice_0)) return;
           		__choice_0 = value;
           		if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged();
            }
        }
        
        protected __choiceType_0 __choice_0;

        ///<summary>firemní blok</summary>
        [FieldAttribute(Label=@"firemní blok", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:textAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="textAny")]
        [DataMember(Name="textAny")]
        public AnyType textAny
        {

            get {         
                return _textAny;
            } 
            
            set {
                if (object.ReferenceEquals(value, _textAny)) return;
           		_textAny = value;
           		if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged();
            }
        }
        
        protected AnyType _textAny;

		// parent object injected into this one
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get; set; }
        #region render class instance to another class
        /// <summary>
        /// Fills a text object by casting it to its _textType base and running that overload, then
        /// returns the same object typed as text.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.text CopyTo(Dasta4.http___tempuri_org_ds032002.text dest, MappingContext ctx)
		{
		    CopyTo((Dasta4.http___tempuri_org_ds032002._textType) dest, ctx);			
            return dest;
		}
		/// <summary>
		/// Maps onto the _textType shape, which holds a single autor and a list of choices; textAny
		/// is not copied by this mapping.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._textType CopyTo(Dasta4.http___tempuri_org_ds032002._textType dest, MappingContext ctx)
 		{
			try
			{
                // Only the first autor is kept; for example with three authors a
                // CardinalityMismatchException is recorded in ctx and the first one is copied,
                // while the other two are dropped.
                if (this.autor != null && this.autor.Any())
		        {
		            if (this.autor.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.autor, dest.autor));
		            // FirstOrDefault over the projection copies just the first element, because
		            // Select is evaluated lazily.
		            dest.autor = this.autor.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx)).FirstOrDefault();
                }


		        // The bare ptext here is this instance's property, not the ptext type, so a null
		        // ptext leaves dest.ptext untouched.
		        if (ptext != null)
		        {
                    dest.ptext = this.ptext.CopyTo(new Dasta4.http___tempuri_org_ds032002.ptext(), ctx);
		        }		        

		        if (this._choice_0 != null)
		        {
                    // The destination keeps choices as a list, so the single choice is wrapped in
                    // a new one-element list, replacing whatever dest held.
                    dest._choice_0 = new BindingList<Dasta4.http___tempuri_org_ds032002._textType.__choiceType_0>
		        	{
		        		this._choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._textType.__choiceType_0(), ctx)
		        	};

		        }
		        
 			}
			catch (Exception e)
			{
				// Errors are recorded in ctx instead of being thrown, so the caller gets back a
				// partly filled dest and must check ctx for problems.
				ctx.AddException(e);
			}
            return dest;
		}
		/// <summary>
		/// Same pattern as the text overload: the text_obj is filled through its _text_objType base
		/// and returned as is.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.text_obj CopyTo(Dasta4.http___tempuri_org_ds032002.text_obj dest, MappingContext ctx)
		{
		    CopyTo((Dasta4.http___tempuri_org_ds032002._text_objType) dest, ctx);			
            return dest;
		}
		/// <summary>
		/// Mirrors the _textType mapping step for step, with the same first-autor-only rule and
		/// textAny left out.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._text_objType CopyTo(Dasta4.http___tempuri_org_ds032002._text_objType dest, MappingContext ctx)
 		{
			try
			{
                if (this.autor != null && this.autor.Any())
		        {
		            if (this.autor.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.autor, dest.autor));
		            dest.autor = this.autor.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx)).FirstOrDefault();
                }


		        if (ptext != null)
		        {
                    dest.ptext = this.ptext.CopyTo(new Dasta4.http___tempuri_org_ds032002.ptext(), ctx);
		        }		        

		        if (this._choice_0 != null)
		        {
                    dest._choice_0 = new BindingList<Dasta4.http___tempuri_org_ds032002._text_objType.__choiceType_0>
		        	{
		        		this._choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._text_objType.__choiceType_0(), ctx)
		        	};

		        }
 			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
            return dest;
		}
        
        
		
		
        /// <summary>
        /// Deep copy into another textType; ctx tracks which destinations are already being filled
        /// and supplies the destination instance for each source child.
        /// </summary>
        public textType CopyTo(textType dest, MappingContext ctx)
        {
			// When dest is already in DestInstances it is being filled higher up the call chain,
			// so returning at once stops endless recursion on shared or cyclic object graphs.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// A null or empty source autor leaves dest.autor unchanged, whereas the single-valued
			// members below are explicitly set to null when the source has none.
			if (this.autor != null && this.autor.Any()) dest.autor = this.autor.Select(o => o.CopyTo(ctx.GetInstance<autorType>(o), ctx)).ToBindingList();
			if (this.ptext != null) dest.ptext = this.ptext.CopyTo(ctx.GetInstance<ptext>(this.ptext), ctx); else dest.ptext = null;
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
			if (this.textAny != null) dest.textAny = this.textAny.CopyTo(ctx.GetInstance<AnyType>(this.textAny), ctx); else dest.textAny = null;
			
			
			// AfterCopy runs only once every member is in place, so whatever ctx does there sees a
			// complete dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}


		/// <summary>
		/// A fresh MappingContext gives the clone its own instance tracking, so nothing is shared
		/// with earlier copy operations.
		/// </summary>
		public Object Clone()
		{
			return this.CopyTo(new textType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies nothing and returns dest unchanged, since this type has no plain-valued members
		/// of its own.
		/// </summary>
		public textType CopyToAtomic(textType dest)
		{
		    return dest;
		}

		#endregion
		
        /// <summary>
        /// Joins the text of every non-empty member with ", "; for example autor entries "A" and
        /// "B" plus ptext "P" give "A, B, P", and a null member becomes "" through string.Concat
        /// and is then filtered out.
        /// </summary>
        public override string ToString()
        {
            return new [] {
autor == null ? "" : LinqUtil.Join(from o in autor select string.Concat(o), ", "),
string.Concat(ptext),
string.Concat(_choice_0),
string.Concat(textAny),

            }.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree: each present member becomes a child node carrying its label,
        /// occurrence limits and value, and autor entries get their position in Index.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "textType" }; 
            Node cn;
            // An object already mapped in ctx is not expanded again; its existing node's children
            // are copied under _n, which handles objects reached more than once.
            if (ctx.TryGetNode(this, out cn)) {
				_n.AddChildrenFromTypeNode (cn);
				return _n;
			}
            // Registering before recursing means a child that leads back to this object finds the
            // node instead of looping.
            ctx.AddNode(this, _n);
            if (this.autor != null)
            {
                var index = 0;
                // OfType skips null entries and any entries that do not implement ITree, but the
                // index counts only the entries that are emitted.
                foreach (var a in this.autor.OfType<ITree>())
				{
                    _n.Add(a.ToNode(new Node() { Name = "autor", Label=@"jméno autora textu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj = a, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
			if (this.ptext != null)
                _n.Add(((ITree)this.ptext).ToNode(new Node() { Name = "ptext", Label=@"vlastní prostý text", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACT.htm", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ptext_pok"">ptext - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", ValueObj = this.ptext, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (this._choice_0 != null)
                _n.Add(((ITree)this._choice_0).ToNode(new Node() { Name = "_choice_0", Label=@"_choice_0", ValueObj = this._choice_0, MinOccurs = 0 , MaxOccurs = 1}, ctx));
			if (this.textAny != null)
                _n.Add(((ITree)this.textAny).ToNode(new Node() { Name = "textAny", Label=@"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = this.textAny, MinOccurs = 0 , MaxOccurs = 1}, ctx));
            
            // ValueObj is set last so it ends up as this instance even if a child mapping changed
            // the node it was handed.
            _n.ValueObj = this;
            return _n;
        }





		/// <summary>
		/// Writes only the children, in the order that Deserialize expects them; the caller or
		/// SerializeAsElement supplies the enclosing element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
		    {
                if (this.autor != null)
                {
                    
					foreach (var item in this.autor)
					{
                    
                        XmlUtil.WriteSerializableElement(xw, item, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                        
                    }
                    
                }


                // ptext is passed to the writer even when it is null.
                XmlUtil.WriteSerializableElement(xw, this.ptext, "ptext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                
                // The choice goes through the opaque writer, and Deserialize reads ktext or
                // priloha directly at this position, with no _choice_0 element around them.
                XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);

                XmlUtil.WriteSerializableElement(xw, this.textAny, "textAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                
		    }
		}
		
		/// <summary>
		/// Wraps the content in a textType element of the type's namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
		    xw.WriteStartElement("textType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		    this.Serialize(xw);
		    xw.WriteEndElement();
		}
		
    	
		/// <summary>
		/// Expects the reader on the text element; on return the reader has moved past its end tag
		/// and the object is complete, with problems logged on xr rather than thrown.
		/// </summary>
		public static textType Deserialize(XmlReaderEx xr)
		{
			{
				// Only the first attribute is inspected, and namespace declarations and XML Schema
				// instance attributes are accepted there.
				if (xr.MoveToFirstAttribute())
				{
				
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    	xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1087 });
				}




			}
		
			    // Built with the default constructor, so it starts with a default ptext that stays
			    // in place if no ptext element is read.
			    var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
		
			    // Brings the reader back from the attribute to the element before asking whether
			    // it is empty.
			    xr.MoveToElement();
			    if (!xr.IsEmptyElement)
			    {
				    // Depth is remembered so that leftover content can be skipped up to the
				    // matching end tag.
				    int depth = xr.Depth;
				    xr.ObjectParsingStart(o);
                    xr.Read();
                
                    {
                        // The autor list is assigned even when empty, so a parsed object never has
                        // a null autor.
                        var t_7_1 = new BindingList<autorType>();
                        while (autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
						{
							t_7_1.Add(autorType.Deserialize(xr));
						}
						o.autor = t_7_1;
                    }


		            // Each optional member is read only if the current node matches, so absent
		            // elements are skipped silently and the order autor, ptext, choice, textAny is
		            // enforced.
		            if (ptext.CanDeserialize(xr, "ptext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
		                o.ptext = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext.Deserialize(xr);

		            if (__choiceType_0.CanDeserialize(xr, null, null))
		                o._choice_0 = textType.__choiceType_0.Deserialize(xr);

		            if (AnyType.CanDeserialize(xr, "textAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
		                o.textAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                    
                    
                    // Anything still standing before the end tag did not fit the expected order;
                    // it is reported once, then the reader skips to the end element at the
                    // remembered depth.
                    if (xr.NodeType != XmlNodeType.EndElement)
                    {
                    	xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1087 });
                    	while (xr.Read() && xr.Depth != depth) {}
                    }
			    }
			    else xr.ObjectParsingStart(o);
			    // Consumes the end tag, or the empty element itself, leaving the reader on the
			    // next sibling.
			    xr.Read();
				xr.ObjectParsingEnd(o);
			
				return o;
		}
		
		/// <summary>
		/// Entry point for a whole document: parse errors and exceptions are gathered on the reader
		/// and thrown together at the end, so the returned object is always complete when no
		/// exception comes out.
		/// </summary>
		public static textType Deserialize(Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				textType o = null;
				try
				{
					o = Deserialize(xr);
                    // Content left after the root element is reported as not fully parsed instead
                    // of being ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                	// An exception thrown mid-parse joins the collected problems, so
                	// ThrowExceptionsIfAny below reports it with the rest.
                	xr.AddException(e);
                }
                	
                xr.ThrowExceptionsIfAny();
                return o;
            }
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static textType Deserialize(string s)
		{
			using (var sr = new MemoryStream(Encoding.UTF8.GetBytes(s)))
				return Deserialize(sr);
		}
		
		public static textType DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path))
				return Deserialize(sr);
		}
		
		/// <summary>
		/// Only the file read is asynchronous: the file is buffered into memory, then parsed
		/// synchronously from there.
		/// </summary>
		public async static Task<textType> DeserializeFromFileAsync(string path)
		{
			using(var sr = new MemoryStream())
			{
				using(var sr2 = File.OpenRead(path))
					await sr2.CopyToAsync(sr).ConfigureAwait(false);
				
				// The buffer is rewound after copying; without this the parser would start at its
				// end and find no content.
				sr.Position = 0;	
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// True only when the reader stands on a start element with exactly this local name and
		/// namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
	        return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}







        /// <summary>
        /// Validates this object and its children into ctx, building an XPath-like path of
        /// Q{namespace}name steps for each reported violation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type calling up with calledFromDerived true runs the before and final
			// hooks itself, so they fire once per object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
				
			// When anonymous, the path is extended here; for example path "root" with a count of 0
			// from ctx becomes "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text[1]", and the next
			// anonymous text gets [2].
			if (anonymous) 
			{
				index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text");
				path = (path == null ? "" :  path + "/")  +"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text" + (index != null ? "["+(index+1)+"]" : "");
			}
				
			// Members are checked in document order, so violations come out in the same order as
			// the elements.
			ValidateAutor(ctx, path);
			ValidatePtext(ctx, path);
			Validate_choice_0(ctx, path);
			ValidateTextAny(ctx, path);

				
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);			
		}
		
		/// <summary>
		/// Each autor gets a 1-based position in its path and a 0-based index, so three entries
		/// become autor[1] to autor[3] with indexes 0 to 2.
		/// </summary>
		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
		    if (this.autor != null && this.autor.Count() > 0)
		    {
                int i = 0;
		        foreach (var item in this.autor)
		        {
			        item.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor["+(i+1)+"]", false, false, index: (i++));
                }
            }

        }
		
		/// <summary>
		/// A null ptext is reported as a Required violation, because this element needs exactly one
		/// ptext.
		/// </summary>
		public void ValidatePtext(ValidationContext ctx, string path = null)
		{
		    if (this.ptext != null)
		    {
		        this.ptext.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ptext", false, false, index: 0);
            }
            else
            	ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ptext", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1078 });

        }
		
		/// <summary>
		/// The choice is passed the text path unchanged with anonymous true, so its ktext or
		/// priloha entries appear directly under text without a choice step.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
		    if (this._choice_0 != null)
		    {
		        this._choice_0.Validate(ctx, path, true, false, index: 0);
            }

        }
		
		/// <summary>
		/// textAny is optional, so when it is absent nothing is reported.
		/// </summary>
		public void ValidateTextAny(ValidationContext ctx, string path = null)
		{
		    if (this.textAny != null)
		    {
		        this.textAny.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}textAny", false, false, index: 0);
            }

        }
		                
        /// <summary>
        /// Not written to XML or to the database; holds block information used by the action
        /// machinery.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Created on first read, so callers never get null back.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return  this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return  this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Applies one action to the member named by action.Path; a path that matches no case falls
        /// through the switch and is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case @"autor":
                    if (action.ActionKind == "insert")
                    {
                        // Inserted values are appended at the end of autor, which must already be
                        // a list here.
                        this.autor.AddRange(action.GetValues<autorType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // The removed value comes from the first entry of the action's
                        // previous-value payload.
                        var val = (autorType)action.PrevValue._choice_0.AnyValue[0];
                        // The entry to remove is the one that produces no actions when compared
                        // with that value, meaning equal content; Single throws if there is no
                        // such entry or more than one.
                        var prevObj = this.autor.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    	this.autor.Remove(prevObj);
                    }
                    break;
                case @"ptext":
                    // Single-valued members accept delete, set and update, where update applies
                    // child block changes to the current object in place; any other kind throws.
                    if (action.ActionKind == "delete") this.ptext = null;
                    else if (action.ActionKind == "set") this.ptext = action.GetValue<ptext>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<ptext>(this.ptext);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case @"_choice_0":
                    if (action.ActionKind == "delete") this._choice_0 = null;
                    else if (action.ActionKind == "set") this._choice_0 = action.GetValue<__choiceType_0>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<__choiceType_0>(this._choice_0);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case @"textAny":
                    if (action.ActionKind == "delete") this.textAny = null;
                    else if (action.ActionKind == "set") this.textAny = action.GetValue<AnyType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(this.textAny);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
            }
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned; the cast throws if newVersion is of a different
        /// type.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (textType) newVersion);
        }

        /// <summary>
        /// Compares this as the earlier version with newVersion and returns the actions that turn
        /// one into the other.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, textType newVersion)
		{
            var ret = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prevVersion = this;
            // A null newVersion means this object is new: a create action is emitted and then an
            // empty instance is diffed against this, so every present member shows up as an
            // addition.
            if (newVersion == null) 
            {
                // The baseline has no autor list and no ptext.
                prevVersion = new textType(false);
                prevVersion.ptext = null;
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);                
               	ret.AddRange(prevVersion.GetActions(ctx, newVersion));
               	return ret;
            }
            // The autor collection is always compared; the single-valued members below are
            // compared only when at least one side has a value.
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "autor", prevVersion.autor, newVersion.autor);
            if (prevVersion.ptext != null || newVersion.ptext != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "ptext", prevVersion.ptext, newVersion.ptext);
            if (prevVersion._choice_0 != null || newVersion._choice_0 != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "_choice_0", prevVersion._choice_0, newVersion._choice_0);
            if (prevVersion.textAny != null || newVersion.textAny != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "textAny", prevVersion.textAny, newVersion.textAny);
            
            return ret;
		}
		
		/// <summary>
		/// The ktext/priloha alternative of a text block, carried inline with no element of its
		/// own; at most one of the two lists is expected to be filled.
		/// </summary>
		[FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice	{
		    
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same rule as in the outer type: subscriber exceptions are traced and swallowed, and
        /// NotifyListener is always called.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			try
			{
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
			{
				Trace.WriteLine(e);
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		        ///<summary>vlastní kódovaný text</summary>
        [FieldAttribute(Label=@"vlastní kódovaný text", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ktext_pok"">ktext - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:_choice_0:ktext", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="ktext")]
        [DataMember(Name="ktext")]
        public BindingList<ktextType> ktext
        {

            get {         
                return _ktext;
            } 
            
            // Same list-setter rule as autor: elements present now and elements added later are
            // parented to this choice, and every list change is forwarded.
            set {
                if (object.ReferenceEquals(value, _ktext)) return;
           		_ktext = value;
           		if (value != null)
           		{
                    foreach (ktextType el in value)
                    {
                        el.__Parent = this;
                    }
                    this.ktext.ListChanged += (sender, e) =>
                    {
                    	if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                    	{    
                    		value[e.NewIndex].__Parent = this;
                    	}
                    	this.NotifyListener(new PropertyChangedEventArgs(nameof(textType.__choiceType_0.ktext)));
                    };
           		}
                this.NotifyPropertyChanged();
            }
        }
        
        protected BindingList<ktextType> _ktext;

        ///<summary>vlastní text v přílohovém externím souboru</summary>
        [FieldAttribute(Label=@"vlastní text v přílohovém externím souboru", Description=@"pokyny: 1. kde je uložen vlastní text v přílohovém externím souboru 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#priloha_pok"">priloha - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:_choice_0:priloha", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="priloha")]
        [DataMember(Name="priloha")]
        public BindingList<prilohaType> priloha
        {

            get {         
                return _priloha;
            } 
            
            set {
                if (object.ReferenceEquals(value, _priloha)) return;
           		_priloha = value;
           		if (value != null)
           		{
                    foreach (prilohaType el in value)
                    {
                        el.__Parent = this;
                    }
                    this.priloha.ListChanged += (sender, e) =>
                    {
                    	if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                    	{    
                    		value[e.NewIndex].__Parent = this;
                    	}
                    	this.NotifyListener(new PropertyChangedEventArgs(nameof(textType.__choiceType_0.priloha)));
                    };
           		}
                this.NotifyPropertyChanged();
            }
        }
        
        protected BindingList<prilohaType> _priloha;

        // parent object injected into this one
        [DataMember(Name="__Parent")]
        [FieldAttribute(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:textType:_choice_0:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get; set; }
        #region render class instance to another class
        /// <summary>
        /// Maps onto the _textType choice, which holds one ktext and one priloha; only the first of
        /// each list is copied, and a longer list is recorded as a cardinality mismatch.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._textType.__choiceType_0 CopyTo(Dasta4.http___tempuri_org_ds032002._textType.__choiceType_0 dest, MappingContext ctx)
 		{
			try
			{
                // Both lists are handled independently, so when both are filled each destination
                // slot receives its own first element.
                if (this.ktext != null && this.ktext.Any())
		        {
		            if (this.ktext.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.ktext, dest.ktext));
		            dest.ktext = this.ktext.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.ktext(), ctx)).FirstOrDefault();
                }

                if (this.priloha != null && this.priloha.Any())
		        {
		            if (this.priloha.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.priloha, dest.priloha));
		            dest.priloha = this.priloha.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.priloha(), ctx)).FirstOrDefault();
                }

 			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
            return dest;
		}

		/// <summary>
		/// Same mapping as above, targeting the _text_objType choice.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._text_objType.__choiceType_0 CopyTo(Dasta4.http___tempuri_org_ds032002._text_objType.__choiceType_0 dest, MappingContext ctx)
 		{
			try
			{
                if (this.ktext != null && this.ktext.Any())
		        {
		            if (this.ktext.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.ktext, dest.ktext));
		            dest.ktext = this.ktext.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.ktext(), ctx)).FirstOrDefault();
                }

                if (this.priloha != null && this.priloha.Any())
		        {
		            if (this.priloha.Count() > 1)
		                ctx.AddException(new CardinalityMismatchException(this.priloha, dest.priloha));
		            dest.priloha = this.priloha.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.priloha(), ctx)).FirstOrDefault();
                }

 			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
            return dest;
		}

		
        /// <summary>
        /// Deep copy with the same DestInstances guard as the outer type; an empty source list
        /// leaves the destination list as it is.
        /// </summary>
        public textType.__choiceType_0 CopyTo(textType.__choiceType_0 dest, MappingContext ctx)
        {
			if (!ctx.DestInstances.Add(dest)) return dest;
			if (this.ktext != null && this.ktext.Any()) dest.ktext = this.ktext.Select(o => o.CopyTo(ctx.GetInstance<ktextType>(o), ctx)).ToBindingList();
			if (this.priloha != null && this.priloha.Any()) dest.priloha = this.priloha.Select(o => o.CopyTo(ctx.GetInstance<prilohaType>(o), ctx)).ToBindingList();
			
			
			ctx.AfterCopy(this, dest);
			return dest;
		}


		/// <summary>
		/// Clones through a fresh MappingContext, so the copy shares no tracking state with earlier
		/// copies.
		/// </summary>
		public Object Clone()
		{
			return this.CopyTo(new textType.__choiceType_0(), new MappingContext());
		}
		
		/// <summary>
		/// Copies nothing and returns dest unchanged.
		/// </summary>
		public textType.__choiceType_0 CopyToAtomic(textType.__choiceType_0 dest)
		{
		    return dest;
		}

		/// <summary>
		/// Returns whichever list is set, checking ktext before priloha; null when neither is set.
		/// </summary>
		public object GetValue()
		{
            
            if (this.ktext != null) return this.ktext;
            if (this.priloha != null) return this.priloha;
            
            return null;
		}
		#endregion
		
        /// <summary>
        /// Uses ktext when it is set, otherwise priloha, and returns null rather than an empty
        /// string when both are null.
        /// </summary>
        public override string ToString()
        {            
            if (ktext != null)             
                return ktext.ToString();
            
            if (priloha != null)             
                return priloha.ToString();
            
            return null;
        }
        
        /// <summary>
        /// Only one branch is expanded: if ktext is set, priloha is left out of the tree even when
        /// it is also filled.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_choice_0" }; 
            Node cn;
            // An already-mapped choice is not expanded again; its existing node's children are
            // copied, as in the outer type.
            if (ctx.TryGetNode(this, out cn)) {
				_n.AddChildrenFromTypeNode (cn);
				return _n;
			}
            ctx.AddNode(this, _n);
            

            // ValueObj is set before the children are added, unlike the outer type, because each
            // branch returns early.
            _n.ValueObj = this;

            if (this.ktext != null)
            {
                var index = 0;
                foreach (ITree a in this.ktext)
                {
                    _n.Add(a.ToNode(new Node() { Name = "ktext", Label=@"vlastní kódovaný text", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACU.htm", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ktext_pok"">ktext - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", ValueObj = a, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    index++;
                }
                return _n;
            }
            
            else if (this.priloha != null)
            {
                var index = 0;
                foreach (ITree a in this.priloha)
                {
                    _n.Add(a.ToNode(new Node() { Name = "priloha", Label=@"vlastní text v přílohovém externím souboru", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACV.htm", Description=@"pokyny: 1. kde je uložen vlastní text v přílohovém externím souboru 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#priloha_pok"">priloha - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01"">01</a>", ValueObj = a, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    index++;
                }
                return _n;
            }
            else return _n;
        }

		/// <summary>
		/// Writes ktext elements and then priloha elements directly, with no enclosing element;
		/// SerializeAsElement adds one when a wrapper is wanted.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
		    {
                if (this.ktext != null)
                {
                    INativeSerializable n;
					foreach (ktextType item in this.ktext)
					{
                    n=item;
                        XmlUtil.WriteSerializableElement(xw, n, "ktext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                        
                    }
                    
                }

                if (this.priloha != null)
                {
                    INativeSerializable n;
					foreach (prilohaType item in this.priloha)
					{
                    n=item;
                        XmlUtil.WriteSerializableElement(xw, n, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                        
                    }
                    
                }


                
		    }
		}
		
		/// <summary>
		/// Wraps the content in a _choice_0 element, a form that Deserialize in this file does not
		/// read back.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
		    xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		    this.Serialize(xw);
		    xw.WriteEndElement();
		}
		
    	
		/// <summary>
		/// Reads from the current position without consuming any wrapper element: first a run of
		/// ktext elements, then priloha only if no ktext was found.
		/// </summary>
		public static textType.__choiceType_0 Deserialize(XmlReaderEx xr)
		{
			


			    // Created without defaults, so both lists start null and stay null when no
			    // matching element is read.
			    var o = new textType.__choiceType_0();
			    xr.MoveToElement();
			    xr.ObjectParsingStart(o);
			    {
			        var t_2_1 = new BindingList<ktextType>();
				    while (ktextType.CanDeserialize(xr, "ktext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				    {
					    t_2_1.Add(ktextType.Deserialize(xr));
				    }
				    // An empty run leaves the list null, which lets the priloha check below tell
				    // that ktext was absent.
				    if (t_2_1.Count > 0)
				        o.ktext = t_2_1.ToBindingList();
				        
			    }
		        
			    // Because of this check, priloha elements that follow ktext elements are not read
			    // here; they stay on the reader for the outer parser to report.
			    if (o.ktext == null)
			    {
			        var t_2_1 = new BindingList<prilohaType>();
				    while (prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				    {
					    t_2_1.Add(prilohaType.Deserialize(xr));
				    }
				    if (t_2_1.Count > 0)
				        o.priloha = t_2_1.ToBindingList();
				        
			    }
		        

			    xr.ObjectParsingEnd(o);
			
				return o;
		}
		
		/// <summary>
		/// The name and namespace arguments are ignored; the answer depends only on whether the
		/// current node is a ktext or priloha element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		    

		    return 
	        		ktextType.CanDeserialize(xr, "ktext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || 
		            prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}







        /// <summary>
        /// Enforces the choice: ktext entries are validated if there are any, otherwise priloha
        /// entries, and a NonEmptyChoiceRequired violation is reported when both are null or empty.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
				
			    // When both lists are filled, only ktext is validated.
			    if (this.ktext != null && this.ktext.Count() > 0)
			    {
                    int i = 0;
			        foreach (IValidatable item in this.ktext)
			        {
				        item.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ktext["+(i+1)+"]", false, false, index: (i++));
	                }
	            }
		        else if (this.priloha != null && this.priloha.Count() > 0)
			    {
                    int i = 0;
			        foreach (IValidatable item in this.priloha)
			        {
				        item.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}priloha["+(i+1)+"]", false, false, index: (i++));
	                }
	            }
	            else
            		ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired")
            		{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1093 });
	        





				
			// Runs only when not called from a derived type, matching the before hook above.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);			
		}
		
		/// <summary>
		/// Validates every ktext entry with 1-based paths and 0-based indexes, independently of the
		/// choice rule applied in Validate.
		/// </summary>
		public void ValidateKtext(ValidationContext ctx, string path = null)
		{
		    if (this.ktext != null && this.ktext.Count() > 0)
		    {
                int i = 0;
		        foreach (var item in this.ktext)
		        {
			        item.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ktext["+(i+1)+"]", false, false, index: (i++));
                }
            }

        }
		
		/// <summary>
		/// Same as ValidateKtext, for priloha entries.
		/// </summary>
		public void ValidatePriloha(ValidationContext ctx, string path = null)
		{
		    if (this.priloha != null && this.priloha.Count() > 0)
		    {
                int i = 0;
		        foreach (var item in this.priloha)
		        {
			        item.Validate(ctx, (path == null ? "" :  path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}priloha["+(i+1)+"]", false, false, index: (i++));
                }
            }

        }
		                
        /// <summary>
        /// Not written to XML or to the database; holds block information used by the action
        /// machinery.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>
        /// Created on first read, as in the outer type.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return  this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return  this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } 
        }
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Insert creates the target list when it is null, so the first insert into an empty choice
        /// works; unknown paths and unknown action kinds are ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case @"ktext":
                    if (action.ActionKind == "insert")
                    {
                        if (this.ktext == null)
                            this.ktext = new BindingList<ktextType>();
                        this.ktext.AddRange(action.GetValues<ktextType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // The removed value comes from the first entry of the action's
                        // previous-value payload.
                        var val = (ktextType)action.PrevValue._choice_0.AnyValue[0];
                        // Single throws unless exactly one existing entry matches the value with
                        // no differences, which is what identifies the entry to remove.
                        var prevObj = this.ktext.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    	this.ktext.Remove(prevObj);
                    }
                    break;
                case @"priloha":
                    if (action.ActionKind == "insert")
                    {
                        if (this.priloha == null)
                            this.priloha = new BindingList<prilohaType>();
                        this.priloha.AddRange(action.GetValues<prilohaType>());
                    }
                    else if (action.ActionKind == "delete")
                    {
                        var val = (prilohaType)action.PrevValue._choice_0.AnyValue[0];
                        var prevObj = this.priloha.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    	this.priloha.Remove(prevObj);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned; the cast throws if newVersion is another type.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (__choiceType_0) newVersion);
        }

        /// <summary>
        /// Diffs both lists as collections; a null newVersion is treated as creating this choice.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, textType.__choiceType_0 newVersion)
		{
            var ret = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prevVersion = this;
            if (newVersion == null) 
            {
                // The baseline is an instance with both lists null, so every entry in this choice
                // comes out as an addition.
                prevVersion = new textType.__choiceType_0();
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);                
               	ret.AddRange(prevVersion.GetActions(ctx, newVersion));
               	return ret;
            }
            // Both lists are always compared, even when one side has them as null.
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "ktext", prevVersion.ktext, newVersion.ktext);
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "priloha", prevVersion.priloha, newVersion.priloha);
            
            return ret;
		}
		
		}
		
	}
}
