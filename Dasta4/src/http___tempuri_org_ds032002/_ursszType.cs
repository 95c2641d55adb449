/*
 * Represents an XML record with one required attribute, ssz_kod, and one required child element,
 * dath_uk, and moves it between XML, validation, a display tree and object copies. Deserialize
 * reads the attributes first and then the single child. It records unexpected attributes or nodes
 * on the reader instead of throwing, and the stream overloads throw everything collected at the
 * end. Property setters raise change notifications, and the dath_uk setter also sets the child's
 * __Parent back-reference. Validate records a "Required" violation for each member that is null,
 * and CopyTo and Clone use a MappingContext to stop on reference loops.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_ursszType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _ursszType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        /// <summary>
        /// Backing delegate for PropertyChanged, replaced atomically by the event accessors instead
        /// of under a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        protected dath_uk _dath_uk;
        protected string _ssz_kod;
        private object ___Parent;
        
        /// <summary>
        /// Always creates an empty dath_uk child, so a new object already has its required element.
        /// </summary>
        public _ursszType() {
    		this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves dath_uk null, so ValidateDath_uk reports it as missing until it is
        /// assigned.
        /// </summary>
        public _ursszType(bool initDefaults) {
            if (initDefaults)
        		this.InitDefaults();
        }
        
        /// <summary>
        /// Assigns through the property rather than the field so the new child gets __Parent set
        /// and a change notification is raised.
        /// </summary>
        public virtual void InitDefaults() {
            this.dath_uk = new Dasta4.http___tempuri_org_ds032002.dath_uk();
        }
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
    		// Compare-and-swap loop: if another thread replaced the delegate between the read and
    		// the exchange, it retries with the newer value so no concurrent subscription is lost.
    		add {
    			var current = this._propertyChanged;
    			System.ComponentModel.PropertyChangedEventHandler previous;
    			do {
    				previous = current;
    				System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
    				current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
    			} while (current != (object)previous);
    		}
    		
    		// Same retry loop as add, so concurrent removals and additions never overwrite each
    		// other.
    		remove {
    			var current = this._propertyChanged;
    			System.ComponentModel.PropertyChangedEventHandler previous;
    			do {
    				previous = current;
    				System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
    				current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
    			} while (current != (object)previous);
    		}
    	}
    	
    	/// <summary>
    	/// A throwing subscriber is only traced, so the tree listener notification below still
    	/// runs; that listener is notified even when there are no subscribers.
    	/// </summary>
    	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
    		try {
    			if (this._propertyChanged != null)
    				this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		} catch (System.Exception ex) {
    			System.Diagnostics.Trace.WriteLine(ex.ToString());
    		}
    
    		obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    	}
    	
        /// <summary>
        /// Writes the attribute before the child element, as XmlWriter requires attributes before
        /// content; the caller must already have opened the enclosing element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ssz_kod, nameof(ssz_kod), "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dath_uk, "dath_uk", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, in the same namespace as the child.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement(nameof(_ursszType), "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element. Attribute keys are namespace + ":" +
        /// local name, so an unqualified ssz_kod becomes ":ssz_kod"; xmlns and xsi attributes are
        /// always accepted.
        /// </summary>
        public static _ursszType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var allowed = new System.Collections.Generic.HashSet<string>() { ":ssz_kod" };
    		if (xr.MoveToFirstAttribute())
    			do {
    				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
    					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
    					&& !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
    					xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3493 });
    			} while(xr.MoveToNextAttribute());
    		// The default constructor runs InitDefaults, so if the XML lacks dath_uk the empty
    		// default child stays and validation will not flag it.
    		var ret = new _ursszType();
    		// A conversion failure is recorded through Try rather than aborting the parse.
    		if (xr.MoveToAttribute(nameof(ssz_kod), ""))
    			xr.Try(
    				() => ret.ssz_kod = xr.ReadContentAsString()
    			, "C:\\hg\\dasta4\\ds032002.xsd", 3498);
    		// Moves back from the attributes so IsEmptyElement describes the element itself.
    		xr.MoveToElement();
    		if (!xr.IsEmptyElement)
    		{
    			var depth = xr.Depth;
    			xr.ObjectParsingStart(ret);
    			xr.Read();
    			// Only one child is expected; anything else before the end tag is reported once,
    			// and the reader then skips forward until it is back at the element's own depth.
    			if (http___tempuri_org_ds032002.dath_uk.CanDeserialize(xr, "dath_uk", "http://tempuri.org/ds032002"))
    				ret.dath_uk = http___tempuri_org_ds032002.dath_uk.Deserialize(xr);
    			if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
    				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3493 });
    				while (xr.Read() && xr.Depth != depth)
        			{}
    			}
    		} else
    			xr.ObjectParsingStart(ret);
    		// Consumes the end tag or the empty element, leaving the reader on whatever follows.
    		xr.Read();
    		xr.ObjectParsingEnd(ret);
    		return ret;
        }
    
        /// <summary>
        /// Any exception thrown during parsing joins the collected ones, and content left after the
        /// root adds a not-fully-parsed error; all of them are thrown together at the end.
        /// </summary>
        public static _ursszType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                _ursszType ret = null;
                try {
                    ret = _ursszType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch( System.Exception ex ) { 
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 before parsing.
        /// </summary>
        public static _ursszType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _ursszType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously from the
        /// start of the buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ursszType> DeserializeFromFileAsync(string path) {
            using( var ms = new System.IO.MemoryStream() )
            using( var fs = System.IO.File.OpenRead(path) ) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return _ursszType.Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// When anonymous, a per-context counter numbers the element: for a parent path "root", the
        /// first call builds "root/Q{…}urssz[1]" and the second "…[2]". A derived type's call skips
        /// the before and after hooks.
        /// </summary>
        public virtual void Validate( obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement($"Q{{http://tempuri.org/ds032002}}urssz");
                path = (path == null ? "" : path + "/") + $"Q{{http://tempuri.org/ds032002}}urssz" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            this.ValidateDath_uk( ctx, path);
            this.ValidateSsz_kod( ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path: path, anonymous: anonymous);
        }
        
        /// <summary>
        /// The child is validated with anonymous false, so it uses the path given here rather than
        /// adding its own numbered segment.
        /// </summary>
        public void ValidateDath_uk( obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dath_uk != null) {
                this.dath_uk.Validate(ctx, (path == null ? "" : path + "/") + $"Q{{http://tempuri.org/ds032002}}dath_uk" , anonymous: false, index:  0);
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + $"/Q{{http://tempuri.org/ds032002}}dath_uk", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 618 }); 
        }
        
        /// <summary>
        /// Only presence is checked; an empty string passes.
        /// </summary>
        public void ValidateSsz_kod( obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if( this.ssz_kod != null) {
                
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + $"[@{nameof(ssz_kod)}]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3498 }); 
        }
        
        [obvaRel.Util.FieldAttribute(Label = "dath_uk", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ursszType:dath_uk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public dath_uk dath_uk {
            get {
                return this._dath_uk;
            }
            set {
                // Reference comparison means reassigning the same instance raises no notification;
                // replacing or clearing a child leaves the old child's __Parent unchanged.
                if (!ReferenceEquals(value, this._dath_uk)) {
                    this._dath_uk = value;
                    if (value != null)
                    	value.__Parent = this;
                    this.NotifyPropertyChanged(nameof(dath_uk));
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "ssz_kod", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ursszType:ssz_kod", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string ssz_kod {
            get {
                return this._ssz_kod;
            }
            set {
                // String comparison is by value, so assigning an equal string raises no
                // notification.
                if (value != this._ssz_kod) {
                    this._ssz_kod = value;
                    this.NotifyPropertyChanged(nameof(ssz_kod));
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object, excluded from XML serialization and database
        /// mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Label = null, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ursszType:__Parent", XsdFile = null)]
        public object __Parent {
            get { return this.___Parent; }
            set { this.___Parent = value; }
        }
        
        /// <summary>
        /// Maps into the other namespace's ursszType. Exceptions go into ctx and a partly filled
        /// dest is returned; a null source dath_uk leaves dest.dath_uk untouched.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType dest, MappingContext ctx) {
            try {
                if (this.dath_uk != null) {
                    dest.dath_uk = dath_uk.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
                }
                
                dest.ssz_kod = this.ssz_kod;
            } catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public _ursszType CopyTo(_ursszType dest, MappingContext ctx) {
            // A dest already seen in this context is returned as is, which ends recursion through
            // cycles.
            if (!ctx.DestInstances.Add(dest)) return dest; // Catch reference loop
            this.CopyToAtomic(dest);
            // The destination child comes from ctx for this source child, and a null source child
            // clears the destination's child.
            if (this.dath_uk != null) dest.dath_uk = this.dath_uk.CopyTo(ctx.GetInstance<dath_uk>(this.dath_uk), ctx);
            else dest.dath_uk = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh context, so loop detection never spans separate Clone calls.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _ursszType(), new MappingContext());
        }
        
        /** Only copy fields not containing complex values, nested sequences or entities. */
        public _ursszType CopyToAtomic(_ursszType dest) {
            dest.ssz_kod = this.ssz_kod;
            return dest;
        }
        
        public override string ToString() {
            // Joins the non-empty parts with ", ": a dath_uk text "X" and ssz_kod "A1" give "X,
            // A1"; a null dath_uk becomes "" through the concatenation and is dropped.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new[]{dath_uk + "", ssz_kod ?? ""}, o => o != ""), ", ");
        }
        
        /// <summary>
        /// An object already mapped in ctx reuses that node's children instead of being rebuilt.
        /// Because the node is registered before its children are built, shared or cyclic
        /// references terminate.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "_ursszType" };
            if (ctx.TryGetNode(this, out var existing)) {
                _n.AddChildrenFromTypeNode(existing);
            } else {
                ctx.AddNode(this, _n);
            	_n.Add(new obvaRel.Xsd.Node
            	{
            		Name = "ssz_kod", Label = "ssz_kod", Value = ssz_kod ?? "", ValueObj = this.ssz_kod,
            		MinOccurs = 1, MaxOccurs = 1
            	});
            	// A null dath_uk adds no node at all, even though the node would declare MinOccurs
            	// 1.
            	if (dath_uk != null) _n.Add(((obvaRel.Xsd.ITree)dath_uk).ToNode(new obvaRel.Xsd.Node
            	{
            		Name = "dath_uk", Label = "dath_uk", ValueObj = this.dath_uk, 
            		MinOccurs = 1, MaxOccurs = 1
            	}, ctx));
                _n.ValueObj = this;
            }
            return _n;
        }
    }
}
