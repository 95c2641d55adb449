/*
 * Holds one record made of a repeated davka list, an optional dat_po child, optional pozn text and
 * two attributes, typ_oc_kod and typ_oc_text, and moves it between XML, schema validation, a node
 * tree and copies. Deserialize reads the attributes first, then the children in the fixed order
 * davka, dat_po, pozn, and must then find the end tag; Serialize writes them in the same order.
 * Parse problems are collected on the XmlReaderEx and raised together by the stream overload.
 * Property setters raise change notifications and set __Parent on child objects, so every child
 * assigned through a setter points back to this object.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Třída pro _oczType element
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:_oczType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _oczType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, System.ICloneable
    {

        #region PropertyChanging and infrastructure
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by PropertyChanged handlers are caught and traced, so a failing
        /// subscriber cannot abort the setter, and NotifyListener still runs afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            try {
				    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region field declarations
        /// <summary>
        /// The davka setter replaces this list as a whole and hooks the new list so that items
        /// added later get their __Parent set.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.davka> _davka;
        protected Dasta4.http___tempuri_org_ds032002.dat_po _dat_po;
        protected string _pozn;
        protected string _typ_oc_kod;
        protected string _typ_oc_text;
        /// <summary>
        /// Backing store for __Parent, the object that owns this one.
        /// </summary>
        private object _parent;
        #endregion
        #region INativeSerializable Members
        /** Default constructor */
        public _oczType()
        {
            // Starts with an empty list rather than null, although an empty list still fails the
            // Required check in ValidateDavka.
            this.davka = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.davka>();
            InitDefaults();
        }

        /** Constructor that allows to call InitDefaults from descendant class. */
        public _oczType(bool initDefaults)
        {
            // Unlike the parameterless constructor, this one leaves _davka null, and InitDefaults
            // runs only when asked.
            if (initDefaults) InitDefaults();
        }

        /** Default initializing method. */
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Attributes are written before any child element, as XmlWriter requires, and the child
        /// order matches what Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(typ_oc_kod, "typ_oc_kod", "");
            xw.WriteAttribute(typ_oc_text, "typ_oc_text", "");
            if (this.davka != null)
            {
                foreach (INativeSerializable _item in this.davka)
                {
                        xw.WriteSerializableElement(_item, "davka", "http://tempuri.org/ds032002");
                }
            }
            xw.WriteSerializableElement(this.dat_po, "dat_po", "http://tempuri.org/ds032002");
            xw.WriteElement(pozn, "pozn", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps Serialize in an _oczType element in the ds032002 namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
			xw.WriteStartElement("_oczType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
        }         
                
        public static Dasta4.http___tempuri_org_ds032002._oczType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {	
				var o = new Dasta4.http___tempuri_org_ds032002._oczType();
				if (xr.MoveToFirstAttribute())
	            {
		            // Keys are "namespace:localName", so an unqualified typ_oc_kod becomes
		            // ":typ_oc_kod"; an attribute foo becomes ":foo", is not in the set and is
		            // recorded as unexpected while parsing goes on.
		            var set = new System.Collections.Generic.HashSet<string>(){":typ_oc_kod", ":typ_oc_text"};
		            do
		            {
		                    // Namespace declarations and xsi attributes are never reported.
		                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !set.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
		                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = (int?)992});
		                    }
		            }
		            while (xr.MoveToNextAttribute());
	            }
				// Each read is wrapped in xr.Try together with a schema location.
				if (xr.MoveToAttribute("typ_oc_kod", "")) xr.Try(() => o.typ_oc_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 999);
				if (xr.MoveToAttribute("typ_oc_text", "")) xr.Try(() => o.typ_oc_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1000);
				// Returns from the attributes to the element, so IsEmptyElement and Depth describe
				// the element itself.
				xr.MoveToElement();
				if (!xr.IsEmptyElement) {
					// The element's depth lets error recovery skip forward to this element's own
					// end tag.
					var parentIndex = xr.Depth;
					xr.ObjectParsingStart(o);
	                xr.Read();
	                // Items are gathered in a new list and assigned once, so the setter sets
	                // __Parent on all parsed items; the loop stops at the first node that is not a
	                // davka element, so davka items must come first and be contiguous.
	                var __tmp_0 = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.davka>();
	                while (Dasta4.http___tempuri_org_ds032002.davka.CanDeserialize(xr, "davka", "http://tempuri.org/ds032002"))
	                {
	                    __tmp_0.Add(Dasta4.http___tempuri_org_ds032002.davka.Deserialize(xr));
	                }
	                o.davka = __tmp_0;
	                // dat_po and pozn are each read at most once and only in this order, so an
	                // element out of order reaches the end-tag check below.
	                if (Dasta4.http___tempuri_org_ds032002.dat_po.CanDeserialize(xr, "dat_po", "http://tempuri.org/ds032002")) o.dat_po = Dasta4.http___tempuri_org_ds032002.dat_po.Deserialize(xr);
					if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
	                // For example, if the element is at depth 2 and an unknown child sits at depth
	                // 3, one exception is recorded and Read continues until depth is 2 again,
	                // which is this element's end tag.
	                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
						xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = (int?)992});
						while (xr.Read() && xr.Depth != parentIndex) {}
					}
				} else xr.ObjectParsingStart(o);
				// Consumes the end tag or the empty element, which leaves the reader on whatever
				// follows for the caller.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
		}
		/// <summary>
		/// Deserializes from given Stream.
		/// </summary>
		/// <param name="sr"></param>
		/// <param name="path">If specified, any exceptions encountered during deserializaton are accumulated in his exceptions collection and the deserialization process continues since an error occured. If not specified, any exception is immediately thrown.</param>
		/// <returns></returns>		
        public static Dasta4.http___tempuri_org_ds032002._oczType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4.http___tempuri_org_ds032002._oczType retValue = null;
                try {
                    retValue = Deserialize(xr);
                    // After the root object the reader must be at end of file, so trailing content
                    // is recorded as not fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    // A thrown exception is collected rather than propagated, so
                    // ThrowExceptionsIfAny reports it together with earlier ones.
                    xr.AddException(e);
                }
                
                xr.ThrowExceptionsIfAny();
                return retValue;
            }
		}

		/// <summary>
		/// Deserializes from given string.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>		
        public static Dasta4.http___tempuri_org_ds032002._oczType Deserialize(string s)
        {
            return Dasta4.http___tempuri_org_ds032002._oczType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
		/// Deserializes from given file.
		/// </summary>
		/// <param name="path">Path to file</param>
		/// <returns></returns>		
        public static Dasta4.http___tempuri_org_ds032002._oczType DeserializeFromFile(string path) 
        {
            using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
        }


        /// <summary>
		/// Deserializes from given file asynchronously.
		/// </summary>
		/// <param name="path">Path to file</param>
		/// <returns></returns>	
        public static async System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._oczType> DeserializeFromFileAsync(string path) 
        {
			// The file is copied into memory asynchronously, then parsed synchronously from that
			// buffer.
			using (var msTemp = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(msTemp);
				}
				// CopyToAsync leaves the buffer positioned at its end, and without this reset the
				// parser would see no data.
				msTemp.Position = 0;
				return Deserialize(msTemp);
			}
         }

		
		
		
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // The node-type check keeps an end tag with the same name from matching.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls are skipped
        /// and left to the caller.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// For example, a path of "root" with a counter value of 0 becomes
				// "root/Q{…}ocz[1]".
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ocz");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ocz" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			this.ValidateDavka(ctx, path); 
			this.ValidateDat_po(ctx, path); 
			this.ValidatePozn(ctx, path); 
			this.ValidateTyp_oc_kod(ctx, path); 
			this.ValidateTyp_oc_text(ctx, path); 
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

         
        /// <summary>
        /// A null or empty list adds one Required violation; otherwise the items are checked in
        /// order, so the third item gets "[3]" in its path and index 2.
        /// </summary>
        public void ValidateDavka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.davka != null && this.davka.Count() > 0) {
				int index = 0;
				foreach(obvaRel.Xsd.IValidatable item in this.davka) {
					item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}davka" + "[" + (index + 1) + "]", false, false, index);
					index++;
				}		
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}davka", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1003});
        }
         
        /// <summary>
        /// dat_po is optional, so null adds no violation.
        /// </summary>
        public void ValidateDat_po(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_po != null) {
				this.dat_po.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_po", false, false, 0);
			}
        }
         
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
         
        /// <summary>
        /// Only null fails here; an empty string passes.
        /// </summary>
        public void ValidateTyp_oc_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.typ_oc_kod == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_oc_kod]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 999});
        }
         
        public void ValidateTyp_oc_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.typ_oc_text == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_oc_text]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1000});
        }
        
		
		#endregion
        #region Properties
		
		
		[Field(Label = "davka", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://tempuri.org/ds032002:_oczType:davka", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.davka> davka {
			get {			
				return _davka;
			}
			set {
				// Assigning the same list again does nothing, so it adds no second handler and
				// raises no notification.
				if (!ReferenceEquals(value, _davka)) {
					_davka = value;
					if (value != null) {
						foreach (Dasta4.http___tempuri_org_ds032002.davka o in value) {
							o.__Parent = this;
						}
						// The handler captures value, sets __Parent on each newly added non-null
						// item and forwards every list change to the listener.
						this.davka.ListChanged += (object sender, ListChangedEventArgs e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("davka"));
						};
					}
					NotifyPropertyChanged("davka");
				}
			}
		}
		
		[Field(Label = "dat_po", Optional = true, NodeUri = "http://tempuri.org/ds032002:_oczType:dat_po", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public Dasta4.http___tempuri_org_ds032002.dat_po dat_po {
			get {			
				return _dat_po;
			}
			set {
				// Compares by reference, then links the new child to this object.
				if (!ReferenceEquals(value, _dat_po)) {
					_dat_po = value;
					if (value != null) value.__Parent = this;					
					NotifyPropertyChanged("dat_po");
				}
			}
		}
		
		[Field(Label = "pozn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_oczType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string pozn {
			get {			
				return _pozn;
			}
			set {
				// Strings are compared by value, so assigning an equal string raises no event.
				if (value != _pozn) {
					_pozn = value;
					NotifyPropertyChanged("pozn");
				}
			}
		}
		
		[Field(Label = "typ_oc_kod", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_oczType:typ_oc_kod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ_oc_kod {
			get {			
				return _typ_oc_kod;
			}
			set {
				if (value != _typ_oc_kod) {
					_typ_oc_kod = value;
					NotifyPropertyChanged("typ_oc_kod");
				}
			}
		}
		
		[Field(Label = "typ_oc_text", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_oczType:typ_oc_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ_oc_text {
			get {			
				return _typ_oc_text;
			}
			set {
				if (value != _typ_oc_text) {
					_typ_oc_text = value;
					NotifyPropertyChanged("typ_oc_text");
				}
			}
		}

        
        /// <summary>
        /// __Parent is excluded from XmlSerializer and Entity Framework mapping, and Serialize does
        /// not write it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_oczType:__Parent")]
		public object __Parent { get => _parent; set => _parent = value; }
        
		#endregion
		
		
		/// <summary>
		/// Maps to the ds_ip oczType: davka items are cast to _davkaType and copied into new
		/// davkaType objects, and dat_po's Value is parsed as a date. An exception goes to ctx,
		/// skips the remaining assignments and still returns the partly filled dest.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType dest, MappingContext ctx) {
		    try {
            	if (this.davka != null && System.Linq.Enumerable.Any(this.davka)) dest.davka = this.davka.Select(o => ((Dasta4.http___tempuri_org_ds032002._davkaType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType(), ctx)).ToBindingList();
                if (this.dat_po != null) dest.dat_po = obvaRel.Xsd.TypeParser.ParseDate(this.dat_po.Value);
           dest.pozn = pozn; 
           dest.typ_oc_kod = typ_oc_kod; 
           dest.typ_oc_text = typ_oc_text; 
			} catch (System.Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}
		
		public Dasta4.http___tempuri_org_ds032002._oczType CopyTo(Dasta4.http___tempuri_org_ds032002._oczType dest, MappingContext ctx) {	
		    // Returns at once when ctx.DestInstances.Add returns false, so a destination reached
		    // again is not filled twice.
		    if(!ctx.DestInstances.Add(dest)) return dest;			
            CopyToAtomic(dest); 
				// An empty or null source list leaves dest's davka untouched, while a null dat_po
				// is copied as null.
				if (this.davka != null && System.Linq.Enumerable.Any(this.davka)) dest.davka = this.davka.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.davka>(o), ctx)).ToBindingList();
             if (this.dat_po != null) dest.dat_po = this.dat_po.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_po>(this.dat_po), ctx);
             else dest.dat_po = null;			
				// AfterCopy runs only after the scalar values and children are in place.
				ctx.AfterCopy(this, dest);
			return dest;	
		}
		
        public object Clone()
        {
			// A fresh MappingContext makes this a full copy of the children, not shared
			// references.
			return CopyTo(new Dasta4.http___tempuri_org_ds032002._oczType(), new MappingContext());
        }


        /// <summary>
        /// Copies only the three strings, never the child objects.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._oczType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._oczType dest) {		    
            dest.pozn = pozn; 
            dest.typ_oc_kod = typ_oc_kod; 
            dest.typ_oc_text = typ_oc_text; 
            return dest;
        }

		
        /// <summary>
        /// Empty parts are dropped before joining; with no davka items, no dat_po, null pozn, kod
        /// "A" and text "B" the result is "A, B".
        /// </summary>
        public override string ToString() {
            
            var result = new [] {
             this.davka != null ? this.davka.Select(o => "" + o).Join(", ") : "" , 
             this.dat_po + "",  
             pozn + "",  
             typ_oc_kod + "",  
             typ_oc_text + ""}.Where(o => o != "").Join(", ");
           return result;
        }
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
			// Both arguments are optional, so a caller can start a tree from nothing.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_oczType" };
			// If this object already has a node in ctx, that node's children are copied into _n
			// instead of being built again.
			if (ctx.TryGetNode(this, out var __ext8)) {
				_n.AddChildrenFromTypeNode(__ext8);
            	return _n;
            }
            // Registers the node before adding children, so a later visit to this object finds it
            // in ctx.
            ctx.AddNode(this, _n);
            // Attributes always get a node, with Value "" when they are null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "typ_oc_kod", Label = "typ_oc_kod", Value = typ_oc_kod ?? "", ValueObj = typ_oc_kod, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "typ_oc_text", Label = "typ_oc_text", Value = typ_oc_text ?? "", ValueObj = typ_oc_text, MinOccurs = 1, MaxOccurs = 1});
            if (this.davka != null) {
				var index__tmpenum9 = 0;
	            // Only items that implement ITree get a node, and Index counts only those items.
	            foreach (var __tmpenum9 in this.davka.OfType<obvaRel.Xsd.ITree>()) {
					_n.Add(__tmpenum9.ToNode(new obvaRel.Xsd.Node() { Name = "davka", Label = "davka", ValueObj = __tmpenum9,  Index = index__tmpenum9, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
					index__tmpenum9++;
	            }
            }
            // dat_po and pozn get nodes only when they are non-null, which matches their MinOccurs
            // of 0.
            if (this.dat_po != null) _n.Add(((obvaRel.Xsd.ITree)this.dat_po).ToNode(new obvaRel.Xsd.Node() { Name = "dat_po", Label = "dat_po", ValueObj = this.dat_po,  MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (pozn != null) _n.Add(new obvaRel.Xsd.Node() { Name = "pozn", Label = "pozn", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n; 
        }
		
    }
}
