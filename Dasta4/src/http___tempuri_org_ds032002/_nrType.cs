/*
 * Holds one optional nrh child and carries it through XML reading and writing, validation, deep
 * copying and conversion to a Node tree. The Stream overload of Deserialize wraps the reader
 * overload, collecting errors on the reader and raising them once parsing stops. The nrh setter is
 * the single place that links the child to this object through __Parent and raises
 * PropertyChanged, and Deserialize and CopyTo both use it. Validate, CopyTo and ToNode recurse
 * into nrh and share one context per pass, which keeps counters, visited destinations or cached
 * nodes for the whole tree.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.Runtime.Serialization;






    /// <summary>
    /// XSD file: C:\hg\dasta4\ds032002.xsd
    /// DataContract: _nrType
    /// Xml namespace and prefix: (default): http://tempuri.org/ds032002
    ///  
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:_nrType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _nrType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Delegate chain for PropertyChanged; the accessors swap in a new combined delegate
        /// instead of modifying this one.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Backing field for nrh; Serialize writes it directly, and other code uses the property.
        /// </summary>
        protected Dasta4.http___tempuri_org_ds032002.nrh _nrh;
        
        private object __Parent_;
        
        
        /// <summary>
        /// InitDefaults sets nothing here, so a new instance starts with nrh null, which Validate
        /// accepts because nrh is optional.
        /// </summary>
        public _nrType() {
            this.InitDefaults();
        }
        
        public _nrType(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <remarks/>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Combines the handler into a snapshot, then CompareExchange stores the result only if
            // no other thread replaced the field since the snapshot; otherwise the loop retries
            // with the value it returned.
            add {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler cur = this.propertyChanged;
                do {
                    prev = cur;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
                } while (cur != prev);
            }
            // Mirror of add with Delegate.Remove; an unknown handler leaves the chain as it was.
            remove {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler cur = this.propertyChanged;
                do {
                    prev = cur;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
                } while (cur != prev);
            }
        }
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Handler exceptions are traced and swallowed so a setter never fails because of a
            // subscriber; NotifyListener runs either way.
            try {
            if (propertyChanged != null)
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        
        }


        /// <summary>
        /// Emits the nrh child only; the caller or SerializeAsElement supplies the surrounding
        /// element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteSerializableElement(xw, this._nrh, "nrh", @"http://tempuri.org/ds032002");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nrType", @"http://tempuri.org/ds032002");
    
            Serialize(xw);

            xw.WriteEndElement();
        }
        
        
        public static Dasta4.http___tempuri_org_ds032002._nrType Deserialize(XmlReaderEx xr) {
            #region A bit of runtime paranoia about how we got here: element name vs. type
			// Checks just the first attribute; xmlns and xsi attributes are allowed, and anything
			// else adds an UnexpectedAttributeException while parsing goes on.
			if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(
                        new UnexpectedAttributeException(xr)
                        {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = (int?) 3013});
                }
            }
            #endregion
            
			Dasta4.http___tempuri_org_ds032002._nrType result = new Dasta4.http___tempuri_org_ds032002._nrType();

			xr.MoveToElement(); // get out of the attribute space
			if (!xr.IsEmptyElement) { // If your start tag was <tag/>, we're not reading the children
				// Remembered so recovery below can skip forward to this element's own end tag,
				// which sits at the same depth.
				int thisNodeDepth = xr.Depth;
				xr.ObjectParsingStart(result);
				
				xr.Read();


                // When the first child is not nrh, nrh stays null and the reader stays put, so the
                // check below sees that child.
                if (Dasta4.http___tempuri_org_ds032002.nrh.CanDeserialize(xr, "nrh", @"http://tempuri.org/ds032002")) {
                    result.nrh = Dasta4.http___tempuri_org_ds032002.nrh.Deserialize(xr);
                }

                // Example: <_nrType><y/></_nrType> skips the nrh branch, finds <y/> instead of an
                // end tag, records one error, and reads until depth returns to that of _nrType, at
                // </_nrType>.
                if (xr.NodeType != XmlNodeType.EndElement) { // pokud element nemá způsob vykreslení "Empty" a předchozí element ref neočekával konec
                    xr.AddException(
                        new UnexpectedNodeException(xr)
                        {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = (int?) 3013});

                    while (xr.Read() && xr.Depth != thisNodeDepth) ; // flushes everything, ignoring all remaining errors - we did the best we could to pinpoint structural problems
                }
			} else {
				// Self-closing tag: no children to read, so nrh stays null.
				xr.ObjectParsingStart(result);
			}
			
			// Steps past the end tag or the self-closing tag in either branch, leaving the reader
			// on whatever follows this element.
			xr.Read();
			xr.ObjectParsingEnd(result);
            return result;
        }

        public static Dasta4.http___tempuri_org_ds032002._nrType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _nrType result = null;

                // Any exception is stored on the reader instead of propagating, so structural and
                // unexpected errors surface together at ThrowExceptionsIfAny.
                try {
                    result = _nrType.Deserialize(xr);

                    // Content left after the root element is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static Dasta4.http___tempuri_org_ds032002._nrType Deserialize(string s) {
            return _nrType.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static Dasta4.http___tempuri_org_ds032002._nrType DeserializeFromFile(string path) {
            using (System.IO.FileStream xr = System.IO.File.OpenRead(path)) {
                return _nrType.Deserialize(xr);
            }
        }
        
        /// <summary>
        /// The file is copied into memory asynchronously; parsing itself is synchronous.
        /// </summary>
        public async static System.Threading.Tasks.Task<_nrType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream inMemory = new System.IO.MemoryStream()) {
            using (System.IO.FileStream xfs = System.IO.File.OpenRead(path)) {
                await xfs.CopyToAsync(inMemory);
                // Rewinds to the start, since the copy leaves the position at the end.
                inMemory.Position = 0;
                return _nrType.Deserialize(inMemory);
            }
            }
        }
                

        /// <summary>
        /// Matches on namespace, local name and an element node type; an end tag or text with the
        /// same name does not count.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <remarks/>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Hooks run only for the outermost call, so a subclass calling up with
            // calledFromDerived = true does not repeat them.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}nr");
                path = (( path == null ) ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}nr" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            
            this.ValidateNrh(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <remarks/>
        public void ValidateNrh(ValidationContext ctx, string path = null) {
            // nrh is optional, so a null value adds no violation; a present one is checked as a
            // named child under path/nrh.
            if (this.nrh != null) {
                this.nrh.Validate(ctx, ((( path == null ) ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}nrh"), anonymous: false, calledFromDerived: false);
            }
        }
        
        
        
        [Field(Label = @"nrh", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nrType:nrh", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.nrh nrh {
            get {
                return this._nrh;
            }
            set {
                // Same instance means no change: no event is raised and __Parent is not rewritten.
                if (value != this._nrh) {
                    this._nrh = value;
                    if (value != null)
                    value.__Parent = this;
                    this.NotifyPropertyChanged();
                    
                }
            }
        }




        
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nrType:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent {
            get { return __Parent_; }
            set { __Parent_ = value; }
        }

        public Dasta4.http___tempuri_org_ds032002._nrType CopyTo(Dasta4.http___tempuri_org_ds032002._nrType dest, MappingContext ctx) {
            // A destination already filled in this copy pass is returned untouched, which stops
            // endless recursion on cycles.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            
            // Asking the context for nrh's destination keeps one copy per source object when nrh
            // is shared.
            if (this.nrh != null)
                dest.nrh = this.nrh.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrh>(this.nrh), ctx);
            else
                dest.nrh = null;


            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone() {
            // Every clone uses its own MappingContext, so the copy does not share destination
            // objects with earlier clones.
            return CopyTo(new Dasta4.http___tempuri_org_ds032002._nrType(), new MappingContext());
        }
        
        public Dasta4.http___tempuri_org_ds032002._nrType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._nrType dest) {
            return dest;
        }
        
        public override String ToString() {
            return new string []{ "" + this.nrh }.Where(o => o != "").Join(", ");
        }
        
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_nrType" };
            // A cached node for this object is reused by copying its children into _n rather than
            // rebuilding them.
            if (ctx.TryGetNode(this, out Node resultCached)) {
                _n.AddChildrenFromTypeNode(resultCached);
                return _n;
            }
            // Added to the cache before the children are visited, so a reference back to this
            // object resolves from the cache.
            ctx.AddNode(this, _n);
            
            // MinOccurs = 0 reflects that nrh is optional; when it is null no child node is added.
            if (this.nrh != null)
                _n.Add(this.nrh.ToNode(new Node { Name = "nrh", Label = "nrh", ValueObj = this.nrh, MinOccurs = 0, MaxOccurs = 1}, ctx));

            _n.ValueObj = this;



            return _n;
        }
    }
}
