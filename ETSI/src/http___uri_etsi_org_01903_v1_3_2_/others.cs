/*
 * Object model for two list-style XAdES types, CertifiedRolesListType and
 * CompleteCertificateRefsType, each with XML writing and reading, schema validation and conversion
 * into a Node tree. Every property setter raises PropertyChanged and a listener notification, and
 * it sets __Parent on child objects so that each child can find its owner. Deserialize reads the
 * current element and all of its children, then leaves the reader on the node after its end tag,
 * so the Deserialize calls of parent types can be chained. Validate builds an XPath-like path for
 * each child and reports missing required children to the ValidationContext. ToNode uses the
 * INodeMap to map each object only once.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    using System;
    using System.Linq;
    using System.Text;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class CertifiedRolesListType
    /// XSD file = C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd
    /// XSD path = full\xs:schema\xs:complexType(352:341)(ElementNameNT="CertifiedRolesListType")
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertifiedRolesListType")]
    public class CertifiedRolesListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Raised by NotifyPropertyChanged after every real change to CertifiedRole.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field for CertifiedRole; the list may hold from one to many entries, and the
        /// setter wires up each entry.
        /// </summary>
        protected BindingList<EncapsulatedPKIDataType> _CertifiedRole;

        /// <summary>
        /// Creates an empty list through the setter before InitDefaults runs, so that Serialize,
        /// Validate and ToNode see an empty list rather than null.
        /// </summary>
        public CertifiedRolesListType() {
            CertifiedRole = new BindingList<EncapsulatedPKIDataType>();
            InitDefaults();
        }

        /// <summary>
        /// Does not create the list, so CertifiedRole stays null until it is assigned; Serialize,
        /// ToString, ToNode and ValidateCertifiedRole all check for null.
        /// </summary>
        public CertifiedRolesListType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are written to the trace and swallowed,
        /// so the NotifyListener call below still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///  Method template for Serialize function
        ///  It is not intent to use it directly. Use SerializeAsElement.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the child elements, one CertifiedRole element per list entry, in list
            // order; the enclosing element comes from SerializeAsElement or from a parent.
            if (CertifiedRole != null) {
                foreach (var item in CertifiedRole) {
                    xw.WriteSerializableElement(item, "CertifiedRole", @"http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }

        /// <summary>
        /// Wraps the content in an element named after the type, in the v1.3.2 namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("CertifiedRolesListType", @"http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Method template for Deserialize function
        /// </summary>
        /// <param name="xr">XmlReader that is used as input for deserialization</param>
        /// <exception cref="DeserializationNotFullyParsedException"> is thrown when end tag is reached that, this element was not fully parsed</exception>
        /// <returns>Deserialized CertifiedRolesListType node, this is a node where XmlReader is pointing at the moment of be method call.</returns>
        public static CertifiedRolesListType Deserialize(XmlReaderEx xr) {
            // The default constructor already creates an empty list, but it is replaced below by
            // the list that was read.
            var res = new CertifiedRolesListType();

            if (!xr.IsEmptyElement) {
                // The element's depth lets the skip loop below recognise this element's own end
                // tag.
                var parentElemDepth = xr.Depth;

                xr.ObjectParsingStart(res);
                xr.Read(); // read next items

                var loc_CertifiedRole = new System.ComponentModel.BindingList<EncapsulatedPKIDataType>();
                // Reads consecutive CertifiedRole elements; the loop relies on each Deserialize
                // call moving the reader past the element it consumed, and it stops at the first
                // node that is not a matching start element.
                while (EncapsulatedPKIDataType.CanDeserialize(xr, @"CertifiedRole", "http://uri.etsi.org/01903/v1.3.2#")) {
                    loc_CertifiedRole.Add(EncapsulatedPKIDataType.Deserialize(xr));
                }
                // Goes through the setter, so every entry that was read gets __Parent set and the
                // list gets its ListChanged handler.
                res.CertifiedRole = loc_CertifiedRole;

                // Unrecognised content is skipped until the reader returns to the parent depth,
                // which is this element's end tag.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                    while (xr.Read() && (!(xr.Depth == parentElemDepth))) { }// skip all node until end element

            } else xr.ObjectParsingStart(res); // empty element
            // Moves past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }

        /// <summary>
        /// Matches only a start element with exactly this local name and namespace; text,
        /// whitespace and end tags give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// This method validates actual instance XmlReader that is used as input for deserialization
        /// </summary>
        /// <param name="ctx">Validation information context, for members of complexType and target of resulting violations. It is in format information path</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type's Validate calls this with calledFromDerived true, so the context
            // hooks run only once, in the outermost call.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateCertifiedRole(ctx, path); // CertifiedRole []
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            // End of Validate for CertifiedRolesListType
        }

        /// <summary>
        /// Validating xs:element CertifiedRole
        /// XSD Path = full\xs:schema\xs:complexType(352:341)\xs:sequence(353:3)\xs:element(355:5)/refPositionInLine(348:136)
        /// </summary>
        public void ValidateCertifiedRole(ValidationContext ctx, string path = null) {
            // An empty or null list breaks the one-or-more rule and is reported as a Required
            // violation.
            if (CertifiedRole != null && CertifiedRole.Count() > 0) {
                int ind_0 = 0;
                foreach (var item in CertifiedRole) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}CertifiedRole[" + (ind_0 + 1) + "]", false, false, ind_0);
                    ind_0++;
                }
            } else ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://uri.etsi.org/01903/v1.3.2#}CertifiedRole", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 348 });
        }

        /// <summary>
        /// Gets or sets CertifiedRole 
        /// XSD Path = full\xs:schema\xs:complexType(352:341)\xs:sequence(353:3)\xs:element(355:5)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label = "CertifiedRole", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertifiedRolesListType:CertifiedRole", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public BindingList<EncapsulatedPKIDataType> CertifiedRole {
            get {
                return _CertifiedRole;
            }
            set {
                // Compares references, so assigning the same list instance again does nothing and
                // attaches no second handler.
                if (value != _CertifiedRole) {
                    _CertifiedRole = value;
                    if (value != null) {
                        foreach (var item in value) {
                            // Entries already in the new list are re-parented to this object.
                            item.__Parent = this;
                        }

                        // Entries added later get their parent here; every list change, removals
                        // included, notifies the listener, but it does not raise PropertyChanged.
                        CertifiedRole.ListChanged += new ListChangedEventHandler((sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && CertifiedRole[e.NewIndex] != null) {
                                CertifiedRole[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("CertifiedRole"));
                        });
                    }
                    NotifyPropertyChanged("CertifiedRole");
                }
            }
        }

        /// <summary>
        /// Object parent property of this instance.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CertifiedRolesListType:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent {
            get;
            set;
        }

        public override string ToString() {
            // Joins the entries' strings with ", ", so two entries "x" and "y" give "x, y"; a null
            // or empty list gives "".
            var ar = new[] { CertifiedRole != null ? CertifiedRole.Select(o => "" + o).Join(", ") : "" };
            return ar.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A caller may pass no context or node; a fresh context then maps only this subtree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "CertifiedRolesListType" };

            // allow circular references
            if (ctx.TryGetNode(this, out var n)) {
                // When this object is already mapped, its existing children are copied into the
                // new node and recursion stops, which prevents endless loops on cyclic graphs.
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);

            if (CertifiedRole != null) {
                int index_0 = 0;
                // OfType skips null entries and entries that are not ITree, and index_0 counts
                // only the entries that are yielded.
                foreach (var item in CertifiedRole.OfType<ITree>()) {
                    _n.Add(item.ToNode(new Node() { Name = "CertifiedRole", Label = "CertifiedRole", ValueObj = item, Index = index_0, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    index_0++;
                }
            }
            // Set after the children so that the node points back at this object.
            _n.ValueObj = this;
            return _n;
        }
    }

    /// <summary>
    /// Class CompleteCertificateRefsType
    /// XSD file = C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd
    /// XSD path = full\xs:schema\xs:complexType(358:341)(ElementNameNT="CompleteCertificateRefsType")
    /// </summary>
    [Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefsType")]
    public class CompleteCertificateRefsType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Raised by NotifyPropertyChanged after every real change to CertRefs or Id.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field for the required CertRefs child.
        /// </summary>
        protected CertIDListType _CertRefs;

        /// <summary>
        /// Backing field for the optional Id attribute.
        /// </summary>
        protected string _Id;

        /// <summary>
        /// InitDefaults gives CertRefs an empty CertIDListType, so a new instance already has the
        /// required child.
        /// </summary>
        public CompleteCertificateRefsType() {
            InitDefaults();
        }

        /// <summary>
        /// With false, CertRefs stays null until it is assigned.
        /// </summary>
        public CompleteCertificateRefsType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
            // Uses the setter, so the new list gets __Parent set to this object.
            CertRefs = new CertIDListType();
        }

        /// <summary>
        /// Exceptions thrown by subscribers are traced and swallowed, so the listener is still
        /// notified.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///  Method template for Serialize function
        ///  It is not intent to use it directly. Use SerializeAsElement.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The attribute has to be written before any child element, because XmlWriter accepts
            // attributes only while the start tag is still open.
            xw.WriteAttribute(Id, @"Id", "");
            xw.WriteSerializableElement(CertRefs, "CertRefs", @"http://uri.etsi.org/01903/v1.3.2#");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("CompleteCertificateRefsType", @"http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Method template for Deserialize function
        /// </summary>
        /// <param name="xr">XmlReader that is used as input for deserialization</param>
        /// <exception cref="DeserializationNotFullyParsedException"> is thrown when end tag is reached that, this element was not fully parsed</exception>
        /// <returns>Deserialized CompleteCertificateRefsType node, this is a node where XmlReader is pointing at the moment of be method call.</returns>
        public static CompleteCertificateRefsType Deserialize(XmlReaderEx xr) {
            var res = new CompleteCertificateRefsType();

            // Attributes are read first, while the reader is still on the element's start tag.
            if (xr.MoveToAttribute(@"Id", "")) {
                xr.Try(() => {
                    // The schema file and line are passed together with the read, for reporting a
                    // failed conversion.
                    res.Id = xr.ReadContentAsString();
                }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 361);
            }
            // Returns the reader from the attribute to the element, so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var parentElemDepth = xr.Depth;

                xr.ObjectParsingStart(res);
                xr.Read(); // read next items

                // If CertRefs is absent, res keeps the empty CertIDListType created by the
                // constructor, so CertRefs is not null after reading.
                if (CertIDListType.CanDeserialize(xr, @"CertRefs", "http://uri.etsi.org/01903/v1.3.2#")) res.CertRefs = CertIDListType.Deserialize(xr);

                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                    while (xr.Read() && (!(xr.Depth == parentElemDepth))) { }// skip all node until end element

            } else xr.ObjectParsingStart(res); // empty element
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }

        /// <summary>
        /// Collects errors rather than stopping at the first one: content left after the root
        /// element, or any exception, is added to the reader, and all of them are thrown together
        /// before the result is returned.
        /// </summary>
        public static CompleteCertificateRefsType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                CompleteCertificateRefsType res = null;
                try {
                    res = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static CompleteCertificateRefsType Deserialize(string s) {
            // The string is encoded as UTF-8 and parsed from memory through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static CompleteCertificateRefsType DeserializeFromFile(string path) {
            using (var sr = System.IO.File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous; the parse of the buffered bytes runs synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<CompleteCertificateRefsType> DeserializeFromFileAsync(string path) {
            using (var mem = new System.IO.MemoryStream()) {
                using (var src = System.IO.File.OpenRead(path)) {
                    await src.CopyToAsync(mem);
                }
                // Rewinds the buffer, because the copy left the position at its end.
                mem.Position = 0;
                return Deserialize(mem);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// This method validates actual instance XmlReader that is used as input for deserialization
        /// </summary>
        /// <param name="ctx">Validation information context, for members of complexType and target of resulting violations. It is in format information path</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}CompleteCertificateRefs");
                path = (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}CompleteCertificateRefs" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateCertRefs(ctx, path); // CertRefs
            ValidateId(ctx, path); // Id
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            // End of Validate for CompleteCertificateRefsType
        }

        /// <summary>
        /// Validating xs:element CertRefs
        /// XSD Path = full\xs:schema\xs:complexType(358:341)\xs:sequence(359:3)\xs:element(360:5)
        /// </summary>
        public void ValidateCertRefs(ValidationContext ctx, string path = null) {
            // A null CertRefs breaks the required single occurrence and is reported as a Required
            // violation.
            if (CertRefs != null) {
                CertRefs.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}CertRefs", false, false, 0);
            } else ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://uri.etsi.org/01903/v1.3.2#}CertRefs", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 359 });
        }

        /// <summary>
        /// Validating xs:attribute Id
        /// XSD Path = full\xs:schema\xs:complexType(358:341)\xs:attribute(364:3)
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null) {
            if (Id != null) {
            }
        }

        /// <summary>
        /// Gets or sets CertRefs 
        /// XSD Path = full\xs:schema\xs:complexType(358:341)\xs:sequence(359:3)\xs:element(360:5)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label = "CertRefs", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefsType:CertRefs", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public CertIDListType CertRefs {
            get {
                return _CertRefs;
            }
            set {
                // Compares references; a new non-null value gets __Parent set before the change is
                // announced.
                if (value != _CertRefs) {
                    _CertRefs = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("CertRefs");
                }
            }
        }

        /// <summary>
        /// Gets or sets Id 
        /// XSD Path = full\xs:schema\xs:complexType(358:341)\xs:attribute(364:3)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefsType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id {
            get {
                return _Id;
            }
            set {
                // Compares string values, so assigning an equal string raises no notification.
                if (value != _Id) {
                    _Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Object parent property of this instance.
        /// </summary>
        [XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:CompleteCertificateRefsType:__Parent")]
        [NotMapped]
        public object __Parent {
            get;
            set;
        }

        public override string ToString() {
            // Only CertRefs is shown; Id does not appear in the text.
            var ar = new[] { "" + CertRefs };
            return ar.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "CompleteCertificateRefsType" };

            // allow circular references
            if (ctx.TryGetNode(this, out var n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);

            // The Id node is added only when the attribute is set, which matches its zero-or-one
            // occurrence.
            if (Id != null)
                _n.Add(new Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });

            // The cast reaches ToNode through the ITree interface, and the shared ctx keeps cycle
            // detection working across the whole tree.
            if (CertRefs != null)
                _n.Add(((ITree)CertRefs).ToNode(new Node() { Name = "CertRefs", Label = "CertRefs", ValueObj = CertRefs, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }

}
