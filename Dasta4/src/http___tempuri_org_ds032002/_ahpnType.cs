using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:_ahpnType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _ahpnType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for `PropertyChanged`. The add and remove accessors update it without a
        /// lock.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedDelegates;
        protected a _a;
        protected string _astat;
        protected dath_od _dath_od;
        protected dath_do _dath_do;
        protected string _acp;
        protected string _aco;
        protected string _az;
        /// <summary>
        /// Back-reference that the owning object sets through `__Parent`. It is neither serialized
        /// nor mapped.
        /// </summary>
        private object __parent;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler PropertyChangedDelegates_old;
                PropertyChangedEventHandler PropertyChangedDelegates_new;
                // Lock-free subscribe. The loop builds a combined delegate from a snapshot and
                // publishes it only if the field still holds that snapshot. If another thread
                // changed the field in between, it retries with the new value, so no concurrent
                // subscription is lost.
                do
                {
                    PropertyChangedDelegates_old = this.PropertyChangedDelegates;
                    PropertyChangedEventHandler PropertyChangedDelegates_new2 = (PropertyChangedEventHandler)Delegate.Combine(PropertyChangedDelegates_old, value);
                    PropertyChangedDelegates_new = System.Threading.Interlocked.CompareExchange(ref PropertyChangedDelegates, PropertyChangedDelegates_new2, PropertyChangedDelegates_old);
                } while (PropertyChangedDelegates_new != PropertyChangedDelegates_old);
            }
            remove
            {
                PropertyChangedEventHandler PropertyChangedDelegates_old;
                PropertyChangedEventHandler PropertyChangedDelegates_new;
                // Same compare-and-retry loop as `add`, using `Delegate.Remove`. Removing a
                // handler that was never added leaves the list unchanged and the loop ends on the
                // first pass.
                do
                {
                    PropertyChangedDelegates_old = this.PropertyChangedDelegates;
                    PropertyChangedEventHandler PropertyChangedDelegates_new2 = (PropertyChangedEventHandler)Delegate.Remove(PropertyChangedDelegates_old, value);
                    PropertyChangedDelegates_new = System.Threading.Interlocked.CompareExchange(ref PropertyChangedDelegates, PropertyChangedDelegates_new2, PropertyChangedDelegates_old);
                } while (PropertyChangedDelegates_new != PropertyChangedDelegates_old);
            }
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A handler that throws is only traced. The exception does not reach the setter that
            // caused it, and `NotifyListener` below still receives the same event.
            try
            {
                PropertyChangedDelegates?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public _ahpnType()
        {
            // Defaults run so that a new instance already has a non-null `a`, which `ValidateA`
            // requires.
            InitDefaults();
        }

        public _ahpnType(bool initDefaults)
        {
            // Passing false leaves `a` null; `ValidateA` then reports it as `Required` until a
            // value is assigned.
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
            this.a = new a();
        }

        #region XmlSerialization support
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes must be written before any child element, because `XmlWriter` cannot add
            // attributes once element content has started.
            XmlUtil.WriteAttribute(xw, this.acp, "acp", "");
            XmlUtil.WriteAttribute(xw, this.aco, "aco", "");
            XmlUtil.WriteAttribute(xw, this.az, "az", "");
            // The element order `a`, `astat`, `dath_od`, `dath_do` must match the fixed order
            // `Deserialize` checks. Reordering here would make written files fail to read back.
            XmlUtil.WriteSerializableElement(xw, this.a, "a", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.astat, "astat", "http://tempuri.org/ds032002");
            XmlUtil.WriteSerializableElement(xw, this.dath_od, "dath_od", "http://tempuri.org/ds032002");
            XmlUtil.WriteSerializableElement(xw, this.dath_do, "dath_do", "http://tempuri.org/ds032002");
        }

        /// <summary>
        /// `Serialize` emits only attributes and content, so a caller that owns the enclosing tag
        /// can use it directly. This wrapper supplies the `_ahpnType` tag itself.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ahpnType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static _ahpnType Deserialize(XmlReaderEx xr)
        {
            {
                // Keys are namespace plus ":" plus local name. Unqualified attributes have an
                // empty namespace, so they appear as ":acp" and so on.
                var atts = new System.Collections.Generic.HashSet<string>() { ":acp", ":aco", ":az" };
                if (xr.MoveToFirstAttribute())
                    do
                    {
                        // Namespace declarations and xsi attributes are allowed. Any other
                        // attribute, for example `foo="1"`, gives the key ":foo", which is
                        // recorded as unexpected while parsing continues.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !atts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3401 });
                        }
                    } while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor runs `InitDefaults`. So if the XML has no `a` element,
            // the result keeps the default `a` instance.
            var o = new _ahpnType();
            if (xr.MoveToAttribute("acp", ""))
            {
                // `xr.Try` runs the assignment and handles any failure itself, so a bad attribute
                // does not abort reading the rest.
                xr.Try(() => o.acp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3409);
            }

            if (xr.MoveToAttribute("aco", ""))
            {
                xr.Try(() => o.aco = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3410);
            }

            if (xr.MoveToAttribute("az", ""))
            {
                xr.Try(() => o.az = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3411);
            }

            // Returns from the attribute nodes to the element, so that `IsEmptyElement` and
            // `Depth` below describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used to find its matching end tag if unexpected content
                // has to be skipped.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node. Each optional child is then tested only at the
                // reader's current position, so children that appear out of order are not matched.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
                    o.a = Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
                // `SkipNill` handles an `xsi:nil` `astat` element, which is then left null instead
                // of being read as text.
                if (xr.IsElement("astat", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.astat = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3004);
                if (dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002"))
                    o.dath_od = dath_od.Deserialize(xr);
                if (dath_do.CanDeserialize(xr, "dath_do", "http://tempuri.org/ds032002"))
                    o.dath_do = dath_do.Deserialize(xr);
                // Anything still there that is not the closing tag is reported, then skipped node
                // by node until the reader is back at the start depth, which is this element's end
                // tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3401 });
                    while (xr.Read() && xr.Depth != depth)
                        /*ignore*/;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element, so the caller's reader is
            // positioned after this object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        #endregion

        #region (de)Serialize
        /// <see cref="DeserializeFromFileAsync(string)"/>
        public static _ahpnType Deserialize(Stream sr, string path = null)
        {
            // The optional path is passed on to `XmlReaderEx`.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _ahpnType res = null;
                try
                {
                    res = Deserialize(xr);
                    // After a successful read the stream should be exhausted. Trailing content,
                    // such as a second root element, is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                // Exceptions thrown during parsing and problems collected along the way are all
                // passed to `ThrowExceptionsIfAny` before any result is returned.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <see cref="DeserializeFromFileAsync(string)"/>
        public static _ahpnType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and read like a stream.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <see cref="DeserializeFromFileAsync(string)"/>
        public static _ahpnType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The file is copied fully into memory, and then the
        /// synchronous parser runs on that buffer.
        /// </summary>
        public static async Task<_ahpnType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var sr = File.OpenRead(path))
                {
                    await sr.CopyToAsync(ms);
                    // `CopyToAsync` leaves the position at the end of the buffer. Without
                    // rewinding, the parser would see an empty stream.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        #endregion
        #region Validation methods
        /// <summary>
        /// Checks that the reader is on a start element with the given local name and namespace. An
        /// end tag or text node with that name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// `calledFromDerived` suppresses the before and after context hooks, so a derived type
        /// that calls this base method does not trigger them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ahpn");
                path = (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}ahpn" + (index == null ? "" : ("[" + (index + 1) + "]"));
            }

            // Children are validated with `anonymous` set to false, so they use the path built
            // here and do not add their own index.
            ValidateA(ctx, path);
            ValidateAstat(ctx, path);
            ValidateDath_od(ctx, path);
            ValidateDath_do(ctx, path);
            ValidateAcp(ctx, path);
            ValidateAco(ctx, path);
            ValidateAz(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateA(ValidationContext ctx, string path = null)
        {
            // `a` is the only member whose absence is reported as a violation. The other members
            // are optional.
            if (this.a != null)
            {
                this.a.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}a", false);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}a", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 155 });
        }

        public void ValidateAstat(ValidationContext ctx, string path = null)
        {
            if (this.astat != null)
            {
            }
        }

        public void ValidateDath_od(ValidationContext ctx, string path = null)
        {
            // An absent `dath_od` is allowed. A present one is validated under this element's
            // path.
            if (this.dath_od != null)
            {
                this.dath_od.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dath_od", false);
            }
        }

        public void ValidateDath_do(ValidationContext ctx, string path = null)
        {
            if (this.dath_do != null)
            {
                this.dath_do.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dath_do", false);
            }
        }

        public void ValidateAcp(ValidationContext ctx, string path = null)
        {
            if (this.acp != null)
            {
            }
        }

        public void ValidateAco(ValidationContext ctx, string path = null)
        {
            if (this.aco != null)
            {
            }
        }

        public void ValidateAz(ValidationContext ctx, string path = null)
        {
            // A null `az` is accepted as absent. Matching is exact and case-sensitive, so "a" or
            // "A " fail with an Enumeration violation at the path plus "[@az]".
            if (this.az != null)
            {
                String[] enumValues = new[] { "A", "N" };
                if (!enumValues.Contains(this.az ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@az]", "Enumeration", "new []{\"A\", \"N\"}", this.az, this.az) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3411 });
            }
        }

        #endregion
        #region Properties
        [Field(Label = "a", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ahpnType:a", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public a a
        {
            get
            {
                return _a;
            }

            set
            {
                // Reference comparison: assigning the same object does nothing and raises no
                // event.
                if (value != _a)
                {
                    _a = value;
                    // The new child points back to this instance. A child that is replaced keeps
                    // its old `__Parent`.
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("a");
                }
            }
        }

        [Field(Label = "astat", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:astat", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string astat
        {
            get
            {
                return _astat;
            }

            set
            {
                // String inequality compares values, so assigning an equal string raises no event.
                if (value != _astat)
                {
                    _astat = value;
                    NotifyPropertyChanged("astat");
                }
            }
        }

        [Field(Label = "dath_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:dath_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public dath_od dath_od
        {
            get
            {
                return _dath_od;
            }

            set
            {
                if (value != _dath_od)
                {
                    _dath_od = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("dath_od");
                }
            }
        }

        [Field(Label = "dath_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:dath_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public dath_do dath_do
        {
            get
            {
                return _dath_do;
            }

            set
            {
                if (value != _dath_do)
                {
                    _dath_do = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("dath_do");
                }
            }
        }

        [Field(Label = "acp", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:acp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string acp
        {
            get
            {
                return _acp;
            }

            set
            {
                if (value != _acp)
                {
                    _acp = value;
                    NotifyPropertyChanged("acp");
                }
            }
        }

        [Field(Label = "aco", Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:aco", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string aco
        {
            get
            {
                return _aco;
            }

            set
            {
                if (value != _aco)
                {
                    _aco = value;
                    NotifyPropertyChanged("aco");
                }
            }
        }

        [Field(Label = "az", Enumeration = new[] { "A", "N" }, Optional = true, NodeUri = "http://tempuri.org/ds032002:_ahpnType:az", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string az
        {
            get
            {
                return _az;
            }

            set
            {
                if (value != _az)
                {
                    _az = value;
                    NotifyPropertyChanged("az");
                }
            }
        }

        [NotMapped, XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_ahpnType:__Parent")]
        public object __Parent { get { return __parent; } set { __parent = value; } }
        #endregion
        #region Copy
        /// <summary>
        /// Property-by-property copy to another instance.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType dest, MappingContext ctx)
        {
            // Copies into a type from another namespace. Both `dath_od` and `dath_do` map to
            // `dath_xxType`. Any exception is recorded in `ctx`, and the partly filled `dest` is
            // still returned.
            try
            {
                if (this.a != null)
                {
                    dest.a = a.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(), ctx);
                }
                // Null child objects are left untouched in `dest` here, whereas the same-type
                // `CopyTo` below overwrites them with null.
                dest.astat = this.astat;
                if (this.dath_od != null)
                {
                    dest.dath_od = dath_od.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
                }
                if (this.dath_do != null)
                {
                    dest.dath_do = dath_do.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
                }
                dest.acp = this.acp;
                dest.aco = this.aco;
                dest.az = this.az;
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }

        /// <summary>
        /// Property-by-property copy to another instance.
        /// </summary>
        public _ahpnType CopyTo(_ahpnType dest, MappingContext ctx)
        {
            // `DestInstances.Add` returns false for a destination already being filled. Returning
            // early stops repeated or endless copying when the object graph is shared or cyclic.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            {
                CopyToAtomic(dest);
                // The target object for each child comes from `ctx.GetInstance`, with the source
                // child as argument. A source child that is null clears the matching destination
                // member.
                if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx);
                else dest.a = null;
                if (this.dath_od != null) dest.dath_od = this.dath_od.CopyTo(ctx.GetInstance<dath_od>(this.dath_od), ctx);
                else dest.dath_od = null;
                if (this.dath_do != null) dest.dath_do = this.dath_do.CopyTo(ctx.GetInstance<dath_do>(this.dath_do), ctx);
                else dest.dath_do = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
        }

        /// <summary>
        /// Property-by-property copy to another instance.
        /// </summary>
        public object Clone()
        {
            // Each clone uses a fresh `MappingContext`, so nothing is shared with earlier copies.
            return CopyTo(new _ahpnType(), new MappingContext());
        }

        /// <summary>
        /// Copy only atomic properties.
        /// </summary>
        public _ahpnType CopyToAtomic(_ahpnType dest)
        {
            // Only string members are copied, by reference. Child objects are left to `CopyTo`.
            dest.astat = this.astat;
            dest.acp = this.acp;
            dest.aco = this.aco;
            dest.az = this.az;
            return dest;
        }
        #endregion

        #region ToString
        /// <summary>
        /// Empty and null parts are dropped before joining. With `astat` "X", `az` "A", `a`
        /// rendering empty and the rest null, the result is "X, A".
        /// </summary>
        public override string ToString() { var vals = new[] { (this.a?.ToString() ?? ""), (astat ?? ""), (this.dath_od?.ToString() ?? ""), (this.dath_do?.ToString() ?? ""), (acp ?? ""), (aco ?? ""), (az ?? "") }; return vals.Where(o => o != "").Join(", "); }
        #endregion
        #region ITree
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A fresh context means there is no record of earlier nodes. Passing one in lets
            // shared objects be mapped once across a whole tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ahpnType" };
            // If this object was already mapped, its existing node's children are attached instead
            // of walking it again, which stops recursion on cycles.
            if (ctx.TryGetNode(this, out Node n1))
            {
                _n.AddChildrenFromTypeNode(n1);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
            // Attributes are added before elements. Null members get no node at all, and
            // `MinOccurs`/`MaxOccurs` show which members are required or optional.
            if (acp != null) _n.Add(new Node() { Name = "acp", Label = "acp", Value = (acp ?? ""), ValueObj = acp, MinOccurs = 0, MaxOccurs = 1 });
            if (aco != null) _n.Add(new Node() { Name = "aco", Label = "aco", Value = (aco ?? ""), ValueObj = aco, MinOccurs = 0, MaxOccurs = 1 });
            if (az != null) _n.Add(new Node() { Name = "az", Label = "az", Value = (az ?? ""), ValueObj = az, MinOccurs = 0, MaxOccurs = 1 });
            // `a` is the only child node with `MinOccurs` 1. Its subtree is built by its own
            // `ToNode` using the same context.
            if (this.a != null) _n.Add(((ITree)this.a).ToNode(new Node() { Name = "a", Label = "a", ValueObj = this.a, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (astat != null) _n.Add(new Node() { Name = "astat", Label = "astat", Value = (astat ?? ""), ValueObj = astat, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dath_od != null) _n.Add(((ITree)this.dath_od).ToNode(new Node() { Name = "dath_od", Label = "dath_od", ValueObj = this.dath_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dath_do != null) _n.Add(((ITree)this.dath_do).ToNode(new Node() { Name = "dath_do", Label = "dath_do", ValueObj = this.dath_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The node keeps a reference to this object, so consumers of the tree can reach the
            // live instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
