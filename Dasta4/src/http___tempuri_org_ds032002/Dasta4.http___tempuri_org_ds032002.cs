/*
 * Holds one XML element of the ds032002 namespace: three required or optional text values (`u_tm`,
 * `dat_ab`, `ind_oprav_sd`) and three optional child objects (`autor`, `dat_du`, `dat_ak`). XML is
 * read through `Deserialize` and written through `Serialize`. `Validate` records schema violations
 * in a `ValidationContext` instead of throwing. Every property setter raises change notifications
 * and sets the child's `__Parent` back-link. Copies go through a `MappingContext`, either into
 * another instance of this type or into the `ds_ip` `utmType`, and `ToNode` builds a display tree
 * that shares a map so repeated objects are expanded only once.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_utmType",
    XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _utmType :
    obvaRel.Util.INativeSerializable,
    obvaRel.Xsd.IValidatable,
    obvaRel.Xsd.ITree,
    System.ComponentModel.INotifyPropertyChanged,
    System.ICloneable
    {
        /// <summary>
        /// Backing delegate for `PropertyChanged`. The accessors below update it without locks.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;

        protected string _u_tm;
        protected autor _autor;
        protected dat_du _dat_du;
        protected dat_ak _dat_ak;
        protected string _dat_ab;
        protected string _ind_oprav_sd;
        /// <summary>
        /// Back-link to the owning object. Property setters of a parent fill it in; it is not
        /// serialized.
        /// </summary>
        private object _parent;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: combine with the current delegate and publish only if no other
            // thread replaced it meanwhile; otherwise retry with the newer value.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(comparand, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref PropertyChanged_, newHandler, comparand);
                } while (handler != (object)comparand);
            }
            // Same compare-and-swap retry loop as `add`, removing the handler instead of adding
            // it.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(comparand, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref PropertyChanged_, newHandler, comparand);
                } while (handler != (object)comparand);
            }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so a failing handler never
        /// aborts a setter. The tree listener is notified afterwards in every case, even when
        /// nobody subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if ((object)PropertyChanged_ != null)
                    PropertyChanged_(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception e)
            {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public _utmType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips `InitDefaults`, leaving every field null.
        /// </summary>
        public _utmType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty here. As a virtual method, an override can supply defaults, and it runs from the
        /// parameterless constructor.
        /// </summary>
        public virtual void InitDefaults()
        {

        }

        /// <summary>
        /// Writes only attributes and child elements, not the enclosing element. Attributes must
        /// come first because an `XmlWriter` cannot add attributes once child content has started.
        /// Child order `u_tm`, `autor`, `dat_du`, `dat_ak` matches the order `Deserialize` expects.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.u_tm, "u_tm", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_ak, "dat_ak", "http://tempuri.org/ds032002");
        }

        /// <summary>
        /// Wraps `Serialize` in an element named `_utmType`.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_utmType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag, and leaves it on the
        /// node after the element's end. Problems are collected with `xr.AddException` rather than
        /// thrown, so parsing continues past bad input.
        /// </summary>
        public static _utmType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
                // Known attributes are unqualified, so the lookup key is an empty namespace plus a
                // colon plus the name. For example, an attribute `foo` gives `":foo"`, which is
                // not in the set and is reported as unexpected. `xmlns` and `xsi` attributes are
                // always allowed.
                var __localNames = new global::System.Collections.Generic.HashSet<string>() { ":dat_ab", ":ind_oprav_sd" };

                if (xr.MoveToFirstAttribute())
                {
                    do
                    {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !__localNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 911 });
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }

            var o = new _utmType();

            // Each attribute read passes a schema location to `xr.Try` along with the assignment.
            if (xr.MoveToAttribute("dat_ab", ""))
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 919);
            if (xr.MoveToAttribute("ind_oprav_sd", ""))
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 920);

            // Returns from the attribute nodes to the element, so the empty-element check and the
            // read below start from the element itself.
            xr.MoveToElement();


            if (!xr.IsEmptyElement)
            {
                int depth = xr.Depth;

                // The start and end parsing callbacks are paired in both branches, so an empty
                // element such as `<x/>` still produces both.
                xr.ObjectParsingStart(o);

                xr.Read();

                // Children are matched strictly in sequence, one attempt each. An element that
                // appears out of order is not consumed here and falls through to the end-element
                // check below.
                if (xr.IsElement("u_tm", "http://tempuri.org/ds032002"))
                    if (!xr.SkipNill())
                        xr.Try(() => o.u_tm = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2999);
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
                    o.autor = autor.Deserialize(xr);
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                    o.dat_du = dat_du.Deserialize(xr);
                if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002"))
                    o.dat_ak = dat_ak.Deserialize(xr);


                // Any leftover content is reported, then skipped by reading until the depth
                // returns to this element's level, which is its end tag.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 911 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element, onto the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// `path` is only passed to the reader. Exceptions raised while parsing and content left
        /// after the root are collected together and thrown at once by `ThrowExceptionsIfAny`, so a
        /// result is returned only when nothing was recorded.
        /// </summary>
        public static _utmType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _utmType o = null;

                try
                {
                    o = Deserialize(xr);

                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception e)
                {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static _utmType Deserialize(string s)
        {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _utmType DeserializeFromFile(string path)
        {
            using (var fi = global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fi);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous. Parsing runs synchronously on the in-memory buffer.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<_utmType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var fi = global::System.IO.File.OpenRead(path))
                {
                    await fi.CopyToAsync(ms);
                }

                // Rewinds the buffer after copying; without this the reader would start at the end
                // and see no content.
                ms.Position = 0;

                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Lets a parent parser test whether the current node is this element: a start tag with the
        /// given name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// `calledFromDerived` suppresses the before-and-after context hooks so that a derived
        /// override calling this base method does not run them twice. An anonymous call builds its
        /// own path from a per-context counter. For example, with path `"root"` and a count of 0
        /// the result is `"root/Q{...}utm[1]"`, and a null index omits the brackets.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}utm");
                path = ((path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}utm" + (index == null ? "" : ("[" + (index + 1) + "]")));
            }

            ValidateU_tm(ctx, path);
            ValidateAutor(ctx, path);
            ValidateDat_du(ctx, path);
            ValidateDat_ak(ctx, path);
            ValidateDat_ab(ctx, path);
            ValidateInd_oprav_sd(ctx, path);

            // Runs after every member check, so the context sees the fully validated object.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null `u_tm` is reported as `Required`. Any non-null value passes.
        /// </summary>
        public void ValidateU_tm(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.u_tm != null)
            {

            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}u_tm", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2999 });
        }

        /// <summary>
        /// A child is validated under its own path segment with `anonymous: false`, so it does not
        /// take a counter index. A missing child is allowed.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.autor != null)
            {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", anonymous: false, calledFromDerived: false);
            }

        }

        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_du != null)
            {
                this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du", anonymous: false, calledFromDerived: false);
            }

        }

        public void ValidateDat_ak(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_ak != null)
            {
                this.dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", anonymous: false, calledFromDerived: false);
            }

        }

        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_ab != null)
            {
            }
        }

        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // `ind_oprav_sd` is required and must equal one of five single-letter codes. The
            // comparison is case-sensitive, so `"n"` fails with an `Enumeration` violation.
            if (this.ind_oprav_sd != null)
            {
                string[] __ind_oprav_sdEnum = new string[] { "N", "E", "S", "U", "Z" };
                if (!global::System.Linq.Enumerable.Contains(__ind_oprav_sdEnum, this.ind_oprav_sd ?? ""))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""E"", ""S"", ""U"", ""Z""}", this.ind_oprav_sd, this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 920 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required") { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 920 });
        }

        [obvaRel.Util.Field(Label = "u_tm", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_utmType:u_tm", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string u_tm
        {
            get { return _u_tm; }
            // Notifies only on an actual change. For strings, `!=` compares values, so assigning
            // an equal string is silent.
            set
            {
                if (value != _u_tm)
                {
                    _u_tm = value;
                    NotifyPropertyChanged("u_tm");
                }
            }
        }

        [obvaRel.Util.Field(Label = "autor", Optional = true, NodeUri = "http://tempuri.org/ds032002:_utmType:autor", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public autor autor
        {
            get { return _autor; }
            // Besides storing the child, the setter points the child's `__Parent` back at this
            // object. Assigning null only clears the field. The same pattern appears in the
            // `dat_du` and `dat_ak` setters.
            set
            {
                if (value != _autor)
                {
                    _autor = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("autor");
                }
            }
        }

        [obvaRel.Util.Field(Label = "dat_du", Optional = true, NodeUri = "http://tempuri.org/ds032002:_utmType:dat_du", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public dat_du dat_du
        {
            get { return _dat_du; }
            set
            {
                if (value != _dat_du)
                {
                    _dat_du = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("dat_du");
                }
            }
        }

        [obvaRel.Util.Field(Label = "dat_ak", Optional = true, NodeUri = "http://tempuri.org/ds032002:_utmType:dat_ak", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public dat_ak dat_ak
        {
            get { return _dat_ak; }
            set
            {
                if (value != _dat_ak)
                {
                    _dat_ak = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("dat_ak");
                }
            }
        }

        [obvaRel.Util.Field(Label = "dat_ab", Optional = true, NodeUri = "http://tempuri.org/ds032002:_utmType:dat_ab", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string dat_ab
        {
            get { return _dat_ab; }
            set
            {
                if (value != _dat_ab)
                {
                    _dat_ab = value;
                    NotifyPropertyChanged("dat_ab");
                }
            }
        }

        [obvaRel.Util.Field(Label = "ind_oprav_sd", Enumeration = new string[] { "N", "E", "S", "U", "Z" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_utmType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string ind_oprav_sd
        {
            get { return _ind_oprav_sd; }
            set
            {
                if (value != _ind_oprav_sd)
                {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged("ind_oprav_sd");
                }
            }
        }

        /// <summary>
        /// Excluded from XML and entity mapping. Setting it raises no notification.
        /// </summary>
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_utmType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Maps into the `ds_ip` schema type, converting `dat_ab` from text to a `DateTime`. Any
        /// exception is handed to `ctx` and the partly filled `dest` is still returned. Because of
        /// the order of assignments, a failed date parse leaves `ind_oprav_sd` uncopied.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType dest, MappingContext ctx)
        {
            try
            {
                dest.u_tm = this.u_tm;
                if (this.autor != null)
                    dest.autor = ((_autorType)this.autor).CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
                if (this.dat_du != null)
                    dest.dat_du = dat_du.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
                if (this.dat_ak != null)
                    dest.dat_ak = dat_ak.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                if (this.dat_ab != null)
                    dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
                dest.ind_oprav_sd = this.ind_oprav_sd;
            }
            catch (global::System.Exception e)
            {
                ctx.AddException(e);
            }

            return dest;
        }

        /// <summary>
        /// Deep copy into an existing instance. If `dest` is already in `DestInstances`, it has
        /// been or is being filled, so the method returns at once, which stops cycles and repeated
        /// work on shared objects.
        /// </summary>
        public _utmType CopyTo(_utmType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;

            CopyToAtomic(dest);

            // Each child copy gets its destination object from `ctx` and is cleared on `dest` when
            // the source has none.
            if (this.autor != null)
                dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
            else
                dest.autor = null;

            if (this.dat_du != null)
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            else
                dest.dat_du = null;

            if (this.dat_ak != null)
                dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx);
            else
                dest.dat_ak = null;

            ctx.AfterCopy(this, dest);

            return dest;
        }

        /// <summary>
        /// A fresh context makes each clone an independent deep copy.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _utmType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the three string values, including nulls, and leaves the children and
        /// `__Parent` untouched.
        /// </summary>
        public _utmType CopyToAtomic(_utmType dest)
        {
            dest.u_tm = this.u_tm;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }

        public override string ToString()
        {
            // Null strings and null children both become `""`, since `string.Concat` of null
            // yields an empty string. Empty entries are then dropped. For example, `u_tm` `"A"`,
            // `ind_oprav_sd` `"N"` and everything else null gives `"A, N"`.
            string[] values = new string[]
            {
                this.u_tm ?? "",
                string.Concat(this.autor),
                string.Concat(this.dat_du),
                string.Concat(this.dat_ak),
                this.dat_ab ?? "",
                this.ind_oprav_sd ?? ""
            };

            return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(values, v => v != ""), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "_utmType" };

            obvaRel.Xsd.Node existing;
            // If this object was already mapped, its existing children are reused instead of
            // building a second subtree, which also ends recursion on cyclic graphs.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }

            // Registered before the children are built, so a child that refers back to this object
            // finds it in the map.
            ctx.AddNode(this, _n);

            // `dat_ab` and the child nodes appear only when set. The required `ind_oprav_sd` and
            // `u_tm` are always added, with `""` when null.
            if (this.dat_ab != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "dat_ab", Label = "dat_ab", Value = this.dat_ab ?? "", ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = this.ind_oprav_sd ?? "", ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "u_tm", Label = "u_tm", Value = this.u_tm ?? "", ValueObj = this.u_tm, MinOccurs = 1, MaxOccurs = 1 });
            if (this.autor != null)
                _n.Add(((obvaRel.Xsd.ITree)this.autor).ToNode(new obvaRel.Xsd.Node() { Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_du != null)
                _n.Add(((obvaRel.Xsd.ITree)this.dat_du).ToNode(new obvaRel.Xsd.Node() { Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_ak != null)
                _n.Add(((obvaRel.Xsd.ITree)this.dat_ak).ToNode(new obvaRel.Xsd.Node() { Name = "dat_ak", Label = "dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;
            return _n;
        }

    }
}
