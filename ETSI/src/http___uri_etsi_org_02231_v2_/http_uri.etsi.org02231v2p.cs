namespace ETSI.http___uri_etsi_org_02231_v2_ {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;


    [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class TSPInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Fills defaults, so TSPName, TSPAddress and TSPInformationURI start non-null while the
        /// optional TSPTradeName and TSPInformationExtensions stay null.
        /// </summary>
        public TSPInformationType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves all five children null, which Deserialize relies on so that absent
        /// required elements can be detected.
        /// </summary>
        public TSPInformationType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Each assignment goes through the property setter, so every new child gets its __Parent
        /// link and a PropertyChanged event is raised. Only the address gets its own InitDefaults
        /// call. Calling this again replaces any existing children.
        /// </summary>
        public virtual void InitDefaults() {
            TSPName = new InternationalNamesType();
            TSPAddress = new AddressType();
            TSPAddress.InitDefaults();
            TSPInformationURI = new NonEmptyMultiLangURIListType();
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the name of the setter's property. Exceptions thrown by
        /// subscribers are only traced, so a faulty handler cannot abort a setter. NotifyListener
        /// still runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <inheritdoc/>
        public virtual void Serialize(XmlWriter xw) {
            // Writes only the child content, with no enclosing element, so the caller must already
            // have opened one. The order here has to match the order of checks in Deserialize, or
            // a round trip will skip elements.
            XmlUtil.WriteSerializableElement(xw, TSPName, "TSPName", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, TSPTradeName, "TSPTradeName", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, TSPAddress, "TSPAddress", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, TSPInformationURI, "TSPInformationURI", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, TSPInformationExtensions, "TSPInformationExtensions", "http://uri.etsi.org/02231/v2#");
        }

        /// <inheritdoc/>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps the content in an element named after the type, in the same namespace.
            xw.WriteStartElement("TSPInformationType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static TSPInformationType Deserialize(XmlReaderEx xr) {
            // Defaults are not filled in, so a missing required child stays null and Validate
            // reports it as Required.
            var o = new TSPInformationType(false);
            // A self-closing element has no children to read, so only the start and end callbacks
            // run for it.
            if (!xr.IsEmptyElement)
            {
                // The start depth is kept so that unrecognised content can be skipped up to this
                // element's end tag.
                int curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from this element's start tag onto its first child.
                xr.Read();

                // Each child is tried exactly once, in schema order, and only when the reader sits
                // on a matching element. A child that is out of order or repeated is therefore not
                // matched here.
                if (InternationalNamesType.CanDeserialize(xr,"TSPName", "http://uri.etsi.org/02231/v2#"))
                    o.TSPName = InternationalNamesType.Deserialize(xr);
                if (InternationalNamesType.CanDeserialize(xr,"TSPTradeName", "http://uri.etsi.org/02231/v2#"))
                    o.TSPTradeName = InternationalNamesType.Deserialize(xr);
                if (AddressType.CanDeserialize(xr,"TSPAddress", "http://uri.etsi.org/02231/v2#"))
                    o.TSPAddress = AddressType.Deserialize(xr);
                if (NonEmptyMultiLangURIListType.CanDeserialize(xr,"TSPInformationURI", "http://uri.etsi.org/02231/v2#"))
                    o.TSPInformationURI = NonEmptyMultiLangURIListType.Deserialize(xr);
                if (ExtensionsListType.CanDeserialize(xr,"TSPInformationExtensions", "http://uri.etsi.org/02231/v2#"))
                    o.TSPInformationExtensions = ExtensionsListType.Deserialize(xr);

                // Reaching the end tag means all content was consumed. Otherwise the loop discards
                // everything up to the end tag. For example, with an unknown element right after
                // TSPInformationURI, a following TSPInformationExtensions is skipped and stays
                // null.
                if (xr.NodeType == XmlNodeType.EndElement)
                    {
                }
                else
                    while (xr.Read() && curDepth != xr.Depth)
                    {
                    }

            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing element, so the caller's reader is
            // left on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Errors are collected on the reader rather than thrown at once. Trailing content after
        /// the root adds a NotFullyParsedException, and ThrowExceptionsIfAny then raises anything
        /// collected, so a result is returned only when nothing was recorded.
        /// </summary>
        public static TSPInformationType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                TSPInformationType res = null;
                try
                {
                    res = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static TSPInformationType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }


        ///<summary>Deserializes xml markup from file into an TSPInformationType object</summary>
        ///<param name="path">string containing the name of the file to deserialize</param>
        ///<returns>The TSPInformationType object being deserialized</returns>
        public static TSPInformationType DeserializeFromFile(string path){
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        ///<summary>Deserializes xml markup from file into an TSPInformationType object</summary>
        ///<param name="path">string containing the name of the file to deserialize</param>
        ///<returns>The TSPInformationType object being deserialized</returns>
        public static async Task<TSPInformationType> DeserializeFromFileAsync(string path) {
            // Copies the whole file into memory asynchronously, closes the file, rewinds the
            // buffer to position 0 and then parses it synchronously.
            using (var ms = new MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// All three must match: namespace, local name and an element node, so an end tag or text
        /// node with the same name is rejected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <inheritdoc />
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived suppresses both context callbacks, so that a derived type's
            // Validate can run them once around its own checks.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous) {
                index         = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}TSPInformation");
                var elemName  = "Q{http://uri.etsi.org/02231/v2#}TSPInformation";
                var indexPart = index != null ? $"[{index + 1}]" : "";
                path          = (path == null ? "" : path + "/") + elemName + indexPart;
            }

            // Missing required children produce violations, while missing optional children
            // produce nothing.
            ValidateTSPName(ctx, path);
            ValidateTSPTradeName(ctx, path);
            ValidateTSPAddress(ctx, path);
            ValidateTSPInformationURI(ctx, path);
            ValidateTSPInformationExtensions(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// The child is validated with anonymous set to false, so its path is exactly the parent
        /// path plus its qualified name, with no index.
        /// </summary>
        public void ValidateTSPName(ValidationContext ctx, string path = null) {
            if (TSPName != null) {
                TSPName.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPName", false, false, 0);
                
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/{"Q{http://uri.etsi.org/02231/v2#}TSPName"}", "Required", null, null, null) {XsdPath =  @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr =  321});
            
        }
        /// <summary>
        /// Optional child, so a null value is accepted silently.
        /// </summary>
        public void ValidateTSPTradeName(ValidationContext ctx, string path = null) {
            if (TSPTradeName != null) {
                TSPTradeName.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPTradeName", false, false, 0);
                
            }
        }
        public void ValidateTSPAddress(ValidationContext ctx, string path = null) {
            if (TSPAddress != null) {
                TSPAddress.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPAddress", false, false, 0);
                
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/{"Q{http://uri.etsi.org/02231/v2#}TSPAddress"}", "Required", null, null, null) {XsdPath =  @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr =  328});
            
        }
        public void ValidateTSPInformationURI(ValidationContext ctx, string path = null) {
            if (TSPInformationURI != null) {
                TSPInformationURI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPInformationURI", false, false, 0);
                
            }
            else ctx.AddViolation(new SchemaViolation($"{path}/{"Q{http://uri.etsi.org/02231/v2#}TSPInformationURI"}", "Required", null, null, null) {XsdPath =  @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr =  330});
            
        }
        /// <summary>
        /// Optional as well, so there is no violation when it is null.
        /// </summary>
        public void ValidateTSPInformationExtensions(ValidationContext ctx, string path = null) {
            if (TSPInformationExtensions != null) {
                TSPInformationExtensions.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPInformationExtensions", false, false, 0);
                
            }
        }


        /// <summary>
        /// The backing fields are protected, so a derived type writing them directly bypasses both
        /// the parent link and the notification.
        /// </summary>
        protected InternationalNamesType _TSPName;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:TSPName", Required=true, Optional=false, Label="TSPName", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public InternationalNamesType TSPName {
            get {
                return _TSPName;
            }
            set {
                // A value that compares equal to the current one changes nothing and raises no
                // event. Assigning null clears the field and notifies, but the previous child
                // keeps its __Parent reference.
                if (value != _TSPName) {
                    _TSPName = value;
                    // The back link lets a child reach the object that owns it.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }




        protected InternationalNamesType _TSPTradeName;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:TSPTradeName", Optional=true, Label="TSPTradeName", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public InternationalNamesType TSPTradeName {
            get {
                return _TSPTradeName;
            }
            set {
                if (value != _TSPTradeName) {
                    _TSPTradeName = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }




        protected AddressType _TSPAddress;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:TSPAddress", Required=true, Optional=false, Label="TSPAddress", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public AddressType TSPAddress {
            get {
                return _TSPAddress;
            }
            set {
                if (value != _TSPAddress) {
                    _TSPAddress = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }




        protected NonEmptyMultiLangURIListType _TSPInformationURI;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:TSPInformationURI", Required=true, Optional=false, Label="TSPInformationURI", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public NonEmptyMultiLangURIListType TSPInformationURI {
            get {
                return _TSPInformationURI;
            }
            set {
                if (value != _TSPInformationURI) {
                    _TSPInformationURI = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }




        protected ExtensionsListType _TSPInformationExtensions;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:TSPInformationExtensions", Optional=true, Label="TSPInformationExtensions", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public ExtensionsListType TSPInformationExtensions {
            get {
                return _TSPInformationExtensions;
            }
            set {
                if (value != _TSPInformationExtensions) {
                    _TSPInformationExtensions = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Set by the child property setters of the owning object. XmlIgnore and NotMapped keep it
        /// out of XML serialization and out of mapping, and its setter raises no notification.
        /// </summary>
        private object _Parent;
        [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:TSPInformationType:__Parent", Required=true, Optional=false)]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }

            
        /// <summary>
        /// Null children concatenate to empty strings and are filtered out before joining. With
        /// only TSPName "A" and TSPAddress "B" set, the result is "A, B".
        /// </summary>
        public override string ToString() {
            string[] strings = new string[] {TSPName+"", TSPTradeName+"", TSPAddress+"", TSPInformationURI+"", TSPInformationExtensions+""};
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// The mapping context remembers every object already converted. An object met again has
        /// the children of its earlier node copied instead of being walked again, which stops
        /// shared or cyclic references from recursing forever.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node(){Name = "TSPInformationType"};

            Node tmpNode;
            if (ctx.TryGetNode(this, out tmpNode)) {
                _n.AddChildrenFromTypeNode(tmpNode);
                return _n;
            } else {
                // Registered before the children are visited, so a cycle leading back here takes
                // the TryGetNode branch.
                ctx.AddNode(this, _n);
                // Null children are omitted from the tree. MinOccurs 1 marks the required children
                // and MinOccurs 0 the optional ones, matching the Validate checks.
                if (TSPName != null)
                    _n.Add(TSPName.ToNode(new Node(){Name="TSPName", Label="TSPName", ValueObj=TSPName, MinOccurs=1, MaxOccurs=1}, ctx));
                if (TSPTradeName != null)
                    _n.Add(TSPTradeName.ToNode(new Node(){Name="TSPTradeName", Label="TSPTradeName", ValueObj=TSPTradeName, MinOccurs=0, MaxOccurs=1}, ctx));
                if (TSPAddress != null)
                    _n.Add(TSPAddress.ToNode(new Node(){Name="TSPAddress", Label="TSPAddress", ValueObj=TSPAddress, MinOccurs=1, MaxOccurs=1}, ctx));
                if (TSPInformationURI != null)
                    _n.Add(TSPInformationURI.ToNode(new Node(){Name="TSPInformationURI", Label="TSPInformationURI", ValueObj=TSPInformationURI, MinOccurs=1, MaxOccurs=1}, ctx));
                if (TSPInformationExtensions != null)
                    _n.Add(TSPInformationExtensions.ToNode(new Node(){Name="TSPInformationExtensions", Label="TSPInformationExtensions", ValueObj=TSPInformationExtensions, MinOccurs=0, MaxOccurs=1}, ctx));
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
