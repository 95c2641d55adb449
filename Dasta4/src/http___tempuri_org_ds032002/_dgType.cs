/*
 * Maps one XML element type to an object with a required, repeatable list of dgz children and an
 * optional dat_ab string attribute, and reads and writes both through the obvaRel reader and
 * writer helpers. Deserialize reads attributes first, then child elements, and records problems on
 * the reader instead of stopping; the stream overload gathers them and raises them at the end. The
 * setters raise change notifications, and the dgz setter points each child's __Parent back at this
 * object. Validate, CopyTo and ToNode each walk the same two members, visiting dgz in list order.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <span class="code-SummaryComment"><summary></span>
    /// <span class="code-Implements">Representation of type<see cref="T:Dasta4.http___tempuri_org_ds032002._dgType" /> of XML file</span>
    /// <span class="code-SummaryComment"></summary></span>
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_dgType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dgType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing store for the PropertyChanged event; the add and remove accessors replace it
        /// atomically and NotifyPropertyChanged reads it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler  _propertyChanged;
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Field <see cref="P:Dasta4.http___tempuri_org_ds032002._dgType.dgz" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        protected System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz> _dgz;

        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Field <see cref="P:Dasta4.http___tempuri_org_ds032002._dgType.dat_ab" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        protected string _dat_ab;

        /// <summary>
        /// Holds whatever is assigned through __Parent; nothing in this class assigns it.
        /// </summary>
        private object _parent;

        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Represents class <see cref="T:Dasta4.http___tempuri_org_ds032002._dgType" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        public _dgType()
        {
            // Goes through the dgz setter, so the empty list gets its ListChanged hook and a dgz
            // change notification fires before InitDefaults runs.
            this.dgz = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz>();
            InitDefaults();
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Represents class <see cref="T:Dasta4.http___tempuri_org_ds032002._dgType" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><param name="initDefaults">True adds child nodes recursively (in fact it calls InitDefaults())</param></span>
        public _dgType(bool initDefaults)
        {
            // Unlike the parameterless constructor, this one leaves dgz null, so a list must be
            // assigned before children can be added; Serialize and ToNode skip a null list, and
            // ValidateDgz reports it as missing.
            if (initDefaults)  InitDefaults();
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Initializes fields in this instance</span>
        /// <span class="code-SummaryComment"></summary></span>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Handlers are combined and removed in a compare-and-swap loop, so concurrent
        /// subscriptions from different threads do not overwrite each other.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
           add
           {
                // Snapshot of the current delegate; if another thread changes the field before
                // CompareExchange, the returned value differs from the snapshot and the loop
                // retries on the newer delegate.
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                     propertyChanged2 = propertyChanged;
                     System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propertyChanged2, value);
                     propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value2, propertyChanged2);
                }
                while (propertyChanged != propertyChanged2);
           }
           remove
           {
                // Mirrors the add accessor, using Delegate.Remove in the same retry loop.
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                     propertyChanged2 = propertyChanged;
                     System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propertyChanged2, value);
                     propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value2, propertyChanged2);
                }
                while (propertyChanged != propertyChanged2);
           }
        }
        
        /// <summary>
        /// CallerMemberName fills in the calling member's name when the argument is omitted; the
        /// setters here pass their names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Handler exceptions are traced and swallowed, so a failing subscriber cannot abort
            // the setter or skip the NotifyListener call below.
            try
            {
                if (_propertyChanged != null)  _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not any handler is attached and even after a handler threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Serializes contents of this instance to <see cref="T:System.Xml.XmlWriter" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only the element's content, dat_ab as an unqualified attribute followed by
            // one dgz element per list item in list order; the enclosing tags come from
            // SerializeAsElement or the caller.
            System.Xml.XmlWriter __xw = xw;
            // The attribute must be written before any child element, because an XmlWriter accepts
            // attributes only while the start tag is still open.
            obvaRel.Util.XmlUtil.WriteAttribute(__xw, this.dat_ab, "dat_ab", "");
            if (this.dgz != null)
                foreach (obvaRel.Util.INativeSerializable __o in this.dgz)
                    obvaRel.Util.XmlUtil.WriteSerializableElement(__xw, __o, "dgz", "http://tempuri.org/ds032002");
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Serializes this instance into XML representation <br />Uses <see cref="M:Dasta4.http___tempuri_org_ds032002._dgType.Serialize(System.Xml.XmlWriter)" />internally</span>
        /// <span class="code-SummaryComment"></summary></span>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            System.Xml.XmlWriter __xw = xw;
            // The wrapping element is named after the type itself, not after any property it may
            // sit under.
            __xw.WriteStartElement("_dgType", "http://tempuri.org/ds032002");
            this.Serialize(__xw);
            __xw.WriteEndElement();
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Deserializes document from XmlReaderEx.</span>
        /// <span class="code-SummaryComment"></summary></span>
        public static Dasta4.http___tempuri_org_ds032002._dgType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Every attribute is checked: namespace declarations and xsi attributes are allowed,
            // and the key is namespace plus colon plus local name, so an unqualified dat_ab gives
            // ":dat_ab" and matches, while the same name in any namespace does not and is recorded
            // as an error while parsing continues.
            if (xr.MoveToFirstAttribute())
            {
                System.Collections.Generic.HashSet<string> expAttrs = new System.Collections.Generic.HashSet<string>() { ":dat_ab" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))  xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1047 });
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor already gives o an empty dgz list, which is replaced
            // once the children are read.
            Dasta4.http___tempuri_org_ds032002._dgType o = new Dasta4.http___tempuri_org_ds032002._dgType();
            // Read as plain text; conversion to a date happens only in the cross-namespace CopyTo.
            if (xr.MoveToAttribute("dat_ab", ""))  xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1052);
            // Returns from the attribute to the element node so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used to skip unexpected content up to the matching end
                // tag.
                int _initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps past the start tag onto the first child node.
                xr.Read();
                // Collects consecutive dgz elements until the reader sits on anything else; each
                // dgz.Deserialize call has to leave the reader past its child for the loop to
                // advance.
                System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz> o_array = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz>();
                while (Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))  o_array.Add(Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
                // Assigned through the setter, which sets each parsed child's __Parent to o and
                // hooks the list.
                o.dgz = o_array;
                // Any other node here, such as text or a different element, is reported once, and
                // the reader then skips forward until it is back at the starting depth, which is
                // the end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1047 });
                    while (xr.Read() && xr.Depth != _initialDepth);
                }
            }
            else  xr.ObjectParsingStart(o);
            // Consumes the end tag or the self-closing element, leaving the reader on whatever
            // follows.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd are called once each on both the empty and
            // non-empty paths.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Deserializes document from a stream.</span>
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><param name="sr">Stream to deserialize</param></span>
        /// <span class="code-SummaryComment"><param name="path">Pathname of document</param></span>
        public static Dasta4.http___tempuri_org_ds032002._dgType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The reader collects errors from the whole parse so they can be raised together
            // afterwards.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                Dasta4.http___tempuri_org_ds032002._dgType __o = null;
                try
                {
                    __o = Dasta4.http___tempuri_org_ds032002._dgType.Deserialize(xr);
                    // Content left after the root element is reported as a not-fully-parsed error.
                    if (!xr.EOF)  xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    // An exception thrown mid-parse joins the errors collected so far instead of
                    // escaping on its own.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return __o;
            }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Deserializes document from string <br />Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))) wrapper method for easy use</span>
        /// <span class="code-SummaryComment"></summary></span>
        public static Dasta4.http___tempuri_org_ds032002._dgType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Dasta4.http___tempuri_org_ds032002._dgType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Deserializes document from file <br />Deserialize(System.IO.File.OpenRead(path)) wrapper method for easy use</span>
        /// <span class="code-SummaryComment"></summary></span>
        public static Dasta4.http___tempuri_org_ds032002._dgType DeserializeFromFile(string path)
        {
            // The file stays open only for the synchronous parse and is closed when it returns.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Dasta4.http___tempuri_org_ds032002._dgType.Deserialize(fs, null);
            }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Asynchronously deserializes document from file</span>
        /// <span class="code-SummaryComment"></summary></span>
        public static async System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._dgType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is copied into memory and then
            // parsed synchronously.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the buffer positioned at its end, so it is rewound to the
                    // first byte before parsing.
                    ms.Position = 0;
                    return Dasta4.http___tempuri_org_ds032002._dgType.Deserialize(ms, null);
                }
            }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Determines whether XmlReaderEx can read an element as instance of <see cref="T:Dasta4.http___tempuri_org_ds032002._dgType" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><param name="xr">XmlReaderEx instance</param></span>
        /// <span class="code-SummaryComment"><param name="localName">element name</param></span>
        /// <span class="code-SummaryComment"><param name="ns">namespace name</param></span>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // True only for an element node whose namespace and local name both equal the
            // arguments exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// The before and after hooks on ctx run only when calledFromDerived is false, so a derived
        /// type that calls this method can skip them.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)  ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // An anonymous call takes a running count for the dg name from ctx and uses it
                // plus one in the path: a count of 0 gives parent/Q{…}dg[1], and a null count
                // leaves out the brackets.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dg");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dg" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are checked before the attribute, so dgz violations are recorded first.
            this.ValidateDgz(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if (!calledFromDerived)  ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateDgz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // At least one dgz is required, matching MinOccurs=1 on the property; a null or empty
            // list yields one Required violation at path/…dgz, and each child is validated
            // non-anonymously with a 1-based path index, so the first child gets …dgz[1] while
            // receiving index 0.
            if (this.dgz != null && this.dgz.Count() > 0)
            {
                int __indexdgz = 0;
                foreach (obvaRel.Xsd.IValidatable __odgz in this.dgz)
                {
                    __odgz.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dgz" + "[" + (__indexdgz + 1) + "]", false, false, __indexdgz);
                    __indexdgz++;
                }
            }
            else  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}dgz", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1055 } );
        }
        
        /// <summary>
        /// No check is applied to dat_ab; any value, or none, passes.
        /// </summary>
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dat_ab != null)
            {
            }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Getter and setter method for field <see cref="P:Dasta4.http___tempuri_org_ds032002._dgType.dgz" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        [obvaRel.Util.Field(Label="dgz", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://tempuri.org/ds032002:_dgType:dgz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.dgz> dgz
        {
            get { return _dgz; }
            // Assigning the same list instance again does nothing; a different list has all its
            // current items parented to this and gets a ListChanged handler that forwards every
            // list change to NotifyListener.
            set { if (value != _dgz) { _dgz = value;
                {
                    if (value != null)
                    {
                        foreach (Dasta4.http___tempuri_org_ds032002.dgz __o in value)  __o.__Parent = this;
                        this.dgz.ListChanged += (sender, e) =>
                        {
                            // Only added items are parented; null entries are skipped and removed
                            // items keep their __Parent.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)  value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("dgz"));
                        };
                    }
                    // Fires even when the new value is null.
                    NotifyPropertyChanged("dgz");
                }
            } }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Getter and setter method for field <see cref="P:Dasta4.http___tempuri_org_ds032002._dgType.dat_ab" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        [obvaRel.Util.Field(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_dgType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_ab
        {
            get { return _dat_ab; }
            // Strings are compared by value, so assigning equal text raises no notification.
            set { if (value != _dat_ab) { _dat_ab = value;
                {
                    NotifyPropertyChanged("dat_ab");
                }
            } }
        }
        
        /// <span class="code-SummaryComment"><summary></span>
        /// <span class="code-Implements">Getter and setter method for field <see cref="P:Dasta4.http___tempuri_org_ds032002._dgType.__Parent" /></span>
        /// <span class="code-SummaryComment"></summary></span>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dgType:__Parent")]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        
        /// <summary>
        /// Maps into the other namespace's dgType: each child is viewed as _dgzType and copied into
        /// a new dgzType, and dat_ab is parsed from text into a date-time; any exception, such as
        /// an unparsable date, goes to ctx and the partly filled dest is still returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType dest, MappingContext ctx)
        {
            try
            {
                // A null or empty source list leaves dest.dgz untouched.
                if (this.dgz != null && this.dgz.Any())  dest.dgz = this.dgz.Select(o => ((Dasta4.http___tempuri_org_ds032002._dgzType) (Dasta4.http___tempuri_org_ds032002.dgz) o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType(), ctx)).ToBindingList();
                if (dat_ab != null)  dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
            }
            catch (System.Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public Dasta4.http___tempuri_org_ds032002._dgType CopyTo(Dasta4.http___tempuri_org_ds032002._dgType dest, MappingContext ctx)
        {
            // ctx.DestInstances works as a visited set, so a dest already seen in this context is
            // returned at once without copying again, which keeps shared or cyclic references from
            // being copied over and over.
            if (!ctx.DestInstances.Add(dest))  return dest;
            CopyToAtomic(dest);
            // Each child is copied into the instance that ctx.GetInstance supplies for it.
            if (this.dgz != null && this.dgz.Any())  dest.dgz = this.dgz.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dgz>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // A fresh context is used, so nothing is shared with earlier copies; with a null or
            // empty source list the clone keeps the empty list its constructor created.
            return this.CopyTo(new Dasta4.http___tempuri_org_ds032002._dgType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only dat_ab; the child list is handled by CopyTo.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._dgType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._dgType dest)
        {
            dest.dat_ab = dat_ab;
            return dest;
        }
        
        public override string ToString()
        {
            // Joins the children's text and dat_ab with commas and drops empty parts: two children
            // printing A and B plus dat_ab X give "A, B, X", and no children and no dat_ab give an
            // empty string.
            return new string[] {
                this.dgz == null ? "" : this.dgz.Select(o => "" + o).Join(", "),
                dat_ab ?? ""
            }.Where(o => o != "").Join(", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a node map or target node, fresh ones are made, so a top-level call needs no
            // arguments.
            if (ctx == null)  ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)  _n = new obvaRel.Xsd.Node() { Name = "_dgType" };
            obvaRel.Xsd.Node _n2;
            // An object that already has a node only copies that node's children instead of
            // recursing again, which stops cycles through shared objects.
            if (ctx.TryGetNode(this, out _n2))
            {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // Registered before the children are added, so a path leading back to this object hits
            // the lookup above.
            ctx.AddNode(this, _n);
            // The dat_ab node appears only when the attribute is set.
            if (dat_ab != null)  _n.Add(new obvaRel.Xsd.Node() { Name = "dat_ab", Label = "dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dgz != null)
            {
                int i = 0;
                // Children that are not ITree are skipped and do not take an index, so Index
                // counts only the included nodes, starting at 0.
                foreach (obvaRel.Xsd.ITree _n3 in this.dgz.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(_n3.ToNode(new obvaRel.Xsd.Node() { Name = "dgz", Label = "dgz", ValueObj = _n3, Index = i, MinOccurs = 1, MaxOccurs = 2147483647 }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
}

}
