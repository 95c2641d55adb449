#pragma warning disable 1591

using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// There are no comments for http://tempuri.org/ds032002:_kolize_vType in the schema.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_kolize_vType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _kolize_vType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
     {
        /// <summary>
        /// This constructor always calls InitDefaults. Deserialize relies on it.
        /// </summary>
        public _kolize_vType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Constructor that allows not initializing the instance with default values.
        /// </summary>
        /// <param name="initDefaults">Pass true to initialize the instance with default values; otherwise false.</param>
        public _kolize_vType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Initializes the instance with default values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the <see cref="E:PropertyChanged" /> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception thrown by a subscriber is traced and ignored. It does not reach the
            // property setter, and the tree listener below still gets notified.
            try
            {
                // The handler is copied to a local first, so a subscriber that leaves between the
                // null check and the call cannot cause a null reference.
                global::System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception x)
            {
                global::System.Diagnostics.Trace.WriteLine(x.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Serializes the current instance using the specified <see cref="T:System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xw">The <see cref="T:System.Xml.XmlWriter"/> used to write XML.</param>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.stav, "stav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.err, "err", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic_nclp, "klic_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic_nclp_novy, "klic_nclp_novy", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pozn, "pozn", "");
        }
        
        /// <summary>
        /// Serializes the current instance as an XML element using the specified <see cref="T:System.Xml.XmlWriter"/>.
        /// The element name is <c>_kolize_vType</c>.
        /// </summary>
        /// <param name="xw">The <see cref="T:System.Xml.XmlWriter"/> used to write XML.</param>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_kolize_vType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes an instance from the current element of the specified reader.
        /// </summary>
        public static _kolize_vType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The first pass over the attributes only reports ones that are not known. The values
            // are read afterwards, by name.
            if (xr.MoveToFirstAttribute())
            {
                var namespaces = new global::System.Collections.Generic.HashSet<string>() { ":stav", ":err", ":klic_nclp", ":klic_nclp_novy", ":pozn" };
                do
                {
                    // Attributes from the xmlns namespace and the XML Schema instance namespace
                    // are always let through. Any other attribute is reported when its
                    // "namespace:localName" key is not in the set. The five known attributes have
                    // no namespace, so their keys start with a bare colon, such as ":stav".
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !namespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1740 });
                } while (xr.MoveToNextAttribute());
            }
            
            // The parameterless constructor is used, so InitDefaults runs before any attribute
            // value is set.
            var o = new _kolize_vType();
            if (xr.MoveToAttribute("stav", ""))
                xr.Try(() => o.stav = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1742);
            if (xr.MoveToAttribute("err", ""))
                xr.Try(() => o.err = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1755);
            if (xr.MoveToAttribute("klic_nclp", ""))
                xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1756);
            if (xr.MoveToAttribute("klic_nclp_novy", ""))
                xr.Try(() => o.klic_nclp_novy = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1757);
            if (xr.MoveToAttribute("pozn", ""))
                xr.Try(() => o.pozn = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1758);
            // The reader is moved back from the last attribute to the element, so IsEmptyElement
            // and Depth describe the element itself.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement)
            {
                int saveDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1740 });
                    while (xr.Read() && xr.Depth != saveDepth);
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            
            // Both branches leave the reader on this element's last node, either the end tag or
            // the empty element. This Read moves to the next sibling, so the caller can go on
            // without another Read.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the current instance from the XML read from the specified stream.
        /// </summary>
        public static _kolize_vType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _kolize_vType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Any content left after the root object, apart from the end of the stream, is
                    // reported as a parse error.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception x) { xr.AddException(x); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserializes the current instance from the XML encoded as UTF8 string.
        /// </summary>
        public static _kolize_vType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so any encoding given in the XML declaration
            // should agree with UTF-8.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes the current instance from the specified XML file.
        /// </summary>
        public static _kolize_vType DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
                return Deserialize(fs, null);
        }
        
        /// <summary>
        /// Deserializes the current instance asynchronously from the specified XML file.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_kolize_vType> DeserializeFromFileAsync(string path)
        {
            using (var s1 = new global::System.IO.MemoryStream())
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                // The whole file is read into memory without blocking, and then parsed
                // synchronously from the copy in memory.
                await fs.CopyToAsync(s1);
                s1.Position = 0;
                return Deserialize(s1, null);
            }
        }

        /// <summary>
        /// Checks whether the current Xml element can be deserialized as an instance of this type.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // The reader must be on an Element node. An attribute or text node with the same name
            // never matches.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates the current instance.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type calls this with calledFromDerived set to true. The before and after
            // hooks then run only once, from the most derived Validate.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For an anonymous call, the path gets a 1-based position taken from a per-element
                // counter in ctx. The first kolize_v gets "[1]" and the second gets "[2]". A null
                // index leaves the bracket out.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}kolize_v");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}kolize_v" + ((index == null) ? "" : ("[" + (index + 1) + "]"));    
            }
            
            // The properties are checked in attribute order, so violations are recorded in the
            // same order the attributes are serialized.
            ValidateStav(ctx, path);    
            ValidateErr(ctx, path);    
            ValidateKlic_nclp(ctx, path);    
            ValidateKlic_nclp_novy(ctx, path);    
            ValidatePozn(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates the value of the <c>stav</c> property.
        /// </summary>
        public void ValidateStav(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // A null stav gives a "Required" violation. A stav that is not null must be one of the
            // seven codes "1" to "7".
            if (this.stav != null)
            {
                // The "?? """ never changes the result here, because this branch runs only when
                // stav is not null. Matching is exact and ordinal, so " 1" or "01" counts as an
                // enumeration violation.
                if (!new[] { "1", "2", "3", "4", "5", "6", "7" }.Contains(this.stav ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "Enumeration", "new []{\"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\"}", this.stav, this.stav) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1742 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1742 });
        }
        
        /// <summary>
        /// Validates the value of the <c>err</c> property.
        /// </summary>
        public void ValidateErr(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is checked for err. Any value that is not null, including an empty
            // string, passes.
            if (this.err != null)
            {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@err]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1755 });
        }
        
        /// <summary>
        /// Validates the value of the <c>klic_nclp</c> property.
        /// </summary>
        public void ValidateKlic_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // klic_nclp is optional, and no constraint is checked on its value.
            if (this.klic_nclp != null)
            {
            }
        }
        
        /// <summary>
        /// Validates the value of the <c>klic_nclp_novy</c> property.
        /// </summary>
        public void ValidateKlic_nclp_novy(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.klic_nclp_novy != null)
            {
            }
        }
        
        /// <summary>
        /// Validates the value of the <c>pozn</c> property.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.pozn != null)
            {
            }
        }
        
        protected string _stav;
        protected string _err;
        protected string _klic_nclp;
        protected string _klic_nclp_novy;
        protected string _pozn;
        
        /// <summary>
        /// There are no comments for http://tempuri.org/ds032002:_kolize_vType:stav in the schema.
        /// </summary>
        [obvaRel.Util.Field(Label="stav", Enumeration=new[] { "1", "2", "3", "4", "5", "6", "7" }, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_kolize_vType:stav", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string stav { get { return _stav; } set { if (value != _stav) { _stav = value; NotifyPropertyChanged("stav"); } } }
        /// <summary>
        /// There are no comments for http://tempuri.org/ds032002:_kolize_vType:err in the schema.
        /// </summary>
        [obvaRel.Util.Field(Label="err", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_kolize_vType:err", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string err { get { return _err; } set { if (value != _err) { _err = value; NotifyPropertyChanged("err"); } } }
        /// <summary>
        /// There are no comments for http://tempuri.org/ds032002:_kolize_vType:klic_nclp in the schema.
        /// </summary>
        [obvaRel.Util.Field(Label="klic_nclp", Optional=true, NodeUri="http://tempuri.org/ds032002:_kolize_vType:klic_nclp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string klic_nclp { get { return _klic_nclp; } set { if (value != _klic_nclp) { _klic_nclp = value; NotifyPropertyChanged("klic_nclp"); } } }
        /// <summary>
        /// There are no comments for http://tempuri.org/ds032002:_kolize_vType:klic_nclp_novy in the schema.
        /// </summary>
        [obvaRel.Util.Field(Label="klic_nclp_novy", Optional=true, NodeUri="http://tempuri.org/ds032002:_kolize_vType:klic_nclp_novy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string klic_nclp_novy { get { return _klic_nclp_novy; } set { if (value != _klic_nclp_novy) { _klic_nclp_novy = value; NotifyPropertyChanged("klic_nclp_novy"); } } }
        /// <summary>
        /// There are no comments for http://tempuri.org/ds032002:_kolize_vType:pozn in the schema.
        /// </summary>
        [obvaRel.Util.Field(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_kolize_vType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn { get { return _pozn; } set { if (value != _pozn) { _pozn = value; NotifyPropertyChanged("pozn"); } } }
        object _Parent;
        /// <summary>
        /// The parent object for the current instance.
        /// </summary>
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_kolize_vType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        public object __Parent { get { return _Parent; } set { _Parent = value; } }
        /// <summary>
        /// Copies the properties of the current instance to the corresponding properties of the specified instance.
        /// </summary>
        /// <param name="dest">The target instance.</param>
        /// <param name="ctx">The context for mapping instances to their copies.</param>
        /// <returns>The passed instance <paramref name="dest"/>.</returns>
        public _kolize_vType CopyTo(_kolize_vType dest, MappingContext ctx)
        {
            // Once dest is in the set, a second call for it does nothing. This stops endless
            // copying when an object graph points back to itself, and it makes each destination
            // get filled only once per context.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Each Clone uses a fresh MappingContext, so clones made separately never share
            // tracked destinations.
            return CopyTo(new _kolize_vType(), new MappingContext());
        }

        /// <summary>
        /// Copies the basic properties (i.e. all except references) of the current instance to the specified instance of the same type.
        /// </summary>
        /// <param name="dest">The target instance; must be of the same type as the current instance</param>
        /// <returns>The passed instance <paramref name="dest"/>.</returns>
        public _kolize_vType CopyToAtomic(_kolize_vType dest)
        {
            // Every property goes through its setter, so PropertyChanged is raised on dest for
            // each value that differs.
            dest.stav = this.stav;
            dest.err = this.err;
            dest.klic_nclp = this.klic_nclp;
            dest.klic_nclp_novy = this.klic_nclp_novy;
            dest.pozn = this.pozn;
            return dest;
        }
        
        
        public override string ToString()
        {
            var fs = new string[] { this.stav ?? "", this.err ?? "", this.klic_nclp ?? "", this.klic_nclp_novy ?? "", this.pozn ?? "" };
            // Null and empty values are left out of the result. For example, stav "2", err "E",
            // pozn null and the empty keys give "2, E".
            return obvaRel.Util.LinqUtil.Join(fs.Where(o => o != ""), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_kolize_vType" };
            obvaRel.Xsd.Node typeNode;
            // If this instance already has a node in ctx, the children of that node are reused and
            // no new ones are built. This keeps shared or cyclic references from growing the tree
            // without end.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            // The node is registered before its children are added. A reference back to this
            // instance met while building the tree then finds the node instead of recursing.
            ctx.AddNode(this, _n);
            // stav and err always get a node because they are required. The optional keys and the
            // note get a node only when they are not null.
            _n.Add(new obvaRel.Xsd.Node { Name = "stav", Label = "stav", Value = this.stav ?? "", ValueObj = this.stav, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "err", Label = "err", Value = this.err ?? "", ValueObj = this.err, MinOccurs = 1, MaxOccurs = 1 });
            if (this.klic_nclp != null) _n.Add(new obvaRel.Xsd.Node { Name = "klic_nclp", Label = "klic_nclp", Value = this.klic_nclp ?? "", ValueObj = this.klic_nclp, MinOccurs = 0, MaxOccurs = 1 });
            if (this.klic_nclp_novy != null) _n.Add(new obvaRel.Xsd.Node { Name = "klic_nclp_novy", Label = "klic_nclp_novy", Value = this.klic_nclp_novy ?? "", ValueObj = this.klic_nclp_novy, MinOccurs = 0, MaxOccurs = 1 });
            if (this.pozn != null) _n.Add(new obvaRel.Xsd.Node { Name = "pozn", Label = "pozn", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
        
    }
}

#pragma warning restore 1591
