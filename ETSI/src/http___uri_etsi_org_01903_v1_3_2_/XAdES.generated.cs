/*
 * Holds an object model for XAdES certificate values: a CertificateValuesType with an optional Id
 * attribute and an ordered list of nested choice items. Each choice item carries either an
 * EncapsulatedX509Certificate or an OtherCertificate. Reading goes through Deserialize on an
 * XmlReaderEx, which adds one choice item per matching child element; the stream, string and file
 * overloads wrap that call and raise collected errors at the end. Property setters keep __Parent
 * back-references pointing from each child to its owner and raise change notifications. Validate
 * walks the same tree and builds a path for each child, and ToNode turns the tree into Node
 * objects through a shared map that stops a repeated object from being expanded twice.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.ComponentModel;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Schema = System.Xml.Schema;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Root type of the model: the choice list keeps its certificate entries in document order, and
    /// Id is written as an unqualified attribute.
    /// </summary>
    [FieldAttribute(XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType")]
    public class CertificateValuesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged; only the add and remove accessors below change it,
        /// through compare-and-exchange.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Backing field of _choice_0; assign through the property so item parents and the
        /// list-change handler get wired.
        /// </summary>
        protected BindingList<__choiceType_0> __choice_0;
        protected System.String _Id;

        /// <summary>
        /// Owner of this object in the tree; it stays null unless an owning object's setter assigns
        /// it.
        /// </summary>
        private System.Object ___Parent;
        
        /// <summary>
        /// Starts with an empty list assigned through the property, so its ListChanged handler is
        /// attached, and then runs the InitDefaults hook.
        /// </summary>
        public CertificateValuesType() {
            _choice_0 = new BindingList<__choiceType_0>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves _choice_0 null; Serialize, Validate_choice_0, ToString and ToNode all check for
        /// null, but callers who want to add items must assign a list first.
        /// </summary>
        public CertificateValuesType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty overridable hook for derived types to set default values; the constructors call it
        /// when defaults are requested.
        /// </summary>
        public virtual void InitDefaults() {
        }
    
        /// <summary>
        /// Subscribes without a lock: read the current delegate, build a combined one, and publish
        /// it only if the field still holds what was read; if another thread changed it meanwhile,
        /// CompareExchange returns the newer value and the loop retries with it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler oldHandler;
                PropertyChangedEventHandler currentHandler = __PropertyChanged;
        
                do {
                    oldHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
                } while (currentHandler != oldHandler);
            }
            
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // subscribed leaves the delegate unchanged.
            remove {
                PropertyChangedEventHandler oldHandler;
                PropertyChangedEventHandler currentHandler = __PropertyChanged;
        
                do {
                    oldHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
                } while (currentHandler != oldHandler);
            }
        }
    
        /// <summary>
        /// Exceptions thrown by subscribers are written to Trace and swallowed, so a failing
        /// handler cannot break a setter; NotifyListener runs afterwards in either case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (__PropertyChanged != null)
                    __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// Writes content only, not the enclosing element: the Id attribute comes first because
        /// XmlWriter accepts attributes only before child content, then each choice item follows in
        /// list order.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(Id, "Id", "");
            if (_choice_0 != null) {
                foreach (var item in _choice_0) {
                    xw.WriteOpaqueSerializableElement(item);
                }
            }
        }
    
        /// <summary>
        /// Wraps the content in an element named CertificateValuesType in the XAdES namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("CertificateValuesType", "http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        /// <summary>
        /// Expects the reader on the start tag. It reads Id, then reads child elements while either
        /// choice alternative matches, then skips anything left and consumes the end tag, so the
        /// reader ends just past this element.
        /// </summary>
        public static CertificateValuesType Deserialize(XmlReaderEx xr) {
            var __o = new CertificateValuesType();
            // Reading the attribute is wrapped in xr.Try, which is also given a schema file and
            // position to use in error reporting.
            if (xr.MoveToAttribute("Id", "")) xr.Try(() => __o.Id = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 434);
            // Returns the reader from the attribute to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
            // Depth of the start tag, used below to find the matching end tag.
            var __depth_0 = xr.Depth;
            xr.ObjectParsingStart(__o);
            // Moves onto the first child node.
            xr.Read();
            var __list_0 = new BindingList<__choiceType_0>();
            // Each Deserialize call consumes one child element; the loop stops at the first node
            // that neither alternative accepts, such as an unexpected element or the end tag.
            while (__choiceType_0.CanDeserialize(xr, null, null)) {
                __list_0.Add(__choiceType_0.Deserialize(xr));
            }
            // Assigned through the property so each parsed item gets this object as its __Parent.
            __o._choice_0 = __list_0;
            // If parsing stopped on something other than an end tag, this reads forward until the
            // depth returns to the start tag's depth, discarding unrecognised children. Example:
            // for a start tag at depth 2 with an unknown child at depth 3, reading continues until
            // the end tag at depth 2.
            if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __depth_0) { }
            }
            else xr.ObjectParsingStart(__o);
            
            // Consumes the end tag, or the empty element itself, leaving the reader on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(__o);
            return __o;
        }

        /// <exception cref="NotFullyParsedException">throws NotFullyParsedException if remaining unparsed part of input file contains data.</exception>
        public static CertificateValuesType Deserialize(Stream sr, string path = null) {
            // Parse errors and any content left after the root are gathered on the reader and
            // passed to ThrowExceptionsIfAny before result is returned.
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                CertificateValuesType result = null;
                try {
                    result = Deserialize(xr);
                    // Not reaching EOF means something follows the root element; it is recorded
                    // rather than thrown, so it joins any other collected errors.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 into a memory stream, so the XML is parsed from those bytes.
        /// </summary>
        public static CertificateValuesType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static CertificateValuesType DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses it synchronously; the
        /// position is reset to 0 because the copy leaves it at the end.
        /// </summary>
        public static async Task<CertificateValuesType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Matches only a start element whose namespace and local name both equal the arguments
        /// exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// When anonymous is true, the path is built here from a per-element counter in ctx and the
        /// passed index is replaced; otherwise the caller's path is used as given. Example: path
        /// "a" and a counter of 0 give "a/Q{...}CertificateValues[1]". Setting calledFromDerived
        /// skips the before and after context calls, so a derived type makes them only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous) { 
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}CertificateValues");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CertificateValues" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // Children are validated before Id, each choice item with its 0-based list position.
            Validate_choice_0(ctx, path);
            ValidateId(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Passes each item's 0-based position, and the item adds one to it, so the second entry
        /// yields ".../Q{...}EncapsulatedX509Certificate[2]" or the OtherCertificate equivalent.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (_choice_0 != null && _choice_0.Count() > 0) {
                var _index = 0;
                foreach (var item in _choice_0) {
                    item.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: _index);
                    _index = _index + 1;
                }
            }
        }

        public void ValidateId(ValidationContext ctx, string path = null) {
            if (Id != null) {
            }
        }
        
        /// <summary>
        /// Setting a new list points every existing item's __Parent at this object and subscribes
        /// to ListChanged, so items added later also get their parent set and every list change is
        /// forwarded through NotifyListener. Assigning the same instance does nothing.
        /// </summary>
        [FieldAttribute(Optional=true, Label="_choice_0", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:_choice_0", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public BindingList<__choiceType_0> _choice_0 {
            get {
                return __choice_0;
            }
            set {
                if (value != __choice_0) {
                    __choice_0 = value;
                    if (value != null) {
                        foreach (var item in value) { item.__Parent = this; }
                        // The handler indexes the captured value, which is the list it was
                        // attached to.
                        this._choice_0.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener( new PropertyChangedEventArgs("_choice_0"));
                        };
                    }
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }
        [FieldAttribute(Optional=true, Label="Id", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:Id", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public System.String Id {
            get {
                return _Id;
            }
            // Notifies only on a real change; string inequality here compares values, not
            // references.
            set {
                if (value != _Id) {
                    _Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object; it is excluded from XmlSerializer and from entity
        /// mapping, and Serialize does not write it.
        /// </summary>
        [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:__Parent", Required=true, Optional=false)]
        [XmlIgnore]
        [NotMapped]
        public object __Parent {
            get => ___Parent;
            set => ___Parent = value;
        }
        
        /// <summary>
        /// Joins the text of the choice items with ", "; with no items or a null list the result is
        /// "", and items "A" and "B" give "A, B". Id is not included.
        /// </summary>
        public override string ToString() {
            return (new[] { "",  _choice_0 != null ? _choice_0.Select(o => $"{o}").Join(", ") : "",  }).Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx maps objects to nodes already built. For a repeated object, the children of its
        /// earlier node are copied instead of expanding it again, which keeps shared or cyclic
        /// references from recursing. This object is registered before its children are added.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "CertificateValuesType" };
            
            if (ctx.TryGetNode(this, out var _node)) {
                _n.AddChildrenFromTypeNode(_node);
                return _n;
            }
            else ctx.AddNode(this, _n);

            // Id becomes a leaf child only when it is set, with occurrence bounds 0..1.
            if (Id != null) _n.Add(new Node() {
                Name = "Id",
                Label = "Id",
                Value = Id ?? "",
                ValueObj = Id,
                MinOccurs = 0,
                MaxOccurs = 1,
            });

            // Items that do not implement ITree are skipped, and _xIndex0 counts only the items
            // added, so the indices stay consecutive.
            if (_choice_0 != null) {
                var _xIndex0 = 0;
                foreach (var _v0 in _choice_0.OfType<ITree>()) {
                    _n.Add(_v0.ToNode(new Node() {
                        Name = "_choice_0",
                        Label = "_choice_0",
                        ValueObj = _v0,
                        Index = _xIndex0,
                        MinOccurs = 0,
                        MaxOccurs = Int32.MaxValue,
                    }, ctx));
                    _xIndex0 = _xIndex0 + 1;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    
        /// <summary>
        /// One entry of the certificate list, holding an EncapsulatedX509Certificate or an
        /// OtherCertificate. When both are set, EncapsulatedX509Certificate wins in Validate,
        /// GetValue, ToString and ToNode, while Serialize passes both to the writer.
        /// </summary>
        [FieldAttribute(XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice {
            private PropertyChangedEventHandler __PropertyChanged;

            protected EncapsulatedPKIDataType _EncapsulatedX509Certificate;
            protected AnyType _OtherCertificate;

            private System.Object ___Parent;
        
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    PropertyChangedEventHandler oldHandler;
                    PropertyChangedEventHandler currentHandler = __PropertyChanged;
        
                    do {
                        oldHandler = currentHandler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
                        currentHandler = Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
                    } while (currentHandler != oldHandler);
                }
                
                remove {
                    PropertyChangedEventHandler oldHandler;
                    PropertyChangedEventHandler currentHandler = __PropertyChanged;
        
                    do {
                        oldHandler = currentHandler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
                        currentHandler = Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler);
                    } while (currentHandler != oldHandler);
                }
            }
        
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    if (__PropertyChanged != null)
                        __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                } catch (Exception e) {
                    Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
        
            /// <summary>
            /// Passes both alternatives to WriteSerializableElement, EncapsulatedX509Certificate
            /// first; no wrapper element is written here.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                xw.WriteSerializableElement(EncapsulatedX509Certificate, "EncapsulatedX509Certificate", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(OtherCertificate, "OtherCertificate", "http://uri.etsi.org/01903/v1.3.2#");
            }
        
            /// <summary>
            /// Wraps the content in an element named _choice_0.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");
                Serialize(xw);
                xw.WriteEndElement();
            }
        
            /// <summary>
            /// Reads at most one element: EncapsulatedX509Certificate is tried first, and
            /// OtherCertificate only if that produced nothing. If neither matches, an empty item is
            /// returned without either Deserialize being called.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                var __o = new __choiceType_0();
                xr.ObjectParsingStart(__o);
                if (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedX509Certificate", "http://uri.etsi.org/01903/v1.3.2#")) __o.EncapsulatedX509Certificate = EncapsulatedPKIDataType.Deserialize(xr);
                if (__o.EncapsulatedX509Certificate != null) ;
                else {

                if (AnyType.CanDeserialize(xr, "OtherCertificate", "http://uri.etsi.org/01903/v1.3.2#")) __o.OtherCertificate = AnyType.Deserialize(xr);
                if (__o.OtherCertificate != null) ;
                }
                xr.ObjectParsingEnd(__o);
                return __o;
            }

            /// <summary>
            /// Ignores localName and ns and reports whether the reader is on either alternative's
            /// element; the outer Deserialize loop uses this to decide whether another item
            /// follows.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedX509Certificate", "http://uri.etsi.org/01903/v1.3.2#") || AnyType.CanDeserialize(xr, "OtherCertificate", "http://uri.etsi.org/01903/v1.3.2#"));
            }

            /// <summary>
            /// Validates only the first alternative that is set, appending its element name and a
            /// 1-based index to path; if neither is set, a NonEmptyChoiceRequired violation is
            /// recorded at the item's path.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if (EncapsulatedX509Certificate != null) {
                    EncapsulatedX509Certificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedX509Certificate" + (index != null ? "[" + (index + 1) + "]" : ""), anonymous: false, calledFromDerived: false, index: 0);
                } else if (OtherCertificate != null) {
                    OtherCertificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}OtherCertificate" + (index != null ? "[" + (index + 1) + "]" : ""), anonymous: false, calledFromDerived: false, index: 0);
                } else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null) { XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 432 });

                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Unlike Validate, these per-member methods append no index to the path and run
            /// whether or not the other alternative is set.
            /// </summary>
            public void ValidateEncapsulatedX509Certificate(ValidationContext ctx, string path = null) {
                if (EncapsulatedX509Certificate != null) {
                    EncapsulatedX509Certificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedX509Certificate", anonymous: false, index: 0);
                }
            }

            public void ValidateOtherCertificate(ValidationContext ctx, string path = null) {
                if (OtherCertificate != null) {
                    OtherCertificate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}OtherCertificate", anonymous: false, index: 0);
                }
            }
            
            /// <summary>
            /// Setting a non-null value makes this item its __Parent; the other alternative keeps
            /// its value.
            /// </summary>
            [FieldAttribute(Optional=false, Label="EncapsulatedX509Certificate", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:_choice_0:EncapsulatedX509Certificate", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            public EncapsulatedPKIDataType EncapsulatedX509Certificate {
                get {
                    return _EncapsulatedX509Certificate;
                }
                set {
                    if (value != _EncapsulatedX509Certificate) {
                        _EncapsulatedX509Certificate = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("EncapsulatedX509Certificate");
                    }
                }
            }
            [FieldAttribute(Optional=false, Label="OtherCertificate", NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:_choice_0:OtherCertificate", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            public AnyType OtherCertificate {
                get {
                    return _OtherCertificate;
                }
                set {
                    if (value != _OtherCertificate) {
                        _OtherCertificate = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("OtherCertificate");
                    }
                }
            }
            /// <summary>
            /// Back-reference to the owner; the outer list's setter and its ListChanged handler set
            /// it to the CertificateValuesType holding this item.
            /// </summary>
            [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CertificateValuesType:_choice_0:__Parent", Optional=false)]
            [XmlIgnore]
            [NotMapped]
            public object __Parent {
                get => ___Parent;
                set => ___Parent = value;
            }
            
            /// <summary>
            /// Returns the chosen alternative, or null when the item is empty.
            /// </summary>
            public object GetValue() {
                if (EncapsulatedX509Certificate != null) return EncapsulatedX509Certificate;
                else if (OtherCertificate != null) return OtherCertificate;
                else return null;
            }

            /// <summary>
            /// Returns null rather than "" for an empty item; the outer ToString then formats it as
            /// an empty entry.
            /// </summary>
            public override string ToString() {
                if (EncapsulatedX509Certificate != null) return EncapsulatedX509Certificate.ToString();
                else if (OtherCertificate != null) return OtherCertificate.ToString();
                else return null;
            }

            /// <summary>
            /// When an alternative is set, the node built for it is returned, named after that
            /// alternative, while _n, which the caller may have given a name and index, is the node
            /// registered in ctx. _n itself is returned only for an empty item or an object already
            /// in ctx.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node() { Name = "_choice_0" };
            
                if (ctx.TryGetNode(this, out var _node)) {
                    _n.AddChildrenFromTypeNode(_node);
                    return _n;
                }
                else ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (EncapsulatedX509Certificate != null) {
                    return ((ITree)EncapsulatedX509Certificate).ToNode(new Node() {
                        Name = "EncapsulatedX509Certificate",
                        Label = "EncapsulatedX509Certificate",
                        ValueObj = EncapsulatedX509Certificate,
                        MinOccurs = 1,
                        MaxOccurs = 1,
                    }, ctx);
                }
                else if (OtherCertificate != null) {
                    return ((ITree)OtherCertificate).ToNode(new Node() {
                        Name = "OtherCertificate",
                        Label = "OtherCertificate",
                        ValueObj = OtherCertificate,
                        MinOccurs = 1,
                        MaxOccurs = 1,
                    }, ctx);
                }
                else return _n;
            }
        }
    }
}
