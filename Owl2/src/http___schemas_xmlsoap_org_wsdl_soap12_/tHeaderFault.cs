/*
 * Maps the SOAP 1.2 WSDL types tHeaderFault and tAddress to classes that read their attributes
 * from XML, write them back, check them for schema violations, copy them and turn them into Node
 * trees. The stream, string and file entry points all open an XmlReaderEx and call the
 * reader-based Deserialize, which reads the attributes, skips any child content and leaves the
 * reader past the element. Validate reports through a ValidationContext, running the per-attribute
 * checks between OnBeforeValidate and a final ctx.Validate call. tAddress derives from
 * tExtensibilityElementOpenAttrs, and its writing, parsing, validation and copying also handle the
 * inherited required flag.
 */
#pragma warning disable 108 // new keyword hiding

namespace http___schemas_xmlsoap_org_wsdl_soap12_ {
    using System.Linq;
    using obvaRel.Util;

    [FieldAttribute(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd")]
    public class tHeaderFault : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        /// <summary>
        /// Raised by every property setter, but only when the assigned value differs from the
        /// stored one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name when it is omitted, but the setters pass it explicitly.
        /// A handler that throws is only traced, so the assignment still completes; because a
        /// multicast delegate stops at the first exception, handlers after the failing one are not
        /// called for that change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ee)
            {
                System.Diagnostics.Trace.WriteLine(ee.ToString());
            }
        }

        public tHeaderFault()
        {
        }

        public tHeaderFault(bool initDefaults)
        {
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Backing fields for the public properties. They are protected so derived classes can
        /// reach them without raising PropertyChanged.
        /// </summary>
        protected string _message;
        protected string _part;
        protected string _use;
        protected string _encodingStyle;
        protected string __namespace;
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;

        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that. The five named attributes come first and any open
        /// attributes last.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.message, "message", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.part, "part", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.use, "use", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.encodingStyle, "encodingStyle", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@namespace, "namespace", "");

            if (this.anyAttribute != null)
                this.anyAttribute.WriteAttrs(xw);
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named tHeaderFault in the SOAP 1.2 WSDL
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("tHeaderFault", "http://schemas.xmlsoap.org/wsdl/soap12/");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag. Missing attributes leave their properties null,
        /// which Validate later reports for the required ones.
        /// </summary>
        public static tHeaderFault Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new tHeaderFault();
            // Unlike the other attributes, message goes through DeserializerMapper.Qualify with
            // the reader before it is stored.
            if (xr.MoveToAttribute("message", ""))
                xr.Try(() => o.message = obvaRel.Xsd.DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
            if (xr.MoveToAttribute("part", ""))
                xr.Try(() => o.part = xr.ReadContentAsString());
            if (xr.MoveToAttribute("use", ""))
                xr.Try(() => o.use = xr.ReadContentAsString());
            if (xr.MoveToAttribute("encodingStyle", ""))
                xr.Try(() => o.encodingStyle = xr.ReadContentAsString());
            if (xr.MoveToAttribute("namespace", ""))
                xr.Try(() => o.@namespace = xr.ReadContentAsString());
            // Returns from the attribute nodes to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Child content is read past and discarded. The loop stops when the depth falls
                // back to the element's own depth, which is its end tag. For example, an element
                // at depth 2 with children at depth 3 stops on its closing tag at depth 2.
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the first Read lands on an EndElement, it is this element's own end tag, as
                // in <x></x>, and nothing needs to be skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != initialDepth)
                        continue;
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing tag, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Collects parse errors on the reader instead of letting them escape at once. Content left
        /// after the root element is recorded as a NotFullyParsedException. Everything collected is
        /// raised together by ThrowExceptionsIfAny before the result is returned.
        /// </summary>
        public static tHeaderFault Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                tHeaderFault result = null;
                try
                {
                    result = tHeaderFault.Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static tHeaderFault Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed like any other stream.
            return tHeaderFault.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static tHeaderFault DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return tHeaderFault.Deserialize(sr, null);
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously. Parsing then runs synchronously on the
        /// in-memory copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<tHeaderFault> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var source = System.IO.File.OpenRead(path))
                    await source.CopyToAsync(ms);
                ms.Position = 0;
                return tHeaderFault.Deserialize(ms);
            }
        }

        /// <summary>
        /// Tests only the node under the reader. It does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Checks run in a fixed order: OnBeforeValidate, the six attribute checks, then
        /// ctx.Validate. The two context calls are skipped when a derived class calls in, so the
        /// derived class reports the object once.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            // For anonymous elements, the path gets a one-based counter from the context. For
            // example, path "binding" and a count of 0 give "binding/headerfault[1]"; a null count
            // adds no brackets. Any index passed in is replaced.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("headerfault");
                path = (path == null ? "" : (path + "/")) + "headerfault" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }
        
            

            ValidateMessage(ctx, path);

            ValidatePart(ctx, path);

            ValidateUse(ctx, path);

            ValidateEncodingStyle(ctx, path);

            Validate_namespace(ctx, path);

            ValidateAnyAttribute(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateMessage(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.message != null) { }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@message]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 129 });
        }


        public void ValidatePart(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.part != null) { }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@part]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 129 });
        }


        public void ValidateUse(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // A null use is reported as Required. A non-null value outside literal and encoded,
            // such as "rpc", is reported as an Enumeration violation that carries the bad value.
            if (this.use != null)
            {
                if (!((new string[] { "literal", "encoded" })
                    .Contains(this.use ?? "")))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", this.use, this.use) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 129 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@use]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 129 });
        }


        public void ValidateEncodingStyle(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.encodingStyle != null)
            {
            }
        }


        public void Validate_namespace(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.@namespace != null)
            {
            }
        }


        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {            
        }

        

        /// <summary>
        /// Setters compare with != before storing. For strings this compares the text, so assigning
        /// an equal string raises no event.
        /// </summary>
        [FieldAttribute(Label = "message", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:message")]
        public string message { get { return this._message; } set { if (value != _message) { this._message = value; this.NotifyPropertyChanged("message"); }; } }

        [FieldAttribute(Label = "part", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:part")]
        public string part { get { return this._part; } set { if (value != _part) { this._part = value; this.NotifyPropertyChanged("part"); }; } }

        [FieldAttribute(Label = "use", Enumeration = new[] { "literal", "encoded" }, Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:use")]
        public string use { get { return this._use; } set { if (value != _use) { this._use = value; this.NotifyPropertyChanged("use"); }; } }

        [FieldAttribute(Label = "encodingStyle", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:encodingStyle")]
        public string encodingStyle { get { return this._encodingStyle; } set { if (value != _encodingStyle) { this._encodingStyle = value; this.NotifyPropertyChanged("encodingStyle"); }; } }

        [FieldAttribute(Label = "namespace", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:namespace")]
        public string @namespace { get { return this.__namespace; } set { if (value != __namespace) { this.__namespace = value; this.NotifyPropertyChanged("namespace"); }; } }

        [FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute { get { return this._anyAttribute; } set { if (value != _anyAttribute) { this._anyAttribute = value; this.NotifyPropertyChanged("anyAttribute"); }; } }

        /// <summary>
        /// Copies the fields first and then lets the mapping context react to the finished copy.
        /// The destination is returned so calls can be chained.
        /// </summary>
        public tHeaderFault CopyTo(tHeaderFault dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Each clone gets its own fresh MappingContext.
            return this.CopyTo(new tHeaderFault(), new MappingContext());
        }
        /// <summary>
        /// A shallow copy: dest receives the same anyAttribute reference as this object. __Parent
        /// and event subscribers are not copied. Each assignment goes through dest's setters, so
        /// dest raises PropertyChanged for every value that changes.
        /// </summary>
        public tHeaderFault CopyToAtomic(tHeaderFault dest)
        {
            dest.message = this.message;
            dest.part = this.part;
            dest.use = this.use;
            dest.encodingStyle = this.encodingStyle;
            dest.@namespace = this.@namespace;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>
        /// Parent link kept outside XML and database mapping. It is neither serialized nor copied.
        /// </summary>
        private object _parent;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tHeaderFault:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent { get => this._parent; set => this._parent = value; }

        public override string ToString()
        {
            // Null values and an empty anyAttribute text are dropped before joining. For example,
            // message "tns:M", part "p" and use "literal", with the rest null, give "tns:M, p,
            // literal".
            return obvaRel.Util.LinqUtil.Join(new[] { this.message ?? "", this.part ?? "", this.use ?? "", this.encodingStyle ?? "", this.@namespace ?? "", this.anyAttribute + "" }.Where(o => o != ""), ", ");
        }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
        {
            // Reuses a supplied node, adding children to it, or else creates one named
            // tHeaderFault.
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "tHeaderFault" };
            _n.Add(new obvaRel.Xsd.Node() { Name = "message", Label = "message", Value = this.message + "", ValueObj = this.message, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "part", Label = "part", Value = this.part + "", ValueObj = this.part, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "use", Label = "use", Value = this.use + "", ValueObj = this.use, MinOccurs = 1, MaxOccurs = 1 });
            // Required attributes are always added with MinOccurs 1. The optional encodingStyle
            // and namespace are added with MinOccurs 0, and only when set.
            if (this.encodingStyle != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "encodingStyle", Label = "encodingStyle", Value = this.encodingStyle + "", ValueObj = this.encodingStyle, MinOccurs = 0, MaxOccurs = 1 });
            if (this.@namespace != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "namespace", Label = "namespace", Value = this.@namespace + "", ValueObj = this.@namespace, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            // The node keeps a reference to this object, not a copy.
            _n.ValueObj = this;
            return _n;
        }
    }

    [FieldAttribute(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tAddress", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd")]
    public class tAddress : tExtensibilityElementOpenAttrs, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {
        public tAddress()
        {
        }

        /// <summary>
        /// The flag is not read, so this behaves like the parameterless constructor.
        /// </summary>
        public tAddress(bool initDefaults)
        {
        }

        protected string _location;

        /// <summary>
        /// Writes location before the attributes written by the base class. Like the base
        /// Serialize, it does not write the element tag.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.location, "location", "");
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("tAddress", "http://schemas.xmlsoap.org/wsdl/soap12/");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static tAddress Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new tAddress();
            // The inherited required flag is read from the WSDL 1.1 namespace as a boolean.
            // location has no namespace.
            if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
                xr.Try(() => o.required = xr.ReadContentAsBoolean());
            if (xr.MoveToAttribute("location", ""))
                xr.Try(() => o.location = xr.ReadContentAsString());
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != initialDepth)
                        continue;
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static tAddress Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                tAddress result = null;
                try
                {
                    result = tAddress.Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static tAddress Deserialize(string s)
        {
            return tAddress.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static tAddress DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
                return tAddress.Deserialize(sr, null);
        }

        public static async System.Threading.Tasks.Task<tAddress> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var source = System.IO.File.OpenRead(path))
                    await source.CopyToAsync(ms);
                ms.Position = 0;
                return tAddress.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Base checks run first with the path as given, before this class adds its own address
            // segment. Passing true keeps the base from calling the context's before and after
            // hooks itself.
            base.Validate(ctx, path, anonymous, true, 0);
            
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous)
            {
                // Counts under the name "address". For example, a parent path of "port" and a
                // count of 0 give "port/address[1]".
                index = ctx.GetCountOfElementAndIncrement("address");
                path = (path == null ? "" : (path + "/")) + "address" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }
        
            

            ValidateLocation(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateLocation(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.location != null) { }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@location]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 135 });
        }


        

        [FieldAttribute(Label = "location", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tAddress:location")]
        public string location { get { return this._location; } set { if (value != _location) { this._location = value; this.NotifyPropertyChanged("location"); }; } }

        public tAddress CopyTo(tAddress dest, MappingContext ctx)
        {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            return this.CopyTo(new tAddress(), new MappingContext());
        }
        /// <summary>
        /// Copies the inherited required and anyAttribute alongside location. anyAttribute is
        /// shared by reference, as in tHeaderFault.
        /// </summary>
        public tAddress CopyToAtomic(tAddress dest)
        {
            dest.required = this.required;
            dest.anyAttribute = this.anyAttribute;
            dest.location = this.location;
            return dest;
        }

        public override string ToString()
        {
            // required adds the word "required" only when it is exactly true; empty parts are
            // dropped before joining.
            return obvaRel.Util.LinqUtil.Join(new[] { this.required == true ? "required" : "", this.anyAttribute + "", this.location ?? "" }.Where(o => o != ""), ", ");
        }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
        {
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "tAddress" };
            // Stores one of two fixed strings depending on whether required is true. MinOccurs 0
            // marks it optional, but the node is added even when required is not true.
            _n.Add(new obvaRel.Xsd.Node() { Name = "required", Label = "wsdl:required", Value = this.required == true ? "Ano" : "Ne" + "", ValueObj = this.required == true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "location", Label = "location", Value = this.location + "", ValueObj = this.location, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 108
