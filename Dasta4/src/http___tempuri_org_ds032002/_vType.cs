/*
 * Holds one element of the ds032002 namespace: three required string attributes (test_n, test_f,
 * dat_vb), an optional garant_dat child and a repeated vr child list. Deserialize reads the
 * attributes first and then the child elements in schema order. When it meets an unexpected
 * attribute or node, it records an exception on the reader and keeps going; the stream overload
 * passes everything it collected to ThrowExceptionsIfAny at the end. Property setters raise change
 * notifications and set __Parent on assigned children, so each child can reach its container.
 * Validate, CopyTo and ToNode all walk the same graph, and the context passed to each records what
 * has already been visited.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Runtime.CompilerServices;
    

    /// <summary>
    /// The XSD origin is kept as metadata on the class and repeated on each property, so
    /// reflection-based tools can map members back to schema nodes.
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing fields are compared before every write in the setters, so notifications fire
        /// only on a real change.
        /// </summary>
        protected garant_dat _garant_dat;
        protected BindingList<@vr> _vr;
        protected string _test_n;
        protected string _test_f;
        protected string _dat_vb;

        /// <summary>
        /// Assigning an empty list through the vr setter, not the field, attaches the ListChanged
        /// handler; items added later then get __Parent set automatically.
        /// </summary>
        public _vType()
        {
            // SubModels
            this.vr = new System.ComponentModel.BindingList<@vr>();
            InitDefaults();
        }
        
        /// <summary>
        /// This overload leaves vr null, so callers must assign a list before adding items;
        /// Serialize and ToNode tolerate null, and Validate reports it as Required.
        /// </summary>
        public _vType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// The hook is virtual and called from the constructors, so an override runs before the
        /// derived constructor body has executed.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        // ----- Properties -----
        
        #region PropertyChanged
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedV;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Subscription is lock-free: the loop reads the current delegate, builds the
                // combined one, and swaps it in only if no other thread changed the field
                // meanwhile; otherwise it retries with the newer value.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedV;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler toCombine = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedV, toCombine, newHandler);
                }
                while (handler != (object)newHandler);
            }
            remove
            {
                // Removal uses the same compare-exchange retry loop as add, so concurrent add and
                // remove calls can't lose each other's changes.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedV;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler toRemove = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedV, toRemove, newHandler);
                }
                while (handler != (object)newHandler);
            }
        }
        
        /// <summary>
        /// CallerMemberName supplies the property name; for example, setting test_n raises
        /// "test_n". A throwing subscriber is caught and traced so the setter still completes, and
        /// NotifyListener runs in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try {
                if (this.PropertyChangedV != null) this.PropertyChangedV(this, new PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region XML serialization
        /// <summary>
        /// Attributes are written before child elements because XmlWriter accepts attributes only
        /// before content. The caller must already have opened the element, as SerializeAsElement
        /// does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, test_n, "test_n", "");
            XmlUtil.WriteAttribute(xw, test_f, "test_f", "");
            XmlUtil.WriteAttribute(xw, dat_vb, "dat_vb", "");
            XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "http://tempuri.org/ds032002");
            if (this.vr != null)
            {
                // Each list item becomes its own "vr" element, in list order, matching the
                // repeated-element loop in Deserialize.
                foreach (var o in this.vr)
                {
                    XmlUtil.WriteSerializableElement(xw, o, "vr", "http://tempuri.org/ds032002");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_vType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this element's start tag, and leaves it on the
        /// node after the element's end.
        /// </summary>
        public static @_vType Deserialize(XmlReaderEx xr)
        {
            // Parse attributes
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name; the three attributes have no
                // namespace, so test_n becomes ":test_n".
                var predefAttrs = new HashSet<string> { ":test_n", ":test_f", ":dat_vb" };
                do
                {
                    // Namespace declarations and xsi attributes are always allowed; any other
                    // unknown attribute is recorded and parsing continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                    && !predefAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2088 });
                } while (xr.MoveToNextAttribute());
            }


            var o = new @_vType();
            // Each attribute read runs inside Try, which attaches the schema location to any
            // conversion failure instead of letting it escape.
            if (xr.MoveToAttribute("test_n", "")) xr.Try(() => o.test_n = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2094);
            if (xr.MoveToAttribute("test_f", "")) xr.Try(() => o.test_f = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2103);
            if (xr.MoveToAttribute("dat_vb", "")) xr.Try(() => o.dat_vb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2112);
            // Returns the reader from the attribute to the element node, so IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();

            // Parse elements
            if (!xr.IsEmptyElement)
            {
                // The element's depth is remembered so that unexpected content can be skipped up
                // to this element's end tag.
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // garant_dat is optional, so it is read only if the current node matches it;
                // otherwise the reader stays put for the vr loop.
                if (@garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = @garant_dat.Deserialize(xr);
                var vrList = new BindingList<@vr>();
                // Consumes consecutive vr elements. If none match, the list is left empty, and
                // Validate later reports vr as Required.
                while (global::Dasta4.http___tempuri_org_ds032002.vr.CanDeserialize(xr, "vr", "http://tempuri.org/ds032002"))
                {
                    vrList.Add(global::Dasta4.http___tempuri_org_ds032002.vr.Deserialize(xr));
                }
                o.vr = vrList;
                // After the expected children, anything but an end tag is unexpected; it is
                // recorded, then reads continue until the depth returns to the element's own
                // level.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2088 });
                    while (xr.Read() && xr.Depth != initialDepth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static @_vType Deserialize(Stream sr, string path = null)
        {
            // The reader collects problems instead of throwing them at once, so a partly parsed
            // object can still be built before the errors are raised.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                @_vType o = null;
                try
                {
                    o = Deserialize(xr);
                    // A reader that is not at EOF means content follows the root element, and this
                    // is recorded as an incomplete parse.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // Exceptions that escape the parse join the collected list, so
                    // ThrowExceptionsIfAny surfaces them together with the recorded ones.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static @_vType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static @_vType DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
            {
                return Deserialize(f, null);
            }
        }
        
        public static async Task<@_vType> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously, and parsing then runs
            // synchronously on the buffer.
            using (var ms = new MemoryStream())
            using (var fs = System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end; without the rewind, the reader would
                // see an empty stream.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node-type check stops an end tag with the same name and namespace from being
            // taken as a new element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        
        
        // ----- Validation -----

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<Int32> index = 0)
        {
            // Derived types pass calledFromDerived so that the before hook and the final context
            // validation run once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}v");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}v" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // Child elements are validated before attributes; every violation goes into the
            // context, and none of them stops the walk.
            ValidateGarant_dat(ctx, path);
            ValidateVr(ctx, path);
            ValidateTest_n(ctx, path);
            ValidateTest_f(ctx, path);
            ValidateDat_vb(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateGarant_dat(ValidationContext ctx, string path = null)
        {
            if (this.garant_dat != null)
            {
                // The child is validated as non-anonymous, so this object's path is passed in and
                // the child's counter is not used.
                this.garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}garant_dat", false);
            }
        }
        
        public void ValidateVr(ValidationContext ctx, string path = null)
        {
            // A null or empty list gives a single Required violation, since the schema requires at
            // least one vr.
            if (this.vr != null && this.vr.Count() > 0)
            {
                int c = 0;
                foreach (var o in this.vr)
                {
                    ((IValidatable)o).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vr[" + (c + 1) + "]", false, false, c);

                    // The path carries a one-based index while c passes the zero-based index; the
                    // second item, for example, gets vr[2] and index 1.
                    c++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://tempuri.org/ds032002}vr", "Required"){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2115 });
        }
        
        public void ValidateTest_n(ValidationContext ctx, string path = null)
        {
            // A null value is reported as Required; any other value must be "0", "1" or "2", so
            // "3" or "" gives an Enumeration violation that records the offending value.
            if (this.test_n != null)
            {
                string[] enumeration = new string[] { "0", "1", "2" };
                if (!enumeration.Contains((this.test_n ?? "").ToString())) ctx.AddViolation(new SchemaViolation(path + "[@test_n]", "Enumeration", "new []{\"0\", \"1\", \"2\"}", this.test_n, this.test_n){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2094 });
                
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@test_n]", "Required"){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2094 });
        }
        
        public void ValidateTest_f(ValidationContext ctx, string path = null)
        {
            // Follows the same rule as test_n: null is Required, and any value outside "0", "1"
            // and "2" is an Enumeration violation.
            if (this.test_f != null)
            {
                string[] enumeration = new string[] { "0", "1", "2" };
                if (!enumeration.Contains((this.test_f ?? "").ToString())) ctx.AddViolation(new SchemaViolation(path + "[@test_f]", "Enumeration", "new []{\"0\", \"1\", \"2\"}", this.test_f, this.test_f){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2103 });
                
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@test_f]", "Required"){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2103 });
        }
        
        public void ValidateDat_vb(ValidationContext ctx, string path = null)
        {
            // Only presence is checked, so any non-null string, even an empty one, passes.
            if (this.dat_vb != null)
            {
                
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@dat_vb]", "Required"){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2112 });
        }
        
        [FieldAttribute(Label="garant_dat", Optional=true, NodeUri="http://tempuri.org/ds032002:_vType:garant_dat", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public garant_dat garant_dat
        {
            get
            {
                return this._garant_dat;
            }
            set
            {
                // The new child's __Parent is pointed at this object; the previous child keeps
                // whatever __Parent it had.
                if ((value != _garant_dat))
                {
                    this._garant_dat = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [FieldAttribute(Label="vr", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://tempuri.org/ds032002:_vType:vr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<@vr> vr
        {
            get
            {
                return this._vr;
            }
            set
            {
                // The setter parents every item already in the new list and subscribes to its
                // ListChanged event. Items added later get __Parent, and any change notifies
                // listeners under the name "vr".
                if ((value != this._vr))
                {
                    this._vr = value;
                    if (value != null) {
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        this.vr.ListChanged += (object sender, ListChangedEventArgs e) => {
                            // The handler reads through the captured list rather than the
                            // property, and skips null items at the added index.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vr"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [FieldAttribute(Label="test_n", Enumeration=new[] { "0", "1", "2" }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vType:test_n", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string test_n
        {
            get
            {
                return this._test_n;
            }
            set
            {
                // Plain string inequality, so reassigning an equal value raises no notification.
                if ((value != this._test_n))
                {
                    this._test_n = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [FieldAttribute(Label="test_f", Enumeration=new[] { "0", "1", "2" }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vType:test_f", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string test_f
        {
            get
            {
                return this._test_f;
            }
            set
            {
                if ((value != this._test_f))
                {
                    this._test_f = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [FieldAttribute(Label="dat_vb", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vType:dat_vb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_vb
        {
            get
            {
                return this._dat_vb;
            }
            set
            {
                if ((value != this._dat_vb))
                {
                    this._dat_vb = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        #region AOP
        // ----- Aspect Oriented Properties -----
        // ----- Parent field -----
        
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_vType:__Parent")]
        [NotMapped]
        public Object __Parent { get; set; }
        
        #endregion
        
        #region Cloning
        // ----- Cloning -----
        
        public @_vType CopyTo(@_vType dest, MappingContext ctx)
        {
            // A destination already registered in the context is returned unchanged, which ends
            // recursion on shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // A null source child clears the destination's child; otherwise GetInstance supplies
            // the target object and the copy recurses into it.
            if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx); else dest.garant_dat = null;
            // A null or empty source list leaves dest.vr as it was; for example, a fresh
            // destination keeps its empty list from the default constructor.
            if (this.vr != null && this.vr.Any()) dest.vr = this.vr.Select(o => o.CopyTo(ctx.GetInstance<vr>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Each clone starts a fresh MappingContext, so no instance tracking is shared between
            // separate Clone calls.
            return CopyTo(new @_vType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the three string attributes, with no children and no change-tracking state.
        /// </summary>
        public @_vType CopyToAtomic(@_vType dest)
        {
            dest.test_n = this.test_n;
            dest.test_f = this.test_f;
            dest.dat_vb = this.dat_vb;
            return dest;
        }
        #endregion
        
        #region String representation
        
        /// <summary>
        /// Empty parts are dropped; for example, test_n "1", test_f "0" and dat_vb "x" with no
        /// children give "1, 0, x".
        /// </summary>
        public override string ToString()
        {
            var s = new []
            {
                this.garant_dat + "",
                (this.vr == null ? "" : this.vr.Select(o => o + "").Join(", ")),
                this.test_n ?? "",
                this.test_f ?? "",
                this.dat_vb ?? ""
            };
            return s.Where(o => o != "").Join(", ");
        }
        #endregion

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Each missing argument gets a default: a new context, and a root node named "_vType".
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_vType" };
            Node resultNode;
            // If this object was mapped before, the existing node's children are copied instead of
            // rebuilt, which handles shared or cyclic references.
            if (ctx.TryGetNode(this, out resultNode)) { _n.AddChildrenFromTypeNode(resultNode); return _n; } else ctx.AddNode(this, _n);
            // Value turns null into "" for display, while ValueObj keeps the raw null, so callers
            // can still tell that the attribute is absent.
            _n.Add(new Node { Name = "test_n", Label = "test_n", Value = this.test_n ?? "", ValueObj = this.test_n, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "test_f", Label = "test_f", Value = this.test_f ?? "", ValueObj = this.test_f, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "dat_vb", Label = "dat_vb", Value = this.dat_vb ?? "", ValueObj = this.dat_vb, MinOccurs = 1, MaxOccurs = 1 });
            if (this.garant_dat != null) _n.Add(((ITree)this.garant_dat).ToNode(new Node { Name = "garant_dat", Label = "garant_dat", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.vr != null) {
                int i = 0;
                // Items that don't implement ITree are skipped, and i counts only the included
                // items, so indexes stay consecutive.
                foreach (var o in this.vr.OfType<ITree>())
                { _n.Add(o.ToNode(new Node { Name = "vr", Label = "vr", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx)); i++; }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
